namespace CalleDor._5
{
    partial class LeakHistoryStakeLevels
    {
    }
}
