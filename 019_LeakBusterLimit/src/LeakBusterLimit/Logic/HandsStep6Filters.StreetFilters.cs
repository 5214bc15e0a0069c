/*
 * Defines small predicates over a single IHM2PlayerHand, each a nested class with caller-assigned
 * sets and a Matches method. Every Matches is one chain of && clauses, so evaluation stops at the
 * first failing clause, and later lookups, including ActionCodeMapper.ClassifyStreetAction calls,
 * run only for hands that passed the earlier ones. Besides their own fields, the filters read sets
 * and maps of the enclosing class (facingActionSetA/B, firstRaiserPositions, streetSetB/C/D,
 * handTypeSetB, stringFlagMapA/B). Nested classes reach these without an outer instance, so they
 * are static and shared by every filter. A filter's public fields must be assigned before Matches
 * reaches the clause that reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HandHistoryParsing;

namespace LeakBusterLimit.Logic
{
    public partial class HandsStep6Filters
    {
        #region Filters

        /// <summary>
        /// Accepts hands that reach the river without a preflop all-in and without facing a preflop
        /// three-bet or four-bet, and whose turn made hand is in TurnMadeHands.
        /// </summary>
        private sealed class MadeHandTypeFilter
        {
            /// <summary>
            /// Must be non-null by the time a hand gets past the first two clauses, or Contains
            /// throws a NullReferenceException.
            /// </summary>
            public HashSet<MadeHandType> TurnMadeHands;

            public bool Matches(IHM2PlayerHand hand)
            {
                // The parenthesised group passes if any one of three holds: the facing action is
                // in facingActionSetA, it is BBvsBBandCalls, or the preflop action string does not
                // begin with the resource string 505498. The first two are checked before the
                // string lookup, so the resource is fetched only when both fail.
                return facingActionSetB.Contains(hand.PreflopActionFacingPlayer)
                    && firstRaiserPositions.Contains((PositionType)hand.FirstRaiserPositionType)
                    && TurnMadeHands.Contains(hand.TurnMadeHandValue)
                    && (facingActionSetA.Contains(hand.PreflopActionFacingPlayer)
                        || hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.BBvsBBandCalls
                        || !hand.PreflopActionsString.StartsWith(Resources2.StringTable.GetString(505498)))
                    && !hand.FacingPreflopThreeBet
                    && !hand.FacingPreflopFourBet
                    && hand.MaxStreetSeen == StreetType.River
                    && hand.StreetWentAllIn != StreetType.Preflop;
            }
        }

        /// <summary>
        /// Requires the same set to hold both the turn and the river made hand, and StreetValues to
        /// hold the codes from both ClassifyStreetAction(hand, 2) and (hand, 3).
        /// </summary>
        private sealed class CombinedHandTypeAndSeatFilter
        {
            public HashSet<MadeHandType> TurnMadeHands;
            /// <summary>
            /// Both action codes are looked up in this one set, so a hand passes only if each code
            /// is, on its own, a member.
            /// </summary>
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                // The two ClassifyStreetAction calls come last, after the cheap set and enum
                // checks, so they run only for hands that already passed everything else.
                return facingActionSetB.Contains(hand.PreflopActionFacingPlayer)
                    && firstRaiserPositions.Contains((PositionType)hand.FirstRaiserPositionType)
                    && TurnMadeHands.Contains(hand.TurnMadeHandValue)
                    && TurnMadeHands.Contains(hand.RiverMadeHandValue)
                    && hand.MaxStreetSeen == StreetType.River
                    && hand.StreetWentAllIn != StreetType.Preflop
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 2))
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 3));
            }
        }

        /// <summary>
        /// Adds a hole-card test to the CombinedHandTypeAndSeatFilter conditions: the hand's
        /// HoleCardString must be a key of stringFlagMapA. The map's value is not read here.
        /// </summary>
        private sealed class HoleCardTurnRiverFilter
        {
            public HashSet<int> StreetValues;
            public HashSet<MadeHandType> TurnMadeHands;

            public bool Matches(IHM2PlayerHand hand)
            {
                // Only key presence matters. The ContainsKey lookup uses the map's own comparer,
                // so card strings must match in the form the map was built with.
                return facingActionSetB.Contains(hand.PreflopActionFacingPlayer)
                    && firstRaiserPositions.Contains((PositionType)hand.FirstRaiserPositionType)
                    && stringFlagMapA.ContainsKey(hand.HoleCardString)
                    && TurnMadeHands.Contains(hand.TurnMadeHandValue)
                    && TurnMadeHands.Contains(hand.RiverMadeHandValue)
                    && hand.MaxStreetSeen == StreetType.River
                    && hand.StreetWentAllIn != StreetType.Preflop
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 2))
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 3));
            }
        }

        /// <summary>
        /// Passes when exactly two players saw the flop, the player did not raise preflop, and the
        /// code from ClassifyStreetAction(hand, 0) is in StreetValues.
        /// </summary>
        private sealed class TwoPlayersSawFlopFilter
        {
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                // The facing action must be in facingActionSetA. MaxStreetSeen must fall in
                // streetSetD.
                return facingActionSetA.Contains(hand.PreflopActionFacingPlayer)
                    && hand.NumberOfPlayersSawFlop == 2
                    && streetSetD.Contains(hand.MaxStreetSeen)
                    && !hand.DidPFR
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 0));
            }
        }

        /// <summary>
        /// Same test as TwoPlayersSawFlopFilter except the player count: three or more players must
        /// have seen the flop. Together the two filters split hands by flop player count without
        /// overlap.
        /// </summary>
        private sealed class MultiwaySawFlopFilter
        {
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return facingActionSetA.Contains(hand.PreflopActionFacingPlayer)
                    && hand.NumberOfPlayersSawFlop > 2
                    && streetSetD.Contains(hand.MaxStreetSeen)
                    && !hand.DidPFR
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 0));
            }
        }

        /// <summary>
        /// Requires a continuation bet to have been both possible and made on the flop, the turn
        /// and the river.
        /// </summary>
        private sealed class ContinuationBetAllStreetsFilter
        {
            /// <summary>
            /// A List rather than a HashSet, so Contains scans every element. Duplicates do no
            /// harm, and an empty list rejects every hand.
            /// </summary>
            public List<MadeHandType> RiverMadeHands;

            public bool Matches(IHM2PlayerHand hand)
            {
                // Every Possible/Made pair must be true. A hand where the river bet was never
                // possible fails even if the flop and turn bets were made.
                return RiverMadeHands.Contains(hand.RiverMadeHandValue)
                    && streetSetD.Contains(hand.MaxStreetSeen)
                    && hand.FlopContinuationBetPossible
                    && hand.FlopContinuationBetMade
                    && hand.TurnContinuationBetPossible
                    && hand.TurnContinuationBetMade
                    && hand.RiverContinuationBetPossible
                    && hand.RiverContinuationBetMade;
            }
        }

        /// <summary>
        /// Combines a hole-card key check against stringFlagMapB with flop draw sets and a fixed
        /// flop action code of 66 from ClassifyStreetAction(hand, 1).
        /// </summary>
        private sealed class FlopDrawHoleCardFilter
        {
            public HashSet<FlushDrawType> FlopFlushDraws;
            public HashSet<StraightDrawType> FlopStraightDraws;

            public bool Matches(IHM2PlayerHand hand)
            {
                // Unlike the other flop filters, the made hand here comes from the shared
                // handTypeSetB rather than from a field of this class.
                return stringFlagMapB.ContainsKey(hand.HoleCardString)
                    && handTypeSetB.Contains(hand.FlopMadeHandValue)
                    && FlopFlushDraws.Contains(hand.FlopFlushDrawValue)
                    && FlopStraightDraws.Contains(hand.FlopStraightDrawValue)
                    && !hand.FacingPreflopThreeBet
                    && streetSetD.Contains(hand.MaxStreetSeen)
                    && ActionCodeMapper.ClassifyStreetAction(hand, 1) == 66;
            }
        }

        /// <summary>
        /// Requires no flush draw on the flop (FlushDrawType.Non) and a straight draw in
        /// FlopStraightDraws.
        /// </summary>
        private sealed class FlopStraightDrawBetFilter
        {
            public HashSet<StraightDrawType> FlopStraightDraws;

            public bool Matches(IHM2PlayerHand hand)
            {
                // FlopMadeBetPctOfPot must be strictly below 13, so a value of exactly 13 is
                // rejected.
                return handTypeSetB.Contains(hand.FlopMadeHandValue)
                    && hand.FlopFlushDrawValue == FlushDrawType.Non
                    && FlopStraightDraws.Contains(hand.FlopStraightDrawValue)
                    && !hand.FacingPreflopThreeBet
                    && streetSetD.Contains(hand.MaxStreetSeen)
                    && hand.FlopMadeBetPctOfPot < 13
                    && ActionCodeMapper.ClassifyStreetAction(hand, 1) == 66;
            }
        }

        /// <summary>
        /// Selects flop made hands where the flop call exceeded 100 big blinds and the flop action
        /// code is 66.
        /// </summary>
        private sealed class FlopLargeCallFilter
        {
            public HashSet<MadeHandType> FlopMadeHands;

            public bool Matches(IHM2PlayerHand hand)
            {
                // Dividing in decimal keeps the fraction: 20100 over 200 gives 100.5, which
                // passes, whereas integer division would give 100 and fail. A HandBigBlindSize of
                // zero makes the decimal division throw DivideByZeroException.
                return FlopMadeHands.Contains(hand.FlopMadeHandValue)
                    && streetSetD.Contains(hand.MaxStreetSeen)
                    && (decimal)hand.FlopCallAmountInCents / hand.HandBigBlindSize > 100m
                    && ActionCodeMapper.ClassifyStreetAction(hand, 1) == 66;
            }
        }

        /// <summary>
        /// Uses streetSetC for the street check, while RiverFifthStreetValueFilter demands
        /// MaxStreetSeen == River exactly. Otherwise the two tests are the same.
        /// </summary>
        private sealed class RiverMadeHandStreetFilter
        {
            public HashSet<MadeHandType> RiverMadeHands;
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return RiverMadeHands.Contains(hand.RiverMadeHandValue)
                    && streetSetC.Contains(hand.MaxStreetSeen)
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 3));
            }
        }

        private sealed class RiverFifthStreetValueFilter
        {
            public HashSet<MadeHandType> RiverMadeHands;
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return RiverMadeHands.Contains(hand.RiverMadeHandValue)
                    && hand.MaxStreetSeen == StreetType.River
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 3));
            }
        }

        /// <summary>
        /// Same as RiverFifthStreetValueFilter, but the ClassifyStreetAction(hand, 3) code must
        /// equal 44 rather than belong to a set.
        /// </summary>
        private sealed class RiverFifthStreetExactFilter
        {
            public HashSet<MadeHandType> RiverMadeHands;

            public bool Matches(IHM2PlayerHand hand)
            {
                return RiverMadeHands.Contains(hand.RiverMadeHandValue)
                    && hand.MaxStreetSeen == StreetType.River
                    && ActionCodeMapper.ClassifyStreetAction(hand, 3) == 44;
            }
        }

        /// <summary>
        /// The only test here is that the river was seen and the code from
        /// ClassifyStreetAction(hand, 3) is in StreetValues. It places no condition on made hands.
        /// </summary>
        private sealed class FifthStreetValueFilter
        {
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return hand.MaxStreetSeen == StreetType.River
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 3));
            }
        }

        /// <summary>
        /// Pairs a streetSetB street check with membership of the ClassifyStreetAction(hand, 2)
        /// code.
        /// </summary>
        private sealed class MaxStreetTurnValueFilter
        {
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return streetSetB.Contains(hand.MaxStreetSeen)
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 2));
            }
        }

        /// <summary>
        /// The turn made hand must be in the shared handTypeSetB, and both turn draw values must be
        /// in the caller's sets.
        /// </summary>
        private sealed class TurnMadeHandDrawsFilter
        {
            public HashSet<FlushDrawType> TurnFlushDraws;
            public HashSet<StraightDrawType> TurnStraightDraws;
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return handTypeSetB.Contains(hand.TurnMadeHandValue)
                    && TurnFlushDraws.Contains(hand.TurnFlushDrawValue)
                    && TurnStraightDraws.Contains(hand.TurnStraightDrawValue)
                    && streetSetB.Contains(hand.MaxStreetSeen)
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 2));
            }
        }

        private sealed class TurnMadeHandValueFilter
        {
            public HashSet<MadeHandType> TurnMadeHands;
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return TurnMadeHands.Contains(hand.TurnMadeHandValue)
                    && streetSetB.Contains(hand.MaxStreetSeen)
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 2));
            }
        }

        /// <summary>
        /// Runs the same three checks in the same order as TurnMadeHandValueFilter, so both give
        /// identical results for the same field values.
        /// </summary>
        private sealed class TurnHandStreetValueFilter
        {
            public HashSet<MadeHandType> TurnMadeHands;
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return TurnMadeHands.Contains(hand.TurnMadeHandValue)
                    && streetSetB.Contains(hand.MaxStreetSeen)
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 2));
            }
        }

        /// <summary>
        /// Same as TurnMadeHandDrawsFilter without the made-hand check, so it passes hands whatever
        /// they made on the turn.
        /// </summary>
        private sealed class TurnDrawsOnlyFilter
        {
            public HashSet<FlushDrawType> TurnFlushDraws;
            public HashSet<StraightDrawType> TurnStraightDraws;
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return TurnFlushDraws.Contains(hand.TurnFlushDrawValue)
                    && TurnStraightDraws.Contains(hand.TurnStraightDrawValue)
                    && streetSetB.Contains(hand.MaxStreetSeen)
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 2));
            }
        }

        /// <summary>
        /// Flop counterpart of TurnMadeHandDrawsFilter: it uses the flop made hand and flop draws,
        /// streetSetD, and ClassifyStreetAction(hand, 1).
        /// </summary>
        private sealed class FlopDrawsValueFilter
        {
            public HashSet<FlushDrawType> FlopFlushDraws;
            public HashSet<StraightDrawType> FlopStraightDraws;
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return handTypeSetB.Contains(hand.FlopMadeHandValue)
                    && FlopFlushDraws.Contains(hand.FlopFlushDrawValue)
                    && FlopStraightDraws.Contains(hand.FlopStraightDrawValue)
                    && streetSetD.Contains(hand.MaxStreetSeen)
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 1));
            }
        }

        private sealed class FlopStraightDrawValueFilter
        {
            public HashSet<StraightDrawType> FlopStraightDraws;
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return FlopStraightDraws.Contains(hand.FlopStraightDrawValue)
                    && streetSetD.Contains(hand.MaxStreetSeen)
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 1));
            }
        }

        /// <summary>
        /// Needs the flush and straight draw values to be in their sets and the flop action code to
        /// equal exactly 43.
        /// </summary>
        private sealed class FlopFlushStraightExactFilter
        {
            public HashSet<FlushDrawType> FlopFlushDraws;
            public HashSet<StraightDrawType> FlopStraightDraws;

            public bool Matches(IHM2PlayerHand hand)
            {
                return FlopFlushDraws.Contains(hand.FlopFlushDrawValue)
                    && FlopStraightDraws.Contains(hand.FlopStraightDrawValue)
                    && streetSetD.Contains(hand.MaxStreetSeen)
                    && ActionCodeMapper.ClassifyStreetAction(hand, 1) == 43;
            }
        }

        /// <summary>
        /// Matches flop made hands in FlopMadeHands whose ClassifyStreetAction(hand, 1) code is in
        /// StreetValues, once MaxStreetSeen is in streetSetD.
        /// </summary>
        private sealed class FlopMadeHandValueFilter
        {
            public HashSet<MadeHandType> FlopMadeHands;
            public HashSet<int> StreetValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                return FlopMadeHands.Contains(hand.FlopMadeHandValue)
                    && streetSetD.Contains(hand.MaxStreetSeen)
                    && StreetValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 1));
            }
        }

        private sealed partial class PositionFilter
        {
            /// <summary>
            /// Public and not initialised here, so the code that creates a PositionFilter has to
            /// assign it before anything reads it.
            /// </summary>
            public HashSet<PositionType> FirstRaiserPositions;
        }

        #endregion
    }
}
