/*
 * Holds process-wide settings and flags as static fields, some public and some behind get/set
 * method pairs. The static constructor runs once, before first use, and sets defaults and file
 * paths based on the folder of the executing assembly. Both SetStoredValue and SetCachedValue
 * write the same field.
 */
using System.Windows.Forms;

namespace Activation2
{
    static class AppState
    {
        public static bool IsReady;
        static bool isActive = false;
        static bool isRunning = false;

        public static string ConnectionString;
        public static string ServiceHost;

        public static string ProxyAddress;

        public static string ReportTitle;
        public static string PlayerTag;
        public static string AppDirectory;
        public static string LogFilePath;
        public static string DataFilePath;
        public static string BackupFilePath;

        /// <summary>
        /// Shared by SetStoredValue and SetCachedValue, so whichever was called last sets what
        /// GetStoredValue returns.
        /// </summary>
        static string storedValue;

        public static bool UseCompression;
        public static bool ShowHints;
        public static bool IsTrialMode;
        public static bool IsDebugMode;

        static bool isLoaded;

        static public string GetStoredValue()
        {
            return storedValue;
        }

        static public bool GetIsLoaded()
        {
            return isLoaded;
        }

        static public void SetStoredValue(string value)
        {
            storedValue = value;
        }

        static public void SetIsLoaded(bool value)
        {
            isLoaded = value;
        }

        static public string GetCurrentPlayerId()
        {
            // Throws NullReferenceException if pokerManager or its CurrentPlayer is null.
            return ElbeNex.ElbeNexModule.pokerManager.CurrentPlayer.Player_ID.ToString();
        }

        static public void SetCachedValue(string value)
        {
            storedValue = value;
        }
   
        static public bool GetIsActive()
        {
            return isActive;
        }

        static public void SetIsActive(bool value)
        {
            isActive = value;
        }

        static public bool GetIsRunning()
        {
            return isRunning;
        }

        static public void SetIsRunning(bool value)
        {
            isRunning = value;
        }

        //constructor:
        static AppState()
        {
            IsReady = false;
            isActive = false;
            isRunning = false;
            // Paths come from the folder of the running assembly, not the working directory.
            AppDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Joined with backslashes, so these are Windows-style paths; if AppDirectory is D,
            // this is D\Tablestats\1.txt.
            LogFilePath = AppDirectory + @"\Tablestats\1.txt";
            DataFilePath = AppDirectory + @"\Tablestats\2.txt";
            BackupFilePath = AppDirectory + @"\pokerdata.dat";
            IsTrialMode = false;
            isLoaded = false;

        }


    }
}
