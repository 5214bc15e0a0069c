using System;
using System.Configuration;
using System.Windows.Forms;
using CalleDor._5;

namespace Updater
{
    static class Program
    {
        // The program's folder: the update's files are unpacked here.
        internal static string UserFolder = Application.StartupPath;

        // Arguments: currentVersion=N (the version the edition runs). Setting updateUrl: the download address.
        [STAThread]
        static void Main(string[] args)
        {
            foreach (string arg in args)
                if (arg.StartsWith("currentVersion="))
                    Updater.Main.CurrentVersion = CalleDor._.Mainf.currentVersion = int.Parse(arg.Substring(15));
            UpdateFuncs.updateUrl = ConfigurationManager.AppSettings["updateUrl"] ?? UpdateFuncs.updateUrl;
            Application.EnableVisualStyles();
            Application.Run(new Updater.Main());
        }
    }
}
