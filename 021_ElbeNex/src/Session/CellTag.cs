using System.Collections.Generic;
using Cards;
using ElbeNex.Logic;

namespace Session
{
    // One tile of the hand statistics grid (the panel's counterpart of HandGrouping.StatNode): a hand group in one
    // tier with the hands, net won, big blinds and big blinds per 100 counted into it; a split tile holds two subgroups.
    internal class CellTag
    {
        internal string GroupName, Caption;
        internal ColumnSource.HandCategory Category;
        internal double NetWon, TotalBigBlinds, BigBlindsPer100;
        internal int HandCount;
        internal List<ExHm2PlayerHand> Hands = new List<ExHm2PlayerHand>();
        internal CellTag[] SubGroups;

        internal CellTag() { }

        internal CellTag(string groupName, ColumnSource.HandCategory category, string caption)
        {
            GroupName = groupName;
            Category = category;
            Caption = caption;
        }

        internal string Column => GroupName;
        internal double Amount { get => NetWon; set => NetWon = value; }
        internal double OtherAmount { get => TotalBigBlinds; set => TotalBigBlinds = value; }
        internal double Percentage { get => BigBlindsPer100; set => BigBlindsPer100 = value; }
        internal int Count { get => HandCount; set => HandCount = value; }
        internal CellTag[] Parts => SubGroups;
        internal CellTag[] Detail { get => SubGroups; set => SubGroups = value; }

        internal bool HasSubGroups() => SubGroups != null;
        internal void SetHasSubGroups(bool value) => SubGroups = value ? new[] { new CellTag(), new CellTag() } : null;
        internal void SetSelected(bool value) => SetHasSubGroups(value);
    }
}
