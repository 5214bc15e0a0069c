using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace HandQueries
{
    // Picks the hands a Limit screen works on: by stake (021's HandSelector), or by table size, dates, game and count with the Limit trial filter.
    internal static class HandSelector
    {
        internal static BlockingCollection<IHM2PlayerHand> SelectHands(bool shortHanded, bool fullRing, bool allDates, DateTime start, DateTime end, string gameName, LeakBusterLimit.Stake stake, int maxHands, List<IHM2PlayerHand> hands)
        {
            if (allDates)
            {
                start = DateTime.MinValue;
                end = DateTime.Now;
            }
            if (stake != null)
                return HandFiltering.HandSelector.SelectHands(false, false, false, false, start, end, gameName, stake, maxHands, hands);
            var selected = new BlockingCollection<IHM2PlayerHand>();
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
