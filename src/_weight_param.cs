/*
 * Weight unit classes. Each constructor gives the amount to _weight and sets five factors: how
 * many grams, kilograms, ounces, pounds and baking cups one of this unit equals. newUnit returns
 * the unit's label from settings. The non-metric factors all follow from three gram figures: 28.34
 * g per ounce, 453.59 g per pound and 180 g per baking cup.
 */
using System.Windows.Forms;

namespace chefCalc
{
    /// <summary>
    /// 各重量の単位のクラス
    /// </summary>
    public class gram : _weight
    {
        public gram(decimal val)
            : base(val)
        {
            this.coefficientGram = 1;
            this.coefficientKilo = 0.001m;
            // 1 / 28.34 ounces per gram; the pound factor below is 1 / 453.59 = 0.0022046...
            this.coefficientOz = 0.035285815102328863796753705m;
            this.coefficientLb = 0.0022046341409643069732577879m;
            // 1 / 180, so 360 g comes to 2 baking cups.
            this.coefficientBcup = 0.0055555555555555555555555556m;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.weight_g;
        }
    }

    public class Kilogram : _weight
    {
        public Kilogram(decimal val)
            : base(val)
        {
            this.coefficientGram = 1000m;
            this.coefficientKilo = 1;
            this.coefficientOz = 35.285815102328863796753705011m;
            this.coefficientLb = 2.2046341409643069732577878701m;
            this.coefficientBcup = 5.5555555555555555555555555556m;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.weight_kg;
        }
    }

    public class Ounce : _weight
    {
        public Ounce(decimal val)
            :base(val)
        {
            this.coefficientGram = 28.34m;
            this.coefficientKilo = 0.02834m;
            this.coefficientOz = 1;
            // 28.34 / 453.59 pounds per ounce, and 28.34 / 180 = 0.15744 baking cups per ounce.
            this.coefficientLb = 0.0624793315549284596221257082m;
            this.coefficientBcup = 0.1574444444444444444444444444m;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.weight_oz;
        }
    }

    public class Pound : _weight
    {
        public Pound(decimal val)
            : base(val)
        {
            this.coefficientGram = 453.59m;
            this.coefficientKilo = 0.45359m;
            // 453.59 / 28.34 = 16.0053 ounces per pound, taken from the two gram figures rather
            // than a fixed 16.
            this.coefficientOz = 16.005292872265349329569513056m;
            this.coefficientLb = 1;
            this.coefficientBcup = 2.5199444444444444444444444444m;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.weight_lb;
        }
    }

    public class BakingCup : _weight
    {
        public BakingCup(decimal val)
            : base(val)
        {
            this.coefficientGram = 180m;
            this.coefficientKilo = 0.18m;
            // 180 / 28.34 and 180 / 453.59 give the cup's ounce and pound factors.
            this.coefficientOz = 6.3514467184192954834156669019m;
            this.coefficientLb = 0.3968341453735753551864018166m;
            this.coefficientBcup = 1;
        }

        public override string newUnit()
        {
            return Properties.Settings.Default.weight_bcup;
        }
    }



}
