/*
 * Wraps MainWindow for the tests. The static constructor points the XDG config and data folders at
 * a temporary folder unique to the test run. The constructor can delete the database, shows the
 * window and pumps its messages, while the members reach private fields and methods by reflection.
 * Dialogs and Answer use a Windows Forms timer to answer modal dialogs that open while a blocking
 * action runs. Test parallelization is turned off because the environment variables, the database
 * file and the open forms are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace chefCalc.Tests
{
    /// <summary>The main window as Program.Main creates it, on a database and settings of the tests' own.</summary>
    public class Window : IDisposable
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "chefCalc-tests-" + Guid.NewGuid().ToString("N"));
        public readonly MainWindow Main;

        /// <summary>
        /// The variables are set in the static constructor so they are in place before the first
        /// Window is made.
        /// </summary>
        static Window()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
        }

        /// <summary>Opens the window; fresh: on a database that does not exist yet.</summary>
        public Window(bool fresh = true)
        {
            if (fresh)
            {
                File.Delete(DataBase.DatabasePath());
            }
            Main = new MainWindow();
            Main.Show();
            // DoEvents lets queued messages from showing the window run before a test reads its
            // controls.
            Application.DoEvents();
        }

        public static object Field(object owner, string name)
        {
            // An unknown name makes GetField return null, and GetValue then throws
            // NullReferenceException.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public T Get<T>(string name)
        {
            return (T)Field(Main, name);
        }

        /// <summary>Types a recipe into the form; materials come in pairs of name and amount.</summary>
        public void Fill(string title, string category, string amount, string howto, params string[] materials)
        {
            Get<TextBox>("title").Text = title;
            Get<ComboBox>("category").Text = category;
            Get<TextBox>("amount").Text = amount;
            Get<RichTextBox>("howto").Text = howto;
            DataTable table = (DataTable)Get<DataGridView>("material").DataSource;
            // The test i + 1 < Length drops an odd last item, and each row's first column gets i /
            // 2, so 0, 1, 2 and so on.
            for (int i = 0; i + 1 < materials.Length; i += 2)
            {
                table.Rows.Add(i / 2, materials[i], materials[i + 1]);
            }
        }

        /// <summary>Adds a recipe through the toolbar's New and Save.</summary>
        public void Add(string title, string amount, params string[] materials)
        {
            Click("toolStripButtonNew");
            Fill(title, "", amount, "", materials);
            Click("toolStripButtonSave");
        }

        /// <summary>The materials grid as shown, "name=amount" a row.</summary>
        public string[] Materials()
        {
            List<string> rows = new List<string>();
            foreach (DataRow row in ((DataTable)Get<DataGridView>("material").DataSource).Rows)
            {
                rows.Add(row["MATERIAL"] + "=" + row["VOLUME"]);
            }
            return rows.ToArray();
        }

        public string Text(string control)
        {
            object item = Field(Main, control);
            // Toolbar items are not Controls, so their Text is read through ToolStripItem.
            return item is ToolStripItem ? ((ToolStripItem)item).Text : ((Control)item).Text;
        }

        public object Call(string method, params object[] args)
        {
            // Only non-public instance methods are found, and args must match the method's
            // parameters.
            return typeof(MainWindow).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, args);
        }

        public void Click(string item)
        {
            // DoEvents lets messages posted by the click's handlers run before the next step.
            Get<ToolStripItem>(item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Runs the action, handing each dialog that it opens to answer, which closes it.</summary>
        public static void Dialogs(Action action, Action<Form> answer)
        {
            // Ticks arrive on the UI thread through the message loop that the modal dialog runs
            // inside action, every 50 ms.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Modal and Visible pick out the open dialog and skip the main window.
                    if (f.Modal && f.Visible)
                    {
                        // The timer is stopped while answer runs, so a tick raised during it
                        // cannot answer the same form again.
                        timer.Stop();
                        answer(f);
                        timer.Start();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing the timer stops it, so it cannot answer dialogs opened after the
                // action.
                timer.Dispose();
            }
        }

        /// <summary>Runs the action, answers each message box it shows, and returns their texts.</summary>
        public static List<string> Answer(Action action, DialogResult result = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Dialogs(action, delegate(Form f)
            {
                // Each form answered here must have a msgbox_text field, and setting DialogResult
                // closes it.
                texts.Add((string)Field(f, "msgbox_text"));
                f.DialogResult = result;
            });
            return texts;
        }

        public void Dispose()
        {
            Main.Dispose();
        }
    }
}
