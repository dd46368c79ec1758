/*
 * Represents a quantity measured in JapaneseTeaspoon as a VolumeUnit. The constructor fixes its
 * conversion coefficients, and the two overrides place the mass_ssaji setting either before or
 * after a converted value.
 */
using System;
using System.Text.RegularExpressions;

namespace chefCalc
{
    public class JapaneseTeaspoon : VolumeUnit
    {
        const MidpointRounding away = MidpointRounding.AwayFromZero;
        public JapaneseTeaspoon(decimal val)
            : base(val)
        {
            // coefficientSsaji is 1 for this unit itself. coefficientJcup 0.025 is the reciprocal
            // of JapaneseCup's coefficientSsaji 40, and coefficientMiliLitter 5 equals
            // JapaneseCup's 200 × 0.025.
            coefficientLitter = 0.005M;
            coefficientMiliLitter = 5M;
            coefficientCC = 5M;
            coefficientGal = 0.0013M;
            coefficientPt = 0.011M;
            coefficientQt = 0.00529M;
            coefficientUscup = 0.021M;
            coefficientLsaji = 0.33M;
            coefficientMsaji = 0.5M;
            coefficientSsaji = 1M;
            coefficientTbs = 0.35M;
            coefficientTsp = 1.06M;
            coefficientJcup = 0.025M;
        }
        public override String newUnit()
        {
            String s = Properties.Settings.Default.mass_ssaji;
            Regex mre = new Regex(Properties.Resources.mass_pre_unit);
            Match ma = mre.Match(s);
            // Exactly one of newUnit and newPreUnit returns the setting: newPreUnit when it
            // matches mass_pre_unit, newUnit otherwise. An empty setting gives "" from both.
            if( ma.Success ) {
                return "";
            }
            else {
                return s;
            }
        }
        public override String newPreUnit()
        {
            String s = Properties.Settings.Default.mass_ssaji;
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
