/*
 * Represents a quantity measured in Tablespoon as a VolumeUnit. The constructor fixes its
 * conversion coefficients, and the two overrides place the mass_tbs setting either before or after
 * a converted value.
 */
using System;
using System.Text.RegularExpressions;

namespace chefCalc
{
    public class Tablespoon : VolumeUnit
    {
        const MidpointRounding away = MidpointRounding.AwayFromZero;
        public Tablespoon(decimal val)
            : base(val)
        {
            // coefficientTbs is 1 for this unit itself. coefficientTsp 3 pairs with Teaspoon's
            // coefficientTbs 0.33, and since 3 × 0.33 = 0.99, the pair is rounded rather than
            // exactly reciprocal.
            coefficientLitter = 0.014M;
            coefficientMiliLitter = 14.21M;
            coefficientCC = 14.21M;
            coefficientGal = 0.0038M;
            coefficientPt = 0.03M;
            coefficientQt = 0.01502M;
            coefficientUscup = 0.06M;
            coefficientLsaji = 0.95M;
            coefficientMsaji = 1.42M;
            coefficientSsaji = 2.84M;
            coefficientTbs = 1M;
            coefficientTsp = 3M;
            coefficientJcup = 0.07M;
        }
        public override String newUnit()
        {
            String s = Properties.Settings.Default.mass_tbs;
            Regex mre = new Regex(Properties.Resources.mass_pre_unit);
            Match ma = mre.Match(s);
            // Unit.ToString(true) uses the converted form only when one of these two methods is
            // non-empty. So an empty mass_tbs setting makes it print the original preUnit, value
            // and postUnit.
            if( ma.Success ) {
                return "";
            }
            else {
                return s;
            }

        }
        public override String newPreUnit()
        {
            String s = Properties.Settings.Default.mass_tbs;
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
