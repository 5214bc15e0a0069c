namespace StakeReports
{
    // StakeReports.StakeReportView's name for the step 1 panel of step 4 (CalleDor._5.Step_1.UCStep1_Step4).
    internal class ResultsPanelBase : CalleDor._5.Step_1.UCStep1_Step4
    {
    }
}
