using CalleDor._;

namespace CalleDor._5
{
    partial class UCStep1
    {
        internal void ShowStatus(string msg)
        {
            if (step1CA != null) step1CA.ReportProgress(msg);
            else Logger.Log(msg);
        }
    }

    // The detailed step 1 overview that Mainf places: the step 1 control plus the shared display switches the steps read.
    internal class UCStep1New : UCStep1
    {
        internal static UCStep1New Instance;
        internal static bool isBB => ShowBB100;
        internal static bool ShowPercent => ShowBB100;
        internal static bool UsePercentMode => ShowBB100;
        internal static bool ShowInBigBlinds => ShowBB100;
        internal static bool TooltipsEnabled => ShowTooltips;

        public UCStep1New()
        {
            Instance = this;
        }

        internal void RefreshStepGrid(bool refreshingAll, int step) => RefreshStepGrid(refreshingAll, step, Is6Max, Stake);
        internal void RefreshTab(bool refreshingAll, int step) => RefreshStepGrid(refreshingAll, step);
        internal void SelectStep(bool refreshingAll, int step) => RefreshStepGrid(refreshingAll, step);
        internal void SetStepState(bool refreshingAll, int step) => RefreshStepGrid(refreshingAll, step);
        internal void UpdateState(bool refreshingAll, int step) => RefreshStepGrid(refreshingAll, step);
        internal void UpdateStep(bool refreshingAll, int step) => RefreshStepGrid(refreshingAll, step);
        internal void UpdateStepState(bool refreshingAll, int step) => RefreshStepGrid(refreshingAll, step);
        internal void SetStatus(string msg) => ShowStatus(msg);
        internal void SetStatusText(string msg) => ShowStatus(msg);
        internal void SetLeakNameToCacheStats(string msg) => ShowStatus(msg);
        internal void ApplyLocalizedText() => RefreshLanguage();
        internal void UpdateRegButton() => RefreshRegistrationState();
    }
}
