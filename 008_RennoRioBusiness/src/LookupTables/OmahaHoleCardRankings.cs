using System.Collections.Generic;

namespace RennoRio.Business.LookupTables
{
    /// <summary>
    /// Shared utility class that loads, stores, and manages ranks for Omaha/Omaha Hi-Lo
    /// pocket cards.
    /// </summary>
    public static partial class OmahaHoleCardRankings
    {
        /// <summary>
        /// Keys compare as exact, case-sensitive text, so a differently written hand is another
        /// key.
        /// </summary>
        private static Dictionary<string, short> rankByHand = new Dictionary<string, short>();
        /// <summary>
        /// Inverse of rankByHand, holding one hand per rank; update both maps together.
        /// </summary>
        private static Dictionary<short, string> handByRank = new Dictionary<short, string>();
    }
}
