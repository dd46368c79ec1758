/*
 * Converts a stored temperature by a linear map: the value times a coefficient, plus an offset,
 * rounded to one decimal place with halves away from zero. toConvert selects Celsius, Kelvin or
 * Fahrenheit from newUnit. With the default coefficient of 1 and offset of 0, each result is the
 * value itself, rounded.
 */
using System;
using System.Windows.Forms;

namespace chefCalc
{
    /// <summary>
    /// 各温度の単位のクラス
    /// </summary>
    public class _temperature : UnitValue
    {
        private const MidpointRounding away = MidpointRounding.AwayFromZero;
        /// <summary>1[base] -> ?[Celsius/Kelvin/Fahren]</summary>
        protected decimal coefficientCelsius;
        protected decimal coefficientKelvin;
        protected decimal coefficientFahren;

        /// <summary>
        /// Offsets are added after multiplying, not before; with a coefficient of 1.8 and an offset
        /// of 32, a value of 100 gives 212.0.
        /// </summary>
        protected decimal offsetCelsius;
        protected decimal offsetKelvin;
        protected decimal offsetFahren;

        public _temperature(decimal val)
            : base(val)
        {
            this.coefficientCelsius = 1;
            this.coefficientKelvin = 1;
            this.coefficientFahren = 1;

            this.offsetCelsius = 0;
            this.offsetKelvin = 0;
            this.offsetFahren = 0;
        }

        public virtual decimal toCelsius()
        {
            return Math.Round(this.value * this.coefficientCelsius + this.offsetCelsius, 1, away);
        }

        public virtual decimal toKelvin()
        {
            return Math.Round(this.value * this.coefficientKelvin + this.offsetKelvin, 1,away);
        }

        public virtual decimal toFahren()
        {
            return Math.Round(this.value * this.coefficientFahren + this.offsetFahren, 1,away);
        }

        public override decimal toConvert()
        {
            switch (newUnit())
            {
                // Both names fall through to the same Celsius conversion.
                case "度":
                case "℃":
                    return this.toCelsius();
                case "K":
                    return this.toKelvin();
                case "F":
                    return this.toFahren();
            }

            return 0;
        }
    }
}
