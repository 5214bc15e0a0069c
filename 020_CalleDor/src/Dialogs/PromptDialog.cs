namespace Dialogs
{
    // StakeReports.StakeReportView's name for the first-run prompt (CalleDor._5.Step1FirstRun).
    internal class PromptDialog : CalleDor._5.Step1FirstRun
    {
        internal PromptDialog(bool firstRun) : base(firstRun) { }
        internal bool Confirmed => RunCompleteAnalysis;
    }
}
