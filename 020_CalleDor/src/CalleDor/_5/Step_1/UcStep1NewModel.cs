/*
 * Holds the navigation state for leaks ranked by importance: a selected importance and a position
 * in the full leak list. The position moves one step at a time, or jumps to the first leak of a
 * chosen importance. A step that crosses into a leak of a different importance returns the panel
 * for that importance. Grouping is built once in the constructor, so later changes to the passed
 * list show in LeakCount but not in navigation.
 */
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using CalleDor._5.Step_1.Simple;

namespace CalleDor._5.Step_1
{
    internal class UcStep1NewModel
    {
        //LEAKS
        private readonly List<Step1SimpleViewLeak> _allLeaks;

        /// <summary>
        /// Only the AllLeaks key is ever filled, so every index and count below works on the whole
        /// list in its original order.
        /// </summary>
        private Dictionary<Step1SimpleViewLeak.LeakImportance, List<Step1SimpleViewLeak>> _leaksByGroups;

        private List<Step1SimpleViewLeak> AllLeaks => _allLeaks;


        /// <summary>
        /// Null when the index is past the end, as with an empty list or after ChangeGroup finds no
        /// leak of the chosen importance.
        /// </summary>
        public Step1SimpleViewLeak SelectedLeak =>
            _leaksByGroups[Step1SimpleViewLeak.LeakImportance.AllLeaks].Count > SelectedIndexInGroup
                ? _leaksByGroups[Step1SimpleViewLeak.LeakImportance.AllLeaks][SelectedIndexInGroup]
                : null;

        public Step1SimpleViewLeak.LeakImportance SelectedImportance { get; private set; }
        public int SelectedGroupSize => _leaksByGroups[Step1SimpleViewLeak.LeakImportance.AllLeaks].Count;
        public int SelectedIndexInGroup { get; private set; }
        public bool HasNextInGroup => _leaksByGroups[Step1SimpleViewLeak.LeakImportance.AllLeaks].Count > SelectedIndexInGroup + 1;
        public bool HasPrevInGroup => SelectedIndexInGroup > 0;

        public UcStep1NewModel(List<Step1SimpleViewLeak> leaks)
        {
            _allLeaks = leaks;
            InitInitialState();
        }

        private void InitInitialState()
        {
            // The index starts at 0 whatever the first leak's importance, so the selected
            // importance and the selected leak can disagree until ChangeGroup runs.
            SelectedImportance = Step1SimpleViewLeak.LeakImportance.Critical;
            SelectedIndexInGroup = 0;

            InitLeaksByGroupsDict();
        }

        public int GroupSize(Step1SimpleViewLeak.LeakImportance li)
        {
            var count = 0;
            // Scans the whole list on each call; e.g. importances Critical, Critical, Important
            // give 2 for Critical.
            foreach(var il in _leaksByGroups[Step1SimpleViewLeak.LeakImportance.AllLeaks])
            {
                if (il.GetLeakImportance() == li)
                    count++;
            }
            return count;
        }

        private void InitLeaksByGroupsDict()
        {
            _leaksByGroups = new Dictionary<Step1SimpleViewLeak.LeakImportance, List<Step1SimpleViewLeak>>
            {
                { Step1SimpleViewLeak.LeakImportance.AllLeaks, new List<Step1SimpleViewLeak>() }
            };

            Step1SimpleViewLeak.LeakImportance key;
            foreach (var leak in AllLeaks)
            {
                key = Step1SimpleViewLeak.LeakImportance.AllLeaks;
                _leaksByGroups[key].Add(leak);
            }
        }

        public int LeakCount()
        {
            return AllLeaks.Count();
        }

        public PanelEx MoveToNextInGroup(List<PanelEx> senders)
        {
            // The check runs before the index changes, so it compares the current leak with the
            // one being moved to.
            PanelEx result = CheckForChangedGroup(senders, true);
            if (SelectedIndexInGroup + 1 < _leaksByGroups[Step1SimpleViewLeak.LeakImportance.AllLeaks].Count)
            {
                SelectedIndexInGroup += 1;
            }
            
            return result;
        }

        public PanelEx CheckForChangedGroup(List<PanelEx> senders, bool forward)
        {
            var leaks = _leaksByGroups[Step1SimpleViewLeak.LeakImportance.AllLeaks];
            int nextIndex = SelectedIndexInGroup + (forward ? 1 : -1);
            // Returns null when no step is possible, and also below when the neighbour has the
            // same importance, so panels change only at a boundary.
            if (SelectedIndexInGroup >= leaks.Count || nextIndex < 0 || nextIndex >= leaks.Count)
                return null;

            Step1SimpleViewLeak.LeakImportance curr = leaks[SelectedIndexInGroup].GetLeakImportance();
            Step1SimpleViewLeak.LeakImportance next = leaks[nextIndex].GetLeakImportance();

            PanelEx result = null;
            // senders must hold the five panels in the order Critical, VeryImportant, Important,
            // SomeWhatImportant, NeedsAttention; any other importance leaves the result null.
            if (curr != next)
                switch (next)
                {
                    case Step1SimpleViewLeak.LeakImportance.Critical:
                        result = senders[0];
                        break;
                    case Step1SimpleViewLeak.LeakImportance.VeryImportant:
                        result = senders[1];
                        break;
                    case Step1SimpleViewLeak.LeakImportance.Important:
                        result = senders[2];
                        break;
                    case Step1SimpleViewLeak.LeakImportance.SomeWhatImportant:
                        result = senders[3];
                        break;
                    case Step1SimpleViewLeak.LeakImportance.NeedsAttention:
                        result = senders[4];
                        break;
                }
            return result;
        }

        public PanelEx MoveToPrevInGroup(List<PanelEx> senders)
        {
            // e.g. importances Critical, Critical, Important at index 2: the check sees Important
            // change to Critical and returns senders[0], then the index becomes 1.
            PanelEx result = CheckForChangedGroup(senders, false);
            if (SelectedIndexInGroup > 0)
            {
                SelectedIndexInGroup -= 1;
            }

            return result;
        }

        public void ChangeGroup(Step1SimpleViewLeak.LeakImportance leakImportance, bool prev = false)
        {
            SelectedImportance = leakImportance;
            // With prev set, only the importance changes; otherwise the index moves to the first
            // leak of that importance, or to the list length if there is none, which makes
            // SelectedLeak null and HasNextInGroup false.
            if (!prev)
            {
                int i = 0;
                foreach (var leak in _leaksByGroups[Step1SimpleViewLeak.LeakImportance.AllLeaks])
                {
                    if (leak.GetLeakImportance() == SelectedImportance)
                    {
                        break;
                    }
                    i++;
                }
                SelectedIndexInGroup = i;
            }
        }
    }
}
