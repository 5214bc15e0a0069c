/*
 * Groups title strings, Hands.Entry items, two PokerActions.Sample lists and a double total; the
 * empty constructor leaves every list null.
 */
using System.Collections.Generic;
namespace Reports
{
    internal class Report
    {
        internal System.Collections.Generic.List<string> Titles;
        internal System.Collections.Generic.List<Hands.Entry> Entries;
        internal System.Collections.Generic.List<PokerActions.Sample> Samples;
        internal System.Collections.Generic.List<PokerActions.Sample> Alerts;
        internal double TotalWeight;
        public Report()
        {
        }
    }
}
