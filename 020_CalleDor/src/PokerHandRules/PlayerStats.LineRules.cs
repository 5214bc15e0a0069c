/*
 * Decides whether a single IHM2PlayerHand matches one of several fixed betting patterns. Each
 * static predicate combines some of these checks: hole-card lists read from StringTable by numeric
 * key, seat and first-raiser position codes, river made-hand value codes, continuation-bet flags,
 * and action codes at indexes 1 to 3 from GetActionCode. Membership tests go through
 * Helpers.FormHelpers.ContainsItem, and the candidate object arrays are built fresh on every call.
 * The predicates share no state, so they can be called in any order, and each one stops at its
 * first failing check through && short-circuiting or nested ifs.
 */
using System;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace PokerHandRules
{
    internal partial class PlayerStats
    {
        /// <summary>
        /// True only when PreflopFacingIndex is 4, the stack is under 25 big blinds, the hole cards
        /// are in a 29-entry StringTable list, and the preflop action string starts with another
        /// StringTable prefix. Any failing check returns false. NoInlining tells the JIT to keep
        /// this as a separate call rather than inline it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsShortStackShoveSpot(IHM2PlayerHand c)
        {
            bool result;
            // Decimal division gives the stack depth in big blinds, and the test is strict. A 40
            // stack with a 2 blind gives 20 and passes, but 50 / 2 = 25 fails. The division runs
            // only when the facing index is 4, and a zero HandBigBlindSize would throw
            // DivideByZeroException.
            if (PlayerStats.PreflopFacingIndex(c) == 4 && c.StackSize / c.HandBigBlindSize < 25m)
            {
                string holeCards = c.HoleCardString;
                // The keys run from 243400 to 243680 in steps of 10, giving 29 strings, and they
                // are fetched again on every call.
                object[] candidates = new object[]
                {
                    StringTable.StringTable.G5uvKZJvJ(243400),
                    StringTable.StringTable.G5uvKZJvJ(243410),
                    StringTable.StringTable.G5uvKZJvJ(243420),
                    StringTable.StringTable.G5uvKZJvJ(243430),
                    StringTable.StringTable.G5uvKZJvJ(243440),
                    StringTable.StringTable.G5uvKZJvJ(243450),
                    StringTable.StringTable.G5uvKZJvJ(243460),
                    StringTable.StringTable.G5uvKZJvJ(243470),
                    StringTable.StringTable.G5uvKZJvJ(243480),
                    StringTable.StringTable.G5uvKZJvJ(243490),
                    StringTable.StringTable.G5uvKZJvJ(243500),
                    StringTable.StringTable.G5uvKZJvJ(243510),
                    StringTable.StringTable.G5uvKZJvJ(243520),
                    StringTable.StringTable.G5uvKZJvJ(243530),
                    StringTable.StringTable.G5uvKZJvJ(243540),
                    StringTable.StringTable.G5uvKZJvJ(243550),
                    StringTable.StringTable.G5uvKZJvJ(243560),
                    StringTable.StringTable.G5uvKZJvJ(243570),
                    StringTable.StringTable.G5uvKZJvJ(243580),
                    StringTable.StringTable.G5uvKZJvJ(243590),
                    StringTable.StringTable.G5uvKZJvJ(243600),
                    StringTable.StringTable.G5uvKZJvJ(243610),
                    StringTable.StringTable.G5uvKZJvJ(243620),
                    StringTable.StringTable.G5uvKZJvJ(243630),
                    StringTable.StringTable.G5uvKZJvJ(243640),
                    StringTable.StringTable.G5uvKZJvJ(243650),
                    StringTable.StringTable.G5uvKZJvJ(243660),
                    StringTable.StringTable.G5uvKZJvJ(243670),
                    StringTable.StringTable.G5uvKZJvJ(243680)
                };
                if (Helpers.FormHelpers.ContainsItem(holeCards, candidates) && PlayerStats.PreflopFacingIndex(c) == 4)
                {
                    // The one-argument StartsWith(string) overload compares using the current
                    // culture.
                    result = c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(243690));
                }
                else
                {
                    // Hole cards that are not in the list give false, even when the stack
                    // condition held.
                    result = false;
                }
            }
            else
            {
                // A different facing index, or a depth of 25 big blinds or more, skips the
                // hole-card lookup entirely.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Needs all three: RiverMadeHandValueInt in {20, 23, 24, 25},
        /// GetPreviousStreetIndex(MaxStreetSeen) of at least 3, and action code 22 at index 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRiverValueHandSpot(IHM2PlayerHand c)
        {
            // The int is boxed to object so it fits ContainsItem's object parameters.
            object madeHand = c.RiverMadeHandValueInt;
            object[] candidates = new object[]
            {
                20,
                23,
                24,
                25
            };
            // The membership test comes first, so a non-matching made hand never reaches
            // GetPreviousStreetIndex or GetActionCode. The 3L literal makes the comparison a long
            // comparison.
            return Helpers.FormHelpers.ContainsItem(madeHand, candidates) && PlayerStats.GetPreviousStreetIndex(c.MaxStreetSeen) >= 3L && PlayerStats.GetActionCode(c, 3) == 22;
        }

        /// <summary>
        /// Has the same shape as IsEarlyPositionVsLateRaiseSpot, but accepts first-raiser codes 0
        /// to 5 and uses its own hole-card list. The nested ifs leave result false unless every
        /// level passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEarlyPositionOpenRaiseSpot(IHM2PlayerHand c)
        {
            object position = c.PositionAsInt;
            object[] candidates = new object[]
            {
                0,
                1
            };
            bool result = false;
            // Only seat codes 0 and 1 go on to the raiser check.
            if (Helpers.FormHelpers.ContainsItem(position, candidates))
            {
                // The cast makes the boxed value an int, matching the boxed int candidates.
                // Without it, an enum value would be boxed as the enum type.
                object raiserPosition = (int)c.FirstRaiserPositionType;
                // The variable is pointed at a new array, and the earlier array is left unchanged.
                candidates = new object[]
                {
                    0,
                    1,
                    2,
                    3,
                    4,
                    5
                };
                if (Helpers.FormHelpers.ContainsItem(raiserPosition, candidates))
                {
                    string holeCards = c.HoleCardString;
                    // 22 keys from 243696 to 243906 in steps of 10.
                    candidates = new object[]
                    {
                        StringTable.StringTable.G5uvKZJvJ(243696),
                        StringTable.StringTable.G5uvKZJvJ(243706),
                        StringTable.StringTable.G5uvKZJvJ(243716),
                        StringTable.StringTable.G5uvKZJvJ(243726),
                        StringTable.StringTable.G5uvKZJvJ(243736),
                        StringTable.StringTable.G5uvKZJvJ(243746),
                        StringTable.StringTable.G5uvKZJvJ(243756),
                        StringTable.StringTable.G5uvKZJvJ(243766),
                        StringTable.StringTable.G5uvKZJvJ(243776),
                        StringTable.StringTable.G5uvKZJvJ(243786),
                        StringTable.StringTable.G5uvKZJvJ(243796),
                        StringTable.StringTable.G5uvKZJvJ(243806),
                        StringTable.StringTable.G5uvKZJvJ(243816),
                        StringTable.StringTable.G5uvKZJvJ(243826),
                        StringTable.StringTable.G5uvKZJvJ(243836),
                        StringTable.StringTable.G5uvKZJvJ(243846),
                        StringTable.StringTable.G5uvKZJvJ(243856),
                        StringTable.StringTable.G5uvKZJvJ(243866),
                        StringTable.StringTable.G5uvKZJvJ(243876),
                        StringTable.StringTable.G5uvKZJvJ(243886),
                        StringTable.StringTable.G5uvKZJvJ(243896),
                        StringTable.StringTable.G5uvKZJvJ(243906)
                    };
                    if (Helpers.FormHelpers.ContainsItem(holeCards, candidates))
                    {
                        // This predicate requires facing index 3, where the shove check requires
                        // 4. The action-string prefix is checked only when that index matches.
                        result = PlayerStats.PreflopFacingIndex(c) == 3 && c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(243916));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Differs from IsEarlyPositionOpenRaiseSpot in requiring a first-raiser code of 4 or 5,
        /// and in using its own 22 keys from 243922 to 244132.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEarlyPositionVsLateRaiseSpot(IHM2PlayerHand c)
        {
            object position = c.PositionAsInt;
            object[] candidates = new object[]
            {
                0,
                1
            };
            bool result = false;
            if (Helpers.FormHelpers.ContainsItem(position, candidates))
            {
                object raiserPosition = (int)c.FirstRaiserPositionType;
                candidates = new object[]
                {
                    4,
                    5
                };
                if (Helpers.FormHelpers.ContainsItem(raiserPosition, candidates))
                {
                    string holeCards = c.HoleCardString;
                    candidates = new object[]
                    {
                        StringTable.StringTable.G5uvKZJvJ(243922),
                        StringTable.StringTable.G5uvKZJvJ(243932),
                        StringTable.StringTable.G5uvKZJvJ(243942),
                        StringTable.StringTable.G5uvKZJvJ(243952),
                        StringTable.StringTable.G5uvKZJvJ(243962),
                        StringTable.StringTable.G5uvKZJvJ(243972),
                        StringTable.StringTable.G5uvKZJvJ(243982),
                        StringTable.StringTable.G5uvKZJvJ(243992),
                        StringTable.StringTable.G5uvKZJvJ(244002),
                        StringTable.StringTable.G5uvKZJvJ(244012),
                        StringTable.StringTable.G5uvKZJvJ(244022),
                        StringTable.StringTable.G5uvKZJvJ(244032),
                        StringTable.StringTable.G5uvKZJvJ(244042),
                        StringTable.StringTable.G5uvKZJvJ(244052),
                        StringTable.StringTable.G5uvKZJvJ(244062),
                        StringTable.StringTable.G5uvKZJvJ(244072),
                        StringTable.StringTable.G5uvKZJvJ(244082),
                        StringTable.StringTable.G5uvKZJvJ(244092),
                        StringTable.StringTable.G5uvKZJvJ(244102),
                        StringTable.StringTable.G5uvKZJvJ(244112),
                        StringTable.StringTable.G5uvKZJvJ(244122),
                        StringTable.StringTable.G5uvKZJvJ(244132)
                    };
                    // Here the facing index is tested together with the hole-card list rather than
                    // inside the final assignment. The result is the same.
                    if (Helpers.FormHelpers.ContainsItem(holeCards, candidates) && PlayerStats.PreflopFacingIndex(c) == 3)
                    {
                        result = c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(244142));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// True when the river made-hand code is in the ten-value list and all seven flags hold:
        /// DidPFR, plus both possible and made for the flop, turn and river continuation bets. A
        /// false DidPFR stops evaluation before any bet flag is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFullContinuationBetLineSpot(IHM2PlayerHand c)
        {
            object madeHand = c.RiverMadeHandValueInt;
            object[] candidates = new object[]
            {
                10,
                11,
                0,
                27,
                28,
                29,
                30,
                31,
                32,
                49
            };
            return Helpers.FormHelpers.ContainsItem(madeHand, candidates) && c.DidPFR && c.FlopContinuationBetPossible && c.FlopContinuationBetMade && c.TurnContinuationBetPossible && c.TurnContinuationBetMade && c.RiverContinuationBetPossible && c.RiverContinuationBetMade;
        }

        /// <summary>
        /// Uses the first seven codes of the list in IsFullContinuationBetLineSpot and requires
        /// action codes 44, 22, 44 at indexes 1, 2 and 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCheckDownSpot(IHM2PlayerHand c)
        {
            object madeHand = c.RiverMadeHandValueInt;
            object[] candidates = new object[]
            {
                10,
                11,
                0,
                27,
                28,
                29,
                30
            };
            // The action codes are read only after the made-hand code matches.
            return Helpers.FormHelpers.ContainsItem(madeHand, candidates) && PlayerStats.GetActionCode(c, 1) == 44 && PlayerStats.GetActionCode(c, 2) == 22 && PlayerStats.GetActionCode(c, 3) == 44;
        }

        /// <summary>
        /// Has no hand or position filter and matches action codes 44, 44, 66 at indexes 1 to 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPassiveLineSpot(IHM2PlayerHand c)
        {
            return PlayerStats.GetActionCode(c, 1) == 44 && PlayerStats.GetActionCode(c, 2) == 44 && PlayerStats.GetActionCode(c, 3) == 66;
        }

        /// <summary>
        /// Requires facing index 3 or 4, then action codes 44, 11, 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsMultiwayBetLineSpot(IHM2PlayerHand c)
        {
            // The boxed int from PreflopFacingIndex is compared against boxed 3 and 4.
            object facingIndex = PlayerStats.PreflopFacingIndex(c);
            object[] candidates = new object[]
            {
                3,
                4
            };
            return Helpers.FormHelpers.ContainsItem(facingIndex, candidates) && PlayerStats.GetActionCode(c, 1) == 44 && PlayerStats.GetActionCode(c, 2) == 11 && PlayerStats.GetActionCode(c, 3) == 11;
        }

        /// <summary>
        /// Matches code 11 at all three indexes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsAllCallLineSpot(IHM2PlayerHand c)
        {
            return PlayerStats.GetActionCode(c, 1) == 11 && PlayerStats.GetActionCode(c, 2) == 11 && PlayerStats.GetActionCode(c, 3) == 11;
        }

        /// <summary>
        /// Matches 22 at index 1 followed by 44 at indexes 2 and 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsLeadBetLineSpot(IHM2PlayerHand c)
        {
            return PlayerStats.GetActionCode(c, 1) == 22 && PlayerStats.GetActionCode(c, 2) == 44 && PlayerStats.GetActionCode(c, 3) == 44;
        }

        /// <summary>
        /// Differs from IsLeadBetLineSpot only at index 1, where it requires 11 instead of 22.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCallFlopOnlySpot(IHM2PlayerHand c)
        {
            return PlayerStats.GetActionCode(c, 1) == 11 && PlayerStats.GetActionCode(c, 2) == 44 && PlayerStats.GetActionCode(c, 3) == 44;
        }

        /// <summary>
        /// Returns NetAmountWon unchanged, with no rounding or conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static decimal GetNetAmountWon(IHM2PlayerHand c)
        {
            return c.NetAmountWon;
        }

        /// <summary>
        /// Reads the same property as GetNetAmountWon, so the two helpers return the same value for
        /// the same hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static decimal GetNetWinningsAmount(IHM2PlayerHand c)
        {
            return c.NetAmountWon;
        }
    }
}
