/*
 * Classifies a player's hands with predicates and chooses between two leak reports built from
 * them. Each predicate takes one IHM2PlayerHand. It checks the same fixed FlopMadeHandValueInt
 * set, DidVPIP and an action code of 11 from GetActionCode at index 1, then adds its own extra
 * conditions. PickBestReport passes IsCalledThreeBetHand and IsFlopHitWithThreeBet to
 * BuildSituation with one shared set of filters. It compares the Score and Hands.Count of the two
 * results and returns one of them or null. The value set 26, 27, 28, 29, 44, 45 is written out
 * separately in every predicate, so a change to it has to be made in each one.
 */
using System;
using System.Windows.Forms;

using DeployLX.Licensing.v4;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;

namespace HandSituations
{
    internal partial class LeakReport
    {
        /// <summary>
        /// Returns true only when the hole-card list check, the made-hand check, DidVPIP and
        /// CalledPreflopThreeBet all pass and the action code at index 1 is 11. The hole-card array
        /// is rebuilt on every call, with one StringTable lookup per entry.
        /// </summary>
        public static bool IsFlopHitWithThreeBet(IHM2PlayerHand c)
        {
            // The && chain short-circuits left to right, so when HoleCardString is not in the
            // list, the made-hand check, the flags and GetActionCode are never evaluated.
            if (Helpers.FormHelpers.ContainsItem(c.HoleCardString, new string[] { StringTable.StringTable.G5uvKZJvJ(305962), StringTable.StringTable.G5uvKZJvJ(305970), StringTable.StringTable.G5uvKZJvJ(305978), StringTable.StringTable.G5uvKZJvJ(305986), StringTable.StringTable.G5uvKZJvJ(305994), StringTable.StringTable.G5uvKZJvJ(306002), StringTable.StringTable.G5uvKZJvJ(306010), StringTable.StringTable.G5uvKZJvJ(306018), StringTable.StringTable.G5uvKZJvJ(306028), StringTable.StringTable.G5uvKZJvJ(306038), StringTable.StringTable.G5uvKZJvJ(306048), StringTable.StringTable.G5uvKZJvJ(306058), StringTable.StringTable.G5uvKZJvJ(306068), StringTable.StringTable.G5uvKZJvJ(306078), StringTable.StringTable.G5uvKZJvJ(306088), StringTable.StringTable.G5uvKZJvJ(306098), StringTable.StringTable.G5uvKZJvJ(306108), StringTable.StringTable.G5uvKZJvJ(306118), StringTable.StringTable.G5uvKZJvJ(306128), StringTable.StringTable.G5uvKZJvJ(306138), StringTable.StringTable.G5uvKZJvJ(306148), StringTable.StringTable.G5uvKZJvJ(306158), StringTable.StringTable.G5uvKZJvJ(306168), StringTable.StringTable.G5uvKZJvJ(306178), StringTable.StringTable.G5uvKZJvJ(306188), StringTable.StringTable.G5uvKZJvJ(306198), StringTable.StringTable.G5uvKZJvJ(306208), StringTable.StringTable.G5uvKZJvJ(306218), StringTable.StringTable.G5uvKZJvJ(306228), StringTable.StringTable.G5uvKZJvJ(306238), StringTable.StringTable.G5uvKZJvJ(306248), StringTable.StringTable.G5uvKZJvJ(306258), StringTable.StringTable.G5uvKZJvJ(306268), StringTable.StringTable.G5uvKZJvJ(306278), StringTable.StringTable.G5uvKZJvJ(306288), StringTable.StringTable.G5uvKZJvJ(306298), StringTable.StringTable.G5uvKZJvJ(306308), StringTable.StringTable.G5uvKZJvJ(306318), StringTable.StringTable.G5uvKZJvJ(306328), StringTable.StringTable.G5uvKZJvJ(306338), StringTable.StringTable.G5uvKZJvJ(306348), StringTable.StringTable.G5uvKZJvJ(306358), StringTable.StringTable.G5uvKZJvJ(306368), StringTable.StringTable.G5uvKZJvJ(306378), StringTable.StringTable.G5uvKZJvJ(306388), StringTable.StringTable.G5uvKZJvJ(306398), StringTable.StringTable.G5uvKZJvJ(306408), StringTable.StringTable.G5uvKZJvJ(306418), StringTable.StringTable.G5uvKZJvJ(306428), StringTable.StringTable.G5uvKZJvJ(306438), StringTable.StringTable.G5uvKZJvJ(306448), StringTable.StringTable.G5uvKZJvJ(306458), StringTable.StringTable.G5uvKZJvJ(306468), StringTable.StringTable.G5uvKZJvJ(306478), StringTable.StringTable.G5uvKZJvJ(306488), StringTable.StringTable.G5uvKZJvJ(306498), StringTable.StringTable.G5uvKZJvJ(306508), StringTable.StringTable.G5uvKZJvJ(306518), StringTable.StringTable.G5uvKZJvJ(306528), StringTable.StringTable.G5uvKZJvJ(306538), StringTable.StringTable.G5uvKZJvJ(306548), StringTable.StringTable.G5uvKZJvJ(306558), StringTable.StringTable.G5uvKZJvJ(306568), StringTable.StringTable.G5uvKZJvJ(306578), StringTable.StringTable.G5uvKZJvJ(306588), StringTable.StringTable.G5uvKZJvJ(306598), StringTable.StringTable.G5uvKZJvJ(306608), StringTable.StringTable.G5uvKZJvJ(306618), StringTable.StringTable.G5uvKZJvJ(306628), StringTable.StringTable.G5uvKZJvJ(306638), StringTable.StringTable.G5uvKZJvJ(306648), StringTable.StringTable.G5uvKZJvJ(306658), StringTable.StringTable.G5uvKZJvJ(306668), StringTable.StringTable.G5uvKZJvJ(306678), StringTable.StringTable.G5uvKZJvJ(306688), StringTable.StringTable.G5uvKZJvJ(306698), StringTable.StringTable.G5uvKZJvJ(306708), StringTable.StringTable.G5uvKZJvJ(306718), StringTable.StringTable.G5uvKZJvJ(306728), StringTable.StringTable.G5uvKZJvJ(306738), StringTable.StringTable.G5uvKZJvJ(306748), StringTable.StringTable.G5uvKZJvJ(306758), StringTable.StringTable.G5uvKZJvJ(306768), StringTable.StringTable.G5uvKZJvJ(306778), StringTable.StringTable.G5uvKZJvJ(306788), StringTable.StringTable.G5uvKZJvJ(306798), StringTable.StringTable.G5uvKZJvJ(306808), StringTable.StringTable.G5uvKZJvJ(306818), StringTable.StringTable.G5uvKZJvJ(306828), StringTable.StringTable.G5uvKZJvJ(306838), StringTable.StringTable.G5uvKZJvJ(306848), StringTable.StringTable.G5uvKZJvJ(306858), StringTable.StringTable.G5uvKZJvJ(306868), StringTable.StringTable.G5uvKZJvJ(306878), StringTable.StringTable.G5uvKZJvJ(306888), StringTable.StringTable.G5uvKZJvJ(306898), StringTable.StringTable.G5uvKZJvJ(306908), StringTable.StringTable.G5uvKZJvJ(306918), StringTable.StringTable.G5uvKZJvJ(306928), StringTable.StringTable.G5uvKZJvJ(306938), StringTable.StringTable.G5uvKZJvJ(306948), StringTable.StringTable.G5uvKZJvJ(306958), StringTable.StringTable.G5uvKZJvJ(306968), StringTable.StringTable.G5uvKZJvJ(306978), StringTable.StringTable.G5uvKZJvJ(306988), StringTable.StringTable.G5uvKZJvJ(306998), StringTable.StringTable.G5uvKZJvJ(307008), StringTable.StringTable.G5uvKZJvJ(307018), StringTable.StringTable.G5uvKZJvJ(307028), StringTable.StringTable.G5uvKZJvJ(307038), StringTable.StringTable.G5uvKZJvJ(307048), StringTable.StringTable.G5uvKZJvJ(307058), StringTable.StringTable.G5uvKZJvJ(307068), StringTable.StringTable.G5uvKZJvJ(307078), StringTable.StringTable.G5uvKZJvJ(307088), StringTable.StringTable.G5uvKZJvJ(307098), StringTable.StringTable.G5uvKZJvJ(307108), StringTable.StringTable.G5uvKZJvJ(307118), StringTable.StringTable.G5uvKZJvJ(307128), StringTable.StringTable.G5uvKZJvJ(307138), StringTable.StringTable.G5uvKZJvJ(307148), StringTable.StringTable.G5uvKZJvJ(307158), StringTable.StringTable.G5uvKZJvJ(307168), StringTable.StringTable.G5uvKZJvJ(307178), StringTable.StringTable.G5uvKZJvJ(307188), StringTable.StringTable.G5uvKZJvJ(307198), StringTable.StringTable.G5uvKZJvJ(307208), StringTable.StringTable.G5uvKZJvJ(307218), StringTable.StringTable.G5uvKZJvJ(307228), StringTable.StringTable.G5uvKZJvJ(307238), StringTable.StringTable.G5uvKZJvJ(307248), StringTable.StringTable.G5uvKZJvJ(307258), StringTable.StringTable.G5uvKZJvJ(307268), StringTable.StringTable.G5uvKZJvJ(307278), StringTable.StringTable.G5uvKZJvJ(307288), StringTable.StringTable.G5uvKZJvJ(307298), StringTable.StringTable.G5uvKZJvJ(307308), StringTable.StringTable.G5uvKZJvJ(307318), StringTable.StringTable.G5uvKZJvJ(307328), StringTable.StringTable.G5uvKZJvJ(307338), StringTable.StringTable.G5uvKZJvJ(307348), StringTable.StringTable.G5uvKZJvJ(307358), StringTable.StringTable.G5uvKZJvJ(307368), StringTable.StringTable.G5uvKZJvJ(307378), StringTable.StringTable.G5uvKZJvJ(307388), StringTable.StringTable.G5uvKZJvJ(307398), StringTable.StringTable.G5uvKZJvJ(307408), StringTable.StringTable.G5uvKZJvJ(307418), StringTable.StringTable.G5uvKZJvJ(307428), StringTable.StringTable.G5uvKZJvJ(307438), StringTable.StringTable.G5uvKZJvJ(307448), StringTable.StringTable.G5uvKZJvJ(307458), StringTable.StringTable.G5uvKZJvJ(307468), StringTable.StringTable.G5uvKZJvJ(307478), StringTable.StringTable.G5uvKZJvJ(307488) }) && Helpers.FormHelpers.ContainsItem(c.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 }) && c.DidVPIP && c.CalledPreflopThreeBet)
                return PokerHandRules.PlayerStats.GetActionCode(c, 1) == 11;
            // Reached whenever any of the four preconditions fails; the action code is not
            // consulted in that case.
            return false;
        }

        /// <summary>
        /// Builds both candidate reports with identical filter arguments, so they differ only in
        /// the predicate used to select hands. The return value can be null, and callers must
        /// handle that.
        /// </summary>
        internal static LeakReport PickBestReport(CalleDor._5.Stake c, bool OnlyVPIPHaveCards, bool NotOnlyBreakEvenYet, bool OnlyYouWon, string bbRange, bool considerTheFlopCBetted, DateTime dpFrom, DateTime dpTo, int SizingDeviationsFilter)
        {
            // The same title is reused for the status message and for both reports.
            string title = StringTable.StringTable.G5uvKZJvJ(307498);
            // Raised before either BuildSituation call, so listeners see the status before the
            // slower report building starts; the second argument is always null here.
            StatusChanged(title, null);

            // Each description is fetched once and assigned after its report is built, replacing
            // whatever BuildSituation set.
            string calledDescription = StringTable.StringTable.G5uvKZJvJ(307644);
            string flopHitDescription = StringTable.StringTable.G5uvKZJvJ(307656);

            // IsCalledThreeBetHand is passed as a method group; BuildSituation applies it with the
            // given filters to produce the broader candidate report.
            LeakReport calledThreeBet = BuildSituation(IsCalledThreeBetHand, c, OnlyVPIPHaveCards, NotOnlyBreakEvenYet, OnlyYouWon, bbRange, considerTheFlopCBetted, dpFrom, dpTo, SizingDeviationsFilter);
            calledThreeBet.Description = calledDescription;
            calledThreeBet.Title = title;

            // Uses the stricter IsFlopHitWithThreeBet predicate. Any hand it accepts must also
            // have called a preflop three-bet.
            LeakReport flopHit = BuildSituation(IsFlopHitWithThreeBet, c, OnlyVPIPHaveCards, NotOnlyBreakEvenYet, OnlyYouWon, bbRange, considerTheFlopCBetted, dpFrom, dpTo, SizingDeviationsFilter);
            flopHit.Description = flopHitDescription;
            flopHit.Title = title;

            // Assigned on every branch below, so it is always definitely assigned before the
            // return.
            LeakReport tmp;
            // Only a negative score makes a report eligible; a score of exactly 0 counts as not
            // qualifying.
            if (calledThreeBet.Score < 0)
            {
                // The narrower report wins only if it is also negative and keeps at least half as
                // many hands, using integer division. Example: 40 called hands gives 40 / 2 = 20,
                // so 20 flop-hit hands choose flopHit and 19 fall back to calledThreeBet. With 41
                // called hands the threshold is still 20.
                if (flopHit.Score < 0 && flopHit.Hands.Count >= calledThreeBet.Hands.Count / 2)
                    tmp = flopHit;
                else
                    tmp = calledThreeBet;
            }
            else
            {
                // When the broader report does not qualify, flopHit is returned on a negative
                // score alone, with no minimum hand count.
                if (flopHit.Score < 0)
                    tmp = flopHit;
                else
                    tmp = null;
            }

            // Null means neither report scored below zero.
            return tmp;
        }

        /// <summary>
        /// Same made-hand, DidVPIP and action-code test as IsFlopHitWithThreeBet, but without the
        /// hole-card list or the three-bet condition, so it accepts a superset of those hands.
        /// </summary>
        internal static bool IsFlopHitWithVpip(IHM2PlayerHand c)
        {
            // The cheap set-membership and flag checks come before GetActionCode, so the action
            // code is only computed for hands that already passed them.
            return Helpers.FormHelpers.ContainsItem(c.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 }) && c.DidVPIP && PokerHandRules.PlayerStats.GetActionCode(c, 1) == 11;
        }

        /// <summary>
        /// Adds DidPFR to the IsFlopHitWithVpip conditions, so it matches a subset of the hands
        /// IsFlopHitWithVpip accepts.
        /// </summary>
        internal static bool IsFlopHitWithPfr(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand c)
        {
            // DidVPIP is still checked alongside DidPFR; removing it would change results only for
            // hands where DidPFR is true and DidVPIP is false.
            return Helpers.FormHelpers.ContainsItem(c.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 }) && c.DidVPIP && c.DidPFR && PokerHandRules.PlayerStats.GetActionCode(c, 1) == 11;
        }

        /// <summary>
        /// Requires PreflopFacingIndex to be exactly 3 and PreflopActionsString to start with a
        /// fixed prefix from the string table. StartsWith is called without a StringComparison
        /// argument.
        /// </summary>
        internal static bool IsFlopHitWithLimpLine(IHM2PlayerHand c)
        {
            // PreflopActionsString is dereferenced only after the earlier checks pass, so those
            // checks decide whether it is read at all.
            return Helpers.FormHelpers.ContainsItem(c.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 }) && c.DidVPIP && PokerHandRules.PlayerStats.PreflopFacingIndex(c) == 3 && c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(307668)) && PokerHandRules.PlayerStats.GetActionCode(c, 1) == 11;
        }

        /// <summary>
        /// Same conditions as IsFlopHitWithLimpLine, except for its own prefix lookup, plus a
        /// straight-draw count for the flop with StraightType.Normal that must be in the listed
        /// set.
        /// </summary>
        internal static bool IsFlopHitWithStraightDraw(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand c)
        {
            // Only counts from 0 through 9 pass. A negative count or a count of 10 or more makes
            // the predicate false even when every earlier condition holds.
            return Helpers.FormHelpers.ContainsItem(c.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 }) && c.DidVPIP && PokerHandRules.PlayerStats.PreflopFacingIndex(c) == 3 && c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(307674)) && PokerHandRules.PlayerStats.GetActionCode(c, 1) == 11 && Helpers.FormHelpers.ContainsItem(c.get_number_of_straight_draws_to_beat_nuts(StraightType.Normal, StreetType.Flop), new object[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 });
        }
    }
}
