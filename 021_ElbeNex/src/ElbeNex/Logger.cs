/*
 * Writes timestamped lines to a text file next to the running executable, gated by two static
 * switches: LogIsOn stops all logging, and AdvancedLogIsOn must also be on for LogAdvanced
 * messages. Both entry points call Log in append mode.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ElbeNex
{
    public class Logger
    {
        public static bool LogIsOn = true;
        public static bool AdvancedLogIsOn = false;        //extended level of logging

        internal static void LogMessage(string strMessage)
        {
            Logger.Log(strMessage, true);
        }

        internal static void LogAdvanced(string strMessage)
        {
            if (AdvancedLogIsOn)
            {
                Logger.Log(strMessage, true);
            }
        }

        internal static void Log(string strMessage, bool fAppend)
        {
            if (! LogIsOn)
                return;
            try
            {
                string path;
                path = Application.ExecutablePath;
                // Keeps the folder with its trailing backslash; if there is no backslash,
                // LastIndexOf gives -1, so the file name is used as a relative path.
                path = path.Substring(0, path.LastIndexOf(@"\") + 1);
                path = path + "LeakBusterLog.txt";
                // Passing false for fAppend truncates the file.
                StreamWriter sw = new StreamWriter(path, fAppend);
                DateTime now;
                now = System.DateTime.Now;
                sw.WriteLine("Saved at " + now.ToShortDateString() + " " + now.ToLongTimeString() + " " + strMessage);
                sw.Close();
            }

            catch (Exception)
            {                
            }
        }

    }
}
