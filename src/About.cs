/*
 * Shows a simple dialog window that closes itself when its button is clicked.
 */
using System;
using System.Windows.Forms;

namespace chefCalc
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
