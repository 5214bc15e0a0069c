/*
 * Converts the checked state of six groups of check boxes into lists of enum values, and back
 * again. Each getter walks one group's logical children and turns every checked box's name into an
 * enum member. Each setter writes a list back onto the same boxes. Both directions share one rule:
 * an empty list stands for every box in the group being checked. Box names link the UI to the
 * enums: a fixed prefix plus the member name, with one differently named box for the None member.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using RennoRio.Business;

namespace RennoRio.Controls.BoardFilters
{
    /// <summary>
    /// Interaction logic for TurnFilters.xaml
    /// </summary>
    public partial class TurnFilters : UserControl
    {
        /// <summary>
        /// Raised by anyChanged with this control as the sender, so subscribers learn that some
        /// filter box changed without knowing which one.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        /// <summary>
        /// Each read builds a new list from the current boxes, so changing the returned list does
        /// not touch the UI; assign a list back to apply it. An empty list means every box in the
        /// group is checked.
        /// </summary>
        public List<HighCard> SelectedHighCards
        {
            get
            {
                return GetSelectedHighCards();
            }
            set
            {
                SetSelectedHighCards(value);
            }
        }

        /// <summary>
        /// Same empty-means-all convention as SelectedHighCards, read from and written to the
        /// gbTurnSecondHighCard group.
        /// </summary>
        public List<HighCard> SelectedSecondHighCards
        {
            get
            {
                return GetSelectedSecondHighCards();
            }
            set
            {
                SetSelectedSecondHighCards(value);
            }
        }

        /// <summary>
        /// Same empty-means-all convention as SelectedHighCards, read from and written to the
        /// gbTurnThirdHighCard group.
        /// </summary>
        public List<HighCard> SelectedThirdHighCards
        {
            get
            {
                return GetSelectedThirdHighCards();
            }
            set
            {
                SetSelectedThirdHighCards(value);
            }
        }

        /// <summary>
        /// Same convention, with the None member mapped to the box named cbTurnNoPair rather than
        /// to a prefix-plus-name box.
        /// </summary>
        public List<BoardPairings> SelectedBoardPairings
        {
            get
            {
                return GetSelectedBoardPairings();
            }
            set
            {
                SetSelectedBoardPairings(value);
            }
        }

        /// <summary>
        /// Same convention, with the None member mapped to the box named cbTurnNoFlush.
        /// </summary>
        public List<FlushDraws> SelectedFlushDraws
        {
            get
            {
                return GetSelectedFlushDraws();
            }
            set
            {
                SetSelectedFlushDraws(value);
            }
        }

        /// <summary>
        /// Same convention, with the None member mapped to the box named cbTurnNoStraight.
        /// </summary>
        public List<StraightDraws> SelectedStraightDraws
        {
            get
            {
                return GetSelectedStraightDraws();
            }
            set
            {
                SetSelectedStraightDraws(value);
            }
        }

        public TurnFilters()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Collects the checked boxes in the group as HighCard values, then empties the list if
        /// nothing was left unchecked. The order of the list follows the children's order in the
        /// group.
        /// </summary>
        private List<HighCard> GetSelectedHighCards()
        {
            List<HighCard> selected = new List<HighCard>();

            // Starts true and is cleared by the first box that is not checked. A group with no
            // check boxes therefore also yields an empty list.
            bool allSelected = true;

            // Only the group's immediate logical children are read, and children that are not
            // CheckBox are skipped.
            foreach (object o in LogicalTreeHelper.GetChildren(gbTurnHighCard))
            {
                if (o is CheckBox)
                {
                    CheckBox cb = o as CheckBox;

                    // IsChecked is a nullable bool, so an indeterminate (null) box counts as
                    // unchecked and clears allSelected.
                    if (((CheckBox)o).IsChecked == true)
                    {
                        // The None member has its own box name, which does not follow the
                        // prefix-plus-member pattern, so it is matched before any parsing.
                        if (cb.Name == "cbTurnNoFace")
                        {
                            selected.Add(HighCard.None);
                        }
                        else
                        {
                            // Substring(6) drops the six-character prefix "cbTurn", so a box named
                            // "cbTurnX" parses as member X, with case ignored. A name whose
                            // remainder is not a HighCard member makes Enum.Parse throw
                            // ArgumentException.
                            selected.Add((HighCard)Enum.Parse(typeof(HighCard), cb.Name.Substring(6), true));
                        }
                    }
                    else
                    {
                        // One unchecked box is enough for the group to be reported as a real
                        // selection rather than as all.
                        allSelected = false;
                    }
                }
            }

            // Collapses an all-checked group to the empty list, which is the form the setter
            // expects when it should check every box.
            if (allSelected)
            {
                selected.Clear();
            }

            return selected;
        }

        /// <summary>
        /// values must not be null, because Count is read first. Duplicate entries simply check the
        /// same box again.
        /// </summary>
        private void SetSelectedHighCards(List<HighCard> values)
        {
            // An empty list is the all-selected form that the getter produces, so every box is
            // checked to reproduce it.
            if (values.Count == 0)
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnHighCard))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = true;
                    }
                }
            }
            else
            {
                // Every box is cleared first, so only the members named in values end up checked.
                // Boxes left on from an earlier selection are switched off.
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnHighCard))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = false;
                    }
                }

                // Each member is mapped back to a box name by reversing the getter: the prefix
                // "cbTurn" plus ToString(), or cbTurnNoFace for None.
                foreach (HighCard hc in values)
                {
                    // Comparing the name string picks out the None member, because its box name
                    // does not follow the prefix pattern.
                    if (hc.ToString() == "None")
                    {
                        ((CheckBox)UIHelper.FindChild(gbTurnHighCard, "cbTurnNoFace", typeof(CheckBox))).IsChecked = true;
                    }
                    else
                    {
                        ((CheckBox)UIHelper.FindChild(gbTurnHighCard, "cbTurn" + hc.ToString(), typeof(CheckBox))).IsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Works like GetSelectedHighCards but reads the second group, where None maps to
        /// cbTurnSecondNoFace.
        /// </summary>
        private List<HighCard> GetSelectedSecondHighCards()
        {
            List<HighCard> selected = new List<HighCard>();

            bool allSelected = true;

            foreach (object o in LogicalTreeHelper.GetChildren(gbTurnSecondHighCard))
            {
                if (o is CheckBox)
                {
                    CheckBox cb = o as CheckBox;

                    if (((CheckBox)o).IsChecked == true)
                    {
                        if (cb.Name == "cbTurnSecondNoFace")
                        {
                            selected.Add(HighCard.None);
                        }
                        else
                        {
                            // Substring(12) drops the twelve-character prefix "cbTurnSecond", so
                            // "cbTurnSecondX" parses as X.
                            selected.Add((HighCard)Enum.Parse(typeof(HighCard), cb.Name.Substring(12), true));
                        }
                    }
                    else
                    {
                        allSelected = false;
                    }
                }
            }

            if (allSelected)
            {
                selected.Clear();
            }

            return selected;
        }

        /// <summary>
        /// Works like SetSelectedHighCards for the second group: an empty list checks every box;
        /// otherwise all boxes are cleared and the listed ones are checked.
        /// </summary>
        private void SetSelectedSecondHighCards(List<HighCard> values)
        {
            if (values.Count == 0)
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnSecondHighCard))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = true;
                    }
                }
            }
            else
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnSecondHighCard))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = false;
                    }
                }

                foreach (HighCard hc in values)
                {
                    if (hc.ToString() == "None")
                    {
                        // Sets the named field directly instead of searching the group by name, as
                        // the first group's setter does. Either way the same named box ends up
                        // checked.
                        cbTurnSecondNoFace.IsChecked = true;
                    }
                    else
                    {
                        ((CheckBox)UIHelper.FindChild(gbTurnSecondHighCard, "cbTurnSecond" + hc.ToString(), typeof(CheckBox))).IsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Works like GetSelectedHighCards for the third group, where None maps to
        /// cbTurnThirdNoFace.
        /// </summary>
        private List<HighCard> GetSelectedThirdHighCards()
        {
            List<HighCard> selected = new List<HighCard>();

            bool allSelected = true;

            foreach (object o in LogicalTreeHelper.GetChildren(gbTurnThirdHighCard))
            {
                if (o is CheckBox)
                {
                    CheckBox cb = o as CheckBox;

                    if (((CheckBox)o).IsChecked == true)
                    {
                        if (cb.Name == "cbTurnThirdNoFace")
                        {
                            selected.Add(HighCard.None);
                        }
                        else
                        {
                            // Substring(11) drops the eleven-character prefix "cbTurnThird", so
                            // "cbTurnThirdX" parses as X.
                            selected.Add((HighCard)Enum.Parse(typeof(HighCard), cb.Name.Substring(11), true));
                        }
                    }
                    else
                    {
                        allSelected = false;
                    }
                }
            }

            if (allSelected)
            {
                selected.Clear();
            }

            return selected;
        }

        /// <summary>
        /// Works like SetSelectedHighCards for the third group, using the prefix "cbTurnThird" for
        /// members other than None.
        /// </summary>
        private void SetSelectedThirdHighCards(List<HighCard> values)
        {
            if (values.Count == 0)
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnThirdHighCard))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = true;
                    }
                }
            }
            else
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnThirdHighCard))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = false;
                    }
                }

                foreach (HighCard hc in values)
                {
                    if (hc.ToString() == "None")
                    {
                        cbTurnThirdNoFace.IsChecked = true;
                    }
                    else
                    {
                        ((CheckBox)UIHelper.FindChild(gbTurnThirdHighCard, "cbTurnThird" + hc.ToString(), typeof(CheckBox))).IsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the pairing group into BoardPairings values, with an all-checked group reported as
        /// the empty list.
        /// </summary>
        private List<BoardPairings> GetSelectedBoardPairings()
        {
            List<BoardPairings> selected = new List<BoardPairings>();

            bool allSelected = true;

            foreach (object o in LogicalTreeHelper.GetChildren(gbTurnBoardPairing))
            {
                if (o is CheckBox)
                {
                    CheckBox cb = o as CheckBox;

                    if (((CheckBox)o).IsChecked == true)
                    {
                        // cbTurnNoPair stands for BoardPairings.None, so it is matched by name
                        // before the prefix is stripped.
                        if (cb.Name == "cbTurnNoPair")
                        {
                            selected.Add(BoardPairings.None);
                        }
                        else
                        {
                            // This group shares the "cbTurn" prefix with the first group, so the
                            // same six characters are dropped before parsing.
                            selected.Add((BoardPairings)Enum.Parse(typeof(BoardPairings), cb.Name.Substring(6), true));
                        }
                    }
                    else
                    {
                        allSelected = false;
                    }
                }
            }

            if (allSelected)
            {
                selected.Clear();
            }

            return selected;
        }

        /// <summary>
        /// Restores the pairing boxes from values, using the same clear-then-check order as the
        /// other setters so that the result matches the list exactly.
        /// </summary>
        private void SetSelectedBoardPairings(List<BoardPairings> values)
        {
            if (values.Count == 0)
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnBoardPairing))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = true;
                    }
                }
            }
            else
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnBoardPairing))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = false;
                    }
                }

                foreach (BoardPairings bp in values)
                {
                    // None goes to cbTurnNoPair; any other member goes to "cbTurn" plus its name,
                    // mirroring the getter's parsing.
                    if (bp.ToString() == "None")
                    {
                        ((CheckBox)UIHelper.FindChild(gbTurnBoardPairing, "cbTurnNoPair", typeof(CheckBox))).IsChecked = true;
                    }
                    else
                    {
                        ((CheckBox)UIHelper.FindChild(gbTurnBoardPairing, "cbTurn" + bp.ToString(), typeof(CheckBox))).IsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the flush group into FlushDraws values, where cbTurnNoFlush stands for None.
        /// </summary>
        private List<FlushDraws> GetSelectedFlushDraws()
        {
            List<FlushDraws> selected = new List<FlushDraws>();

            bool allSelected = true;

            foreach (object o in LogicalTreeHelper.GetChildren(gbTurnFlushes))
            {
                if (o is CheckBox)
                {
                    CheckBox cb = o as CheckBox;

                    if (((CheckBox)o).IsChecked == true)
                    {
                        if (cb.Name == "cbTurnNoFlush")
                        {
                            selected.Add(FlushDraws.None);
                        }
                        else
                        {
                            // Drops "cbTurn" and parses the remainder case-insensitively as a
                            // FlushDraws member.
                            selected.Add((FlushDraws)Enum.Parse(typeof(FlushDraws), cb.Name.Substring(6), true));
                        }
                    }
                    else
                    {
                        allSelected = false;
                    }
                }
            }

            if (allSelected)
            {
                selected.Clear();
            }

            return selected;
        }

        /// <summary>
        /// Restores the flush boxes: an empty list checks them all; otherwise only the listed
        /// members stay checked.
        /// </summary>
        private void SetSelectedFlushDraws(List<FlushDraws> values)
        {
            if (values.Count == 0)
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnFlushes))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = true;
                    }
                }
            }
            else
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnFlushes))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = false;
                    }
                }

                foreach (FlushDraws fd in values)
                {
                    if (fd.ToString() == "None")
                    {
                        ((CheckBox)UIHelper.FindChild(gbTurnFlushes, "cbTurnNoFlush", typeof(CheckBox))).IsChecked = true;
                    }
                    else
                    {
                        ((CheckBox)UIHelper.FindChild(gbTurnFlushes, "cbTurn" + fd.ToString(), typeof(CheckBox))).IsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the straight group into StraightDraws values, where cbTurnNoStraight stands for
        /// None.
        /// </summary>
        private List<StraightDraws> GetSelectedStraightDraws()
        {
            List<StraightDraws> selected = new List<StraightDraws>();

            bool allSelected = true;

            foreach (object o in LogicalTreeHelper.GetChildren(gbTurnStraights))
            {
                if (o is CheckBox)
                {
                    CheckBox cb = o as CheckBox;

                    if (((CheckBox)o).IsChecked == true)
                    {
                        if (cb.Name == "cbTurnNoStraight")
                        {
                            selected.Add(StraightDraws.None);
                        }
                        else
                        {
                            // Drops "cbTurn" and parses the remainder case-insensitively as a
                            // StraightDraws member.
                            selected.Add((StraightDraws)Enum.Parse(typeof(StraightDraws), cb.Name.Substring(6), true));
                        }
                    }
                    else
                    {
                        allSelected = false;
                    }
                }
            }

            if (allSelected)
            {
                selected.Clear();
            }

            return selected;
        }

        /// <summary>
        /// Restores the straight boxes, following the same empty-means-all rule as the getter so
        /// that a read followed by a write leaves the boxes unchanged.
        /// </summary>
        private void SetSelectedStraightDraws(List<StraightDraws> values)
        {
            if (values.Count == 0)
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnStraights))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = true;
                    }
                }
            }
            else
            {
                foreach (object o in LogicalTreeHelper.GetChildren(gbTurnStraights))
                {
                    if (o is CheckBox)
                    {
                        ((CheckBox)o).IsChecked = false;
                    }
                }

                foreach (StraightDraws sd in values)
                {
                    // None goes to cbTurnNoStraight; any other member goes to "cbTurn" plus its
                    // name.
                    if (sd.ToString() == "None")
                    {
                        ((CheckBox)UIHelper.FindChild(gbTurnStraights, "cbTurnNoStraight", typeof(CheckBox))).IsChecked = true;
                    }
                    else
                    {
                        ((CheckBox)UIHelper.FindChild(gbTurnStraights, "cbTurn" + sd.ToString(), typeof(CheckBox))).IsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards a change as anyChange. It drops the incoming sender and event data and passes
        /// this control with a new, empty RoutedEventArgs.
        /// </summary>
        private void anyChanged(object sender, RoutedEventArgs e)
        {
            // With no subscribers the event field is null, so the check avoids a
            // NullReferenceException.
            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }
    }
}
