namespace PreviewPanels
{
    // Keys the panel hands to Localizer and BrowserForm; their first values are not in the code, so each stands as its name.
    internal static class MyConstants
    {
        internal const string SituMoreInfo = "SituMoreInfo", AdvancedPre = "AdvancedPre", AdvancedSuf = "AdvancedSuf";
        internal const string FilterEmbaTitle = "FilterEmbaTitle", FilterOppoTitle = "FilterOppoTitle", FilterActiTitle = "FilterActiTitle";
        internal const string FilterPosiTitle = "FilterPosiTitle", FilterStatTitle = "FilterStatTitle", FilterSituTitle = "FilterSituTitle";
    }
}
