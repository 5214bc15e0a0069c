/*
 * Static predicates over one player's hand record, each returning true when the hand's cards,
 * made-hand or draw values, and street actions all match fixed criteria. Membership tests go
 * through FormHelpers.ContainsItem against object arrays. Street actions are read through
 * GetActionCode, guarded by GetPreviousStreetIndex and PreflopFacingIndex. The methods share no
 * state and need no call order.
 */
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace PokerHandRules
{
    internal partial class PlayerStats
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPreflopThreeBetHand(IHM2PlayerHand hand)
        {
            string holeCards = hand.HoleCardString;
            // A new 160-entry array of string-table values is built on every call, before the
            // three-bet flag is checked.
            object[] holdings = new object[160];
            for (int i = 0; i < holdings.Length; i++)
            {
                // The first nine IDs step by 8 from 241784 and the rest step by 10 from 241858, so
                // i=8 gives 241848, i=9 gives 241858 and i=159 gives 243358.
                int stringId = i < 9 ? 241784 + i * 8 : 241858 + (i - 9) * 10;
                holdings[i] = StringTable.StringTable.GetString(stringId);
            }
            return Helpers.FormHelpers.ContainsItem(holeCards, holdings) && hand.RaisedPreflopThreeBet;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFlopContinuationRaise(IHM2PlayerHand hand)
        {
            // All six conditions must hold, and the street-index check comes before the street-1
            // action lookup, which must equal 66.
            return PreflopFacingIndex(hand) == 3 && Helpers.FormHelpers.ContainsItem(hand.FlopMadeHandValueInt, new object[]
                {
                10,
                11,
                0
                }) && !hand.DidPFR && hand.FacingFlopContinuationBet && GetPreviousStreetIndex(hand.MaxStreetSeen) >= 1 && GetActionCode(hand, 1) == 66;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasFlopDrawCombo(IHM2PlayerHand hand)
        {
            // This is like IsFlopContinuationRaise but drops the raiser, facing-bet and street
            // checks. It adds flush- and straight-draw sets, with the enum values cast to int so
            // they can match the boxed ints.
            return PreflopFacingIndex(hand) == 3 && Helpers.FormHelpers.ContainsItem(hand.FlopMadeHandValueInt, new object[]
                {
                10,
                11,
                0
                }) && Helpers.FormHelpers.ContainsItem((int)hand.FlopFlushDrawValue, new object[]
                {
                6,
                7,
                8,
                9,
                0
                }) && Helpers.FormHelpers.ContainsItem((int)hand.FlopStraightDrawValue, new object[]
                {
                2,
                4,
                5,
                0
                }) && GetActionCode(hand, 1) == 66;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRiverMediumHand(IHM2PlayerHand hand)
        {
            // The street-3 action code must lie in 23 to 44 inclusive, so 44 passes and 45 fails.
            return Helpers.FormHelpers.ContainsItem(hand.RiverMadeHandValueInt, new object[]
                {
                10,
                11,
                0,
                28,
                29
                }) && GetPreviousStreetIndex(hand.MaxStreetSeen) >= 3 && GetActionCode(hand, 3) >= 23 && !(GetActionCode(hand, 3) > 44);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRiverStrongHand(IHM2PlayerHand hand)
        {
            // The same shape as IsRiverMediumHand, with a wider made-hand set and the action range
            // 67 to 88 inclusive.
            return Helpers.FormHelpers.ContainsItem(hand.RiverMadeHandValueInt, new object[]
                {
                10,
                11,
                0,
                26,
                27,
                28,
                29
                }) && GetPreviousStreetIndex(hand.MaxStreetSeen) >= 3 && GetActionCode(hand, 3) >= 67 && !(GetActionCode(hand, 3) > 88);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFlopCalledCbetHand(IHM2PlayerHand hand)
        {
            // No action code is read here, only the flop made-hand value and the two flags.
            return Helpers.FormHelpers.ContainsItem(hand.FlopMadeHandValueInt, new object[]
                {
                10,
                11,
                0,
                21,
                22,
                26,
                27,
                28,
                29
                }) && !hand.FacingPreflopThreeBet && hand.CalledFlopContinuationBet;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasStrongHoleCards(IHM2PlayerHand hand)
        {
            // The four comparison strings are fetched from the string table again on every call.
            return Helpers.FormHelpers.ContainsItem(hand.HoleCardString, new object[]
                {
                StringTable.StringTable.GetString(243368),
                StringTable.StringTable.GetString(243376),
                StringTable.StringTable.GetString(243384),
                StringTable.StringTable.GetString(243392)
                });
        }
    }
}
