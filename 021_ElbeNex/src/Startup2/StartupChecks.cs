/*
 * Keeps process-wide status flags, timestamps, counters and a key as public static fields that any
 * code may read or write with no locking. It also offers one call that makes seven singleton views
 * reload their data.
 */
namespace Startup2
{
    using System;

    internal static partial class StartupChecks
    {
		public static bool IsLicensed;

		public static bool IsTrialMode;

        public static bool IsStarted;

        public static bool IsDebugBuild;

        public static bool IsKeyValid;

        public static bool IsNetworkChecked;

        public static bool IsFirstRun;

        public static bool IsExpired;

        public static bool IsActivated;

        public static bool IsRenewalDue;

        public static bool IsConfirmed;

        public static bool IsUpgradeAvailable;

        public static bool IsOnline;

        public static bool IsRegistered;

        public static bool IsLocked;

        public static bool IsClockChecked;

        public static bool IsSigned;

        public static bool IsTampered;

        public static bool IsReadOnly;

        public static bool IsCached;

        /// <summary>
        /// Static DateTime fields hold DateTime.MinValue until assigned, so a comparison against
        /// the current time before assignment treats them as long past.
        /// </summary>
        public static DateTime LastCheckTime;

        public static DateTime ExpiryTime;

        public static DateTime InstallTime;

        public static DateTime LastSyncTime;

        public static DateTime TrialEndTime;

        public static DateTime GraceEndTime;

        /// <summary>
        /// These counters start at zero, and nothing here bounds or resets them.
        /// </summary>
        public static int LaunchCount;

        public static int FailedAttempts;

        public static int DaysRemaining;

        public static string LicenseKey;

        public static PromptDialogs.ConfirmationForm[] KeyRecords;

        /// <summary>
        /// Each view's reload runs in the order shown, one after another on the caller's thread. An
        /// exception in one call skips every later call, so the views after it keep their old data.
        /// </summary>
        public static void RefreshAllViews()
        {
            ChartDashboard.ChartDashboardControl.Instance.LoadFromStatConfig();
            App.Shared.CertificateControl.Instance.RequestRefresh();
            PositionStatsUi.PositionStatsView.Instance.ReloadFilters();
            Controls.ValueGrid.DateSelectionPanel.Instance.RefreshDates();
            App.Selection.DateRangePanel.Instance.RefreshRange();
            ElbeNex.Mainf.Instance.ReloadPeriod();
            HandHistory.HandHistoryView.Instance.RefreshFilter();
        }
    }
}
