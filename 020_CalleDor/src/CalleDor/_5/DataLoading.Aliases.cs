namespace CalleDor._5
{
    internal partial class DataLoading
    {
        internal void FqW9DQImpu(bool isStake) => SetIsSteak(isStake);
    }
}
