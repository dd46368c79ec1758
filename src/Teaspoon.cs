/*
 * Represents a quantity measured in Teaspoon as a VolumeUnit. The constructor fixes its conversion
 * coefficients, and the two overrides place the mass_tsp setting either before or after a
 * converted value.
 */
using System;
using System.Text.RegularExpressions;

namespace chefCalc
{
    public class Teaspoon : VolumeUnit
    {
        const MidpointRounding away = MidpointRounding.AwayFromZero;
        public Teaspoon(decimal val)
            : base(val)
        {
            // coefficientTsp is 1 for this unit itself. coefficientMiliLitter 4.74 is Tablespoon's
            // 14.21 divided by 3 (about 4.737), rounded.
            coefficientLitter = 0.0047M;
            coefficientMiliLitter = 4.74M;
            coefficientCC = 4.74M;
            coefficientGal = 0.0013M;
            coefficientPt = 0.01M;
            coefficientQt = 0.00501M;
            coefficientUscup = 0.02M;
            coefficientLsaji = 0.32M;
            coefficientMsaji = 0.47M;
            coefficientSsaji = 0.95M;
            coefficientTbs = 0.33M;
            coefficientTsp = 1M;
            coefficientJcup = 0.024M;
        }

        public override String newUnit()
        {
            String s = Properties.Settings.Default.mass_tsp;
            Regex mre = new Regex(Properties.Resources.mass_pre_unit);
            Match ma = mre.Match(s);
            // A match against mass_pre_unit marks the setting as a label written before the
            // number, so it goes to newPreUnit and newUnit returns "".
            if( ma.Success ) {
                return "";
            }
            else {
                return s;
            }
        }
        public override String newPreUnit()
        {
            String s = Properties.Settings.Default.mass_tsp;
            Regex mre = new Regex(Properties.Resources.mass_pre_unit);
            Match ma = mre.Match(s);
            if( ma.Success ) {
                return s;
            }
            else {
                return "";
            }
        }
    }
}
