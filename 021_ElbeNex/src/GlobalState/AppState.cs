/*
 * Holds process-wide settings as static fields (flags, dates, counts, a server name and
 * ConfigItems) that any code can read or set. InitializeAll pushes a refresh through several view
 * singletons in a fixed order, from the grade report's date range to the hand history filter.
 */
using System;
using ConfigItem = PromptDialogs.ConfirmationForm;
namespace GlobalState
{
    internal static class AppState
    {
        public static bool IsDateRangeLocked = false;
                
        public static bool IsReportReady = false;
        
        public static bool IsBackupEnabled = false;

        public static bool IsFirstRun = false;

        public static bool IsTrialExpired = false;

        public static bool IsDebugMode = false;

        public static bool IsLicensed = false;

        public static bool IsOfflineMode = false;

        public static bool IsSyncPending = false;

        public static bool IsAutoSave = false;

        public static bool IsExportAllowed = false;

        public static bool IsPrintEnabled = false;

        public static bool IsLogEnabled = false;

        public static bool IsCompressed = false;

        public static bool IsVerbose = false;



        public static bool IsReadOnly = false;

        public static bool IsNetworkOnline = false;

        public static bool IsUpdateAvailable = false;



        /// <summary>
        /// The DateTime fields start at DateTime.MinValue, the int fields at 0 and ServerName at
        /// null until something assigns them.
        /// </summary>
        public static DateTime StartDate = DateTime.MinValue;

        public static DateTime EndDate = DateTime.MinValue;

        public static DateTime LastSyncDate = DateTime.MinValue;

        public static DateTime ExpiryDate = DateTime.MinValue;

        public static DateTime LastBackupDate = DateTime.MinValue;

        public static DateTime ReportDate = DateTime.MinValue;



        public static int RetryCount = 0;

        public static int TimeoutSeconds = 0;

        public static int PageSize = 0;



        public static string ServerName;







        public static ConfigItem[] ConfigItems;



        public static void InitializeAll()
        {
            GradeReportUi.GradeReportView.instance.ResetDateRange();

            App.Shared.CertificateControl.Instance.RequestRefresh();

            PositionStatsUi.PositionStatsView.Instance.ReloadFilters();

            App.Selection.DateRangePanel.Instance.RefreshRange();

            // Reloads that panel's date picker from saved settings and reapplies its range and
            // filter.
            Controls.ValueGrid.DateSelectionPanel.Instance.RefreshDates();

            ElbeNex.Mainf.Instance.ReloadPeriod();

            HandHistory.HandHistoryView.Instance.RefreshFilter();

        }




    }
}
