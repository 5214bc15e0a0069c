using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace HandQueries
{
    // Picks the hands a Limit screen works on: by stake, or by table size, dates, game and count (as 021's HandSelector).
    internal static class HandSelector
    {
        internal static BlockingCollection<IHM2PlayerHand> SelectHands(bool shortHanded, bool fullRing, bool allDates, DateTime start, DateTime end, string gameName, LeakBusterLimit.Stake stake, int maxHands, List<IHM2PlayerHand> hands)
        {
            if (allDates)
            {
                start = DateTime.MinValue;
                end = DateTime.Now;
            }
            var selected = new BlockingCollection<IHM2PlayerHand>();
            if (stake != null)
            {
                foreach (var hand in hands.Where(h => stake.IsStakeSutisfied(h) && h.HandTimestamp > start && h.HandTimestamp < end))
                    selected.Add(hand);
                return selected;
            }
            GameType game;
            bool known = Enum.TryParse(gameName, true, out game);
            if (maxHands > 0)
                hands.Sort((x, y) => x.HandTimestamp.CompareTo(y.HandTimestamp));
            foreach (var hand in hands)
            {
                if (shortHanded && (hand.NumberOfPlayers < 5 || hand.NumberOfPlayers > 6))
                    continue;
                if (fullRing && (hand.NumberOfPlayers < 7 || hand.NumberOfPlayers > 10))
                    continue;
                if (hand.HandTimestamp < start || hand.HandTimestamp > end || hand.IsTourney)
                    continue;
                if (!known || hand.HandPokerGame != game || !LeakBusterLimit.HandProFilter.IsSutisfiedForProOrTrial(hand))
                    continue;
                selected.Add(hand);
                if (selected.Count == maxHands)
                    break;
            }
            return selected;
        }
    }
}
