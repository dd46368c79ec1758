/*
 * Tests printing three ways. The first way prints through the window's print command with the
 * dialog accepted, then reads the text of the resulting PDF page by page. The second calls the
 * print handlers directly against a bitmap-backed Graphics and follows how the pending materials
 * list shrinks page by page. The third checks that the help file was built next to the program's
 * assembly. The print helper answers the dialog through Window.Dialogs, then polls the PDF folder
 * for a file written after the click and converts it with pdftotext.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace chefCalc.Tests
{
    /// <summary>Printing goes to the printer stand-in: CUPS with the cups-pdf printer, whose PDFs land in ~/PDF.</summary>
    public class PrintTests
    {
        // ファイル > 印刷... answered with OK; returns the text of the printed PDF, a string a page.
        private static string[] print(Window w)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Starting one second before now means a file stamped in the same second as the click
            // still counts as new.
            DateTime start = DateTime.Now.AddSeconds(-1);
            // Every modal form that the click opens is answered by pressing its AcceptButton.
            Window.Dialogs(() => w.Click("print"), f => f.AcceptButton.PerformClick());
            // Polls 300 times with a 100 ms sleep, about thirty seconds, before giving up with a
            // TimeoutException.
            for (int i = 0; i < 300; i++)
            {
                // cups-pdf names the file after the document, so a new print may take an old file's name
                string[] added = Directory.Exists(folder) ? Directory.GetFiles(folder).Where(file => File.GetLastWriteTime(file) > start).ToArray() : new string[0];
                // Zero new files means the PDF is not written yet, and the loop keeps waiting.
                if (added.Length == 1)
                {
                    // The output argument "-" sends the text to standard output, and the quotes
                    // keep a path with spaces as one argument.
                    Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + added[0] + "\" -")
                        { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                    // Standard output is read to the end before WaitForExit, so a full pipe cannot
                    // hold the process open.
                    string text = pdftotext.StandardOutput.ReadToEnd();
                    pdftotext.WaitForExit();
                    // A nonzero exit falls through to the sleep, and the same file is tried again
                    // on the next poll.
                    if (pdftotext.ExitCode == 0)
                    {
                        // pdftotext ends each page with a form feed, so trimming the last ones and
                        // splitting gives one string a page: "A\fB\f" becomes ["A", "B"].
                        return text.TrimEnd('\f').Split('\f');
                    }
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("no PDF in " + folder);
        }

        [Fact]
        public void PrintingPutsTheTitleAndEveryMaterialOnThePage()
        {
            using (Window w = new Window())
            {
                // The arguments are title, category, amount and instructions, then material name
                // and amount pairs; one name holds a line break.
                w.Fill("肉じゃが", "和食", "4人分", "じゃがいもを切る。", "水", "400ml", "醤油", "大匙2", "牛肉", "300g", "玉ねぎ\n薄切り", "1個");
                w.Click("toolStripButtonSave");
                string page = print(w).Single();
                foreach (string text in new[] { "肉じゃが", "和食", "水", "醤油", "牛肉", "玉ねぎ", "薄切り", "じゃがいもを切る。" })
                {
                    Assert.Contains(text, page);
                }
                // the line after a break holds only its own text
                Assert.DoesNotContain("玉ねぎ薄切り", page);
            }
        }

        [Fact]
        public void MaterialsThatDoNotFitGoOnToTheNextPageEachOnce()
        {
            using (Window w = new Window())
            using (Bitmap paper = new Bitmap(827, 1169))
            {
                // Makes 80 names, 材料01 to 材料80, which are too many for one page.
                string[] names = Enumerable.Range(1, 80).Select(i => "材料" + i.ToString("00")).ToArray();
                w.Fill("ちらし寿司", "", "4人分", "", names.SelectMany(n => new[] { n, "1個" }).ToArray());
                w.Click("toolStripButtonSave");
                // A4 in hundredths of an inch, as the printer's Graphics has it, with one-inch margins
                paper.SetResolution(100, 100);
                Graphics g = Graphics.FromImage(paper);
                // BeginPrint is invoked first by reflection, with a null sender, just as a real
                // print job would raise it.
                w.Call("printDocument1_BeginPrint", null, new PrintEventArgs());
                List<string> taken = new List<string>();
                List<int> pages = new List<int>();
                PrintPageEventArgs page;
                do
                {
                    string[] before = waiting(w);
                    // The margin rectangle is the 827 by 1169 page with 100 taken off each side:
                    // 827 − 200 = 627 and 1169 − 200 = 969.
                    page = new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), null);
                    w.Call("printDocument1_PrintPage", null, page);
                    string[] after = waiting(w);
                    // The names that left the list are counted from its front, so the comparison
                    // below checks both the order and that no name is repeated or skipped.
                    taken.AddRange(before.Take(before.Length - after.Length));
                    pages.Add(before.Length - after.Length);
                }
                while (page.HasMorePages && pages.Count < 10);
                Assert.True(pages.Count >= 2);
                // Every page but the last must have taken at least one material.
                Assert.All(pages.Take(pages.Count - 1), n => Assert.True(n > 0));
                Assert.Equal(names, taken);
                // two lines that each fit the name column, but not as one, take two lines
                using (Font font = new Font("ＭＳ Ｐゴシック", 12, FontStyle.Regular))
                {
                    string half = "材";
                    // The loop stops once one more character would pass 250, so half fits alone
                    // but half + half does not.
                    while (g.MeasureString(half + "材", font).Width <= 250)
                    {
                        half += "材";
                    }
                    // lineCount is handed the last page's arguments, the font, a width of 250 and
                    // the two halves joined by a line break.
                    Assert.Equal(2, w.Call("lineCount", page, font, 250, half + "\n" + half));
                }
            }
        }

        // the materials not printed yet
        private static string[] waiting(Window w)
        {
            // The materials field is enumerated without its element type, and each item's name
            // field is read by reflection.
            return ((IEnumerable)w.Get<object>("materials")).Cast<object>().Select(m => (string)Window.Field(m, "name")).ToArray();
        }

        [Fact]
        public void TheBuildPutsTheHelpFileBesideTheProgram()
        {
            // CodeBase is a URI, so it is turned into a local path before its folder is taken.
            string folder = Path.GetDirectoryName(new Uri(typeof(MainWindow).Assembly.CodeBase).LocalPath);
            Assert.True(File.Exists(Path.Combine(folder, "chefCalc.chm")));
        }
    }
}
