/*
 * Volume unit classes, each a VolumeUnit subclass. Each constructor passes the amount to the base
 * and then fills thirteen coefficients, one per volume unit, each holding how many of that unit
 * equal one of this unit. Two overrides read this unit's label from application settings and test
 * it against the mass_pre_unit pattern from resources. newPreUnit returns the label when the
 * pattern matches; newUnit returns it when it does not; the other method returns an empty string.
 * So for a non-empty label exactly one of the pair yields it, and both re-read the setting on
 * every call.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace chefCalc
{
    /// <summary>
    /// Litre unit. Its factors are 1 divided by the target unit's size in litres, e.g. 1 / 3.785
    /// gives the gallon factor 0.2642007926... and 1 / 0.015 gives 66.67 for Lsaji.
    /// </summary>
    public class litter : VolumeUnit
    {
        /// <summary>
        /// The base constructor runs before this body, so anything inside VolumeUnit's constructor
        /// that read the coefficient fields would not yet see the values set here.
        /// </summary>
        public litter(decimal val)
            : base(val)
        {
            this.coefficientLitter = 1;
            this.coefficientMiliLitter = 1000m;
            // CC shares the millilitre factor because one cubic centimetre equals one millilitre.
            this.coefficientCC = 1000m;
            this.coefficientGal = 0.2642007926023778071334214003m;
            this.coefficientPt = 2.1133606661312819645800752356m;
            this.coefficientQt = 1.0570824524312896405919661734m;
            this.coefficientUscup = 4.2267213322625639291601504713m;
            this.coefficientLsaji = 66.666666666666666666666666667m;
            this.coefficientMsaji = 100m;
            this.coefficientSsaji = 200m;
            // Tbs and Tsp come from 1 / 0.01421 and 1 / 0.00474 litres, sizes distinct from the 15
            // mL and 5 mL of Lsaji and Ssaji.
            this.coefficientTbs = 70.372976776917663617171006334m;
            this.coefficientTsp = 210.97046413502109704641350211m;
            this.coefficientJcup = 5m;
        }
        
        /// <summary>
        /// Returns the mass_l setting unchanged unless the resource pattern matches it, in which
        /// case the label belongs to newPreUnit and an empty string comes back.
        /// </summary>
        public override string newUnit()
        {
            String str = Properties.Settings.Default.mass_l;
            // The Regex is rebuilt from the resource pattern on each call. Match succeeds if the
            // pattern occurs anywhere in the label, unless the pattern itself is anchored.
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (matpre.Success)
            {
                return "";
            }

            return str;
        }

        /// <summary>
        /// Mirror of newUnit on the same setting and pattern: it yields the label only when the
        /// pattern matches.
        /// </summary>
        public override string newPreUnit()
        {
            String str = Properties.Settings.Default.mass_l;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre =  regpre.Match(str);
            if (!matpre.Success)
            {
                return "";
            }

            return str;
        }
    }

    /// <summary>
    /// Millilitre unit: each factor is the litre factor divided by 1000, e.g. 0.2642007926... /
    /// 1000 = 0.0002642007926... gallons.
    /// </summary>
    public class mililitter : VolumeUnit
    {
        public mililitter(decimal val)
            : base(val)
        {
            this.coefficientLitter = 0.001m;
            this.coefficientMiliLitter = 1;
            this.coefficientCC = 1;
            this.coefficientGal = 0.0002642007926023778071334214m;
            this.coefficientPt = 0.0021133606661312819645800752m;
            this.coefficientQt = 0.0010570824524312896405919662m;
            this.coefficientUscup = 0.0042267213322625639291601505m;
            this.coefficientLsaji = 0.0666666666666666666666666667m;
            this.coefficientMsaji = 0.1m;
            this.coefficientSsaji = 0.2m;
            this.coefficientTbs = 0.0703729767769176636171710063m;
            this.coefficientTsp = 0.2109704641350210970464135021m;
            this.coefficientJcup = 0.005m;
        }

        /// <summary>
        /// Same match test as litter, applied to the mass_ml setting.
        /// </summary>
        public override string newUnit()
        {
            String str = Properties.Settings.Default.mass_ml;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (matpre.Success)
            {
                return "";
            }

            return str;
        }

        public override string newPreUnit()
        {
            String str = Properties.Settings.Default.mass_ml;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (!matpre.Success)
            {
                return "";
            }

            return str;
        }
    }

    /// <summary>
    /// Carries exactly the mililitter factors, since a cubic centimetre and a millilitre are the
    /// same volume; only the label setting, mass_cc, differs.
    /// </summary>
    public class CubicCentimeter : VolumeUnit
    {
        public CubicCentimeter(decimal val)
            : base(val)
        {
            this.coefficientLitter = 0.001m;
            this.coefficientMiliLitter = 1;
            this.coefficientCC = 1;
            this.coefficientGal = 0.0002642007926023778071334214m;
            this.coefficientPt = 0.0021133606661312819645800752m;
            this.coefficientQt = 0.0010570824524312896405919662m;
            this.coefficientUscup = 0.0042267213322625639291601505m;
            this.coefficientLsaji = 0.0666666666666666666666666667m;
            this.coefficientMsaji = 0.1m;
            this.coefficientSsaji = 0.2m;
            this.coefficientTbs = 0.0703729767769176636171710063m;
            this.coefficientTsp = 0.2109704641350210970464135021m;
            this.coefficientJcup = 0.005m;
        }

        public override string newUnit()
        {
            String str = Properties.Settings.Default.mass_cc;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (matpre.Success)
            {
                return "";
            }

            return str;
        }

        public override string newPreUnit()
        {
            String str = Properties.Settings.Default.mass_cc;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (!matpre.Success)
            {
                return "";
            }

            return str;
        }
    }

    /// <summary>
    /// Gallon unit based on 3.785 L, so the millilitre and cc factors are 3785. The US units use
    /// whole ratios: 8 pints, 4 quarts and 16 cups.
    /// </summary>
    public class Gallon : VolumeUnit
    {
        public Gallon(decimal val)
            : base(val)
        {
            this.coefficientLitter = 3.785m;
            this.coefficientMiliLitter = 3785m;
            this.coefficientCC = 3785m;
            this.coefficientGal = 1;
            this.coefficientPt = 8m;
            this.coefficientQt = 4m;
            this.coefficientUscup = 16m;
            // The spoon and cup factors are the gallon's millilitres over each size, rounded to
            // two decimals, e.g. 3785 / 15 = 252.33 Lsaji and 3785 / 200 = 18.925, stored as 18.93
            // Jcup.
            this.coefficientLsaji = 252.33m;
            this.coefficientMsaji = 378.5m;
            this.coefficientSsaji = 757m;
            this.coefficientTbs = 266.44m;
            this.coefficientTsp = 799.37m;
            this.coefficientJcup = 18.93m;
        }

        public override string newUnit()
        {
            String str = Properties.Settings.Default.mass_gal;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (matpre.Success)
            {
                return "";
            }

            return str;
        }

        public override string newPreUnit()
        {
            String str = Properties.Settings.Default.mass_gal;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (!matpre.Success)
            {
                return "";
            }

            return str;
        }
    }

    /// <summary>
    /// Pint unit based on 473.18 mL. Most factors are rounded to two or three decimals, e.g. 473.18
    /// / 10 = 47.318 becomes 47.32 Msaji.
    /// </summary>
    public class Pint : VolumeUnit
    {
        public Pint(decimal val)
            : base(val)
        {
            this.coefficientLitter = 0.473m;
            this.coefficientMiliLitter = 473.18m;
            this.coefficientCC = 473.18m;
            this.coefficientGal = 0.13m;
            this.coefficientPt = 1;
            this.coefficientQt = 0.5m;
            // Two cups and half a quart per pint, the same ratios as the gallon's 8 : 4 : 16.
            this.coefficientUscup = 2m;
            this.coefficientLsaji = 31.55m;
            this.coefficientMsaji = 47.32m;
            this.coefficientSsaji = 94.64m;
            this.coefficientTbs = 33.31m;
            this.coefficientTsp = 99.94m;
            this.coefficientJcup = 2.37m;
        }

        public override string newUnit()
        {
            String str = Properties.Settings.Default.mass_pt;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (matpre.Success)
            {
                return "";
            }

            return str;
        }

        public override string newPreUnit()
        {
            String str = Properties.Settings.Default.mass_pt;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (!matpre.Success)
            {
                return "";
            }

            return str;
        }
    }

    /// <summary>
    /// Quart unit based on 946 mL: 946 / 5 = 189.2 Ssaji and 946 / 200 = 4.73 Jcup.
    /// </summary>
    public class Quart : VolumeUnit
    {
        public Quart(decimal val)
            : base(val)
        {
            this.coefficientLitter = 0.946m;
            this.coefficientMiliLitter = 946m;
            this.coefficientCC = 946m;
            this.coefficientGal = 0.25m;
            this.coefficientPt = 2m;
            this.coefficientQt = 1;
            this.coefficientUscup = 4m;
            this.coefficientLsaji = 63.07m;
            this.coefficientMsaji = 94.6m;
            this.coefficientSsaji = 189.2m;
            this.coefficientTbs = 66.57m;
            this.coefficientTsp = 199.58m;
            this.coefficientJcup = 4.73m;
        }

        public override string newUnit()
        {
            String str = Properties.Settings.Default.mass_qt;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (matpre.Success)
            {
                return "";
            }

            return str;
        }

        public override string newPreUnit()
        {
            String str = Properties.Settings.Default.mass_qt;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (!matpre.Success)
            {
                return "";
            }

            return str;
        }
    }

    /// <summary>
    /// US cup unit based on 236.59 mL, with the litre factor rounded to 0.24. For example, 236.59 /
    /// 15 = 15.77 Lsaji and 236.59 / 200 = 1.18 Jcup.
    /// </summary>
    public class uscup : VolumeUnit
    {
        public uscup(decimal val)
            : base(val)
        {
            this.coefficientLitter = 0.24m;
            this.coefficientMiliLitter = 236.59m;
            this.coefficientCC = 236.59m;
            this.coefficientGal = 0.063m;
            this.coefficientPt = 0.5m;
            this.coefficientQt = 0.25m;
            this.coefficientUscup = 1;
            this.coefficientLsaji = 15.77m;
            this.coefficientMsaji = 23.66m;
            this.coefficientSsaji = 47.32m;
            this.coefficientTbs = 16.65m;
            this.coefficientTsp = 49.97m;
            this.coefficientJcup = 1.18m;
        }

        public override string newUnit()
        {
            String str = Properties.Settings.Default.mass_c;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (matpre.Success)
            {
                return "";
            }

            return str;
        }

        public override string newPreUnit()
        {
            String str = Properties.Settings.Default.mass_c;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (!matpre.Success )
            {
                return "";
            }

            return str;
        }
    }

    /// <summary>
    /// Large spoon of 15 mL: 1.5 medium spoons of 10 mL, 3 Ssaji of 5 mL, and 15 / 200 = 0.075
    /// Jcup.
    /// </summary>
    public class LargeSpoon : VolumeUnit
    {
        public LargeSpoon(decimal val)
            : base(val)
        {
            this.coefficientLitter = 0.015m;
            this.coefficientMiliLitter = 15m;
            this.coefficientCC = 15m;
            this.coefficientGal = 0.004m;
            this.coefficientPt = 0.032m;
            this.coefficientQt = 0.01586m;
            this.coefficientUscup = 0.063m;
            this.coefficientLsaji = 1;
            this.coefficientMsaji = 1.5m;
            this.coefficientSsaji = 3m;
            this.coefficientTbs = 1.056m;
            this.coefficientTsp = 3.17m;
            this.coefficientJcup = 0.075m;
        }

        public override string newUnit()
        {
            String str = Properties.Settings.Default.mass_lsaji;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (matpre.Success)
            {
                return "";
            }

            return str;
        }

        public override string newPreUnit()
        {
            String str = Properties.Settings.Default.mass_lsaji;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (!matpre.Success)
            {
                return "";
            }

            return str;
        }

    }

    /// <summary>
    /// Medium spoon of 10 mL: 10 / 15 rounds to 0.67 large spoons, and 10 / 200 gives 0.05 Jcup.
    /// </summary>
    public class MediumSpoon : VolumeUnit
    {
        public MediumSpoon(decimal val)
            : base(val)
        {
            this.coefficientLitter = 0.01m;
            this.coefficientMiliLitter = 10m;
            this.coefficientCC = 10m;
            this.coefficientGal = 0.0026m;
            this.coefficientPt = 0.021m;
            this.coefficientQt = 0.01057m;
            this.coefficientUscup = 0.042m;
            this.coefficientLsaji = 0.67m;
            this.coefficientMsaji = 1;
            this.coefficientSsaji = 2m;
            this.coefficientTbs = 0.70m;
            this.coefficientTsp = 2.11m;
            this.coefficientJcup = 0.05m;
        }

        public override string newUnit()
        {
            // The label comes from mass_msaji and passes through the same pattern test as every
            // other volume unit here.
            String str = Properties.Settings.Default.mass_msaji;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (matpre.Success)
            {
                return "";
            }

            return str;
        }

        public override string newPreUnit()
        {
            String str = Properties.Settings.Default.mass_msaji;
            Regex regpre = new Regex(Properties.Resources.mass_pre_unit);
            Match matpre = regpre.Match(str);
            if (!matpre.Success)
            {
                return "";
            }

            return str;
        }

    }
}
