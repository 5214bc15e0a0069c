namespace CallStatistics
{
    internal class CallStats
    {
        internal enum stack_depths
        {
        }
    }
}
