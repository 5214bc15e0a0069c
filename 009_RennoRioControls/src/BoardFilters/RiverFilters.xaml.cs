/*
 * Maps the river filter checkboxes of a WPF control to and from lists of enum values, and raises
 * anyChange when a river checkbox handler runs. Each of the six properties works on one group box.
 * Its getter walks the box's checkbox children and turns each checked box's name into an enum
 * value by cutting off a fixed prefix. Each Any box stands for one chosen enum value instead of a
 * parsed name. A getter returns an empty list when every box is checked, and a setter given an
 * empty list checks every box, so an empty list means no restriction in both directions.
 */
namespace RennoRio.Controls.BoardFilters
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using RennoRio.Business;

    public partial class RiverFilters
    {
        /// <summary>
        /// Raised with this control as sender and a new RoutedEventArgs each time
        /// CheckBoxRiver_Changed runs; listeners get no detail on which box changed and must read
        /// the Selected properties.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        public RiverFilters()
        {
            // Builds the group boxes and checkboxes declared in markup; the Selected properties
            // look those boxes up by name, so they can only be used after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Selected high-card values. Checkbox names start with "cbRiver" (7 characters), and the
        /// rest must name a HighCard member. The Any box is read and written as HighCard.CardRank2.
        /// </summary>
        public List<HighCard> SelectedHighCards
        {
            get
            {
                // Holds checked values in the order their boxes appear among the group box's
                // logical children.
                var values = new List<HighCard>();
                // Set to false by the first unchecked box; if no box turns it false, the filter is
                // treated as unrestricted.
                var allSelected = true;

                // Only direct logical children are visited, so checkboxes nested inside another
                // panel in the group box are not read.
                foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverHighCard))
                {
                    // Non-checkbox children such as labels are skipped and affect neither the list
                    // nor allSelected.
                    if (obj is CheckBox)
                    {
                        var checkbox = (CheckBox)obj;
                        // An indeterminate (null) IsChecked counts as unchecked, so it also clears
                        // allSelected.
                        if (((CheckBox)obj).IsChecked ?? false)
                        {
                            // The Any box has no enum name of its own, so it is mapped to a fixed
                            // value instead of being parsed.
                            if (checkbox.Name == "cbRiverHighCardAny")
                            {
                                values.Add(HighCard.CardRank2);
                            }
                            else
                            {
                                // Parses ignoring case; for a box named "cbRiverX", Substring(7)
                                // leaves "X". A box whose suffix is not a HighCard member makes
                                // Enum.Parse throw, so every non-Any checkbox in this group must
                                // follow the naming scheme.
                                values.Add((HighCard)Enum.Parse(typeof(HighCard), checkbox.Name.Substring(7), true));
                            }
                        }
                        else
                        {
                            // One unchecked box, the Any box included, is enough to return the
                            // checked values as a real restriction.
                            allSelected = false;
                        }
                    }
                }

                // With every box checked, the list is emptied. Callers therefore get an empty list
                // for "everything", never the full set of values.
                if (allSelected)
                {
                    values.Clear();
                }

                // Example: three boxes, Any and two ranks, with only Any checked returns one item,
                // CardRank2; all three checked returns an empty list.
                return values;
            }

            // Mirrors the getter, so a value read and written back restores the same checkbox
            // state. value must not be null, because Count is read at once.
            set
            {
                // An empty list means unrestricted, matching the getter's all-checked result, so
                // every box, Any included, is checked.
                if (value.Count == 0)
                {
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverHighCard))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = true;
                        }
                    }
                }
                else
                {
                    // All boxes are unchecked first, so boxes for values left out of the list end
                    // up unchecked rather than keeping an earlier state.
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverHighCard))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = false;
                        }
                    }

                    // Each value checks the box named by the same prefix the getter strips. A
                    // value that appears more than once just sets the same box again.
                    foreach (HighCard item in value)
                    {
                        // Matches the getter's mapping of the Any box to CardRank2, so that value
                        // checks the Any box rather than a rank box.
                        if (item.ToString() == "CardRank2")
                        {
                            ((CheckBox)UIHelper.FindChild(this.gbRiverHighCard, "cbRiverHighCardAny", typeof(CheckBox))).IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(this.gbRiverHighCard, "cbRiver" + item, typeof(CheckBox))).IsChecked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Second high-card filter, built the same way as SelectedHighCards but over
        /// gbRiverSecondHighCard with the "cbRiverSecond" prefix and the cbRiverSecondHighCardAny
        /// box.
        /// </summary>
        public List<HighCard> SelectedSecondHighCards
        {
            get
            {
                var values = new List<HighCard>();
                var allSelected = true;

                foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverSecondHighCard))
                {
                    if (obj is CheckBox)
                    {
                        var checkbox = (CheckBox)obj;
                        if (((CheckBox)obj).IsChecked ?? false)
                        {
                            if (checkbox.Name == "cbRiverSecondHighCardAny")
                            {
                                values.Add(HighCard.CardRank2);
                            }
                            else
                            {
                                // Substring(13) cuts the 13-character "cbRiverSecond" prefix, the
                                // same prefix the setter puts back when it builds box names.
                                values.Add((HighCard)Enum.Parse(typeof(HighCard), checkbox.Name.Substring(13), true));
                            }
                        }
                        else
                        {
                            allSelected = false;
                        }
                    }
                }

                // Every box checked, Any included, reads back as an empty list, the same
                // unrestricted signal the other groups use.
                if (allSelected)
                {
                    values.Clear();
                }

                return values;
            }

            set
            {
                // An empty list checks every box in the second-high-card group.
                if (value.Count == 0)
                {
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverSecondHighCard))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = true;
                        }
                    }
                }
                else
                {
                    // Clears the group before checking the requested boxes.
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverSecondHighCard))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = false;
                        }
                    }

                    foreach (HighCard item in value)
                    {
                        if (item.ToString() == "CardRank2")
                        {
                            // CardRank2 maps to the Any box, matching the getter.
                            ((CheckBox)UIHelper.FindChild(this.gbRiverSecondHighCard, "cbRiverSecondHighCardAny", typeof(CheckBox))).IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(this.gbRiverSecondHighCard, "cbRiverSecond" + item, typeof(CheckBox))).IsChecked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Third high-card filter over gbRiverThirdHighCard with the "cbRiverThird" prefix; it
        /// behaves like the two high-card properties above.
        /// </summary>
        public List<HighCard> SelectedThirdHighCards
        {
            get
            {
                var values = new List<HighCard>();
                var allSelected = true;

                foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverThirdHighCard))
                {
                    if (obj is CheckBox)
                    {
                        var checkbox = (CheckBox)obj;
                        if (((CheckBox)obj).IsChecked ?? false)
                        {
                            if (checkbox.Name == "cbRiverThirdHighCardAny")
                            {
                                values.Add(HighCard.CardRank2);
                            }
                            else
                            {
                                // Substring(12) cuts the 12-character "cbRiverThird" prefix, which
                                // the setter also uses to build names.
                                values.Add((HighCard)Enum.Parse(typeof(HighCard), checkbox.Name.Substring(12), true));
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
                    values.Clear();
                }

                return values;
            }

            set
            {
                // An empty list checks every box in the third-high-card group, matching the
                // getter.
                if (value.Count == 0)
                {
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverThirdHighCard))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = true;
                        }
                    }
                }
                else
                {
                    // Clears the group before checking the requested boxes.
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverThirdHighCard))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = false;
                        }
                    }

                    foreach (HighCard item in value)
                    {
                        if (item.ToString() == "CardRank2")
                        {
                            // CardRank2 maps to the Any box, matching the getter.
                            ((CheckBox)UIHelper.FindChild(this.gbRiverThirdHighCard, "cbRiverThirdHighCardAny", typeof(CheckBox))).IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(this.gbRiverThirdHighCard, "cbRiverThird" + item, typeof(CheckBox))).IsChecked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Board-pairing filter over gbRiverBoardPairing. Box names are "cbRiver" plus a
        /// BoardPairings member name, and the Any box is read as BoardPairingsPair.
        /// </summary>
        public List<BoardPairings> SelectedBoardPairings
        {
            get
            {
                var values = new List<BoardPairings>();
                var allSelected = true;

                foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverBoardPairing))
                {
                    if (obj is CheckBox)
                    {
                        var checkbox = (CheckBox)obj;
                        if (((CheckBox)obj).IsChecked ?? false)
                        {
                            if (checkbox.Name == "cbRiverBoardPairingAny")
                            {
                                // The Any box is mapped to BoardPairings.BoardPairingsPair, and
                                // the setter's name check sends that value back to the Any box.
                                values.Add(BoardPairings.BoardPairingsPair);
                            }
                            else
                            {
                                // The suffix after "cbRiver" must parse as a BoardPairings member,
                                // ignoring case, or Enum.Parse throws.
                                values.Add((BoardPairings)Enum.Parse(typeof(BoardPairings), checkbox.Name.Substring(7), true));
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
                    values.Clear();
                }

                return values;
            }

            set
            {
                // An empty list checks every pairing box, matching the getter's all-checked
                // result.
                if (value.Count == 0)
                {
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverBoardPairing))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = true;
                        }
                    }
                }
                else
                {
                    // Clears the group before checking the requested boxes.
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverBoardPairing))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = false;
                        }
                    }

                    // Each listed value other than BoardPairingsPair checks the box named
                    // "cbRiver" plus its enum name.
                    foreach (BoardPairings item in value)
                    {
                        if (item.ToString() == "BoardPairingsPair")
                        {
                            ((CheckBox)UIHelper.FindChild(this.gbRiverBoardPairing, "cbRiverBoardPairingAny", typeof(CheckBox))).IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(this.gbRiverBoardPairing, "cbRiver" + item, typeof(CheckBox))).IsChecked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Flush filter over gbRiverFlushes. The Any box is read as FlushDraws.NoFlush, and the
        /// other boxes are named "cbRiver" plus a FlushDraws member.
        /// </summary>
        public List<FlushDraws> SelectedFlushDraws
        {
            get
            {
                var values = new List<FlushDraws>();
                var allSelected = true;

                foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverFlushes))
                {
                    if (obj is CheckBox)
                    {
                        var checkbox = (CheckBox)obj;
                        if (((CheckBox)obj).IsChecked ?? false)
                        {
                            if (checkbox.Name == "cbRiverFlushesAny")
                            {
                                // A checked Any box adds FlushDraws.NoFlush instead of a parsed
                                // value.
                                values.Add(FlushDraws.NoFlush);
                            }
                            else
                            {
                                // The suffix after the 7-character "cbRiver" prefix must be a
                                // FlushDraws member name, ignoring case.
                                values.Add((FlushDraws)Enum.Parse(typeof(FlushDraws), checkbox.Name.Substring(7), true));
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
                    values.Clear();
                }

                return values;
            }

            set
            {
                // An empty list checks every flush box.
                if (value.Count == 0)
                {
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverFlushes))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = true;
                        }
                    }
                }
                else
                {
                    // Clears the group before checking the requested boxes.
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverFlushes))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = false;
                        }
                    }

                    foreach (FlushDraws item in value)
                    {
                        if (item.ToString() == "FlushDrawsNoFlush")
                        {
                            ((CheckBox)UIHelper.FindChild(this.gbRiverFlushes, "cbRiverFlushesAny", typeof(CheckBox))).IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(this.gbRiverFlushes, "cbRiver" + item, typeof(CheckBox))).IsChecked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Straight filter over gbRiverStraights. The Any box is read as StraightDraws.NoStraight,
        /// and the other boxes are named "cbRiver" plus a StraightDraws member.
        /// </summary>
        public List<StraightDraws> SelectedStraightDraws
        {
            get
            {
                var values = new List<StraightDraws>();
                var allSelected = true;

                foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverStraights))
                {
                    if (obj is CheckBox)
                    {
                        var checkbox = (CheckBox)obj;
                        if (((CheckBox)obj).IsChecked ?? false)
                        {
                            if (checkbox.Name == "cbRiverStraightsAny")
                            {
                                // A checked Any box adds StraightDraws.NoStraight instead of a
                                // parsed value.
                                values.Add(StraightDraws.NoStraight);
                            }
                            else
                            {
                                // The suffix after "cbRiver" must parse as a StraightDraws member,
                                // ignoring case, or Enum.Parse throws.
                                values.Add((StraightDraws)Enum.Parse(typeof(StraightDraws), checkbox.Name.Substring(7), true));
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
                    values.Clear();
                }

                return values;
            }

            set
            {
                // An empty list checks every straight box.
                if (value.Count == 0)
                {
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverStraights))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = true;
                        }
                    }
                }
                else
                {
                    // Clears the group before checking the requested boxes.
                    foreach (var obj in LogicalTreeHelper.GetChildren(this.gbRiverStraights))
                    {
                        if (obj is CheckBox)
                        {
                            ((CheckBox)obj).IsChecked = false;
                        }
                    }

                    foreach (StraightDraws item in value)
                    {
                        if (item.ToString() == "StraightDrawsNoStraight")
                        {
                            ((CheckBox)UIHelper.FindChild(this.gbRiverStraights, "cbRiverStraightsAny", typeof(CheckBox))).IsChecked = true;
                        }
                        else
                        {
                            ((CheckBox)UIHelper.FindChild(this.gbRiverStraights, "cbRiver" + item, typeof(CheckBox))).IsChecked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checkbox change handler that re-raises the change as anyChange and passes on neither the
        /// original sender nor its event args.
        /// </summary>
        private void CheckBoxRiver_Changed(object sender, RoutedEventArgs e)
        {
            // Skips raising the event when nothing has subscribed; invoking a null delegate would
            // throw NullReferenceException.
            if (this.anyChange != null)
            {
                this.anyChange(this, new RoutedEventArgs());
            }
        }
    }
}
