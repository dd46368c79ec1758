using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace chefCalc
{
    public class litter : VolumeUnit
    {
        public litter(decimal val)
            : base(val)
        {
            this.coefficientLitter = 1;
            this.coefficientMiliLitter = 1000m;
            this.coefficientCC = 1000m;
            this.coefficientGal = 0.2642007926023778071334214003m;
            this.coefficientPt = 2.1133606661312819645800752356m;
            this.coefficientQt = 1.0570824524312896405919661734m;
            this.coefficientUscup = 4.2267213322625639291601504713m;
            this.coefficientLsaji = 66.666666666666666666666666667m;
            this.coefficientMsaji = (decimal)100m;
            this.coefficientSsaji = (decimal)200m;
            this.coefficientTbs = 70.372976776917663617171006334m;
            this.coefficientTsp = 210.97046413502109704641350211m;
            this.coefficientJcup = (decimal)5;
        }
        
        public override string newUnit()
        {
            String str = Properties.Settings.Default.mass_l;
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

    public class mililitter : VolumeUnit
    {
        public mililitter(decimal val)
            : base(val)
        {
            this.coefficientLitter = (decimal)0.001;
            this.coefficientMiliLitter = 1;
            this.coefficientCC = 1;
            this.coefficientGal = 0.0002642007926023778071334214m;
            this.coefficientPt = 0.0021133606661312819645800752m;
            this.coefficientQt = 0.0010570824524312896405919662m;
            this.coefficientUscup = 0.0042267213322625639291601505m;
            this.coefficientLsaji = 0.0666666666666666666666666667m;
            this.coefficientMsaji = (decimal)0.1;
            this.coefficientSsaji = (decimal)0.2;
            this.coefficientTbs = 0.0703729767769176636171710063m;
            this.coefficientTsp = 0.2109704641350210970464135021m;
            this.coefficientJcup = (decimal)0.005;
        }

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

    public class CubicCentimeter : VolumeUnit
    {
        public CubicCentimeter(decimal val)
            : base(val)
        {
            this.coefficientLitter = (decimal)0.001;
            this.coefficientMiliLitter = 1;
            this.coefficientCC = 1;
            this.coefficientGal = 0.0002642007926023778071334214m;
            this.coefficientPt = 0.0021133606661312819645800752m;
            this.coefficientQt = 0.0010570824524312896405919662m;
            this.coefficientUscup = 0.0042267213322625639291601505m;
            this.coefficientLsaji = 0.0666666666666666666666666667m;
            this.coefficientMsaji = (decimal)0.1;
            this.coefficientSsaji = (decimal)0.2;
            this.coefficientTbs = 0.0703729767769176636171710063m;
            this.coefficientTsp = 0.2109704641350210970464135021m;
            this.coefficientJcup = (decimal)0.005;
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

    public class Gallon : VolumeUnit
    {
        public Gallon(decimal val)
            : base(val)
        {
            this.coefficientLitter = (decimal)3.785;
            this.coefficientMiliLitter = (decimal)3785;
            this.coefficientCC = (decimal)3785;
            this.coefficientGal = 1;
            this.coefficientPt = (decimal)8;
            this.coefficientQt = (decimal)4;
            this.coefficientUscup = (decimal)16;
            this.coefficientLsaji = 252.33m;
            this.coefficientMsaji = (decimal)378.5;
            this.coefficientSsaji = (decimal)757;
            this.coefficientTbs = (decimal)266.44;
            this.coefficientTsp = (decimal)799.37;
            this.coefficientJcup = (decimal)18.93;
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

    public class Pint : VolumeUnit
    {
        public Pint(decimal val)
            : base(val)
        {
            this.coefficientLitter = (decimal)0.473;
            this.coefficientMiliLitter = (decimal)473.18;
            this.coefficientCC = (decimal)473.18;
            this.coefficientGal = 0.13m;
            this.coefficientPt = 1;
            this.coefficientQt = 0.5m;
            this.coefficientUscup = (decimal)2;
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

    public class uscup : VolumeUnit
    {
        public uscup(decimal val)
            : base(val)
        {
            this.coefficientLitter = 0.24m;
            this.coefficientMiliLitter = (decimal)236.59;
            this.coefficientCC = (decimal)236.59;
            this.coefficientGal = (decimal)0.063;
            this.coefficientPt = (decimal)0.5;
            this.coefficientQt = 0.25m;
            this.coefficientUscup = 1;
            this.coefficientLsaji = (decimal)15.77;
            this.coefficientMsaji = (decimal)23.66;
            this.coefficientSsaji = (decimal)47.32;
            this.coefficientTbs = (decimal)16.65;
            this.coefficientTsp = (decimal)49.97;
            this.coefficientJcup = (decimal)1.18;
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

    public class LargeSpoon : VolumeUnit
    {
        public LargeSpoon(decimal val)
            : base(val)
        {
            this.coefficientLitter = (decimal)0.015;
            this.coefficientMiliLitter = (decimal)15;
            this.coefficientCC = (decimal)15;
            this.coefficientGal = (decimal)0.004;
            this.coefficientPt = (decimal)0.032;
            this.coefficientQt = 0.01586m;
            this.coefficientUscup = 0.063m;
            this.coefficientLsaji = 1;
            this.coefficientMsaji = (decimal)1.5;
            this.coefficientSsaji = (decimal)3;
            this.coefficientTbs = 1.056m;
            this.coefficientTsp = 3.17m;
            this.coefficientJcup = (decimal)0.075;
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

    public class MediumSpoon : VolumeUnit
    {
        public MediumSpoon(decimal val)
            : base(val)
        {
            this.coefficientLitter = (decimal)0.01;
            this.coefficientMiliLitter = (decimal)10;
            this.coefficientCC = (decimal)10;
            this.coefficientGal = (decimal)0.0026;
            this.coefficientPt = (decimal)0.021;
            this.coefficientQt = 0.01057m;
            this.coefficientUscup = (decimal)0.042;
            this.coefficientLsaji = 0.67m;
            this.coefficientMsaji = 1;
            this.coefficientSsaji = (decimal)2;
            this.coefficientTbs = 0.70m;
            this.coefficientTsp = 2.11m;
            this.coefficientJcup = (decimal)0.05;
        }

        public override string newUnit()
        {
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
