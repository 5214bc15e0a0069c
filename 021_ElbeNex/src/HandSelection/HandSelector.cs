using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using ElbeNex;
using HandFilters;
using Localization;

namespace HandSelection
{
    /// <summary>
    /// Selects player hands by table size, date range, currency and edition.
    /// </summary>
    class HandSelector
    {
        /// <summary>
        /// Filters the given poker hands using several filters.
        /// </summary>
        /// <param name="shortHanded">Include only tables with 5 to 6 players</param>
        /// <param name="fiveHandedOnly">With short-handed tables, include only tables with exactly 5 players</param>
        /// <param name="fullRing">Include only tables with 7 to 10 players</param>
        /// <param name="allTime">Ignore the date range (used for all-time data)</param>
        /// <param name="fromDate">Exclude hands earlier than this date</param>
        /// <param name="toDate">Exclude hands later than this date</param>
        /// <param name="currency">Currency</param>
        /// <param name="selector">Optional selector whose own hands and filter are used instead</param>
        /// <param name="maxHands">Maximum hand count after sorting by time (0 for unlimited)</param>
        /// <param name="allHands">Hands to filter</param>
        /// <returns>A filtered concurrent collection of poker hands</returns>
        internal static BlockingCollection<IHM2PlayerHand> SelectHands(
            bool shortHanded,
            bool fiveHandedOnly,
            bool fullRing,
            bool allTime,
            DateTime fromDate,
            DateTime toDate,
            string currency,
            ElementSelector selector,
            int maxHands,
            List<IHM2PlayerHand> allHands)
        {
            DateTime dtFrom = fromDate;
            DateTime dtTo = toDate;

            // All-time still ends at the current clock time, so hands stamped later than now are
            // excluded.
            if (allTime)
            {
                dtFrom = DateTime.MinValue;
                dtTo = DateTime.Now;
            }

            BlockingCollection<IHM2PlayerHand> resultCollection = new BlockingCollection<IHM2PlayerHand>();

            // With a selector, the table size, currency, tourney, edition and cap filters are all
            // skipped.
            if (selector != null)
            {
                // Early exit: the selector's hands and filter, restricted to the date range
                foreach (var hand in selector.lKhfw9Y5xh.Where(selector.JyETPDF4o7).Where(a => a.DateTime > dtFrom && a.DateTime < dtTo))
                    resultCollection.Add(hand);
                return resultCollection;
            }

            // Each pair of resolved strings maps to one game type. A currency matching no pair
            // leaves this list empty, so every hand is skipped and an empty collection comes back.
            List<GameType> typesByCurrency = new List<GameType>();
            if (currency.Equals(StringResolver.Uah6B7R5hD(869252)) || currency.Equals(StringResolver.Uah6B7R5hD(869274)))
                typesByCurrency.Add(GameType.OmahaZoom6Max);

            if (currency.Equals(StringResolver.Uah6B7R5hD(869296)) || currency.Equals(StringResolver.Uah6B7R5hD(869318)))
                typesByCurrency.Add(GameType.OmahaHiLoZoom6Max);

            if (currency.Equals(StringResolver.Uah6B7R5hD(869330)) || currency.Equals(StringResolver.Uah6B7R5hD(869352)))
                typesByCurrency.Add(GameType.Omaha5CardsZoom6Max);

            if (currency.Equals(StringResolver.Uah6B7R5hD(869364)) || currency.Equals(StringResolver.Uah6B7R5hD(869386)))
                typesByCurrency.Add(GameType.PotLimitOmaha6Max);

            if (currency.Equals(StringResolver.Uah6B7R5hD(869406)) || currency.Equals(StringResolver.Uah6B7R5hD(869428)))
                typesByCurrency.Add(GameType.LimitHoldem6Max);

            // The sort happens only when a cap applies, so the cap keeps the earliest matching
            // hands. It sorts the caller's list in place, so the caller sees the new order.
            if (maxHands > 0)
            {
                allHands.Sort(new TimestampComparer()); // Sort ascending by time
            }

            int handCountIndex = 0;

            foreach (var hand in allHands)
            {
                // If shortHanded and fullRing are both set, no hand can pass both checks, and the
                // result is empty.
                if (shortHanded && fiveHandedOnly && hand.NumberOfPlayers != 5)
                    continue;

                if (shortHanded && !fiveHandedOnly && (hand.NumberOfPlayers < 5 || hand.NumberOfPlayers > 6))
                    continue;

                if (fullRing && (hand.NumberOfPlayers < 7 || hand.NumberOfPlayers > 10))
                    continue;

                // Bounds here are inclusive, unlike the selector path above, which drops hands
                // exactly at either bound.
                if (hand.HandTimestamp < dtFrom || hand.HandTimestamp > dtTo)
                    continue;

                // The player count must stay within 5 to 10 even when neither shortHanded nor
                // fullRing is set.
                if (hand.NumberOfPlayers < 5 || hand.NumberOfPlayers > 10)
                    continue;

                if (hand.IsTourney)
                    continue;

                if (!typesByCurrency.Contains(hand.HandPokerGame))
                    continue;

                // only hands allowed for the Pro or Trial edition
                if (!HandProFilter.IsSutisfiedForProOrTrial(hand))
                    continue;

                resultCollection.Add(hand);

                handCountIndex++;

                // Checked only after an add, so a maxHands of zero or below never matches and
                // every hand that passes is kept.
                if (handCountIndex == maxHands)
                    break; // Reached the maximum number of hands
            }

            return resultCollection;
        }

        /// <summary>
        /// Comparer for hand sort purposes by timestamp.
        /// </summary>
        private class TimestampComparer : IComparer<IHM2PlayerHand>
        {
            /// <summary>
            /// Orders by HandTimestamp ascending. Equal stamps compare as 0, and List.Sort is not
            /// stable, so hands with the same time may come out in any order.
            /// </summary>
            public int Compare(IHM2PlayerHand hand1, IHM2PlayerHand hand2)
            {
                if (hand1.HandTimestamp > hand2.HandTimestamp)
                    return 1;
                else if (hand1.HandTimestamp < hand2.HandTimestamp)
                    return -1;
                else
                    return 0;
            }
        }
    }
}
