/*
 * Both entry points start from the hands currently selected in the session, filter them with
 * HandFilter.FilterHands, and sort them ascending by a per-hand decimal value. They then test each
 * hand against 52 boolean predicates defined elsewhere in this partial class. GetFilteredHands
 * keeps only the hands that pass the one predicate picked by a category number from 1 to 52.
 * SplitHandsIntoBuckets runs every predicate and returns one collection per predicate, so a hand
 * can appear in several buckets or in none. Each entry point caches its sort delegate in a static
 * field the first time it runs. The rest of the file maps a StreetType to a position, and provides
 * text accessors that read StringTable entries, some of them with an environment value placed
 * between two entries.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;

namespace PokerHandRules
{
    internal partial class PlayerStats
    {
        /// <summary>
        /// Returns the selected hands that pass the filters and the single predicate chosen by
        /// category, in ascending order of GetNetAmountWon. A category outside 1 to 52 matches
        /// nothing and gives an empty collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static BlockingCollection<IHM2PlayerHand> GetFilteredHands(int category, bool optionA, bool optionB, bool optionC, DateTime startDate, DateTime endDate, string filterText, Stake stake)
        {
            // The source is shared session state, so the result reflects whatever hands are
            // selected when the call runs.
            BlockingCollection<IHM2PlayerHand> selectedHands = CalleDor._5.LeakBusterModule.SessionData.SelectedPlayerHands;
            // The selected hands are copied into a List before filtering. The third flag is always
            // the inverse of optionA, so those two arguments never agree. The filter result is
            // turned into an array so that the sort below works on a fixed set.
            IHM2PlayerHand[] filteredHands = HandFiltering.HandFilter.FilterHands(optionA, optionB, !optionA, optionC, startDate, endDate, filterText, stake, -1, Enumerable.ToList<IHM2PlayerHand>(selectedHands)).ToArray<IHM2PlayerHand>();
            // OrderBy sorts ascending and is stable, so hands with equal GetNetAmountWon values
            // keep the order they had after filtering. The delegate is built only when
            // VpipSelector is null and then stored there, so later calls reuse the same instance.
            IEnumerable<IHM2PlayerHand> orderedHands = Enumerable.OrderBy<IHM2PlayerHand, Decimal>(filteredHands, VpipSelector ?? (VpipSelector = new Func<IHM2PlayerHand, Decimal>(GetNetAmountWon)));
            // ToList runs the deferred OrderBy once, so the loop below does not sort again.
            List<IHM2PlayerHand> sortedHands = Enumerable.ToList<IHM2PlayerHand>(orderedHands);
            // The default BlockingCollection is backed by a ConcurrentQueue, which is
            // first-in-first-out, so enumerating the result gives hands in the same ascending
            // order as they were added.
            BlockingCollection<IHM2PlayerHand> result = new BlockingCollection<IHM2PlayerHand>();
            foreach (IHM2PlayerHand hand in sortedHands)
            {
                // Each term compares category before calling its predicate, and || stops at the
                // first true term, so at most one predicate runs per hand. For example, with
                // category 12 the first eleven terms fail on the number check, IsFlushDrawVsRaiser
                // decides the outcome, and the terms after it are evaluated only to fail on their
                // number check.
                bool matches =
                    (category == 1 && HasStrongMadeHandsToRiver(hand)) ||
                    (category == 2 && MatchesFlopRaiserPattern(hand)) ||
                    (category == 3 && MatchesTurnRaiserPattern(hand)) ||
                    (category == 4 && MatchesTurnNonAllInPattern(hand)) ||
                    (category == 5 && IsHeadsUpFlopPlayable(hand)) ||
                    (category == 6 && MatchesHeadsUpNonPfrFlop(hand)) ||
                    (category == 7 && MatchesMultiwayNonPfrFlop(hand)) ||
                    (category == 8 && MatchesCategory08(hand)) ||
                    (category == 9 && MatchesThreeBetHoleCards(hand)) ||
                    (category == 10 && MatchesFlopHoleCardsB(hand)) ||
                    (category == 11 && MatchesCategory11(hand)) ||
                    (category == 12 && IsFlushDrawVsRaiser(hand)) ||
                    (category == 13 && MatchesCategory13(hand)) ||
                    (category == 14 && IsStraightDrawTypeOneSpot(hand)) ||
                    (category == 15 && MatchesCategory15(hand)) ||
                    (category == 16 && IsFlopMade23PfrCbet(hand)) ||
                    (category == 17 && IsPfrCbetInRange(hand)) ||
                    (category == 18 && IsFlopNoDrawCbetTurnSpot(hand)) ||
                    (category == 19 && IsFlopMadeHandAfterStreets(hand)) ||
                    (category == 20 && IsTurnMadeNoDrawsPfr(hand)) ||
                    (category == 21 && IsThreeBetMade(hand)) ||
                    (category == 22 && HasCalledThreeBet(hand)) ||
                    (category == 23 && MatchesCategory23(hand)) ||
                    (category == 24 && IsMultiwayPreflopMatch(hand)) ||
                    (category == 25 && MatchesCategory25(hand)) ||
                    (category == 26 && MatchesBlindRaiserHand(hand)) ||
                    (category == 27 && MatchesBlindDefenderHand(hand)) ||
                    (category == 28 && MatchesBlindVsRaiseHand(hand)) ||
                    (category == 29 && MatchesCategory29(hand)) ||
                    (category == 30 && MatchesCategory30(hand)) ||
                    (category == 31 && MatchesCategory31(hand)) ||
                    (category == 32 && IsStealDefendedByBlinds(hand)) ||
                    (category == 33 && IsBlindDefenseSpot(hand)) ||
                    (category == 34 && IsFourBetHand(hand)) ||
                    (category == 35 && IsPreflopThreeBetHand(hand)) ||
                    (category == 36 && IsFlopContinuationRaise(hand)) ||
                    (category == 37 && HasFlopDrawCombo(hand)) ||
                    (category == 38 && IsRiverMediumHand(hand)) ||
                    (category == 39 && IsRiverStrongHand(hand)) ||
                    (category == 40 && IsFlopCalledCbetHand(hand)) ||
                    (category == 41 && HasStrongHoleCards(hand)) ||
                    (category == 42 && IsShortStackShoveSpot(hand)) ||
                    (category == 43 && IsRiverValueHandSpot(hand)) ||
                    (category == 44 && IsEarlyPositionOpenRaiseSpot(hand)) ||
                    (category == 45 && IsEarlyPositionVsLateRaiseSpot(hand)) ||
                    (category == 46 && IsFullContinuationBetLineSpot(hand)) ||
                    (category == 47 && IsCheckDownSpot(hand)) ||
                    (category == 48 && IsPassiveLineSpot(hand)) ||
                    (category == 49 && IsMultiwayBetLineSpot(hand)) ||
                    (category == 50 && IsAllCallLineSpot(hand)) ||
                    (category == 51 && IsLeadBetLineSpot(hand)) ||
                    (category == 52 && IsCallFlopOnlySpot(hand));
                // A hand that fails is skipped, so the result holds only matching hands and may be
                // empty, but it is never null.
                if (matches)
                    result.Add(hand);
            }
            return result;
        }

        /// <summary>
        /// Applies the same selection, filtering and sorting as GetFilteredHands, then puts each
        /// hand into every bucket whose predicate it passes. Category n goes to buckets[n - 1], so
        /// category 1 maps to buckets[0] and category 52 maps to buckets[51].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<BlockingCollection<IHM2PlayerHand>> SplitHandsIntoBuckets(int bucketCount, bool optionA, bool optionB, bool optionC, DateTime startDate, DateTime endDate, string filterText, Stake stake)
        {
            // This reads the same shared session selection as GetFilteredHands, so both methods
            // see the same hands if the selection does not change between the two calls.
            BlockingCollection<IHM2PlayerHand> selectedHands = CalleDor._5.LeakBusterModule.SessionData.SelectedPlayerHands;
            // The filter arguments are passed exactly as in GetFilteredHands, with the third flag
            // again the inverse of optionA.
            IHM2PlayerHand[] filteredHands = HandFiltering.HandFilter.FilterHands(optionA, optionB, !optionA, optionC, startDate, endDate, filterText, stake, -1, Enumerable.ToList<IHM2PlayerHand>(selectedHands)).ToArray<IHM2PlayerHand>();
            // Sorting uses GetNetWinningsAmount, cached in PfrSelector on first use, instead of
            // the GetNetAmountWon delegate used by GetFilteredHands.
            IEnumerable<IHM2PlayerHand> orderedHands = Enumerable.OrderBy<IHM2PlayerHand, Decimal>(filteredHands, PfrSelector ?? (PfrSelector = new Func<IHM2PlayerHand, Decimal>(GetNetWinningsAmount)));
            List<IHM2PlayerHand> sortedHands = Enumerable.ToList<IHM2PlayerHand>(orderedHands);
            List<BlockingCollection<IHM2PlayerHand>> buckets = new List<BlockingCollection<IHM2PlayerHand>>();
            // One empty collection is created per requested bucket. A bucketCount of zero or less
            // leaves the list empty.
            for (int index = 0; index < bucketCount; index++)
            {
                buckets.Add(new BlockingCollection<IHM2PlayerHand>());
            }
            // Each bucket is filled in sorted-hand order, so every bucket stays ascending by the
            // sort key.
            foreach (IHM2PlayerHand hand in sortedHands)
            {
                // The if statements are independent, so every predicate runs for every hand. The
                // List indexer throws ArgumentOutOfRangeException only when a hand passes a
                // predicate whose index is at or past bucketCount. For example, with bucketCount
                // 10, a hand passing IsFlushDrawVsRaiser tries to use buckets[11] and throws,
                // while buckets after index 51 are never written.
                if (HasStrongMadeHandsToRiver(hand))
                    buckets[0].Add(hand);
                if (MatchesFlopRaiserPattern(hand))
                    buckets[1].Add(hand);
                if (MatchesTurnRaiserPattern(hand))
                    buckets[2].Add(hand);
                if (MatchesTurnNonAllInPattern(hand))
                    buckets[3].Add(hand);
                if (IsHeadsUpFlopPlayable(hand))
                    buckets[4].Add(hand);
                if (MatchesHeadsUpNonPfrFlop(hand))
                    buckets[5].Add(hand);
                if (MatchesMultiwayNonPfrFlop(hand))
                    buckets[6].Add(hand);
                if (MatchesCategory08(hand))
                    buckets[7].Add(hand);
                if (MatchesThreeBetHoleCards(hand))
                    buckets[8].Add(hand);
                if (MatchesFlopHoleCardsB(hand))
                    buckets[9].Add(hand);
                if (MatchesCategory11(hand))
                    buckets[10].Add(hand);
                if (IsFlushDrawVsRaiser(hand))
                    buckets[11].Add(hand);
                if (MatchesCategory13(hand))
                    buckets[12].Add(hand);
                if (IsStraightDrawTypeOneSpot(hand))
                    buckets[13].Add(hand);
                if (MatchesCategory15(hand))
                    buckets[14].Add(hand);
                if (IsFlopMade23PfrCbet(hand))
                    buckets[15].Add(hand);
                if (IsPfrCbetInRange(hand))
                    buckets[16].Add(hand);
                if (IsFlopNoDrawCbetTurnSpot(hand))
                    buckets[17].Add(hand);
                if (IsFlopMadeHandAfterStreets(hand))
                    buckets[18].Add(hand);
                if (IsTurnMadeNoDrawsPfr(hand))
                    buckets[19].Add(hand);
                if (IsThreeBetMade(hand))
                    buckets[20].Add(hand);
                if (HasCalledThreeBet(hand))
                    buckets[21].Add(hand);
                if (MatchesCategory23(hand))
                    buckets[22].Add(hand);
                if (IsMultiwayPreflopMatch(hand))
                    buckets[23].Add(hand);
                if (MatchesCategory25(hand))
                    buckets[24].Add(hand);
                if (MatchesBlindRaiserHand(hand))
                    buckets[25].Add(hand);
                if (MatchesBlindDefenderHand(hand))
                    buckets[26].Add(hand);
                if (MatchesBlindVsRaiseHand(hand))
                    buckets[27].Add(hand);
                if (MatchesCategory29(hand))
                    buckets[28].Add(hand);
                if (MatchesCategory30(hand))
                    buckets[29].Add(hand);
                if (MatchesCategory31(hand))
                    buckets[30].Add(hand);
                if (IsStealDefendedByBlinds(hand))
                    buckets[31].Add(hand);
                if (IsBlindDefenseSpot(hand))
                    buckets[32].Add(hand);
                if (IsFourBetHand(hand))
                    buckets[33].Add(hand);
                if (IsPreflopThreeBetHand(hand))
                    buckets[34].Add(hand);
                if (IsFlopContinuationRaise(hand))
                    buckets[35].Add(hand);
                if (HasFlopDrawCombo(hand))
                    buckets[36].Add(hand);
                if (IsRiverMediumHand(hand))
                    buckets[37].Add(hand);
                if (IsRiverStrongHand(hand))
                    buckets[38].Add(hand);
                if (IsFlopCalledCbetHand(hand))
                    buckets[39].Add(hand);
                if (HasStrongHoleCards(hand))
                    buckets[40].Add(hand);
                if (IsShortStackShoveSpot(hand))
                    buckets[41].Add(hand);
                if (IsRiverValueHandSpot(hand))
                    buckets[42].Add(hand);
                if (IsEarlyPositionOpenRaiseSpot(hand))
                    buckets[43].Add(hand);
                if (IsEarlyPositionVsLateRaiseSpot(hand))
                    buckets[44].Add(hand);
                if (IsFullContinuationBetLineSpot(hand))
                    buckets[45].Add(hand);
                if (IsCheckDownSpot(hand))
                    buckets[46].Add(hand);
                if (IsPassiveLineSpot(hand))
                    buckets[47].Add(hand);
                if (IsMultiwayBetLineSpot(hand))
                    buckets[48].Add(hand);
                if (IsAllCallLineSpot(hand))
                    buckets[49].Add(hand);
                if (IsLeadBetLineSpot(hand))
                    buckets[50].Add(hand);
                // This is the last predicate, matching category 52, which is why the highest index
                // used is 51.
                if (IsCallFlopOnlySpot(hand))
                    buckets[51].Add(hand);
            }
            // The returned list has bucketCount entries, and each bucket holds the matching hands
            // for its predicate.
            return buckets;
        }
        /// <summary>
        /// Maps a street to its position in play order: PRE_FLOP is 0, FLOP 1, TURN 2, RIVER 3 and
        /// SHOWDOWN 4. INVALID and any other value give -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPreviousStreetIndex(StreetType street)
        {
            int index;
            switch (street)
            {
                // INVALID and the default case both give -1, so a caller cannot tell an explicit
                // INVALID from an unnamed enum value cast from an integer.
                case StreetType.INVALID:
                {
                    index = -1;
                    break;
                }

                case StreetType.PRE_FLOP:
                {
                    index = 0;
                    break;
                }

                case StreetType.FLOP:
                {
                    index = 1;
                    break;
                }

                case StreetType.TURN:
                {
                    index = 2;
                    break;
                }

                case StreetType.RIVER:
                {
                    index = 3;
                    break;
                }

                case StreetType.SHOWDOWN:
                {
                    index = 4;
                    break;
                }

                // This case catches integer values cast to StreetType that match none of the named
                // members.
                default:
                {
                    index = -1;
                    break;
                }
            }
            return index;
        }
        /// <summary>
        /// Returns the StringTable entry for a fixed key. Nothing is cached here, so each call goes
        /// back to StringTable.GetString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupText01()
        {
            return StringTable.StringTable.GetString(190756);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupText02()
        {
            return StringTable.StringTable.GetString(191146);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupText03()
        {
            return StringTable.StringTable.GetString(191906);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupText04()
        {
            return StringTable.StringTable.GetString(192866);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupText05()
        {
            return StringTable.StringTable.GetString(193838);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupText06()
        {
            return StringTable.StringTable.GetString(194120);
        }
        /// <summary>
        /// Builds the text from three parts: the first entry, the current environment value, then
        /// the second entry. C# concatenation treats a null part as empty, so a null environment
        /// value just drops out of the middle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText07()
        {
            return StringTable.StringTable.GetString(194592) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(194612);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupText08()
        {
            return StringTable.StringTable.GetString(195024);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText09()
        {
            // The environment value is read on each call, so the text changes if that value
            // changes between calls.
            return StringTable.StringTable.GetString(195484) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(195504);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText10()
        {
            return StringTable.StringTable.GetString(195922) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(195942);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText11()
        {
            return StringTable.StringTable.GetString(196364) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(196384);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText12()
        {
            return StringTable.StringTable.GetString(196944) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(196964);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText13()
        {
            return StringTable.StringTable.GetString(197524) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(197544);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText14()
        {
            return StringTable.StringTable.GetString(198326) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(198346);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText15()
        {
            return StringTable.StringTable.GetString(199098) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(199118);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText16()
        {
            return StringTable.StringTable.GetString(199790) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(199810);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText17()
        {
            return StringTable.StringTable.GetString(200252) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(200270);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText18()
        {
            return StringTable.StringTable.GetString(200758) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(200778);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText19()
        {
            return StringTable.StringTable.GetString(201428) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(201448);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText20()
        {
            return StringTable.StringTable.GetString(202508) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(202528);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText21()
        {
            return StringTable.StringTable.GetString(202822) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(202842);
        }
        /// <summary>
        /// Unlike the composed accessors around it, this one returns a single StringTable entry
        /// with no environment value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupText22()
        {
            return StringTable.StringTable.GetString(203026);
        }
        /// <summary>
        /// This uses the same three-part layout as LookupComposedText07, with its own pair of
        /// StringTable keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText23()
        {
            return StringTable.StringTable.GetString(203956) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(203976);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText24()
        {
            return StringTable.StringTable.GetString(205974) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(205994);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText25()
        {
            return StringTable.StringTable.GetString(208064) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(208084);
        }
        /// <summary>
        /// This is the last composed accessor, and it follows the same entry, environment value,
        /// entry layout as the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LookupComposedText26()
        {
            return StringTable.StringTable.GetString(208708) + Options.AppEnvironment.GetEnvironmentValue() + StringTable.StringTable.GetString(208728);
        }
    }
}
