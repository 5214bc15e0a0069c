namespace StakePicker
{
    internal partial class StakeListDialog
    {
    }
}
