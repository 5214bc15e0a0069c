using System;
using System.Windows.Forms;
using FormLim = LeakBusterLauncher.LauncherForm;

namespace CalleDor._
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, so it stays ahead of Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormLim());
        }
    }
}
