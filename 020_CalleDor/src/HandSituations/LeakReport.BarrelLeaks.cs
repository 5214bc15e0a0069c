/*
 * Builds leak reports from hands that pass per-hand filters. Each Create method looks up its title
 * and description in the string table and raises StatusChanged with the title. It then passes one
 * filter predicate and the caller's stake, hand-subset and date filters to BuildSituation. When no
 * hands match, it returns null instead of a report. The predicates combine made-hand value codes,
 * per-street action codes, preflop facing and position indexes, and straight-draw counts.
 */
namespace HandSituations
{
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Helpers;
    using PokerHandRules;

    internal partial class LeakReport
    {
        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LeakReport CreateStraightDrawCondition(CalleDor._5.Stake Stake, bool IsHeroHand, bool b, bool IsHandSubsetPreFlop, string HandSubsetPreFlop, bool IsHandSubsetPostFlop, DateTime StartDate, DateTime EndDate, int PlayerCount)
        {
            string ReportName = StringTable.StringTable.Get(301532);
            // StatusChanged is raised with the title before BuildSituation runs, so listeners see
            // the report's name while the hands are still being filtered.
            StatusChanged(ReportName, null);
            string Description = StringTable.StringTable.Get(301608);

            LeakReport report = LeakReport.BuildSituation(new HandPredicate(LeakReport.HasFewRiverStraightDraws), Stake, IsHeroHand, b, IsHandSubsetPreFlop, HandSubsetPreFlop, IsHandSubsetPostFlop, StartDate, EndDate, PlayerCount);
            report.Title = ReportName;
            report.Description = Description;
            // When no hands match, the method returns null rather than an empty report, so callers
            // must check for null.
            if (report.Hands.Count <= 0)
                return null;
            return report;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LeakReport CreateBarrelCondition(CalleDor._5.Stake Stake, bool IsHeroHand, bool b, bool IsHandSubsetPreFlop, string HandSubsetPreFlop, bool IsHandSubsetPostFlop, DateTime StartDate, DateTime EndDate, int PlayerCount)
        {
            string ReportName = StringTable.StringTable.Get(301358);
            StatusChanged(ReportName, null);
            string Description = StringTable.StringTable.Get(301520);
            // Same sequence as CreateStraightDrawCondition, but hands are filtered with
            // IsTurnBarrelSpot.
            LeakReport report = LeakReport.BuildSituation(new HandPredicate(LeakReport.IsTurnBarrelSpot), Stake, IsHeroHand, b, IsHandSubsetPreFlop, HandSubsetPreFlop, IsHandSubsetPostFlop, StartDate, EndDate, PlayerCount);
            report.Title = ReportName;
            report.Description = Description;
            if (report.Hands.Count <= 0)
                return null;
            return report;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool HasFewRiverStraightDraws(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
        {
            // Every condition must hold: a listed river value, a bet under 0.3 of the pot, a
            // stack-to-pot ratio above 0.35, action code 33 or 44 for street 3, and fewer than two
            // open-ended straight draws. For example, a bet of 0.25 pot with a ratio of 0.5 passes
            // the sizing checks, while a bet of exactly 0.3 fails.
            if (FormHelpers.ContainsItem(hand.RiverMadeHandValueInt, new object[] { 20, 23, 24, 40, 41, 42, 60, 61, 62, 63, 64, 65, 66, 67, 68, 80, 81, 82, 83, 100, 101, 102, 103, 120, 121, 122, 140, 141, 142, 160, 161 }) &&
                hand.RiverMadeBetPctOfPot<0.3 && hand.RiverStackToPotRatio>0.35 &&
                FormHelpers.ContainsItem(PlayerStats.GetActionCode(hand, 3), new object[] { 33, 44 }) &&
                hand.get_number_of_straight_draws(HoldemManager.Infrastructure.Enums.Services.Poker.StraightType.OpenEnded) <2)
                
            {
                return true;
            }
            else
                return false;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFlopContinuationBetSpot(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
        {

            // Only facing indexes 1 and 2, in positions 3 to 5, go on to the hole-card check; any
            // other hand returns false without building the table.
            if ((PlayerStats.PreflopFacingIndex(hand) == 1 || PlayerStats.PreflopFacingIndex(hand) == 2) && 
                FormHelpers.ContainsItem(hand.PositionAsInt, new object[] { 3, 4, 5 }))
            {
                // The 110 accepted hole-card strings sit at string IDs spaced ten apart: i = 0
                // reads 300240 and i = 109 reads 301330. The array is rebuilt on every call.
                string[] stealRange = new string[110];
                for (int i = 0; i < stealRange.Length; i++)
                    stealRange[i] = StringTable.StringTable.Get(300240 + i * 10);

                if (FormHelpers.ContainsItem(hand.HoleCardString, stealRange) &&
                    FormHelpers.ContainsItem(hand.FlopMadeHandValueInt, new object[] { 10, 11, 0, 30, 31, 32 }) &&
                    (hand.DidVPIP) &&
                    (hand.DidPFR) &&
                    (hand.FlopContinuationBetMade))
                {
                    return true;
                }
            }
            return false;
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsTurnBarrelSpot(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
        {
            // The two lists differ only by 45, which is accepted on the flop but not on the turn
            // or river.
            object[] flopValues = new object[] { 20, 23, 24, 25, 43, 44, 45, 46, 47, 48 };
            object[] laterStreetValues = new object[] { 20, 23, 24, 25, 43, 44, 46, 47, 48 };

            if (!(FormHelpers.ContainsItem(hand.FlopMadeHandValueInt, flopValues) &&
                FormHelpers.ContainsItem(hand.TurnMadeHandValueInt, laterStreetValues) &&
                FormHelpers.ContainsItem(hand.RiverMadeHandValueInt, laterStreetValues) &&
                !hand.FacingPreflopThreeBet))
            {
                return false;
            }

            // This is computed here but read only after the action-code checks; a facing index of
            // 3 or 4 counts as inside the range.
            bool facingIndexOutsideRange = PlayerStats.PreflopFacingIndex(hand) < 3 || PlayerStats.PreflopFacingIndex(hand) > 4;

            // The street actions must be exactly 44, then 22, then 1 or 22.
            if (!(PlayerStats.GetActionCode(hand, 1) == 44 &&
                PlayerStats.GetActionCode(hand, 2) == 22 &&
                FormHelpers.ContainsItem(PlayerStats.GetActionCode(hand, 3), new object[] { 1, 22 })))
            {
                return false;
            }

            // The prefix checks run in a fixed order, and each failing check returns true. Only a
            // facing index of 3 or 4, together with all three prefixes, reaches the final false. A
            // hand whose string has the first two prefixes but not the third falls to the draw
            // count instead.
            if (facingIndexOutsideRange || !hand.PreflopActionsString.StartsWith(StringTable.StringTable.Get(301340)))
                return true;

            if (!hand.PreflopActionsString.StartsWith(StringTable.StringTable.Get(301346)))
                return true;

            // With the first two prefixes present, the hand qualifies only when fewer than three
            // open-ended river draws beat the nuts.
            if (!hand.PreflopActionsString.StartsWith(StringTable.StringTable.Get(301352)))
                return hand.get_number_of_straight_draws_to_beat_nuts(HoldemManager.Infrastructure.Enums.Services.Poker.StraightType.OpenEnded, HoldemManager.Infrastructure.Enums.Services.Poker.StreetType.River) < 3;

            return false;

        }

        #endregion
    }
}
