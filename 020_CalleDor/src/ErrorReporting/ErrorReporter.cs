using System;
using System.Windows.Forms;
using CalleDor._;

namespace ErrorReporting
{
    internal static class ErrorReporter
    {
        internal static void Report(Exception ex) => Report(ex, "");
        internal static void Report(Exception ex, string where) => Logger.Log("Error " + where + ": " + ex);
        internal static void ReportWithMessage(Exception ex, string where) => ShowError(ex, where);
        internal static void LogError(Exception ex) => Report(ex);
        internal static void ShowError(Exception ex, string where)
        {
            Report(ex, where);
            MessageBox.Show(where + Environment.NewLine + ex.Message);
        }
    }
}
