/*
 * Builds per-hand and per-hole-card summaries from the player hands selected in LeakBusterModule.
 * Both entry points pass those hands through HandFilter.FilterHands, keep only the requested
 * position, and narrow further by a preflop situation chosen through gameType.
 * FilterHandsByBigBlinds returns one HandSummary per matching hand, sorted by big blinds won.
 * GetTopHoleCardStats groups hands by hole-card string, sums winnings and counts, and returns the
 * 40 lowest per-hand ratios. The static constructor loads a shared bitmap.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using System.Windows.Forms;
using CalleDor._5;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5.Properties;
using HandFiltering;
using PokerHandRules;

namespace HandHistory
{
    partial class HandSummary
    {
        /// <summary>
        /// Results start with the biggest losses, because the sort below orders by BigBlindsWon
        /// from smallest up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal List<HandSummary> FilterHandsByBigBlinds
            (Stake stake, string heroName, bool allIn, bool showdownOnly, bool analyzeFold, DateTime startDate, DateTime endDate, string gameType, PositionType position, string hand)
        {
            List<HandSummary> results = new List<HandSummary>();
            IReport report = PlayerStats.CreateSecondaryReport();
            BlockingCollection<IHM2PlayerHand> selectedHands = LeakBusterModule.Instance.SelectedPlayerHands;
            // showdownOnly is passed together with its negation, so exactly one of those two flags
            // is set.
            var hands = HandFilter.FilterHands(showdownOnly, analyzeFold, !showdownOnly, allIn, startDate, endDate, heroName, stake, -1, selectedHands.ToList()).ToArray();
            foreach (IHM2PlayerHand playerHand in hands)
            {
                if (playerHand.Position != position)
                    continue;

                // A two-character hand is used as is; otherwise the first two characters swap and
                // the third is kept, so "AKs" also matches "KAs". Characters past the third are
                // dropped, and a hand shorter than two characters throws.
                string alternateHand = hand.Length == 2 ? hand : hand[1].ToString() + hand[0] + hand[2];
                if (!playerHand.HoleCardString.Equals(hand) && !playerHand.HoleCardString.Equals(alternateHand))
                    continue;

                // gameType picks one extra preflop test; a value equal to none of the four table
                // strings applies no extra test.
                if (gameType.Equals(StringTable.StringTable.Get(409432)))
                {
                    if (!IsLimpedPreflop(playerHand))
                        continue;
                }
                else if (gameType.Equals(StringTable.StringTable.Get(409458)))
                {
                    if (!IsPreflopFacingMatch(playerHand))
                        continue;
                }
                else if (gameType.Equals(StringTable.StringTable.Get(409480)))
                {
                    if (!IsFlatCallerPreflop(playerHand))
                        continue;
                }
                else if (gameType.Equals(StringTable.StringTable.Get(409496)))
                {
                    if (!playerHand.DidSqueeze)
                        continue;
                }


                HandSummary handSummary = new HandSummary();
                handSummary.NetAmountWon = (float)playerHand.NetAmountWon;
                handSummary.HoleCards = playerHand.HoleCardString;
                handSummary.Position = position;
                handSummary.GameNumber = playerHand.GameNumber.ToString();
                // Joins the short date and short time with a table-supplied separator.
                handSummary.HandTimestamp = playerHand.HandTimestamp.ToShortDateString() + StringTable.StringTable.Get(409514) + playerHand.HandTimestamp.ToShortTimeString();
                // Dividing by HandBigBlindSize converts winnings to big blinds; 30 won at a big
                // blind of 2 gives 15.
                handSummary.BigBlindsWon = (double)(playerHand.NetAmountWon / playerHand.HandBigBlindSize);
                handSummary.PlayerHand = playerHand;
                results.Add(handSummary);
            }

            // Selection sort: each pass finds the smallest remaining BigBlindsWon and swaps it
            // into position i, so 3, -5, 1 becomes -5, 1, 3. Equal values may change relative
            // order.
            for (int i = 0; i < results.Count - 1; i++)
            {
                int y = i;
                for (int j = i + 1; j < results.Count; j++)
                {
                    if (results[j].BigBlindsWon < results[y].BigBlindsWon)
                        y = j;
                }
                if (i == y) continue;
                var t = results[y];
                results[y] = results[i];
                results[i] = t;
            }
            return results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal List<HandSummary> GetTopHoleCardStats
            (Stake stake, string heroName, bool allIn, bool showdownOnly, bool analyzeFold, DateTime startDate, DateTime endDate, string gameType, PositionType position)
        {

            List<HandSummary> results = new List<HandSummary>();
            IReport iReport = PlayerStats.CreateSecondaryReport();
            BlockingCollection<IHM2PlayerHand> selectedHands = LeakBusterModule.Instance.SelectedPlayerHands;
            var hands = HandFilter.FilterHands(showdownOnly, analyzeFold, !showdownOnly, allIn, startDate, endDate, heroName, stake, -1, selectedHands.ToList()).ToArray();
            // Keyed by HoleCardString; each distinct string gets one HandSummary that accumulates
            // over all its hands.
            var _handStatistics = new Hashtable();
            foreach (IHM2PlayerHand playerHand in hands)
            {
                if (position != playerHand.Position)
                    continue;

                if (gameType.Equals(StringTable.StringTable.Get(409520)))
                {
                    if (!IsLimpedPreflop(playerHand))
                        continue;
                }
                else if (gameType.Equals(StringTable.StringTable.Get(409546)))
                {
                    if (!IsPreflopFacingMatch(playerHand))
                        continue;
                }
                else if (gameType.Equals(StringTable.StringTable.Get(409568)))
                {
                    if (!IsFlatCallerPreflop(playerHand))
                        continue;
                }
                else if (gameType.Equals(StringTable.StringTable.Get(409584)))
                {
                    if (!playerHand.DidSqueeze)
                        continue;
                }

                if (!_handStatistics.ContainsKey(playerHand.HoleCardString))
                {
                    var handStatistic = new HandSummary();
                    handStatistic.HoleCards = playerHand.HoleCardString;
                    _handStatistics.Add(playerHand.HoleCardString, handStatistic);
                }

                var handStatistics = (_handStatistics[playerHand.HoleCardString] as HandSummary);
                handStatistics.NetAmountWon = handStatistics.NetAmountWon + (float)playerHand.NetAmountWon;
                handStatistics.HoleCards = playerHand.HoleCardString;
                // Uses the same per-hand big-blind conversion as FilterHandsByBigBlinds, summed
                // per group.
                handStatistics.TotalBigBlindsWon += (double)(playerHand.NetAmountWon / playerHand.HandBigBlindSize);
                handStatistics.Position = position;
                handStatistics.HandCount++;
            }


            // Hashtable enumeration order is unspecified, so groups with equal Ratio can come out
            // in any order after the sort.
            foreach (var item in _handStatistics.Keys)
                results.Add(_handStatistics[item as string] as HandSummary);


            foreach (var z in results)
            {
                // Average big blinds won per 100 hands: 30 big blinds over 12 hands gives 30 * 100
                // / 12 = 250. HandCount is never zero here, because each group is created by a
                // counted hand.
                z.Ratio = (float)z.TotalBigBlindsWon * 100f / z.HandCount;
            }

            // Same ascending selection sort, by Ratio, so the worst-performing hole cards come
            // first.
            for (int i = 0; i < results.Count - 1; i++)
            {
                int y = i;
                for (int j = i + 1; j < results.Count; j++)
                {
                    if (results[j].Ratio < results[y].Ratio)
                        y = j;
                }
                if (i == y)
                    continue;
                var t = results[y];
                results[y] = results[i];
                results[i] = t;
            }

            // Keeps the first 40, which are the 40 lowest ratios; a shorter list is returned
            // whole.
            return results.Count >= 40 ? results.GetRange(0, 40) : results;
        }

        /// <summary>
        /// Runs once, before HandSummary is first used, and loads CachedBitmap from the embedded
        /// resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static HandSummary() { CachedBitmap = CalleDor._5.Properties.Resources.BitmapResource046(); }

        /// <summary>
        /// Matches returns true when c.GameNumber appears in AllowedHoleCards, which must be
        /// assigned first or Matches throws.
        /// </summary>
        private sealed class HoleCardFilter
        {
            public List<string> AllowedHoleCards;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool Matches(HandSummary c) { return AllowedHoleCards.Contains(c.GameNumber); }
        }
    }
}
