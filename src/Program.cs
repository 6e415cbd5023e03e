/*
 * Entry point that enables visual styles and runs the main form's message loop until the form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace CourseGenerator {
    internal static class Program {

        [STAThread]
        private static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
