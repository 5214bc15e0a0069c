/*
 * Part of LeakReport: it defines predicates that test one player's hand and two selectors that
 * turn those predicates into reports. Each predicate filters an IHM2PlayerHand by some mix of its
 * hole-card string, its flop or turn draw and made-hand values, and its action codes from
 * PlayerStats. Each selector reports a status, passes predicates to BuildSituation with the same
 * filter arguments, and stamps each result with a shared Title and its own Description. It then
 * picks one report, or null, by comparing Score and BigBlindsPer100.
 */
using System;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Helpers;
using PokerHandRules;

namespace HandSituations
{
    using StringTable = global::StringTable.StringTable;
    internal partial class LeakReport
    {

        /// <summary>
        /// True only when all of these hold: the hole cards match one entry of the fixed table
        /// list; the flop made-hand value is one of six listed codes; the player voluntarily put
        /// money in preflop; PreflopFacingIndex is 1; the preflop action string starts with a table
        /// prefix; and the action codes at index 1 and index 2 both equal 11.
        /// </summary>
        static bool MatchesLimpCallProfile(IHM2PlayerHand player)
        {
            string PlayerHoleCards = player.HoleCardString;
            // The list is rebuilt on every call, and each entry is resolved through
            // StringTable.Get, so every hand tested costs this many lookups.
            string[] holeCards = new string[]
            {
                StringTable.Get(302182), StringTable.Get(302190), StringTable.Get(302198), StringTable.Get(302206),
                StringTable.Get(302214), StringTable.Get(302222), StringTable.Get(302230), StringTable.Get(302238),
                StringTable.Get(302248), StringTable.Get(302258), StringTable.Get(302268), StringTable.Get(302278), StringTable.Get(302288),
                StringTable.Get(302298), StringTable.Get(302308), StringTable.Get(302318), StringTable.Get(302328), StringTable.Get(302338),
                StringTable.Get(302348), StringTable.Get(302358), StringTable.Get(302368), StringTable.Get(302378), StringTable.Get(302388),
                StringTable.Get(302398), StringTable.Get(302408), StringTable.Get(302418), StringTable.Get(302428), StringTable.Get(302438),
                StringTable.Get(302448), StringTable.Get(302458), StringTable.Get(302468), StringTable.Get(302478), StringTable.Get(302488),
                StringTable.Get(302498), StringTable.Get(302508), StringTable.Get(302518), StringTable.Get(302528), StringTable.Get(302538),
                StringTable.Get(302548), StringTable.Get(302558), StringTable.Get(302568), StringTable.Get(302578), StringTable.Get(302588),
                StringTable.Get(302598), StringTable.Get(302608), StringTable.Get(302618), StringTable.Get(302628), StringTable.Get(302638),
                StringTable.Get(302648), StringTable.Get(302658), StringTable.Get(302668), StringTable.Get(302678), StringTable.Get(302688),
                StringTable.Get(302698), StringTable.Get(302708), StringTable.Get(302718), StringTable.Get(302728), StringTable.Get(302738),
                StringTable.Get(302748), StringTable.Get(302758), StringTable.Get(302768), StringTable.Get(302778), StringTable.Get(302788),
                StringTable.Get(302798), StringTable.Get(302808), StringTable.Get(302818), StringTable.Get(302828), StringTable.Get(302838),
                StringTable.Get(302848), StringTable.Get(302858), StringTable.Get(302868), StringTable.Get(302878), StringTable.Get(302888),
                StringTable.Get(302898), StringTable.Get(302908), StringTable.Get(302918), StringTable.Get(302928), StringTable.Get(302938),
                StringTable.Get(302948), StringTable.Get(302958), StringTable.Get(302968), StringTable.Get(302978), StringTable.Get(302988),
                StringTable.Get(302998), StringTable.Get(303008), StringTable.Get(303018), StringTable.Get(303028), StringTable.Get(303038),
                StringTable.Get(303048), StringTable.Get(303058), StringTable.Get(303068), StringTable.Get(303078), StringTable.Get(303088),
                StringTable.Get(303098), StringTable.Get(303108), StringTable.Get(303118), StringTable.Get(303128), StringTable.Get(303138),
                StringTable.Get(303148), StringTable.Get(303158), StringTable.Get(303168), StringTable.Get(303178), StringTable.Get(303188),
                StringTable.Get(303198), StringTable.Get(303208), StringTable.Get(303218), StringTable.Get(303228), StringTable.Get(303238),
                StringTable.Get(303248), StringTable.Get(303258), StringTable.Get(303268), StringTable.Get(303278), StringTable.Get(303288),
                StringTable.Get(303298), StringTable.Get(303308), StringTable.Get(303318), StringTable.Get(303328), StringTable.Get(303338),
                StringTable.Get(303348), StringTable.Get(303358), StringTable.Get(303368), StringTable.Get(303378), StringTable.Get(303388),
                StringTable.Get(303398), StringTable.Get(303408), StringTable.Get(303418), StringTable.Get(303428), StringTable.Get(303438),
                StringTable.Get(303448), StringTable.Get(303458), StringTable.Get(303468), StringTable.Get(303478), StringTable.Get(303488),
                StringTable.Get(303498), StringTable.Get(303508), StringTable.Get(303518), StringTable.Get(303528), StringTable.Get(303538),
                StringTable.Get(303548), StringTable.Get(303558), StringTable.Get(303568), StringTable.Get(303578), StringTable.Get(303588)
            };
            // Testing the cheap hole-card membership first skips the PlayerStats calls for every
            // hand that falls outside the list.
            if (FormHelpers.ContainsItem(PlayerHoleCards, holeCards))
            {
                // The && chain short-circuits, so GetActionCode runs only after the VPIP,
                // facing-index and prefix tests pass. A hand with code 11 at index 1 but 2 at
                // index 2 fails.
                if (FormHelpers.ContainsItem((int)player.FlopMadeHandValue, new object[] { 26, 27, 28, 29, 44, 45 }) && player.DidVPIP && PlayerStats.PreflopFacingIndex(player) == 1 && player.PreflopActionsString.StartsWith(StringTable.Get(303598)) && PlayerStats.GetActionCode(player, 1) == 11 && PlayerStats.GetActionCode(player, 2) == 11)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Requires the exact flop flush-draw enum value 2 and a turn flush-draw value of 1 through
        /// 5. The hand then passes only if the action code at index 2 is 2 or 11.
        /// </summary>
        static bool IsFlushDrawCalledOnTurn(IHM2PlayerHand player)
        {
            // The enum is cast to int so its value can be checked against the boxed integer list.
            // A turn value of 0 or 6 rejects the hand even when the flop test passed.
            if (player.FlopFlushDrawValue == (FlushDrawType)2 && FormHelpers.ContainsItem((int)player.TurnFlushDrawValue, new object[] { 1, 2, 3, 4, 5 }))
                return FormHelpers.ContainsItem(PlayerStats.GetActionCode(player, 2), new object[] { 2, 11 });
            return false;
        }

        /// <summary>
        /// Unlike the flush check, nothing on the flop is tested here. Any turn straight-draw value
        /// from 1 to 4, together with action code 2 or 11 at index 2, is enough.
        /// </summary>
        static bool IsStraightDrawCalledOnTurn(IHM2PlayerHand player)
        {
            if (FormHelpers.ContainsItem((int)player.TurnStraightDrawValue, new object[] { 1, 2, 3, 4 }))
                return FormHelpers.ContainsItem(PlayerStats.GetActionCode(player, 2), new object[] { 2, 11 });
            return false;
        }

        /// <summary>
        /// Matches hole cards against a short five-entry table list. The hand then passes when the
        /// action code at index 1 is 2 or 11.
        /// </summary>
        static bool MatchesPairedHoleCardProfile(IHM2PlayerHand player)
        {
            string PlayerHoleCards = player.HoleCardString;
            string[] holeCards = new string[]
            {
                StringTable.Get(303994), StringTable.Get(304002), StringTable.Get(304010), StringTable.Get(304018), StringTable.Get(304026)
            };
            if (FormHelpers.ContainsItem(PlayerHoleCards, holeCards))
            {
                return FormHelpers.ContainsItem(PlayerStats.GetActionCode(player, 1), new object[] { 2, 11 });
            }
            return false;
        }

        /// <summary>
        /// Negative Score marks a leak. The flop report is built first and acts as a gate: if its
        /// Score is zero or above, the method returns null and builds nothing more.
        /// </summary>
        internal static LeakReport SelectBestHandEvaluation(CalleDor._5.Stake stake, bool heroInCut, bool heroInBB, bool heroInBlindsOrButton, string Position
            , bool investigateFocus, DateTime StartDate, DateTime EndDate, int OpponentMinHands)
        {
            string opponentName = StringTable.Get(303604);
            // The status is raised before any BuildSituation call, so listeners see it while the
            // reports are being computed.
            StatusChanged(opponentName, null);

            string dominationHandNameOne = StringTable.Get(303696);
            string dominationHandNameTwo = StringTable.Get(303708);
            string dominationHandNameThree = StringTable.Get(303720);

            LeakReport CBetFlopOne = BuildSituation(new HandPredicate(IsFlopFlushDrawSecondCard), stake, heroInCut, heroInBB, heroInBlindsOrButton, Position, investigateFocus, StartDate, EndDate, OpponentMinHands);
            CBetFlopOne.Title = opponentName;
            CBetFlopOne.Description = dominationHandNameOne;

            // Only once this gate passes are the other two reports built, which spares two
            // BuildSituation passes when the first shows no leak.
            if (CBetFlopOne.Score < 0)
            {
                LeakReport CBetFlopTwo = BuildSituation(new HandPredicate(IsTurnFlushDrawImproved), stake, heroInCut, heroInBB, heroInBlindsOrButton, Position, investigateFocus, StartDate, EndDate, OpponentMinHands);
                CBetFlopTwo.Title = opponentName;
                CBetFlopTwo.Description = dominationHandNameTwo;

                LeakReport CBetFlopThree = BuildSituation(new HandPredicate(MatchesLimpCallProfile), stake, heroInCut, heroInBB, heroInBlindsOrButton, Position, investigateFocus, StartDate, EndDate, OpponentMinHands);
                CBetFlopThree.Title = opponentName;
                CBetFlopThree.Description = dominationHandNameThree;

                // Priority runs third, then second, then first. With Scores -1, -4 and -2 for the
                // first, second and third reports, the third is returned even though the second is
                // lower, because no magnitudes are compared.
                if (CBetFlopThree.Score < 0)
                {
                    return CBetFlopThree;
                }
                else if (CBetFlopTwo.Score < 0)
                {
                    return CBetFlopTwo;
                }
                else
                {
                    // Reached only when both later Scores are zero or above; the first report is
                    // known to be negative from the gate.
                    return CBetFlopOne;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Both reports are always built. When exactly one has a negative Score, that one wins.
        /// Otherwise the choice falls to BigBlindsPer100.
        /// </summary>
        internal static LeakReport SelectPreferredEvaluation(CalleDor._5.Stake stake, bool heroInCut, bool heroInBB, bool heroInBlindsOrButton, string Position
            , bool investigateFocus, DateTime StartDate, DateTime EndDate, int OpponentMinHands)
        {
            string opponentName = StringTable.Get(303732);
            StatusChanged(opponentName, null);

            string dominationHandNameTwo = StringTable.Get(303970);
            string dominationHandNameThree = StringTable.Get(303982);

            LeakReport FlopCheckCallzTwo = BuildSituation(new HandPredicate(IsFlushDrawCalledOnTurn), stake, heroInCut, heroInBB, heroInBlindsOrButton, Position, investigateFocus, StartDate, EndDate, OpponentMinHands);
            FlopCheckCallzTwo.Title = opponentName;
            FlopCheckCallzTwo.Description = dominationHandNameTwo;

            LeakReport FlopCheckCallzThree = BuildSituation(new HandPredicate(IsStraightDrawCalledOnTurn), stake, heroInCut, heroInBB, heroInBlindsOrButton, Position, investigateFocus, StartDate, EndDate, OpponentMinHands);
            FlopCheckCallzThree.Title = opponentName;
            FlopCheckCallzThree.Description = dominationHandNameThree;

            // Each of the first two branches needs the other report's Score to be zero or above.
            // When both Scores are negative, or both are zero or above, control reaches the
            // BigBlindsPer100 comparison.
            if (FlopCheckCallzTwo.Score < 0 && FlopCheckCallzThree.Score >= 0)
            {
                return FlopCheckCallzTwo;
            }
            else if (FlopCheckCallzThree.Score < 0 && FlopCheckCallzTwo.Score >= 0)
            {
                return FlopCheckCallzThree;
            }
            else
            {
                // Null only when neither rate is negative. If both Scores are zero or above but
                // one rate is below zero, a report is still returned.
                if (FlopCheckCallzTwo.BigBlindsPer100 >= 0 && FlopCheckCallzThree.BigBlindsPer100 >= 0)
                {
                    return null;
                }
                else
                {
                    // The lower rate wins, and a tie goes to the straight-draw report. For
                    // example, rates of -5 and -3 return the flush-draw report, while -3 and -3
                    // return the straight-draw one.
                    if (FlopCheckCallzTwo.BigBlindsPer100 < FlopCheckCallzThree.BigBlindsPer100)
                        return FlopCheckCallzTwo;
                    else
                        return FlopCheckCallzThree;
                }
            }
        }

    }
}
