/*
 * Nested predicate classes of HandsStep6Filters each test one player hand through a Matches method
 * that ANDs set lookups with fixed hand conditions. Their HashSet fields are public and must be
 * assigned before Matches is called. The fixed conditions differ per class, and && short-circuits,
 * so later clauses run only for hands that passed the earlier ones. FilterStage types a step that
 * turns an array of hands into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HandHistoryParsing;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using LeakBusterLimit.Core.LeakLimit;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace LeakBusterLimit.Logic
{
    public partial class HandsStep6Filters
    {
        private sealed partial class PositionFilter
        {
            /// <summary>
            /// The VPIP-or-nonzero-net clause also admits hands where the player did not VPIP but
            /// NetAmountWon is nonzero. FirstRaiserPositionType is cast to PositionType so it can
            /// be looked up in the set.
            /// </summary>
            public bool Matches(IHM2PlayerHand hand)
            {
                return FirstRaiserPositions.Contains((PositionType)hand.FirstRaiserPositionType)
                       && stringSetA.Contains(hand.HoleCardString)
                       && (hand.DidVPIP || hand.NetAmountWon != 0m)
                       && hand.DidThreeBet;
            }
        }

        private sealed class FirstRaiserHoleCardFilter
        {
            public HashSet<PositionType> FirstRaiserPositions;

            /// <summary>
            /// This is the same test as PositionFilter.Matches, except the hole cards are checked
            /// against stringSetB instead of stringSetA.
            /// </summary>
            public bool Matches(IHM2PlayerHand hand)
            {
                return FirstRaiserPositions.Contains((PositionType)hand.FirstRaiserPositionType)
                       && stringSetB.Contains(hand.HoleCardString)
                       && (hand.DidVPIP || hand.NetAmountWon != 0m)
                       && hand.DidThreeBet;
            }
        }

        private sealed class RiverMadeHandFilter
        {
            public HashSet<MadeHandType> RiverMadeHands;

            /// <summary>
            /// A hand matches only if it reached showdown, the player called a preflop three-bet,
            /// and the river made hand is in RiverMadeHands.
            /// </summary>
            public bool Matches(IHM2PlayerHand hand)
            {
                return RiverMadeHands.Contains(hand.RiverMadeHandValue)
                       && hand.MaxStreetSeen == StreetType.Showdown
                       && hand.CalledPreflopThreeBet;
            }
        }

        private sealed class FacingActionPositionFilter
        {
            public HashSet<PositionType> FirstRaiserPositions;

            public bool Matches(IHM2PlayerHand hand)
            {
                // Position is fixed to the big blind facing exactly one raiser. There is no VPIP
                // clause, so hands the player folded also match.
                return hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.OneRaiser
                       && hand.Position == PositionType.BigBlind
                       && FirstRaiserPositions.Contains((PositionType)hand.FirstRaiserPositionType)
                       && stringSetF.Contains(hand.HoleCardString);
            }
        }

        private sealed class PreflopFacingPositionFilter
        {
            public HashSet<PositionType> Positions;
            public HashSet<PositionType> FirstRaiserPositions;
            public HashSet<int> ScoreValues;

            public bool Matches(IHM2PlayerHand hand)
            {
                // ClassifyStreetAction(hand, 0) runs only after the position and VPIP clauses
                // pass. Its result must be one of ScoreValues.
                return hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.OneRaiser
                       && Positions.Contains(hand.Position)
                       && FirstRaiserPositions.Contains((PositionType)hand.FirstRaiserPositionType)
                       && (hand.DidVPIP || hand.NetAmountWon != 0m)
                       && ScoreValues.Contains(ActionCodeMapper.ClassifyStreetAction(hand, 0));
            }
        }

        /// <summary>
        /// A stage takes an array and returns a list, so it can return fewer hands than it
        /// received.
        /// </summary>
        private delegate List<IHM2PlayerHand> FilterStage(IHM2PlayerHand[] hands);
    }
}
