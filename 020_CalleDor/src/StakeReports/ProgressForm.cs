namespace StakeReports
{
    // StakeReports.StakeReportView's name for the complete-analysis progress window.
    internal class ProgressForm : CalleDor._5.Step_1.Step1CompleteAnalysisProgress
    {
        internal ProgressForm(bool completeAnalysis) : base(completeAnalysis) { }
    }
}
