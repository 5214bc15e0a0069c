/*
 * A tree node holding statistics for one named situation on one street: the hands that fall into
 * it, a Count out of a Total, a weight and value, and optional children. Children stay null until
 * the node is expanded. Expanding replaces them with two fresh empty nodes, and collapsing leaves
 * any existing children in place.
 */
using System.Collections.Generic;
using PokerHandRecords;
using ElbeNex.Logic;

namespace HandGrouping
{
    internal class StatNode
    {
        internal List<string> Tags;

        internal string Name;

        internal HandRecord.HandBucket Street;

        internal string Label;

        internal List<ExHm2PlayerHand> Hands;

        internal StatNode[] Children;

        internal double Weight;

        internal int Total;

        internal double Count;

        internal double Value;

        private bool expanded;

        internal HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType Position;

        internal double GetPercent()
        {
            // Floating-point division, for example Count 3 and Total 12 give 25.0. A Total of 0
            // gives NaN or Infinity rather than an exception.
            double result = (double)this.Count * 100.0 / (double)this.Total;
            return result;
        }

        internal bool GetExpanded()
        {
            return this.expanded;
        }

        internal void SetExpanded(bool value)
        {
            this.expanded = value;
            if (this.expanded)
            {
                // Each call with true discards the previous children, and the two new nodes have
                // no name, street or label.
                this.Children = new StatNode[]
                {
                    new StatNode(),
                    new StatNode()
                };
            }
        }

        internal StatNode()
        {
            this.Tags = new List<string>();
            this.Hands = new List<ExHm2PlayerHand>();
            this.Children = null;
        }

        internal StatNode(string name, HandRecord.HandBucket street, string label)
        {
            this.Tags = new List<string>();
            this.Hands = new List<ExHm2PlayerHand>();
            this.Children = null;
            this.Name = name;
            this.Street = street;
            this.Label = label;
        }

        internal string GetFullName()
        {
            // Prefixes the node name with its street's bucket name, giving "<bucket name>:
            // <Name>".
            string text = HandRecord.BucketName(this.Street) + ": " + this.Name;
            return text;
        }
    }
}
