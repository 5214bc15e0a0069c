using System.Collections.Generic;

namespace SettingsDialogs
{
    // StakeReports.StakeReportView's name for the step 1 settings dialog (CalleDor._5.FrmSettings).
    internal partial class SettingsDialog : CalleDor._5.FrmSettings
    {
        internal SettingsDialog(bool tooltipOn, bool showBB100, string stakeName, List<string> stakeNames) : base(tooltipOn, showBB100, stakeName, stakeNames) { }
        internal bool ResultViewEnabled => ShowBB100;
        internal bool ShowTooltips => TooltipOn;
    }
}
