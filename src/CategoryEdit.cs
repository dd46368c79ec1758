using System;
using System.Windows.Forms;

namespace chefCalc
{
    public partial class CategoryEdit : Form
    {
        public CategoryEdit()
        {
            InitializeComponent();
        }

        // カテゴリの一覧を表示しなおす
        private void showCategories()
        {
            categoryData categoryDB = new categoryData();
            listBoxCategory.BeginUpdate();
            listBoxCategory.Items.Clear();
            foreach (categoryEntry ce in categoryDB.search())
            {
                listBoxCategory.Items.Add(ce);
            }
            listBoxCategory.EndUpdate();
            textBoxName.Text = "";
        }

        private void CategoryEdit_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                showCategories();
            }
        }

        private void listBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxCategory.SelectedItem != null)
            {
                textBoxName.Text = ((categoryEntry)listBoxCategory.SelectedItem).Name;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text == "")
            {
                return;
            }
            categoryEntry ce = new categoryEntry();
            ce.Name = textBoxName.Text;
            ce.add();
            showCategories();
        }

        private void buttonRename_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text == "" || listBoxCategory.SelectedItem == null)
            {
                return;
            }
            categoryEntry ce = (categoryEntry)listBoxCategory.SelectedItem;
            ce.Name = textBoxName.Text;
            ce.update();
            showCategories();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listBoxCategory.SelectedItem == null)
            {
                return;
            }
            ((categoryEntry)listBoxCategory.SelectedItem).del();
            showCategories();
        }
    }
}
