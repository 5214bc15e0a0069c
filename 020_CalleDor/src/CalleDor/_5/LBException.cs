using System;
using CalleDor._;

namespace CalleDor._5
{
    internal static class LBException
    {
        internal static void ShowException(Exception ex) => ShowException(ex, "");
        internal static void ShowException(Exception ex, string where) => Logger.Log("Exception " + where + ": " + ex);
    }
}
