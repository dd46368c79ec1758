/*
 * Stores a base quantity and returns it rounded to one decimal place, with halves rounded away
 * from zero. The shown unit classes derive from it and override toConvert, which picks a target
 * unit from the names that newUnit and newPreUnit return.
 */
using System;
using System.Windows.Forms;

namespace chefCalc
{
    public class UnitValue
    {
        private const MidpointRounding away = MidpointRounding.AwayFromZero;

        protected decimal value;

        /// <summary>初期化</summary>
        /// <param name="val">基準値</param>
        public UnitValue(decimal val)
        {
            this.value = val;
        }
        /// <summary>値だけを小数点第1位未満丸めして返す</summary>
        public virtual decimal Value()
        {
            return Math.Round(this.value, 1, away);
        }
        /// <summary>各単位の値をダブルかナッシング小数点第1位で返す</summary>
        public virtual decimal toConvert()
        {
            return Math.Round(this.value, 1, away);
        }

        /// <summary>
        /// Returns no unit name, so the subclass toConvert switches match nothing and return 0
        /// unless this method is overridden.
        /// </summary>
        public virtual string newUnit()
        {
            return "";
        }
        public virtual string newPreUnit()
        {
            return "";
        }
    }
}
