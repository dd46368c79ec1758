/*
 * Tests unit conversion in several ways: the dialog's unit choice and length checkbox as seen in
 * the materials grid and the method text, the whole-name unit family checks, and the volume
 * classes' conversions through quarts. Settings changed by the dialog are saved to disk, so the
 * test that checks them resets them afterwards.
 */
using System.Windows.Forms;
using Xunit;

namespace chefCalc.Tests
{
    public class ConverterTests
    {
        // データ > 単位変換の設定... with the dialog answered by setting its fields and pressing OK.
        private static void setUnits(Window w, string setting, string unit, bool convertLength)
        {
            // The combo box is found by the setting name, which is the same name Converter uses as
            // the settings key.
            Window.Dialogs(() => w.Click("toolStripMenuItem3"), delegate(Form f)
            {
                ((ComboBox)Window.Field(f, setting)).SelectedItem = unit;
                ((CheckBox)Window.Field(f, "checkBoxLength")).Checked = convertLength;
                ((Button)Window.Field(f, "buttonOK")).PerformClick();
            });
        }

        [Fact]
        public void ConvertModeShowsAmountsInTheUnitChosenInTheDialog()
        {
            try
            {
                using (Window w = new Window())
                {
                    w.Fill("スープ", "", "4人分", "水400mlを沸かす。", "水", "400ml");
                    w.Click("toolStripButtonSave");
                    setUnits(w, "mass_ml", "カップ", false);
                    // 400ml showing as 2.0カップ means 200ml per cup here. The method text is
                    // converted along with the grid, and pressing the mode button shows the
                    // amounts as typed again.
                    Assert.Equal(new[] { "水=2.0カップ" }, w.Materials());
                    Assert.Equal("水2.0カップを沸かす。", w.Text("howto"));
                    w.Click("toolStripButtonConvMode");
                    Assert.Equal(new[] { "水=400ml" }, w.Materials());
                    Assert.Equal("水400mlを沸かす。", w.Text("howto"));
                }
                // Reload reads what OK saved, proving the choice was stored. The finally block
                // resets it so later tests start from the defaults.
                Properties.Settings.Default.Reload();
                Assert.Equal("カップ", Properties.Settings.Default.mass_ml);
            }
            finally
            {
                Properties.Settings.Default.Reset();
            }
        }

        [Fact]
        public void UnitChecksTakeOnlyAWholeUnitNameOfTheirOwnFamily()
        {
            Assert.True(Converter.isMass("大匙"));
            Assert.True(Converter.isMass("cc"));
            Assert.True(Converter.isLength("inch"));
            Assert.True(Converter.isTemperature("度"));
            Assert.True(Converter.isWeight("kg"));
            Assert.True(Converter.isQuantity("個"));
            Assert.False(Converter.isMass(""));
            Assert.False(Converter.isMass("ml2"));
            // 匙 alone fails although 大匙 passes, so part of a unit name never matches. kg is
            // accepted as a weight, not a mass.
            Assert.False(Converter.isMass("匙"));
            Assert.False(Converter.isMass("kg"));
            Assert.False(Converter.isLength("c"));
            Assert.False(Converter.isWeight("人分"));
        }

        // A US quart is 946ml.
        [Fact]
        public void QuartsConvertToAndFromTheOtherVolumeUnits()
        {
            // Expected values are given to one decimal place, and uscup(4) makes exactly one
            // quart.
            Assert.Equal(0.2m, new JapaneseCup(1).ToQuart());
            Assert.Equal(0.5m, new JapaneseTeaspoon(100).ToQuart());
            Assert.Equal(1.5m, new Tablespoon(100).ToQuart());
            Assert.Equal(0.5m, new Teaspoon(100).ToQuart());
            Assert.Equal(4m, new Gallon(1).ToQuart());
            Assert.Equal(0.5m, new Pint(1).ToQuart());
            Assert.Equal(1m, new uscup(4).ToQuart());
            Assert.Equal(1.6m, new LargeSpoon(100).ToQuart());
            Assert.Equal(1.1m, new MediumSpoon(100).ToQuart());
            Assert.Equal(946m, new Quart(1).toMiliLitter());
            Assert.Equal(4m, new Quart(1).toUscup());
            Assert.Equal(4.7m, new Quart(1).toJcup());
        }

        [Fact]
        public void LengthsFollowTheServingsOnlyWhenTheDialogSaysSo()
        {
            using (Window w = new Window())
            {
                w.Fill("大根", "", "4人分", "5cmに切る。");
                w.Click("toolStripButtonSave");
                w.Get<NumericUpDown>("numericUpDown1").Value = 2;
                // Halving the servings from 4 to 2 leaves the length alone until the dialog turns
                // length conversion on. After that, 5cm scales by 2/4 to 2.5cm.
                Assert.Equal("5cmに切る。", w.Text("howto"));
                setUnits(w, "len_cm", "cm", true);
                Assert.Equal("2.5cmに切る。", w.Text("howto"));
            }
        }
    }
}
