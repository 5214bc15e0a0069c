namespace CalleDor._
{
    public class Logger : ElbeNex.Logger
    {
        internal static void Log(string strMessage) => Log(strMessage, true);
        internal static void Write(string strMessage) => Log(strMessage, true);
        internal static void aaD6UGI7mp(string strMessage) => Log(strMessage, true);
        internal static void oHn2E9aLJh(string strMessage) => Log(strMessage, true);
        internal static void WriteLogFile(string strMessage, bool fAppend) => Log(strMessage, fAppend);
    }
}
