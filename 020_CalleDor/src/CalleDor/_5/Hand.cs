using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using HoldemManager.Infrastructure.Enums.Services.Poker;

namespace CalleDor._5
{
    public class Hand
    {
        private const string Ranks = "A23456789TJQK";
        public string HoleCardsString;
        public double NetAmountWon, TotalBBs, BB100, BBS;
        public int TotalHands;
        public bool Comp;
        public PositionType PositionType, FromPosition;
        public DateTime HandTimeStamp;
        public IHM2PlayerHand HM2Hand;
        public long PokerHand_ID;
        // Names of the renamed screen copies (AllinTendencies, ThermalResultsChart).
        internal double BigBlindsWon => TotalBBs;
        internal int HandCount => TotalHands;
        internal string HandName => HoleCardsString;
        internal string handTitle => HoleCardsString;
        internal static List<Hand> SortByResult(List<Hand> hands) => SortHandsByBB100OrNetAmountWon(hands);

        // "AKs", "AKo" or "22": higher rank first, cards as suit * 13 + rank (rank 0 = ace).
        internal static string GroupName(int[] cards)
        {
            if (cards == null || cards.Length < 2) return "";
            int r1 = cards[0] % 13, r2 = cards[1] % 13;
            Func<int, int> order = r => r == 0 ? 13 : r;
            if (order(r2) > order(r1)) { int t = r1; r1 = r2; r2 = t; }
            if (r1 == r2) return "" + Ranks[r1] + Ranks[r2];
            return "" + Ranks[r1] + Ranks[r2] + (cards[0] / 13 == cards[1] / 13 ? "s" : "o");
        }

        private static List<IHM2PlayerHand> Filter(Stake stake, string gameType, bool showAll, bool is6Max, bool is5Max, DateTime from, DateTime to)
            => HandsFilter.FilterHands(is6Max, is5Max, !is6Max, showAll, from, to, gameType, stake, -1, LeakBusterModule.Instance.SelectedPlayerHands.ToList()).ToList();

        private static bool InScenario(IHM2PlayerHand h, string scenario)
        {
            switch (scenario)
            {
                case "Open Raised": return h.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Unopened && h.DidPFR;
                case "Cold Call": return (h.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.OnePlayerRaise || h.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.RaiserAndCallers) && h.DidVPIP && !h.DidPFR;
                case "Limped": return (h.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Unopened || h.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Limp || h.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Limpers) && h.DidVPIP && !h.DidPFR;
                case "Squeeze": return h.DidSqueeze;
            }
            return false;
        }

        private static double BigBlinds(IHM2PlayerHand h) => h.HandBigBlindSize == 0 ? 0 : (double)(h.NetAmountWon / h.HandBigBlindSize);

        private static Hand Single(IHM2PlayerHand h, bool comp) => new Hand
        {
            HM2Hand = h, HoleCardsString = GroupName(h.HoleCardsAsIntArray), NetAmountWon = (double)h.NetAmountWon, TotalBBs = BigBlinds(h), BBS = BigBlinds(h),
            BB100 = BigBlinds(h) * 100, TotalHands = 1, Comp = comp, PositionType = h.Position, FromPosition = h.Position, HandTimeStamp = h.HandTimestamp, PokerHand_ID = h.GameNumber
        };

        internal static List<Hand> GetPreflopStartingHandsGroup(Stake stake, string gameType, bool showAll, bool is6Max, bool is5Max, DateTime from, DateTime to, string scenario, PositionType position)
            => Filter(stake, gameType, showAll, is6Max, is5Max, from, to).Where(h => h.Position == position && InScenario(h, scenario))
                .GroupBy(h => GroupName(h.HoleCardsAsIntArray)).Select(g => new Hand
                {
                    HoleCardsString = g.Key, PositionType = position, FromPosition = position, TotalHands = g.Count(),
                    NetAmountWon = g.Sum(h => (double)h.NetAmountWon) * 100, TotalBBs = g.Sum(BigBlinds), BB100 = g.Sum(BigBlinds) * 100 / g.Count()
                }).ToList();

        internal static List<Hand> GetPreflopStartingHandsUnGroup(Stake stake, string gameType, bool showAll, bool is6Max, bool is5Max, DateTime from, DateTime to, string scenario, PositionType position, string holeCards)
            => Filter(stake, gameType, showAll, is6Max, is5Max, from, to).Where(h => h.Position == position && InScenario(h, scenario) && GroupName(h.HoleCardsAsIntArray) == holeCards)
                .Select(h => Single(h, false)).ToList();

        internal static List<Hand> SortHandsByBB100OrNetAmountWon(List<Hand> hands)
            => hands.OrderBy(h => UCStep1New.ShowBB100 ? h.BB100 : h.NetAmountWon).ToList();

        internal static double CalculateBB100ForHands(List<Hand> hands)
        {
            int total = hands.Sum(h => h.TotalHands);
            return total == 0 ? 0 : Math.Round(hands.Sum(h => h.TotalBBs) * 100 / total, 2);
        }

        internal static List<IHM2PlayerHand> GetTroubleHands(Stake stake, string holeCards, string vpipName, ref double amount, ref double bb100, bool showAllHands, bool is6Max, bool is5Max, string gameType, bool showAll, DateTime from, DateTime to)
        {
            List<string> groups = holeCards.Split(',').Select(s => s.Trim()).ToList();
            List<IHM2PlayerHand> hands = Filter(stake, gameType, showAll, is6Max, is5Max, from, to).Where(h => groups.Contains(GroupName(h.HoleCardsAsIntArray))
                && (showAllHands || h.DidVPIP)
                && (vpipName == "$" || vpipName == "CC$" && h.DidColdCall || vpipName == "PFR$" && h.DidPFR
                    || vpipName == "IP$" && h.SawFlop && h.InPositionOnFlop || vpipName == "OOP$" && h.SawFlop && !h.InPositionOnFlop)).ToList();
            amount += hands.Sum(h => (double)h.NetAmountWon) * 100;
            bb100 += hands.Sum(BigBlinds);
            return hands;
        }

        private static readonly string[] HighScs = { "98s", "T9s", "JTs", "QJs", "KQs" }, LowScs = { "32s", "43s", "54s", "65s", "76s", "87s" };
        private static readonly string[] Premium = { "AA", "KK", "QQ", "JJ", "TT", "AKs", "AKo", "AQs", "AQo" }, LowPairs = { "22", "33", "44", "55" };
        private static readonly string[] Reasonable = { "66", "77", "88", "99", "TT", "JJ", "QQ", "KK", "AA", "AKs", "AKo", "AQs", "AQo", "AJs", "AJo", "ATs", "KQs" };

        internal static List<Hand> GetStep6PreflopHoleCardsHands(Stake stake, bool qf3BetHighScs, bool qf3Bet, bool qfCall3Bet, bool qfCall3BetLessThanAQTT, bool qf3BetNonPremium,
            bool q3BetSqzdNonPremium, bool qf3BetLowScs, bool qf4BetLessThanAQTT, bool cf3Bet2255, bool cf3Bet2255Comp, bool cf3BetReasonable, bool cf3BetReasonableComp,
            bool cf3BetLowScs, bool cf3BetLowScsComp, bool cf3BetHighScs, bool cf3BetHighScsComp, bool is6Max, bool is5Max, string gameType, DateTime from, DateTime to, bool comp, string cardValue)
        {
            bool blindVsSteal(IHM2PlayerHand h) => (h.Position == PositionType.SmallBlind || h.Position == PositionType.BigBlind) && h.FirstRaiserPositionType >= (int)PositionType.Cutoff;
            bool threeBet(IHM2PlayerHand h) => comp ? h.DidVPIP && !h.DidThreeBet : h.DidThreeBet;
            bool cf2255 = comp ? cf3Bet2255Comp : cf3Bet2255, cfReasonable = comp ? cf3BetReasonableComp : cf3BetReasonable;
            bool cfLow = comp ? cf3BetLowScsComp : cf3BetLowScs, cfHigh = comp ? cf3BetHighScsComp : cf3BetHighScs;
            return Filter(stake, gameType, true, is6Max, is5Max, from, to).Where(h =>
            {
                string g = GroupName(h.HoleCardsAsIntArray);
                if (cardValue != null && g != cardValue) return false;
                return qf3BetHighScs && h.DidThreeBet && HighScs.Contains(g) || qf3Bet && h.DidThreeBet || qfCall3Bet && h.CalledPreflopThreeBet
                    || qfCall3BetLessThanAQTT && h.CalledPreflopThreeBet && !Premium.Contains(g) || qf3BetNonPremium && h.DidThreeBet && !Premium.Contains(g)
                    || q3BetSqzdNonPremium && h.DidSqueeze && !Premium.Contains(g) || qf3BetLowScs && h.DidThreeBet && LowScs.Contains(g)
                    || qf4BetLessThanAQTT && h.DidFourBet && !Premium.Contains(g)
                    || blindVsSteal(h) && threeBet(h) && (cf2255 && LowPairs.Contains(g) || cfReasonable && Reasonable.Contains(g) || cfLow && LowScs.Contains(g) || cfHigh && HighScs.Contains(g));
            }).Select(h => Single(h, comp)).ToList();
        }

        internal static Image GetImageForCards(params string[] cards) => PokerHandRecords.HandRecord.RenderHandImage(cards);
    }
}
