/*
 * Wraps RichTextBox so that painting can be suspended for every instance at once through one
 * shared static flag.
 */
using System;
using System.Windows.Forms;

namespace Extentions
{
    public class FlickerFreeRichEditTextBox : RichTextBox
    {
        public FlickerFreeRichEditTextBox() : base()
        {
        }

        /// <summary>
        /// Shared by all instances; while false, paint messages are discarded rather than handled.
        /// </summary>
        public static bool _Paint = true;

        const short WM_PAINT = 0x000F;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Only WM_PAINT is filtered; every other message reaches the base handler unchanged.
            if (m.Msg == WM_PAINT)
            {
                if (FlickerFreeRichEditTextBox._Paint)
                {
                    base.WndProc(ref m);
                }
                else
                {
                    // 無視する
                    // NOTE: This is how you ignore a Message without calling DefWndProc
                    m.Result = IntPtr.Zero;
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }
    }
}
