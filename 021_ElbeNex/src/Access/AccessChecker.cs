using System.Collections.Generic;

namespace Paths
{
    // One entry of the filter list: its shown name and the name it is stored under.
    internal class PathPair
    {
        internal string FirstPath, SecondPath;
        internal PathPair(string first, string second) { FirstPath = first; SecondPath = second; }
    }
}

namespace Access
{
    using Paths;

    // The hand filters of screen 7 (Step7DataFiltering numbers 1 to 71) and their benchmark rows
    // (BB/100, VPIP, PFR, 3-bet, postflop aggression, WtSD); no benchmark data ships, so the rows are zero.
    internal static class AccessChecker
    {
        internal const int FilterCount = 71;
        internal static readonly float[,] SixMaxAverages = new float[FilterCount, 6], FullRingAverages = new float[FilterCount, 6];

        internal static List<PathPair> GetStakes()
        {
            List<PathPair> list = new List<PathPair>();
            for (int i = 1; i <= FilterCount; i++) list.Add(new PathPair("Filter " + i, i.ToString()));
            return list;
        }

        // Online access and the push service are not reachable from here.
        internal static void CheckAccess() { }
        internal static bool P2dAhfyr1(bool upgrade) => false;
    }
}
