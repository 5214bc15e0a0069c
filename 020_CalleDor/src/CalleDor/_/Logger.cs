namespace CalleDor._
{
    public class Logger : ElbeNex.Logger
    {
        internal static void Log(string strMessage) => Log(strMessage, true);
        internal static void Write(string strMessage) => Log(strMessage, true);
        internal static void WriteLogFile(string strMessage, bool fAppend) => Log(strMessage, fAppend);
    }
}
