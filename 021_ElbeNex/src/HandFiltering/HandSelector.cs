/*
 * Filters a list of player hands into a BlockingCollection in one of two ways. With a stake, a
 * hand must pass the stake test and fall in a date window. Without one, a hand must pass table
 * size, date window, game name, cash-game status and the HandProFilter check, and the result can
 * be capped at maxHands. When allDates is set, the window covers every date up to the moment of
 * the call. Before a capped selection, the caller's list is sorted with TimestampComparer, so the
 * cap keeps the earliest matching hands.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace HandFiltering
{
    internal class HandSelector
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static BlockingCollection<IHM2PlayerHand> SelectHands(bool shortHanded, bool fiveHandedOnly, bool fullRing, bool allDates, DateTime start, DateTime end, string gameName, ElbeNex.Stake stake, int maxHands, List<IHM2PlayerHand> allHands)
        {
            BlockingCollection<IHM2PlayerHand> result;
            // allDates overrides the passed dates, and end becomes the current time, so a hand
            // stamped after the call is not taken.
            if (allDates)
            {
                start = DateTime.MinValue;
                end = DateTime.Now;
            }
            var selectedHands = new BlockingCollection<IHM2PlayerHand>();
            if (stake != null)
            {
                // On the stake path the window is exclusive at both ends, and table size, game
                // name and maxHands are not checked at all.
                foreach (IHM2PlayerHand stakeHand in allHands.Where(hand => stake.IsStakeSutisfied(hand)).Where(hand => hand.HandTimestamp > start && hand.HandTimestamp < end))
                {
                    selectedHands.Add(stakeHand);
                }

                result = selectedHands;
            }
            else
            {
                // Each recognised gameName adds one game type. A name that matches none leaves the
                // list empty, so the Contains check below rejects every hand.
                var gameTypes = new List<GameType>();
                if (gameName.Equals(StringTable.StringTable.n6IpLpbJd(114282)) || gameName.Equals(StringTable.StringTable.n6IpLpbJd(114304))) gameTypes.Add(GameType.FixedLimitHoldemAnyAll);
                if (gameName.Equals(StringTable.StringTable.n6IpLpbJd(114326)) || gameName.Equals(StringTable.StringTable.n6IpLpbJd(114348))) gameTypes.Add(GameType.FixedLimitOmahaAnyAll);
                if (gameName.Equals(StringTable.StringTable.n6IpLpbJd(114360)) || gameName.Equals(StringTable.StringTable.n6IpLpbJd(114382))) gameTypes.Add(GameType.FixedLimitOmaha5AnyAll);
                if (gameName.Equals(StringTable.StringTable.n6IpLpbJd(114394)) || gameName.Equals(StringTable.StringTable.n6IpLpbJd(114416))) gameTypes.Add(GameType.LimitHoldemAnyAll);
                if (gameName.Equals(StringTable.StringTable.n6IpLpbJd(114436)) || gameName.Equals(StringTable.StringTable.n6IpLpbJd(114458))) gameTypes.Add(GameType.LimitOmahaAnyAll);
                // The sort reorders the caller's own list in place, oldest first. Without a cap
                // the order does not matter, so the sort is skipped.
                if (maxHands > 0)
                {
                    allHands.Sort(new TimestampComparer());
                }

                var takenCount = 0;
                foreach (IHM2PlayerHand hand in allHands)
                {
                    // The table size rules are exclusive of each other: five-handed only means
                    // exactly 5 players, short-handed means 5 or 6, and full ring means 7 to 10.
                    // If both shortHanded and fullRing are set, no hand passes.
                    if (shortHanded && fiveHandedOnly && hand.NumberOfPlayers != 5)
                        continue;
                    if (shortHanded && !fiveHandedOnly && (hand.NumberOfPlayers < 5 || hand.NumberOfPlayers > 6))
                        continue;
                    if (fullRing && (hand.NumberOfPlayers < 7 || hand.NumberOfPlayers > 10))
                        continue;
                    // Unlike the stake path, a hand stamped exactly at start or at end is kept.
                    if ((hand.HandTimestamp < start) || (hand.HandTimestamp > end))
                        continue;
                    if (hand.NumberOfPlayers < 5 || hand.NumberOfPlayers > 10)
                        continue;
                    if (hand.IsTourney)
                        continue;
                    if (!gameTypes.Contains(hand.HandPokerGame))
                        continue;
                    if (!ElbeNex.HandProFilter.IsSutisfiedForProOrTrial(hand))
                        continue;
                    selectedHands.Add(hand);
                    takenCount++;
                    // takenCount is at least 1 here, so a maxHands of 0 or less is never matched
                    // and no cap applies. With maxHands 3, the loop stops after the third kept
                    // hand.
                    if (takenCount == maxHands)
                    {
                        break;
                    }
                }

                result = selectedHands;
            }

            return result;
        }

        /// <summary>
        /// Orders hands by ascending HandTimestamp. It returns 1 when x is later, -1 when x is
        /// earlier and 0 when they are equal, so List.Sort puts the oldest hands first.
        /// </summary>
        private class TimestampComparer : IComparer<IHM2PlayerHand>
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Compare(IHM2PlayerHand x, IHM2PlayerHand y)
            {
                int comparison;
                bool notLater = !(x.HandTimestamp > y.HandTimestamp);
                if (!notLater)
                {
                    comparison = 1;
                }
                else
                {
                    comparison = (x.HandTimestamp < y.HandTimestamp)
                    ? -1
                    : 0;
                }

                return comparison;
            }
        }
    }
}
