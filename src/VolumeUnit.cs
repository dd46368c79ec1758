/*
 * Converts a stored volume into one of thirteen units by multiplying it by that unit's coefficient
 * and rounding to one decimal place, with halves rounded away from zero. toConvert picks the unit:
 * it first checks the spoon name from newPreUnit, then the unit name from newUnit, and returns 0
 * if neither is recognised. Every coefficient starts at 1, so a result differs from the rounded
 * stored value only after a coefficient is reassigned.
 */
using System;
using System.Windows.Forms;

namespace chefCalc
{
    /// <summary>
    /// 各容量,体積の単位のクラス
    /// </summary>
    public class VolumeUnit : UnitValue
    {
        private const MidpointRounding away = MidpointRounding.AwayFromZero;

        /// <summary>
        /// Each coefficient is the factor applied to the stored value for one target unit, and it
        /// is applied before rounding, so full precision is kept until the last step.
        /// </summary>
        protected decimal coefficientLitter;
        protected decimal coefficientMiliLitter;
        protected decimal coefficientCC;
        protected decimal coefficientGal;
        protected decimal coefficientPt;
        protected decimal coefficientQt;
        protected decimal coefficientUscup;
        protected decimal coefficientLsaji;
        protected decimal coefficientMsaji;
        protected decimal coefficientSsaji;
        protected decimal coefficientTbs;
        protected decimal coefficientTsp;
        protected decimal coefficientJcup;

        /// <summary>
        /// Sets every coefficient to 1, so each To method returns the base value rounded as it is;
        /// for example, 2.46 gives 2.5 in any unit.
        /// </summary>
        public VolumeUnit(decimal val)
            : base(val)
        {
            this.coefficientLitter = 1;
            this.coefficientMiliLitter = 1;
            this.coefficientCC = 1;
            this.coefficientGal = 1;
            this.coefficientPt = 1;
            this.coefficientQt = 1;
            this.coefficientUscup = 1;
            this.coefficientLsaji = 1;
            this.coefficientMsaji = 1;
            this.coefficientSsaji = 1;
            this.coefficientTbs = 1;
            this.coefficientTsp = 1;
            this.coefficientJcup = 1;
        }

        public virtual decimal toLitter()
        {
            // Multiplies, then rounds once; with a coefficient of 1000, a value of 0.00049 gives
            // 0.49 and then 0.5.
            return Math.Round(this.value * this.coefficientLitter, 1,away);
        }

        public virtual decimal toMiliLitter()
        {
           return Math.Round(this.value * this.coefficientMiliLitter, 1, away);
        }

        public virtual decimal ToCubicCentimeter()
        {
            return Math.Round(this.value * this.coefficientCC, 1, away);
        }

        public virtual decimal ToGallon()
        {
            return Math.Round(this.value * this.coefficientGal, 1, away);
        }

        public virtual decimal ToPint()
        {
            return Math.Round(this.value * this.coefficientPt, 1, away);
        }

        public virtual decimal ToQuart()
        {
            return Math.Round(this.value * this.coefficientQt, 1, away);
        }

        public virtual decimal toUscup()
        {
            return Math.Round(this.value * this.coefficientUscup, 1, away);
        }

        public virtual decimal ToLargeSpoon()
        {
            return Math.Round(this.value * this.coefficientLsaji, 1, away);
        }

        public virtual decimal ToMediumSpoon()
        {
            return Math.Round(this.value * this.coefficientMsaji, 1, away);
        }

        public virtual decimal ToSmallSpoon()
        {
            return Math.Round(this.value * this.coefficientSsaji, 1, away);
        }

        public virtual decimal ToTablespoon()
        {
            return Math.Round(this.value * this.coefficientTbs, 1, away);
        }

        public virtual decimal ToTeaspoon()
        {
            return Math.Round(this.value * this.coefficientTsp, 1, away);
        }

        public virtual decimal toJcup()
        {
            return Math.Round(this.value * this.coefficientJcup, 1, away);
        }

        public override decimal toConvert()
        {
            // Spoon names are tested before newUnit, so a recognised prefix wins even when newUnit
            // would also match.
            switch (newPreUnit())
            {
                case "大匙":
                    return this.ToLargeSpoon();
                case "中匙":
                    return this.ToMediumSpoon();
               case "小匙":
                    return this.ToSmallSpoon();
            }
            // Unit names are compared exactly and case-sensitively, so "L" or "TBS" match nothing.
            switch (newUnit() )
            {
                case "l":
                    return this.toLitter();
                case "ml":
                    return this.toMiliLitter();
                case "cc":
                   return this.ToCubicCentimeter();
               case "gal":
                    return this.ToGallon();
               case "pt":
                    return this.ToPint();
                case "qt":
                    return this.ToQuart();
                case "c":
                    return this.toUscup();
                case "Tbs":
                    return this.ToTablespoon();
                case "tsp":
                    return this.ToTeaspoon();
                // "カップ" goes to toJcup while "c" goes to toUscup, so the two cups keep separate
                // coefficients.
                case "カップ":
                    return this.toJcup();
            }

            // An unrecognised unit gives 0, which callers cannot tell apart from a real zero
            // quantity.
            return 0;
        }
    }
}
