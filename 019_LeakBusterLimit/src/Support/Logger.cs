using System;
using System.IO;
using System.Windows.Forms;

namespace Support
{
    // The Limit edition's log: LeakBusterLog.txt beside the program.
    internal static class Logger
    {
        internal static bool HasHMDatabasePath;
        private static bool logOn = true;

        internal static void Initialize(string name, bool on) => logOn = on;
        internal static void Log(string text) => Log(text, true);
        internal static void DoTrace(string text) => Log(text, true);
        internal static void TextToLog(string text) => Log(text, true);
        internal static void dC0qxvQgA(string text) => Log(text, true);

        internal static void Log(string text, bool append)
        {
            if (!logOn)
                return;
            try
            {
                using (var writer = new StreamWriter(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LeakBusterLog.txt"), append))
                    writer.WriteLine(DateTime.Now + " " + text);
            }
            catch (Exception)
            {
            }
        }
    }
}
