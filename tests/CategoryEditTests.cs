/*
 * Drives the category dialog from a saved recipe. It checks that adding, renaming and deleting
 * categories change the dialog's list, that empty names change nothing, and that a rename reaches
 * the main window.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace chefCalc.Tests
{
    public class CategoryEditTests
    {
        [Fact]
        public void CategoriesAreAddedRenamedAndDeletedThroughTheDialog()
        {
            using (Window w = new Window())
            {
                w.Fill("肉じゃが", "和食", "4人分", "");
                w.Click("toolStripButtonSave");
                List<string[]> lists = new List<string[]>();
                // The delegate works the opened dialog while it is up, so look records each list
                // state and the checks run only after the dialog has closed.
                Window.Dialogs(() => w.Click("toolStripMenuItem1"), delegate(Form f)
                {
                    ListBox list = (ListBox)Window.Field(f, "listBoxCategory");
                    TextBox name = (TextBox)Window.Field(f, "textBoxName");
                    System.Action<string> press = button => ((Button)Window.Field(f, button)).PerformClick();
                    System.Action look = () => lists.Add(list.Items.Cast<categoryEntry>().Select(c => c.Name).ToArray());
                    name.Text = "洋食";
                    press("buttonAdd");
                    look();
                    list.SelectedIndex = 0;
                    name.Text = "家庭料理";
                    press("buttonRename");
                    look();
                    list.SelectedIndex = 1;
                    press("buttonDelete");
                    look();
                    // An empty name is tried for both add and rename. The single fourth snapshot,
                    // taken after both, shows that neither changed the list.
                    name.Text = "";
                    press("buttonAdd");
                    list.SelectedIndex = 0;
                    name.Text = "";
                    press("buttonRename");
                    look();
                    press("buttonClose");
                });
                Assert.Equal(new[] { "和食", "洋食" }, lists[0]);
                Assert.Equal(new[] { "家庭料理", "洋食" }, lists[1]);
                Assert.Equal(new[] { "家庭料理" }, lists[2]);
                Assert.Equal(new[] { "家庭料理" }, lists[3]);
                // The recipe saved under 和食 now shows the renamed 家庭料理 in textBox1.
                Assert.Equal("家庭料理", w.Text("textBox1"));
            }
        }
    }
}
