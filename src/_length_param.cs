/*
 * Length unit classes for centimetres, millimetres and inches. Each constructor hands the amount
 * to _length and sets three factors: how many cm, mm and inches one of this unit equals. newUnit
 * returns the unit's label from application settings.
 */
using System.Windows.Forms;

namespace chefCalc
{
    /// <summary>
    /// 各長さの単位のクラス
    /// </summary>
    public class centi : _length
    {
        public centi(decimal val) : base(val)
        {
            this.coefficientCM = 1;
            this.coefficientMM = 10;
            // 1 / 2.54, since one inch is exactly 2.54 cm; the millimetre class below uses 1 /
            // 25.4.
            this.coefficientINCH = 0.3937007874015748031496062992m;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.len_cm;
        }
    }

    public class Millimeter : _length
    {
        public Millimeter(decimal val) : base(val)
        {
            this.coefficientCM = 0.1m;
            this.coefficientMM = 1;
            this.coefficientINCH = 0.0393700787401574803149606299m;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.len_mm;
        }
    }

    public class inch : _length
    {
        public inch(decimal val)
            :base(val)
        {
            this.coefficientCM = 2.54m;
            this.coefficientMM = 25.4m;
            this.coefficientINCH = 1;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.len_inch;
        }
    }


}
