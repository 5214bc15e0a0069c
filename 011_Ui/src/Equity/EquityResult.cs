using System.Collections.Generic;

namespace Equity
{
    /// <summary>
    /// Outcome of one run: the ranges and board it was given and, per range, {win, tie, equity} shares.
    /// </summary>
    internal class EquityResult
    {
        internal List<string> Ranges;
        internal string Board;
        internal List<double[]> Shares;
    }
}
