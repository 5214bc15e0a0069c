using System.Collections.Generic;
using System.Linq;
using Cards;
using PokerGroups;

namespace ElbeNex
{
    public partial class OmahaGroupHands
    {
        // Fills the hand group table ("6max,group" -> subgroup -> hands). The group data is not in the tree,
        // so the table starts empty and every hand reads as belonging to no group.
        private void LoadHandGroups() => handGroups = new Dictionary<string, Dictionary<string, string[]>>();

        // The same lookups under the names the hand statistics panel uses.
        internal string GetGroupName(string hh) => GetSingularName(hh);
        internal ColumnSource.HandCategory GetHandCategory(string hh) => (ColumnSource.HandCategory)(int)GetHandKind(hh);
        internal bool MatchesAny(string hh, IEnumerable<SessionState> groups) => HasMatchingGroup(hh, groups.ToList());
    }
}
