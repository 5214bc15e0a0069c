namespace StakePicker
{
    internal partial class StakeListDialog
    {
        internal string g1P6pYjJU => SelectedText;
        internal CalleDor._5.Stake mLJFilWGL => SelectedStake;
    }
}
