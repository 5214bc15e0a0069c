namespace StatusDisplay
{
    /// <summary>
    /// Match counts per phase that TableState.UpdateRiskLevel shows.
    /// </summary>
    internal class Likelihood
    {
        internal decimal Phase1;
        internal decimal Phase2;
        internal decimal Phase3;
    }
}
