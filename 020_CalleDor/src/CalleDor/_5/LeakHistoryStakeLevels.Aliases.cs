namespace CalleDor._5
{
    partial class LeakHistoryStakeLevels
    {
        internal Stake NjdoO1U0PW => SelectedStake;
    }
}
