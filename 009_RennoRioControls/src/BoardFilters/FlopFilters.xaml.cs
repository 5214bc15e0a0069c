/*
 * Turns the checkbox groups of a WPF flop-board control into lists of enum values, and turns such
 * lists back into check states. Each Selected property reads the direct logical children of one
 * group box. It makes each checked CheckBox into an enum member parsed from the part of the box's
 * name after a fixed prefix. It returns an empty list when every box in the group is checked, so
 * empty stands for the whole group. Each setter does the reverse, and BoardFilterSet bundles four
 * of these lists into a FlopFilterSet and spreads one back out, while OnCheckChanged passes
 * changes on to subscribers of anyChange.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace RennoRio.Controls.BoardFilters
{
    /// <summary>
    /// Interaction logic for FlopFilters.xaml
    /// </summary>
    public partial class FlopFilters : UserControl
    {
        /// <summary>
        /// Raised by OnCheckChanged with this control as sender and no detail about which box
        /// changed, so subscribers have to read the Selected properties or BoardFilterSet again to
        /// learn the new state.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;
        /// <summary>
        /// Selected members of the gbFlopHighCard group, where an empty list means every box is
        /// checked. Setting the getter's result back gives the same check states, because the
        /// setter treats empty as "check all" and otherwise checks exactly the listed boxes.
        /// </summary>
        public List<HighCard> SelectedHighCards
        {
            get
            {
                // Filled in the order the group returns its children, so the list follows the
                // order of the boxes, not the order of the enum.
                List<HighCard> returnValue = new List<HighCard>();
                // Starts true and turns false at the first box that is not checked. A group with
                // no CheckBox children also leaves it true and so yields an empty list.
                bool everything = true;
                // Only direct logical children are visited, and any child that is not a CheckBox
                // is skipped by the type test below.
                foreach (object child in LogicalTreeHelper.GetChildren(gbFlopHighCard))
                {
                    if (child is CheckBox)
                    {
                        CheckBox cb = (CheckBox)child;
                        // Comparing with true treats an indeterminate (null) IsChecked the same as
                        // an unchecked box.
                        if ((child as CheckBox).IsChecked == true)
                        {
                            // The no-face box maps straight to HighCard.NoFace. Its name after the
                            // prefix is also "NoFace", so the general branch would give the same
                            // member.
                            if (cb.Name == "cbFlopNoFace")
                            {
                                returnValue.Add(HighCard.NoFace);
                            }
                            else
                            {
                                // Substring(6) removes the six characters of "cbFlop", and
                                // Enum.Parse matches the rest ignoring case. A checked box whose
                                // remaining text names no HighCard member makes Enum.Parse throw
                                // ArgumentException, and a name shorter than six characters makes
                                // Substring throw.
                                returnValue.Add((HighCard)Enum.Parse(typeof(HighCard), cb.Name.Substring(6), true));
                            }
                        }
                        else
                        {
                            everything = false;
                        }
                    }
                }
                // With every box checked, the group means "no restriction" and is reported as an
                // empty list. For example, five checked boxes give [], and four checked out of
                // five give those four members.
                if (everything)
                {
                    returnValue.Clear();
                }
                return returnValue;
            }
            set
            {
                // A null value throws here on Count. An empty list is the getter's form for
                // "everything", so every box in the group is checked.
                if (value.Count == 0)
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopHighCard))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = true;
                        }
                    }
                }
                else
                {
                    // Unchecking every box first makes the final state match the given list
                    // exactly, instead of adding to whatever was checked before.
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopHighCard))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = false;
                        }
                    }

                    foreach (HighCard card in value)
                    {
                        // The member's name is compared, and NoFace goes to the box named
                        // cbFlopNoFace. Every other member needs a CheckBox named "cbFlop" plus
                        // its name in gbFlopHighCard for the cast and assignment to work.
                        if (card.ToString() == "NoFace")
                        {
                            ((CheckBox)UIHelper.FindChild(gbFlopHighCard, "cbFlopNoFace", typeof(CheckBox))).IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(gbFlopHighCard, "cbFlop" + card.ToString(), typeof(CheckBox))).IsChecked = true;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Same rules as SelectedHighCards, applied to the gbFlopSecondHighCard group, whose boxes
        /// carry the longer "cbFlopSecond" prefix.
        /// </summary>
        public List<HighCard> SelectedSecondHighCards
        {
            get
            {
                List<HighCard> returnValue = new List<HighCard>();
                bool everything = true;
                foreach (object child in LogicalTreeHelper.GetChildren(gbFlopSecondHighCard))
                {
                    if (child is CheckBox)
                    {
                        CheckBox cb = (CheckBox)child;
                        if ((child as CheckBox).IsChecked == true)
                        {
                            if (cb.Name == "cbFlopSecondNoFace")
                            {
                                returnValue.Add(HighCard.NoFace);
                            }
                            else
                            {
                                // Substring(12) removes the twelve characters of "cbFlopSecond".
                                // For example, cbFlopSecondNoFace leaves "NoFace".
                                returnValue.Add((HighCard)Enum.Parse(typeof(HighCard), cb.Name.Substring(12), true));
                            }
                        }
                        else
                        {
                            everything = false;
                        }
                    }
                }
                // An all-checked second-card group is reported as an empty list, as in the first
                // group.
                if (everything)
                {
                    returnValue.Clear();
                }
                return returnValue;
            }
            set
            {
                // An empty list checks every box in the second-card group. Otherwise the boxes are
                // cleared below and only the listed ones are checked.
                if (value.Count == 0)
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopSecondHighCard))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = true;
                        }
                    }
                }
                else
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopSecondHighCard))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = false;
                        }
                    }

                    foreach (HighCard card in value)
                    {
                        if (card.ToString() == "NoFace")
                        {
                            // Sets the no-face box through the field generated for the named XAML
                            // element, rather than through a UIHelper.FindChild search of the
                            // group.
                            cbFlopSecondNoFace.IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(gbFlopSecondHighCard, "cbFlopSecond" + card.ToString(), typeof(CheckBox))).IsChecked = true;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Same rules for the gbFlopThirdHighCard group, whose boxes use the "cbFlopThird" prefix.
        /// </summary>
        public List<HighCard> SelectedThirdHighCards
        {
            get
            {
                List<HighCard> returnValue = new List<HighCard>();
                bool everything = true;
                foreach (object child in LogicalTreeHelper.GetChildren(gbFlopThirdHighCard))
                {
                    if (child is CheckBox)
                    {
                        CheckBox cb = (CheckBox)child;
                        if ((child as CheckBox).IsChecked == true)
                        {
                            if (cb.Name == "cbFlopThirdNoFace")
                            {
                                returnValue.Add(HighCard.NoFace);
                            }
                            else
                            {
                                // Substring(11) removes the eleven characters of "cbFlopThird".
                                // For example, cbFlopThirdNoFace leaves "NoFace".
                                returnValue.Add((HighCard)Enum.Parse(typeof(HighCard), cb.Name.Substring(11), true));
                            }
                        }
                        else
                        {
                            everything = false;
                        }
                    }
                }
                // An all-checked third-card group is reported as an empty list.
                if (everything)
                {
                    returnValue.Clear();
                }
                return returnValue;
            }
            set
            {
                // Empty means check all. Otherwise the boxes are cleared and only the listed
                // members are checked again.
                if (value.Count == 0)
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopThirdHighCard))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = true;
                        }
                    }
                }
                else
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopThirdHighCard))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = false;
                        }
                    }

                    foreach (HighCard card in value)
                    {
                        if (card.ToString() == "NoFace")
                        {
                            // Like the second group, sets the no-face box through its generated
                            // field rather than through a search.
                            cbFlopThirdNoFace.IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(gbFlopThirdHighCard, "cbFlopThird" + card.ToString(), typeof(CheckBox))).IsChecked = true;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Board pairing selections from gbFlopBoardPairing. The boxes share the six-character
        /// "cbFlop" prefix with the first high-card group, so the text after it is parsed as a
        /// BoardPairings member.
        /// </summary>
        public List<BoardPairings> SelectedBoardPairings
        {
            get
            {
                List<BoardPairings> returnValue = new List<BoardPairings>();
                bool everything = true;
                foreach (object child in LogicalTreeHelper.GetChildren(gbFlopBoardPairing))
                {
                    if (child is CheckBox)
                    {
                        CheckBox cb = (CheckBox)child;
                        if ((child as CheckBox).IsChecked == true)
                        {
                            // cbFlopNoPair gives BoardPairings.NoPair. Substring(6) of that name
                            // is also "NoPair".
                            if (cb.Name == "cbFlopNoPair")
                            {
                                returnValue.Add(BoardPairings.NoPair);
                            }
                            else
                            {
                                // A checked box whose text after "cbFlop" names no BoardPairings
                                // member makes Enum.Parse throw ArgumentException.
                                returnValue.Add((BoardPairings)Enum.Parse(typeof(BoardPairings), cb.Name.Substring(6), true));
                            }
                        }
                        else
                        {
                            everything = false;
                        }
                    }
                }
                // All pairing boxes checked is reported as an empty list, meaning no pairing
                // restriction.
                if (everything)
                {
                    returnValue.Clear();
                }
                return returnValue;
            }
            set
            {
                if (value.Count == 0)
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopBoardPairing))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = true;
                        }
                    }
                }
                else
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopBoardPairing))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = false;
                        }
                    }

                    foreach (BoardPairings pairing in value)
                    {
                        // Each member needs a CheckBox named "cbFlop" plus its name inside
                        // gbFlopBoardPairing. NoPair is handled separately, but it leads to the
                        // same name.
                        if (pairing.ToString() == "NoPair")
                        {
                            ((CheckBox)UIHelper.FindChild(gbFlopBoardPairing, "cbFlopNoPair", typeof(CheckBox))).IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(gbFlopBoardPairing, "cbFlop" + pairing.ToString(), typeof(CheckBox))).IsChecked = true;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Flush-draw selections from gbFlopFlushes, with the same "cbFlop" prefix and the same
        /// rule that empty means every box is checked.
        /// </summary>
        public List<FlushDraws> SelectedFlushDraws
        {
            get
            {
                List<FlushDraws> returnValue = new List<FlushDraws>();
                bool everything = true;
                foreach (object child in LogicalTreeHelper.GetChildren(gbFlopFlushes))
                {
                    if (child is CheckBox)
                    {
                        CheckBox cb = (CheckBox)child;
                        if ((child as CheckBox).IsChecked == true)
                        {
                            // cbFlopNoFlush gives FlushDraws.NoFlush. Every other checked box is
                            // parsed from the text after its first six characters.
                            if (cb.Name == "cbFlopNoFlush")
                            {
                                returnValue.Add(FlushDraws.NoFlush);
                            }
                            else
                            {
                                returnValue.Add((FlushDraws)Enum.Parse(typeof(FlushDraws), cb.Name.Substring(6), true));
                            }
                        }
                        else
                        {
                            everything = false;
                        }
                    }
                }
                // With every flush box checked, the result is empty rather than the full list of
                // members.
                if (everything)
                {
                    returnValue.Clear();
                }
                return returnValue;
            }
            set
            {
                if (value.Count == 0)
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopFlushes))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = true;
                        }
                    }
                }
                else
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopFlushes))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = false;
                        }
                    }

                    foreach (FlushDraws flush in value)
                    {
                        // The name "cbFlop" plus the member name selects the box to check, so each
                        // FlushDraws member passed in needs such a box in gbFlopFlushes.
                        if (flush.ToString() == "NoFlush")
                        {
                            ((CheckBox)UIHelper.FindChild(gbFlopFlushes, "cbFlopNoFlush", typeof(CheckBox))).IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(gbFlopFlushes, "cbFlop" + flush.ToString(), typeof(CheckBox))).IsChecked = true;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Straight-draw selections from gbFlopStraights, following the same prefix-parsing and
        /// empty-means-all rules as the other groups.
        /// </summary>
        public List<StraightDraws> SelectedStraightDraws
        {
            get
            {
                List<StraightDraws> returnValue = new List<StraightDraws>();
                bool everything = true;
                foreach (object child in LogicalTreeHelper.GetChildren(gbFlopStraights))
                {
                    if (child is CheckBox)
                    {
                        CheckBox cb = (CheckBox)child;
                        if ((child as CheckBox).IsChecked == true)
                        {
                            // cbFlopNoStraight gives StraightDraws.NoStraight, and Substring(6) of
                            // that name would give the same member.
                            if (cb.Name == "cbFlopNoStraight")
                            {
                                returnValue.Add(StraightDraws.NoStraight);
                            }
                            else
                            {
                                returnValue.Add((StraightDraws)Enum.Parse(typeof(StraightDraws), cb.Name.Substring(6), true));
                            }
                        }
                        else
                        {
                            everything = false;
                        }
                    }
                }
                // An all-checked straight group is reported as an empty list.
                if (everything)
                {
                    returnValue.Clear();
                }
                return returnValue;
            }
            set
            {
                if (value.Count == 0)
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopStraights))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = true;
                        }
                    }
                }
                else
                {
                    foreach (object child in LogicalTreeHelper.GetChildren(gbFlopStraights))
                    {
                        if (child is CheckBox)
                        {
                            (child as CheckBox).IsChecked = false;
                        }
                    }

                    foreach (StraightDraws straight in value)
                    {
                        // Looks up the box by "cbFlop" plus the member name. NoStraight goes to
                        // cbFlopNoStraight.
                        if (straight.ToString() == "NoStraight")
                        {
                            ((CheckBox)UIHelper.FindChild(gbFlopStraights, "cbFlopNoStraight", typeof(CheckBox))).IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(gbFlopStraights, "cbFlop" + straight.ToString(), typeof(CheckBox))).IsChecked = true;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Combined filter built from the first high-card, pairing, flush and straight selections.
        /// The second and third high-card groups are neither read nor written through this
        /// property.
        /// </summary>
        public FlopFilterSet BoardFilterSet
        {
            get
            {
                // Each getter walks its group again at this moment, so the returned set is a
                // snapshot that later clicks do not change.
                return new FlopFilterSet(this.SelectedHighCards,
                                                            this.SelectedBoardPairings,
                                                            this.SelectedFlushDraws,
                                                            this.SelectedStraightDraws);
            }
            set
            {
                // A null value throws on its first member access. Each list passes through its own
                // setter, so an empty list in value checks every box of that group.
                this.SelectedHighCards = value.HighCards;
                this.SelectedBoardPairings = value.BoardPairings;
                this.SelectedFlushDraws = value.FlushDraws;
                this.SelectedStraightDraws = value.StraightDraws;
            }
        }
        /// <summary>
        /// InitializeComponent loads the XAML and assigns the named group boxes and checkboxes that
        /// every property here reads. The properties must not be used before it has run.
        /// </summary>
        public FlopFilters()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes a change on to anyChange subscribers with this control as sender. The incoming
        /// sender and args are dropped, and a new, empty RoutedEventArgs is sent instead.
        /// </summary>
        private void OnCheckChanged(object sender, RoutedEventArgs e)
        {
            // With no subscribers the event field is null, and this check skips the invocation
            // instead of throwing.
            if (this.anyChange != null)
            {
                this.anyChange(this, new RoutedEventArgs());
            }
        }

    }
}
