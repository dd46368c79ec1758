/*
 * Converts a stored weight to one of five units by multiplying it by that unit's coefficient and
 * rounding to one decimal place, with halves away from zero. toConvert maps the name from newUnit
 * to the matching method and returns 0 for any other name. Because every coefficient starts at 1,
 * each result is the stored value rounded until a coefficient is changed.
 */
using System;
using System.Windows.Forms;

namespace chefCalc 
{
    /// <summary>
    /// 各重量の単位のクラス
    /// </summary>
    public class _weight : UnitValue
    {
        private const MidpointRounding away = MidpointRounding.AwayFromZero;

        protected decimal coefficientGram;
        protected decimal coefficientKilo;
        protected decimal coefficientOz;
        protected decimal coefficientLb;
        /// <summary>
        /// The "bcup" unit is handled as a weight here and converted by the same multiply-and-round
        /// rule as the others.
        /// </summary>
        protected decimal coefficientBcup;


        public _weight(decimal val)
            : base(val)
        {
            this.coefficientGram = 1;
            this.coefficientKilo = 1;
            this.coefficientOz = 1;
            this.coefficientLb = 1;
            this.coefficientBcup = 1;
        }

        public virtual decimal toGram()
        {
            // Rounding follows the multiplication; with a coefficient of 1, 12.35 becomes 12.4 and
            // -12.35 becomes -12.4.
            return Math.Round(this.value * this.coefficientGram, 1,away);
        }

        public virtual decimal toKilo()
        {
            return Math.Round(this.value * this.coefficientKilo, 1, away);
        }

        public virtual decimal ToOunce()
        {
            return Math.Round(this.value * this.coefficientOz, 1, away);
        }

        public virtual decimal ToPound()
        {
            return Math.Round(this.value * this.coefficientLb, 1, away);
        }

        public virtual decimal toBcup()
        {
            return Math.Round(this.value * this.coefficientBcup, 1, away);
        }

        public override decimal toConvert()
        {
            switch (newUnit())
            {
                case "g":
                    return this.toGram();
                case "kg":
                    return this.toKilo();
                case "oz":
                    return this.ToOunce();
                case "lb":
                    return this.ToPound();
                case "bcup":
                    return this.toBcup();
            }
            return 0;
        }
    }
}
