using System;
using ElbeNex;

namespace ErrorHandling
{
    // Writes a caught exception with the place it was caught to the program's log.
    internal static class ErrorReporter
    {
        internal static void Report(Exception ex, string where) => Logger.LogMessage("Error " + where + ": " + ex);
        internal static void ReportError(Exception ex, string where) => Report(ex, where);
        internal static void LogError(Exception ex, string where) => Report(ex, where);
        internal static void LogException(Exception ex, string where) => Report(ex, where);
        internal static void HandleError(Exception ex) => Report(ex, "");
    }
}
