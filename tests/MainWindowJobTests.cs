/*
 * Exercises the main window's jobs through its controls. It covers title and detailed search,
 * clearing a search, the edit menu on text boxes, a combo box, the materials grid and the photo
 * box, saving a photo and a typed length colour, the link look of a web source, the about box and
 * exit. The search tests start from threeRecipes: three saved recipes, two with カレー in the title,
 * two using 玉ねぎ and two using 牛肉. Their results are read from toolStripLabel1 in the form "/2/3".
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace chefCalc.Tests
{
    public class MainWindowJobTests
    {
        /// <summary>
        /// The first recipe is the one given category 洋食 and source 家の味, which the detailed search
        /// later narrows on.
        /// </summary>
        private static Window threeRecipes()
        {
            Window w = new Window();
            w.Fill("カレー", "洋食", "4人分", "", "玉ねぎ", "2個", "牛肉", "300g");
            w.Get<TextBox>("refs").Text = "家の味";
            w.Click("toolStripButtonSave");
            w.Add("チキンカレー", "2人分", "鶏肉", "200g", "玉ねぎ", "1個");
            w.Add("肉じゃが", "4人分", "牛肉", "200g");
            return w;
        }

        [Fact]
        public void TitleSearchKeepsTheMatchingRecipesOrSaysThereAreNone()
        {
            using (Window w = threeRecipes())
            {
                w.Get<ToolStripTextBox>("toolStripTextBox2").Text = "カレー";
                // Return in the box searches too. カレー is in two of the three titles, カレー and
                // チキンカレー.
                w.Call("searchKeyPress", null, new KeyEventArgs(Keys.Return));
                Assert.Equal("/2/3", w.Text("toolStripLabel1"));
                w.Get<ToolStripTextBox>("toolStripTextBox2").Text = "寿司";
                // A search with no hit shows one message and keeps the previous result of two.
                Assert.Equal(new[] { "該当するレシピは見つかりませんでした。" }, Window.Answer(() => w.Click("toolStripButtonFindTitle")));
                Assert.Equal("/2/3", w.Text("toolStripLabel1"));
            }
        }

        [Fact]
        public void TheSearchBoxShowsItsWatermarkButSearchesAnEmptyText()
        {
            using (Window w = threeRecipes())
            {
                ToolStripTextBox box = w.Get<ToolStripTextBox>("toolStripTextBox2");
                // The inner TextBox shows the grey watermark while Text reads empty, so searching
                // lists all three recipes rather than looking for the watermark.
                Assert.Equal("検索するタイトルを入力", box.TextBox.Text);
                Assert.Equal(SystemColors.GrayText, box.ForeColor);
                Assert.Equal("", box.Text);
                w.Click("toolStripButtonFindTitle");
                Assert.Equal("/3/3", w.Text("toolStripLabel1"));
            }
        }

        [Fact]
        public void DetailedSearchKeepsTheRecipesThatMatchEveryField()
        {
            using (Window w = threeRecipes())
            {
                w.Click("toolStripButtonFind");
                // The find button clears the form to take the search fields.
                Assert.Equal("", w.Text("title"));
                Assert.Empty(w.Materials());
                w.Fill("カレー", "", "", "", "玉ねぎ", "");
                w.Click("toolStripButtonExecute");
                // Title カレー and material 玉ねぎ match both curries.
                Assert.Equal("/2/3", w.Text("toolStripLabel1"));
                w.Click("toolStripButtonFind");
                w.Fill("カレー", "洋食", "", "", "牛肉", "");
                w.Get<TextBox>("refs").Text = "家";
                w.Click("toolStripButtonExecute");
                // Adding category 洋食, material 牛肉 and source text 家 leaves only the first recipe,
                // the one given that category and source.
                Assert.Equal("/1/3", w.Text("toolStripLabel1"));
                Assert.Equal("カレー", w.Text("title"));
                w.Click("toolStripButtonFind");
                w.Fill("肉じゃが", "", "", "", null, "");
                w.Click("toolStripButtonExecute");
                // With null for the material, the title alone picks 肉じゃが.
                Assert.Equal("/1/3", w.Text("toolStripLabel1"));
                Assert.Equal("肉じゃが", w.Text("title"));
            }
        }

        [Fact]
        public void ClearingASearchBringsBackEveryRecipeOnTheOneShown()
        {
            using (Window w = threeRecipes())
            {
                w.Get<ToolStripTextBox>("toolStripTextBox2").Text = "カレー";
                w.Click("toolStripButtonFindTitle");
                w.Click("toolStripButtonNext");
                // Next moves to the second hit.
                Assert.Equal("チキンカレー", w.Text("title"));
                w.Click("すべてを選択ToolStripMenuItem");
                // Select all brings back all three without changing the recipe on show, which is
                // now second of the full list in toolStripTextBox1.
                Assert.Equal("/3/3", w.Text("toolStripLabel1"));
                Assert.Equal("チキンカレー", w.Text("title"));
                Assert.Equal("2", w.Text("toolStripTextBox1"));
            }
        }

        // The 編集 menu as it opens, then one of its items.
        private static void edit(Window w, string item)
        {
            // Calling the Opening handler first sets the items' enabled state as opening the menu
            // would, before the item is clicked.
            w.Call("編集ToolStripMenuItem_Opening", null, EventArgs.Empty);
            w.Click(item);
        }

        [Fact]
        public void TheEditMenuCutsCopiesPastesAndUndoesInTheFocusedField()
        {
            using (Window w = new Window())
            {
                TextBox title = w.Get<TextBox>("title");
                title.Focus();
                title.Text = "牛丼と味噌汁";
                // The first two characters are selected so that cut and copy are enabled.
                title.Select(0, 2);
                w.Call("編集ToolStripMenuItem_Opening", null, EventArgs.Empty);
                Assert.True(w.Get<ToolStripMenuItem>("切り取りToolStripMenuItem").Enabled);
                Assert.True(w.Get<ToolStripMenuItem>("コピーToolStripMenuItem").Enabled);
                edit(w, "切り取りToolStripMenuItem");
                Assert.Equal("と味噌汁", title.Text);
                Assert.Equal("牛丼", Clipboard.GetText());
                // The caret is at the end with nothing selected, so the paste appends.
                title.Select(title.Text.Length, 0);
                edit(w, "貼り付けToolStripMenuItem");
                Assert.Equal("と味噌汁牛丼", title.Text);
                title.Select(1, 3);
                edit(w, "コピーToolStripMenuItem");
                Assert.Equal("味噌汁", Clipboard.GetText());
                title.Select(0, 0);
                // With no selection copy is disabled while undo stays available. Undo then takes
                // back the paste, not the cut.
                w.Call("編集ToolStripMenuItem_Opening", null, EventArgs.Empty);
                Assert.False(w.Get<ToolStripMenuItem>("コピーToolStripMenuItem").Enabled);
                Assert.True(w.Get<ToolStripMenuItem>("元に戻すtoolStripMenuItem").Enabled);
                edit(w, "元に戻すtoolStripMenuItem");
                Assert.Equal("と味噌汁", title.Text);
                ComboBox category = w.Get<ComboBox>("category");
                category.Focus();
                category.Text = "和食料理";
                // The combo box's text gets the same copy and cut, working on its own selection.
                category.Select(0, 2);
                edit(w, "コピーToolStripMenuItem");
                Assert.Equal("和食", Clipboard.GetText());
                category.Select(2, 2);
                edit(w, "切り取りToolStripMenuItem");
                Assert.Equal("和食", category.Text);
                Assert.Equal("料理", Clipboard.GetText());
            }
        }

        // Under Mono the grid adds empty rows at its end when a cell is made current: only the rows before them are read.
        [Fact]
        public void TheMaterialsGridTakesPastedLinesCopiesCellsAndAddsAndDeletesRows()
        {
            using (Window w = new Window())
            {
                DataGridView grid = w.Get<DataGridView>("material");
                w.Fill("サラダ", "", "2人分", "", "レタス", "1個", "塩", "1g");
                grid.Focus();
                // Cell [1, 1] is the name cell of 塩, so the two pasted lines become rows ahead of
                // it. Each line is split at its tab into name and amount.
                grid.CurrentCell = grid[1, 1];
                Clipboard.SetText("トマト\t2個\r\nきゅうり\t1本\r\n");
                edit(w, "貼り付けToolStripMenuItem");
                Assert.Equal(new[] { "レタス=1個", "トマト=2個", "きゅうり=1本", "塩=1g" }, w.Materials().Take(4));
                grid.ClearSelection();
                grid[1, 2].Selected = true;
                grid[2, 2].Selected = true;
                edit(w, "コピーToolStripMenuItem");
                // Copying two cells of one row joins them with a tab, and Trim drops any line end.
                Assert.Equal("きゅうり\t1本", Clipboard.GetText().Trim());
                grid.CurrentCell = grid[1, 0];
                // With row 0 current, toolStripMenuItem4 puts an empty row above レタス.
                w.Click("toolStripMenuItem4");
                Assert.Equal(new[] { "=", "レタス=1個" }, w.Materials().Take(2));
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // The rows are now empty, レタス, トマト, きゅうり, 塩, so deleting rows 0 and 2 removes the
                // empty row and トマト.
                grid.Rows[2].Selected = true;
                w.Click("行を削除ToolStripMenuItem");
                Assert.Equal(new[] { "レタス=1個", "きゅうり=1本", "塩=1g" }, w.Materials().Take(3));
            }
        }

        // Mono's clipboard here carries no image, so the photo is put in the box as a paste would.
        [Fact]
        public void APhotoIsSavedWithTheRecipeShownAgainAndCutAway()
        {
            using (Window w = new Window())
            using (Bitmap photo = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(photo))
                {
                    g.Clear(Color.Red);
                }
                w.Fill("苺", "", "1人分", "");
                w.Get<PictureBox>("pictureBox1").Image = photo;
                w.Click("toolStripButtonSave");
                // A second Window, built with false, must show the saved photo at the same size
                // with red at (5, 5).
                using (Window again = new Window(false))
                {
                    PictureBox box = again.Get<PictureBox>("pictureBox1");
                    Assert.Equal(new Size(40, 30), box.Image.Size);
                    Assert.Equal(Color.Red.ToArgb(), ((Bitmap)box.Image).GetPixel(5, 5).ToArgb());
                    again.Click("toolStripButtonEdit");
                    box.Focus();
                    // With the clipboard cleared, cutting the photo empties Image while
                    // BackgroundImage stays set, and saving keeps the photo gone.
                    Clipboard.Clear();
                    edit(again, "切り取りToolStripMenuItem");
                    Assert.Null(box.Image);
                    Assert.NotNull(box.BackgroundImage);
                    again.Click("toolStripButtonSave");
                    Assert.Null(box.Image);
                }
            }
        }

        [Fact]
        public void ALengthTypedIntoTheMethodHasTheColourItIsShownInOnceSaved()
        {
            using (Window w = new Window())
            {
                RichTextBox howto = w.Get<RichTextBox>("howto");
                w.Fill("うどん", "", "1人分", "麺を5mmに切る。");
                // The three characters 5mm are compared by colour before and after saving, so
                // saving must not change the colour the length was typed in.
                howto.Select(howto.Text.IndexOf('5'), 3);
                Color typed = howto.SelectionColor;
                w.Click("toolStripButtonSave");
                howto.Select(howto.Text.IndexOf('5'), 3);
                Assert.Equal(howto.SelectionColor, typed);
            }
        }

        [Fact]
        public void OnlyAWebSourceIsShownAsALink()
        {
            using (Window w = new Window())
            {
                TextBox refs = w.Get<TextBox>("refs");
                w.Add("そば", "1人分");
                w.Click("toolStripButtonNew");
                w.Fill("うどん", "", "1人分", "");
                // The new recipe, saved with a web address as its source, shows it in blue. Prev
                // goes back to そば, whose source is no link, so it is black with the text cursor.
                refs.Text = "http://example.com/";
                w.Click("toolStripButtonSave");
                Assert.Equal(Color.Blue, refs.ForeColor);
                w.Click("toolStripButtonPrev");
                Assert.Equal(Color.Black, refs.ForeColor);
                Assert.Equal(Cursors.IBeam, refs.Cursor);
            }
        }

        [Fact]
        public void TheAboutBoxOpensFromTheHelpMenuAndClosesOnOK()
        {
            using (Window w = new Window())
            {
                // shown keeps the dialog so its type and visibility can still be checked after OK
                // has closed it.
                Form shown = null;
                Window.Dialogs(() => w.Click("このソフトについてToolStripMenuItem"), delegate(Form f)
                {
                    shown = f;
                    ((Button)Window.Field(f, "button1")).PerformClick();
                });
                Assert.IsType<About>(shown);
                Assert.False(shown.Visible);
            }
        }

        [Fact]
        public void ExitTidiesTheDatabaseAndClosesButAsksFirstWhileEditing()
        {
            using (Window w = new Window())
            {
                // On a fresh window, exit asks for confirmation first, and answering Cancel keeps
                // the window visible.
                Assert.Equal(new[] { "編集中のデータは破棄されますが終了してよろしいですか?" },
                    Window.Answer(() => w.Click("終了ToolStripMenuItem"), DialogResult.Cancel));
                Assert.True(w.Main.Visible);
                w.Fill("おにぎり", "", "1人分", "");
                w.Click("toolStripButtonSave");
                // After saving there is nothing to confirm, so exit shows no message and hides the
                // window.
                Assert.Empty(Window.Answer(() => w.Click("終了ToolStripMenuItem")));
                Assert.False(w.Main.Visible);
            }
        }
    }
}
