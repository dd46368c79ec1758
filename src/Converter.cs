/*
 * Tells which unit family a unit name belongs to by matching it against unit lists kept in
 * resources, and lets the user pick a unit for each setting. Each choice is a ComboBox named after
 * its setting. Showing the form loads every box from the settings and loads the length checkbox
 * from isConvLen. OK writes them back, saves the settings and updates isConvLen.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace chefCalc
{
    public partial class Converter : Form
    {
        /// <summary>長さも出来上がり量に合わせて変換するかどうか</summary>
        public bool isConvLen = false;

        public Converter()
        {
            InitializeComponent();
        }

        public static bool isLength(string unit)
        {
            return isUnit(Properties.Resources.len_unit, unit);
        }

        public static bool isMass(string unit)
        {
            return isUnit(Properties.Resources.mass_pre_unit + "|" + Properties.Resources.mass_unit, unit);
        }

        public static bool isQuantity(string unit)
        {
            return isUnit(Properties.Resources.quantity_unit, unit);
        }

        public static bool isTemperature(string unit)
        {
            return isUnit(Properties.Resources.temp_unit, unit);
        }

        public static bool isWeight(string unit)
        {
            return isUnit(Properties.Resources.weight_unit, unit);
        }

        // 単位名の全体がリソースの単位のどれかに一致するかどうか
        private static bool isUnit(string units, string unit)
        {
            // The parentheses keep both anchors over every alternative, so only a whole name
            // matches and "ml2" or "" fails. The resource text is used as a pattern as it stands,
            // and isMass joins two lists with | into one alternation.
            return Regex.IsMatch(unit, "^(" + units + ")$");
        }

        // 設定ごとの単位の選択（コンボボックスの名前が設定の名前）
        private IEnumerable<ComboBox> unitBoxes()
        {
            // Walks only one level below the form's own controls, so a combo box counts only when
            // it sits inside a container placed directly on the form.
            foreach (Control group in Controls)
            {
                foreach (Control c in group.Controls)
                {
                    if (c is ComboBox)
                    {
                        yield return (ComboBox)c;
                    }
                }
            }
        }

        private void Converter_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                // VisibleChanged also fires on hiding. Only showing reloads the choices, so picks
                // left without OK are replaced by the saved ones next time.
                return;
            }
            foreach (ComboBox box in unitBoxes())
            {
                box.SelectedItem = Properties.Settings.Default[box.Name];
            }
            checkBoxLength.Checked = isConvLen;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            foreach (ComboBox box in unitBoxes())
            {
                Properties.Settings.Default[box.Name] = box.SelectedItem;
            }
            Properties.Settings.Default.Save();
            isConvLen = checkBoxLength.Checked;
        }
    }
}
