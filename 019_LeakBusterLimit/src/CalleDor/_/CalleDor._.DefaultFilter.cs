/*
 * Holds the shared, process-wide filter settings as static fields: game-type flags, a set of
 * "when" options with their dates and counts, and free text. RefreshAllFilters pushes the current
 * state to the hand review filter dialog and then to the process monitor.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace CalleDor._ {
    public static class DefaultFilter {

        #region Variables

        // Game types

        public static bool GtAllHands;

        public static bool GtNoLimit;

        public static bool GtPotLimit;

        public static bool GtRush;



        // When

        public static bool ShowAll;

        public static bool ThisYear;

        public static bool LastYear;

        public static bool ThisMonth;

        public static bool LastMonth;

        public static bool SpecificMonth;

        public static bool Today;

        public static bool Yesterday;

        public static bool SpecificDay;

        public static bool After;

        public static bool Before;

        public static bool Between;

        public static bool Last;

        /// <summary>
        /// Each DT field supplies the date for the option of the same name above it.
        /// </summary>
        public static DateTime DTSpecificMonth;

        public static DateTime DTSpecificDay;

        public static DateTime DTAfter;

        public static DateTime DTBefore;

        public static DateTime DTBetweenFrom;

        public static DateTime DTBetweenTo;

        public static int LastValue;

        public static int LastIndex;

        public static int OffsetValue;

        public static string FilterText;

        /// <summary>
        /// Holds filter forms kept across uses, shared by all callers.
        /// </summary>
        internal static global::RecordFilter.RecordFilterForm[] CachedFilters;

        #endregion

        /// <summary>
        /// Refreshes the filter dialog's range first, then has the process monitor reload from the
        /// filter, so callers should set the fields before calling this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshAllFilters() {
            HandReview.HandReviewPanel.FilterDialog.RefreshRange();
            LeakBusterLimit.UI.MainfLimit.ProcessMonitor.LoadFromFilter();
        }
    }
}
