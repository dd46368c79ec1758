/*
 * Temperature unit classes. Each constructor gives the amount to _temperature and sets one
 * coefficient and one offset per target scale. The values fit result = amount × coefficient +
 * offset, e.g. 100 °C × 1.8 + 32 = 212 °F. newUnit returns the unit's label from settings.
 */
using System.Windows.Forms;

namespace chefCalc
{
    /// <summary>
    /// 各温度の単位のクラス
    /// </summary>
    public class JapaneseCelsius : _temperature
    {
        /// <summary>
        /// Uses the same coefficients and offsets as celsius; only the label setting, temp_cj,
        /// differs.
        /// </summary>
        public JapaneseCelsius(decimal val)
            : base(val)
        {
            this.coefficientCelsius = 1;
            this.coefficientKelvin = 1;
            this.coefficientFahren = 1.8m;

            this.offsetCelsius = 0;
            this.offsetKelvin = 273.15m;
            this.offsetFahren = 32;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.temp_cj;
        }
    }

    public class celsius : _temperature
    {
        public celsius(decimal val)
            : base(val)
        {
            this.coefficientCelsius = 1;
            this.coefficientKelvin = 1;
            this.coefficientFahren = 1.8m;

            this.offsetCelsius = 0;
            this.offsetKelvin = 273.15m;
            this.offsetFahren = 32;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.temp_c;
        }

    }

    public class kelvin : _temperature
    {
        public kelvin(decimal val)
            : base(val)
        {
            this.coefficientCelsius = 1;
            this.coefficientKelvin = 1;
            this.coefficientFahren = 1.8m;

            // Kelvin to Fahrenheit is K × 1.8 − 459.67, so 273.15 K gives 491.67 − 459.67 = 0
            // °F... and 0 °C.
            this.offsetCelsius = -273.15m;
            this.offsetKelvin = 0;
            this.offsetFahren = -459.67m;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.temp_k;
        }
    }

    public class fahren : _temperature
    {
        public fahren(decimal val)
            : base(val)
        {
            // This is 5/9, computed in double and then converted, so it carries double precision
            // rather than decimal's.
            this.coefficientCelsius = (decimal)(100d / 180d);
            this.coefficientKelvin = (decimal)(100d / 180d);
            this.coefficientFahren = 1;

            // −160/9 folds the 32-degree shift into the offset: 212 × 5/9 − 160/9 = 900/9 = 100
            // °C.
            this.offsetCelsius = (decimal)(-160d / 9d);
            this.offsetKelvin = 255.37222222222222222221222222m;
            this.offsetFahren = 0;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.temp_f;
        }
    }

}
