using System;
using System.Collections.Generic;
using HandHistory;

namespace HandSituations
{
    // The report's data: what the detectors fill in and the report writer saves.
    internal partial class LeakReport
    {
        internal static EventHandler StatusChanged = delegate { };
        internal string Title = "", Description = "", Category = "";
        internal double Score, AverageEquity, BigBlindsPer100, AllInCount, EquitySum, LastRating;
        internal List<HandSummary> Hands = new List<HandSummary>();
        internal List<string> Tags = new List<string>();

        // An all-in re-raise from the small or big blind against a cutoff or button open.
        internal static bool IsOverThreeBetAllInFromBlinds(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
            => (hand.PositionAsInt == 0 || hand.PositionAsInt == 1) && (hand.FirstRaiserPositionType == 4 || hand.FirstRaiserPositionType == 5)
               && hand.DidThreeBet && hand.StreetWentAllInAsInt == 0;
    }
}
