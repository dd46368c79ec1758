/*
 * Drives MainWindow through the Window helper's toolbar clicks and form filling, one behaviour a
 * test. Each test starts from a deleted database, and checks either the controls or the data
 * classes mainData, materialData and categoryData. Opening a second Window with false reloads what
 * the first one saved, which shows the data persisted.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace chefCalc.Tests
{
    public class RecipeTests
    {
        [Fact]
        public void FirstStartMakesTheDatabaseAndOpensOnANewRecipe()
        {
            using (Window w = new Window())
            {
                // The Window constructor deleted the file, so its presence shows the window
                // created it.
                Assert.True(File.Exists(DataBase.DatabasePath()));
                Assert.Equal("new", w.Text("toolStripTextBox1"));
                Assert.Equal("", w.Text("title"));
                Assert.True(w.Get<ToolStripButton>("toolStripButtonSave").Enabled);
                // The content panel has to start below the toolbar, not underneath it.
                Assert.True(w.Get<ToolStripContainer>("toolStripContainer1").ContentPanel.Top >= w.Get<ToolStrip>("toolStrip1").Bottom);
            }
        }

        [Fact]
        public void NewRecipeIsSavedAndShownAgainFromTheDatabase()
        {
            using (Window w = new Window())
            {
                w.Fill("肉じゃが", "和食", "4人分", "じゃがいもを2個切る。",
                    "水", "400ml", "醤油", "大匙2", "じゃがいも", "2個", "牛肉", "300g", "砂糖", "1.5カップ");
                w.Click("toolStripButtonSave");
                // The label reads "/1/1" after the only recipe is saved, and again after the
                // reopen below.
                Assert.Equal("/1/1", w.Text("toolStripLabel1"));
            }
            // false keeps the database, so the window starts on the saved recipe.
            using (Window w = new Window(false))
            {
                Assert.Equal("肉じゃが", w.Text("title"));
                Assert.Equal("和食", w.Text("textBox1"));
                // "4人分" is split into the number 4 and the unit text "人分".
                Assert.Equal(4, w.Get<NumericUpDown>("numericUpDown1").Value);
                Assert.Equal("人分", w.Text("textBox2"));
                Assert.Equal("じゃがいもを2個切る。", w.Text("howto"));
                // Materials come back in the order they were entered.
                Assert.Equal(new[] { "水=400ml", "醤油=大匙2", "じゃがいも=2個", "牛肉=300g", "砂糖=1.5カップ" }, w.Materials());
                Assert.Equal("/1/1", w.Text("toolStripLabel1"));
            }
        }

        [Fact]
        public void AnEmptyTitleOrAZeroYieldIsRefusedWithAWarning()
        {
            using (Window w = new Window())
            {
                w.Fill("", "", "4人分", "");
                // Answer returns the text of each message box shown, so exactly one warning is
                // expected for each refused save.
                Assert.Equal(new[] { "タイトルは省略できません。" }, Window.Answer(() => w.Click("toolStripButtonSave")));
                w.Fill("カレー", "", "0人分", "");
                Assert.Equal(new[] { "出来上がり量を省略または出来上がり量を0にすることはできません。" }, Window.Answer(() => w.Click("toolStripButtonSave")));
                // Neither refused save wrote a recipe or a category.
                Assert.Equal(0, new mainData().entryCount());
                Assert.Equal(0, new categoryData().entryCount());
            }
        }

        [Fact]
        public void AYieldOverAHundredIsSavedAndShown()
        {
            using (Window w = new Window())
            {
                w.Add("パン", "500g", "強力粉", "300g");
                // 500 shows that the yield field's maximum is above the NumericUpDown default of
                // 100.
                Assert.Equal(500, w.Get<NumericUpDown>("numericUpDown1").Value);
            }
        }

        [Fact]
        public void EditingSavesTheChangeAndCancelLeavesTheRecipeAsItWas()
        {
            using (Window w = new Window())
            {
                w.Add("カレー", "4人分", "玉ねぎ", "2個");
                w.Click("toolStripButtonEdit");
                // Fill appends rows to the grid's table, so 鶏肉 joins the 玉ねぎ already there.
                w.Fill("チキンカレー", "", "2人分", "", "鶏肉", "200g");
                w.Click("toolStripButtonSave");
                w.Click("toolStripButtonEdit");
                w.Fill("消える", "", "9人分", "", "塩", "1g");
                // Cancel drops the second edit, and the checks below find the first edit's values.
                w.Click("toolStripButtonCancel");
                Assert.Equal("チキンカレー", w.Text("title"));
                Assert.Equal(2, w.Get<NumericUpDown>("numericUpDown1").Value);
                Assert.Equal(new[] { "玉ねぎ=2個", "鶏肉=200g" }, w.Materials());
                // Saving an edit updates the existing recipe instead of adding a second one.
                Assert.Equal(1, new mainData().entryCount());
            }
        }

        [Fact]
        public void AnEntryThatWasNeverAddedIsNotUpdatedAndLeavesTheDatabaseFree()
        {
            using (Window w = new Window())
            {
                // update on entries never added throws ApplicationException, and the save
                // afterwards shows the database is still usable.
                Assert.Throws<ApplicationException>(() => new mainEntry().update());
                Assert.Throws<ApplicationException>(() => new materialEntry().update());
                Assert.Throws<ApplicationException>(() => new categoryEntry().update());
                w.Fill("カレー", "洋食", "4人分", "", "玉ねぎ", "2個");
                w.Click("toolStripButtonSave");
                Assert.Equal("/1/1", w.Text("toolStripLabel1"));
            }
        }

        [Fact]
        public void DeletingARecipeRemovesItAndItsMaterials()
        {
            using (Window w = new Window())
            {
                w.Add("一", "1人分", "米", "1個", "塩", "1g");
                materialEntry salt = new materialEntry();
                // The first result of mainData().search(), cast to int, is used as the recipe's
                // ID, and Position 2 selects its second material, 塩.
                salt.ID = (int)new mainData().search()[0];
                salt.Position = 2;
                salt.del();
                // Deleting one material leaves only 米.
                Assert.Equal("米", ((materialEntry)Assert.Single(new materialData().search())).Material);
                w.Add("二", "1人分", "麦", "2個");
                // Trash deletes 二, which is shown, and the window moves on to 一.
                w.Click("toolStripButtonTrash");
                Assert.Equal("一", w.Text("title"));
                Assert.Equal(1, new mainData().entryCount());
                // 麦 went with its recipe, so only 米 remains.
                Assert.Single(new materialData().search());
                w.Click("toolStripButtonTrash");
                Assert.Equal(0, new mainData().entryCount());
                // Deleting the last recipe leaves the window on a new one.
                Assert.Equal("new", w.Text("toolStripTextBox1"));
            }
        }

        [Fact]
        public void BrowsingMovesByOneAndByTen()
        {
            using (Window w = new Window())
            {
                for (int i = 1; i <= 12; i++)
                {
                    w.Add("料理" + i, "1人分");
                }
                // Saving leaves the latest recipe shown, so Next has nowhere to go.
                Assert.Equal("料理12", w.Text("title"));
                Assert.False(w.Get<ToolStripButton>("toolStripButtonNext").Enabled);
                // From 料理12, Top moves ten back to 料理2, not to the first recipe.
                w.Click("toolStripButtonTop");
                Assert.Equal("料理2", w.Text("title"));
                w.Click("toolStripButtonPrev");
                Assert.Equal("料理1", w.Text("title"));
                Assert.False(w.Get<ToolStripButton>("toolStripButtonPrev").Enabled);
                w.Click("toolStripButtonNext");
                Assert.Equal("料理2", w.Text("title"));
                // From 料理2, Last moves ten forward to 料理12.
                w.Click("toolStripButtonLast");
                Assert.Equal("料理12", w.Text("title"));
            }
        }

        [Fact]
        public void HalvingTheServingsHalvesAmountsButNotTemperatures()
        {
            using (Window w = new Window())
            {
                w.Fill("スープ", "", "4人分", "水400mlを180度で温め、大匙2の塩と2個の卵と300gの肉を入れる。",
                    "水", "400ml", "塩", "大匙2", "卵", "2個", "肉", "300g");
                w.Click("toolStripButtonSave");
                // Changing the yield from 4 to 2 scales every amount by 2/4.
                w.Get<NumericUpDown>("numericUpDown1").Value = 2;
                Assert.Equal(new[] { "水=200ml", "塩=大匙1", "卵=1個", "肉=150g" }, w.Materials());
                // 400ml becomes 200ml and 大匙2 becomes 大匙1, while 180度 stays because it is a
                // temperature.
                Assert.Equal("水200mlを180度で温め、大匙1の塩と1個の卵と150gの肉を入れる。", w.Text("howto"));
            }
        }
    }
}
