using System.Collections.Generic;
using App.StringTables;

namespace Processing
{
    internal static class HandListProcessor
    {
        // Puts the hands of a board cell in time order, newest first, before they are listed.
        internal static void Process(List<HandRecord> hands) =>
            hands.Sort((a, b) => b.GetPlayerHand().HandTimestamp.CompareTo(a.GetPlayerHand().HandTimestamp));
    }
}
