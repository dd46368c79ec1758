/*
 * Converts a stored length to the cm, mm or inch unit by multiplying it by a per-unit coefficient,
 * all set to 1 here, and rounding to one decimal place with halves away from zero. toConvert
 * chooses the unit from newUnit and returns 0 for any other name.
 */
using System;
using System.Windows.Forms;

namespace chefCalc
{
    /// <summary>各単位同士の変換係数を定義を行う。</summary>
    public class _length : UnitValue
    {
        private const MidpointRounding away = MidpointRounding.AwayFromZero;

        protected decimal coefficientCM;
        protected decimal coefficientMM;
        protected decimal coefficientINCH;

        public _length(decimal val)
            : base(val)
        {
            this.coefficientCM = 1;
            this.coefficientMM = 1;
            this.coefficientINCH = 1;
        }

        public virtual decimal toCenti()
        {
            return Math.Round(this.value * this.coefficientCM, 1, away);
        }

        public virtual decimal toMiri()
        {
            return Math.Round(this.value * this.coefficientMM, 1, away);
        }

        public virtual decimal toInch()
        {
            return Math.Round(this.value * this.coefficientINCH, 1, away);
        }

        public override decimal toConvert()
        {
            switch (newUnit())
            {
                case "cm":
                    return this.toCenti();
                case "mm":
                    return this.toMiri();
                case "inch":
                    return this.toInch();
            }
            // Any other unit name yields 0; for example, "CM" gives 0 because matching is
            // case-sensitive.
            return 0;
        }
    }

}
