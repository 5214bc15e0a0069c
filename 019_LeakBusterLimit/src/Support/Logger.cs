namespace Support
{
    // The Limit edition's log: the same LeakBusterLog.txt the other editions write.
    internal class Logger : ElbeNex.Logger
    {
        internal static bool HasHMDatabasePath;

        internal static void Initialize(string name, bool on) => LogIsOn = on;
        internal static void Log(string text) => Log(text, true);
        internal static void DoTrace(string text) => Log(text, true);
        internal static void TextToLog(string text) => Log(text, true);
    }
}
