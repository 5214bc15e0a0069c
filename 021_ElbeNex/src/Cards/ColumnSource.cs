using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ElbeNex;
using ElbeNex.Logic;
using PokerGroups;
using PokerHandRecords;

namespace Cards
{
    // The columns of the hand statistics grid (Controls.ValueGrid.DateSelectionPanel): the hand buckets of
    // HandRecord, which this panel calls tiers, with the lookups it makes through them.
    internal class ColumnSource
    {
        internal enum HandCategory { Tier0, Tier1, Tier2, Tier3, Tier4, Tier5, Tier6, Tier7, Tier8, Unknown }

        internal static HandCategory[] AllCategories => HandRecord.allBuckets.Select(b => (HandCategory)(int)b).ToArray();

        internal static string FindHandGroupValue(HandCategory category, string group) => HandRecord.FindHandGroupValue((HandRecord.HandBucket)(int)category, group);

        internal static Image GetCardsImage(string[] cards) => HandRecord.RenderHandImage(cards);

        internal static List<ExHm2PlayerHand> GetOmahaHands(bool behindOpener, bool blindDefense, bool versusThreeBet, bool filterA, bool filterB,
            string selection, DateTime from, DateTime to, Stake stake, bool compensated) =>
            HandRecord.GetExtendedHands(behindOpener, blindDefense, versusThreeBet, filterA, filterB, selection, from, to, stake, compensated);

        internal static List<ExHm2PlayerHand> GetHoldemHands(bool threeBetIp, bool threeBetOop, bool calledIp, bool calledOop, bool fourBet, bool calledFourBet,
            bool filterA, bool filterB, string selection, DateTime from, DateTime to, Stake stake) =>
            HandRecord.GetNetHandsByAction(threeBetIp, threeBetOop, calledIp, calledOop, fourBet, calledFourBet, filterA, filterB, selection, from, to, stake);
    }

    // A hand group of one tier, as PokerGroups.SessionState holds it.
    internal class HoleCardCombo : SessionState
    {
        internal HoleCardCombo(ColumnSource.HandCategory category, string title) : base((HandRecord.HandBucket)(int)category, title) { }
    }
}
