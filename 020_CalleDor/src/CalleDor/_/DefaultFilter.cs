using System;
using HoldemManager.Infrastructure;

namespace CalleDor.@_
{
    /// <summary>
    /// One shared set of hand-filter settings; each step screen copies these values when
    /// RefreshAllFilters runs.
    /// </summary>
    static class DefaultFilter
    {
        #region Default Filter
        //FILTER SETTINGS[1]
        public static bool Is5Max;
        //FILTER SETTINGS[2]
        public static bool GtAllHands;
        //FILTER SETTINGS[3]
        public static bool GtNoLimit;
        //FILTER SETTINGS[4]
        public static bool GtPotLimit;
        //FILTER SETTINGS[5]
        public static bool GtRush;
        //FILTER SETTINGS[6]
        public static bool GtCap;
        //FILTER SETTINGS[7]
        public static bool GtZoom;
        //FILTER SETTINGS[8]
        public static bool ShowAll;
        //FILTER SETTINGS[9]
        public static bool ThisYear;
        //FILTER SETTINGS[10]
        public static bool LastYear;
        //FILTER SETTINGS[11]
        public static bool ThisMonth;
        //FILTER SETTINGS[12]
        public static bool LastMonth;
        //FILTER SETTINGS[13]
        public static bool SpecificMonth;
        //FILTER SETTINGS[14]
        public static bool Today;
        //FILTER SETTINGS[15]
        public static bool Yesterday;
        //FILTER SETTINGS[16]
        public static bool SpecificDay;
        //FILTER SETTINGS[17]
        public static bool After;
        //FILTER SETTINGS[18]
        public static bool Before;
        //FILTER SETTINGS[19]
        public static bool Between;
        //FILTER SETTINGS[20]
        public static bool Last;
        //FILTER SETTINGS[21]
        public static DateTime DTSpecificMonth;
        //FILTER SETTINGS[22]
        public static DateTime DTSpecificDay;
        //FILTER SETTINGS[23]
        public static DateTime DTAfter;
        //FILTER SETTINGS[24]
        public static DateTime DTBefore;
        //FILTER SETTINGS[25]
        public static DateTime DTBetweenFrom;
        //FILTER SETTINGS[26]
        public static DateTime DTBetweenTo;
        //FILTER SETTINGS[27]
        public static int LastValue;
        //FILTER SETTINGS[28]
        public static int LastIndex;
        //FILTER SETTINGS[29]
        public static int OffsetValue;
        //FILTER SETTINGS[30]
        public static string FilterText;
        #endregion

        public static DataType[] allDataTypesWithFilters;

        internal static global::RecordFilter.RecordFilterForm[] CachedFilters;

        #region RefreshAllFilters()
        /// <summary>
        /// Pushes the current settings to every step screen and the main form. Each instance must
        /// already exist, or its call fails and the screens after it are left unrefreshed.
        /// </summary>
        public static void RefreshAllFilters()
        {
            if (Mainf.instance == null)
            {
                // The Limit edition (019) shares these settings: its own screens are refreshed instead.
                HandReview.HandReviewPanel.FilterDialog.RefreshRange();
                LeakBusterLimit.UI.MainfLimit.ProcessMonitor.LoadFromFilter();
                return;
            }
            _5.UCStep2Advanced.instance.FillFilterFromDefault();
            _5.UCStep3Advanced.instance.FillFilterFromDefault();
            _5Limit.UCStep4.instance.FillFilterFromDefault(); 
            _5.UCStep5.instance.FillFilterFromDefault(); 
            _5.UCStep6.instance.FillFilterFromDefault();      
            Mainf.instance.FillFilterFromDefault(); 
            _5.UCStep9.instance.FillFilterFromDefault(); 
        }
        #endregion
    }
}
