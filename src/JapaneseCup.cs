/*
 * Represents a quantity measured in JapaneseCup as a VolumeUnit. The constructor fixes its
 * conversion coefficients, and the two overrides decide whether the mass_cup setting is printed
 * before or after a converted value.
 */
using System;
using System.Text.RegularExpressions;

namespace chefCalc
{
    public class JapaneseCup : VolumeUnit
    {
        const MidpointRounding away = MidpointRounding.AwayFromZero;
        public JapaneseCup(decimal val)
            : base(val)
        {
            // These are assigned after base(val) returns. coefficientJcup is 1 for this unit
            // itself, and coefficientSsaji 40 pairs with JapaneseTeaspoon's coefficientJcup 0.025,
            // since 40 × 0.025 = 1.
            coefficientLitter = 0.2M;
            coefficientMiliLitter = 200M;
            coefficientCC = 200M;
            coefficientGal = 0.053M;
            coefficientPt = 0.42M;
            coefficientQt = 0.21142M;
            coefficientUscup = 0.85M;
            coefficientLsaji = 13.33M;
            coefficientMsaji = 20M;
            coefficientSsaji = 40M;
            coefficientTbs = 14.08M;
            coefficientTsp = 42.24M;
            coefficientJcup = 1M;
        }

        public override String newUnit()
        {
            String s = Properties.Settings.Default.mass_cup;
            Regex mre = new Regex(Properties.Resources.mass_pre_unit);
            Match ma = mre.Match(s);
            // A setting that matches mass_pre_unit belongs in front of the number, so newUnit
            // yields "" here and newPreUnit yields the setting.
            if (ma.Success)
            {
                return "";
            }
            else
            {
                return s;
            }
        }
        public override String newPreUnit()
        {
            String s = Properties.Settings.Default.mass_cup;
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
