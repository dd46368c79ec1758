/*
 * Extends a toolbar text box to show gray placeholder text while it is empty and unfocused. One
 * flag records whether the box currently holds the placeholder. Focus changes and both setters
 * hide the placeholder, apply their change, then show it again, so the Text getter returns an
 * empty string whenever the placeholder is displayed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Extentions
{
    public class WatermarkToolStripTextBox : ToolStripTextBox
    {
        private string watermarkText = "";
        /// <summary>
        /// True while base.Text holds the placeholder rather than the user's text.
        /// </summary>
        private bool watermarked = false;

        public WatermarkToolStripTextBox() : base()
        {
            this.TextBox.GotFocus += delegate { hideWatermark(); };
            this.TextBox.LostFocus += delegate { showWatermark(); };
        }

        // 未入力でフォーカスがないときに灰色で表示する文字列
        public string WatermarkText
        {
            get { return watermarkText; }
            set
            {
                // Hiding first clears any old placeholder, so showWatermark finds the box empty
                // and writes the new one.
                hideWatermark();
                watermarkText = value;
                showWatermark();
            }
        }

        // 透かしの表示中は空文字列を返す
        public override string Text
        {
            get { return watermarked ? "" : base.Text; }
            set
            {
                hideWatermark();
                base.Text = value;
                showWatermark();
            }
        }

        private void showWatermark()
        {
            if (watermarked || this.TextBox.Focused || base.Text != "")
            {
                return;
            }
            watermarked = true;
            this.ForeColor = SystemColors.GrayText;
            base.Text = watermarkText;
        }

        private void hideWatermark()
        {
            if (!watermarked)
            {
                return;
            }
            watermarked = false;
            base.Text = "";
            this.ForeColor = SystemColors.WindowText;
        }
    }
}
