/*
 * Copies poker hands into a new BlockingCollection and returns it filled. When a stake is given,
 * the result is the stake's own hands that pass its stake test and fall strictly inside the date
 * range. Otherwise the given list is scanned through a chain of tests: seat count, inclusive date
 * range, no tournaments, game type, and a final pro/trial check. That scan can sort the list
 * newest first and stop after maxHands matches. With allDates set, the from and to values are
 * ignored.
 */
#region

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace HandFiltering
{
    internal class HandFilter
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static BlockingCollection<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand> FilterHands(
            bool shortHanded, bool fiveHandedOnly, bool fullRing, bool allDates, DateTime from, DateTime to, string gameName,
            CalleDor._5.Stake stake, int maxHands,
            List<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand> allHands)
        {
            BlockingCollection<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand> filteredHands;
            HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand;
            List<HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.GameType> gameTypes;
            HandTimestampComparer comparer;
            int count;
            Func<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand, bool> rangePredicate = null;
            // The range object is shared by both paths. Its IsInRange method becomes the stake
            // path's predicate, so that path also sees the allDates override below.
            TimestampRange range = new TimestampRange();
            range.Start = from;
            range.End = to;
            BlockingCollection<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand> result;
            var flag = !allDates;
            if (!flag)
            {
                // The upper bound is taken at call time, so hands stamped later than this call are
                // excluded.
                range.Start = DateTime.MinValue;
                range.End = DateTime.Now;
            }
            filteredHands = new BlockingCollection<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand>();
            // A non-null stake takes the second path, which ignores allHands, the seat flags,
            // gameName and maxHands.
            flag = stake != null;
            if (!flag)
            {
                // Each check compares gameName exactly and case-sensitively against two table
                // strings. If no pair matches, gameTypes stays empty and every hand fails the game
                // test, so the result is empty. A null gameName throws here.
                gameTypes = new List<HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.GameType>();
                flag = !gameName.Equals(StringTable.StringTable.Get(121014))
                       && !gameName.Equals(StringTable.StringTable.Get(121036));
                if (!flag)
                {
                    gameTypes.Add(HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.GameType.NLHoldem);
                }
                flag = !gameName.Equals(StringTable.StringTable.Get(121058))
                       && !gameName.Equals(StringTable.StringTable.Get(121080));
                if (!flag)
                {
                    gameTypes.Add(HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.GameType.PotLimitOmaha);
                }
                flag = !gameName.Equals(StringTable.StringTable.Get(121092))
                       && !gameName.Equals(StringTable.StringTable.Get(121114));
                if (!flag)
                {
                    gameTypes.Add(HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.GameType.PotLimitOmahaHoHi);
                }
                flag = !gameName.Equals(StringTable.StringTable.Get(121126))
                       && !gameName.Equals(StringTable.StringTable.Get(121148));
                if (!flag)
                {
                    gameTypes.Add(HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.GameType.Zoom);
                }
                flag = !gameName.Equals(StringTable.StringTable.Get(121158))
                       && !gameName.Equals(StringTable.StringTable.Get(121180));
                if (!flag)
                {
                    gameTypes.Add(HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.GameType.LimitHoldem);
                }
                comparer = new HandTimestampComparer(HandTimestampComparer.SortOrder2.Descending);
                // Sorting happens only when there is a positive cap, so the cap keeps the newest
                // hands. The sort reorders the caller's list in place. With maxHands ≤ 0, list
                // order is kept and count (at least 1 when checked) never equals the cap, so
                // nothing stops the scan.
                flag = maxHands <= 0;
                if (!flag)
                {
                    allHands.Sort(comparer);
                }
                count = 0;
                using (var enumerator = allHands.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        hand = enumerator.Current;
                        // Seat tests: shortHanded with fiveHandedOnly needs exactly 5 players.
                        // shortHanded alone needs 5–6. fullRing needs 7–10. The tests are
                        // combined, so with shortHanded and fullRing both set a 6-player hand
                        // passes the first test but fails 7–10.
                        flag = shortHanded && fiveHandedOnly && hand.NumberOfPlayers != 5;
                        if (!flag)
                        {
                            flag = !shortHanded || fiveHandedOnly || hand.NumberOfPlayers >= 5 && hand.NumberOfPlayers <= 6;
                            if (!flag)
                            {
                                continue;
                            }
                            flag = !fullRing || hand.NumberOfPlayers >= 7 && hand.NumberOfPlayers <= 10;
                            if (!flag)
                            {
                                continue;
                            }
                            // Both bounds are inclusive here, unlike TimestampRange.IsInRange.
                            flag = range.Start <= hand.HandTimestamp && hand.HandTimestamp <= range.End;
                            if (!flag)
                            {
                                continue;
                            }
                            // This always applies, whatever the flags. With no seat flag set,
                            // hands under 5 or over 10 players are still dropped.
                            flag = hand.NumberOfPlayers >= 5 && hand.NumberOfPlayers <= 10;
                            if (!flag)
                            {
                                continue;
                            }
                            flag = !hand.IsTourney;
                            if (!flag)
                            {
                                continue;
                            }
                            flag = gameTypes.Contains(hand.HandPokerGame);
                            if (!flag)
                            {
                                continue;
                            }
                            // The last test runs only on hands that passed every cheaper test
                            // above.
                            flag = CalleDor._5.HandProFilter.IsSutisfiedForProOrTrial(hand);
                            if (!flag)
                            {
                                continue;
                            }
                            filteredHands.Add(hand);
                            count++;
                            // For example, with maxHands 100 the loop stops right after the 100th
                            // match, which after sorting is the 100th newest.
                            flag = count == maxHands;
                            if (flag)
                            {
                                break;
                            }
                        }
                    }
                }
                result = filteredHands;
            }
            else
            {
                // Where is lazy: neither the stake test nor the range test runs until the loop
                // below enumerates.
                IEnumerable<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand> stakeHands = stake.AllHands.Where(stake.IsStakeSutisfied);
                // rangePredicate is always null at this point, so the delegate is always created,
                // bound to the range built above.
                if (rangePredicate == null)
                {
                    rangePredicate = new Func<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand, bool>(range.IsInRange);
                }
                using (var enumerator = stakeHands.Where(rangePredicate).GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        hand = enumerator.Current;
                        filteredHands.Add(hand);
                    }
                }
                result = filteredHands;
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HandFilter()
        {
        }

        /// <summary>
        /// Orders hands by HandTimestamp alone. Hands with equal timestamps compare as 0, and
        /// List.Sort does not keep their original order.
        /// </summary>
        private class HandTimestampComparer : IComparer<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand>
        {
            private SortOrder2 sortOrder;

            internal enum SortOrder2
            {
                Ascending,
                Descending
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public HandTimestampComparer(SortOrder2 order)
            {
                sortOrder = order;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public HandTimestampComparer()
            {
                sortOrder = SortOrder2.Ascending;
            }

            /// <summary>
            /// Descending inverts the signs so later hands come first. For example, with x at 10:00
            /// and y at 09:00, descending returns -1 and x sorts before y, while ascending returns
            /// 1.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Compare(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand x,
                HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand y)
            {
                int comparison;
                var flag = sortOrder == SortOrder2.Ascending;
                if (flag)
                {
                    flag = x.HandTimestamp > y.HandTimestamp;
                    if (flag)
                    {
                        comparison = 1;
                    }
                    else
                    {
                        comparison = x.HandTimestamp < y.HandTimestamp ? -1 : 0;
                    }
                }
                else
                {
                    flag = x.HandTimestamp < y.HandTimestamp;
                    if (flag)
                    {
                        comparison = 1;
                    }
                    else
                    {
                        comparison = x.HandTimestamp > y.HandTimestamp ? -1 : 0;
                    }
                }
                return comparison;
            }
        }

        /// <summary>
        /// Holds the date bounds so IsInRange can be passed as a delegate that reads them.
        /// </summary>
        private sealed class TimestampRange
        {
            public DateTime Start;
            public DateTime End;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TimestampRange()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsInRange(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
            {
                // Both bounds are exclusive, so a hand stamped exactly at Start or End is
                // rejected. With allDates, a hand at DateTime.MinValue is dropped.
                return hand.HandTimestamp > Start && hand.HandTimestamp < End;
            }
        }
    }
}
