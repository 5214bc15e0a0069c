using System;
using System.IO;
using System.Windows.Forms;

namespace CalleDor._
{
    public class Logger
    {
        public static bool LogIsOn = true;
        public static bool AdvancedLogIsOn = false;

        internal static void Log(string strMessage) => WriteLogFile(strMessage, true);
        internal static void Write(string strMessage) => WriteLogFile(strMessage, true);
        internal static void aaD6UGI7mp(string strMessage) => WriteLogFile(strMessage, true);
        internal static void oHn2E9aLJh(string strMessage) => WriteLogFile(strMessage, true);

        internal static void LogAdvanced(string strMessage)
        {
            if (AdvancedLogIsOn) WriteLogFile(strMessage, true);
        }

        internal static void WriteLogFile(string strMessage, bool fAppend)
        {
            if (!LogIsOn) return;
            try
            {
                string path = Application.ExecutablePath;
                path = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar) + 1) + "LeakBusterLog.txt";
                using (StreamWriter sw = new StreamWriter(path, fAppend))
                    sw.WriteLine("Saved at " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " " + strMessage);
            }
            catch (Exception)
            {
            }
        }
    }
}
