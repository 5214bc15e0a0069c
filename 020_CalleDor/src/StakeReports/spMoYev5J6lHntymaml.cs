namespace StakeReports
{
    // StakeReports.StakeReportView's name for the step 1 panel of step 6 (CalleDor._5.Step_1.UCStep1_Step6).
    internal class spMoYev5J6lHntymaml : CalleDor._5.Step_1.UCStep1_Step6
    {
    }
}
