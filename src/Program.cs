/*
 * Runs a new MainWindow as the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace chefCalc
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}
