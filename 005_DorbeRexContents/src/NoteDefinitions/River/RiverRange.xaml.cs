/*
 * A WPF control for choosing a river hand range. It combines three parts: made-hand choices in
 * madeHands1, extra classifications as checkboxes in BluffGrid, and a strength span in
 * generalStrength1. SelectedClassifications merges the first two when read and pushes one list to
 * both when written. The quick-range combo box lists saved river ranges. Picking one copies its
 * flags, hands and bounds into the parts, and saving writes the current state, then reloads and
 * reselects it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace DorbeRex.Contents.NoteDefinitions.River
{
    public partial class RiverRange : UserControl
    {
        /// <summary>
        /// Raised with this control as sender whenever madeHands1 or generalStrength1 reports a
        /// change.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        List<DorbeRex.Business.SavedPostflopRange> range;

        /// <summary>
        /// Reading returns the made-hand classifications followed by the checked BluffGrid ones;
        /// writing hands the whole list to madeHands1 and then syncs the BluffGrid checkboxes to
        /// the same list.
        /// </summary>
        public List<RennoRio.Business.HandClassifications> SelectedClassifications
        {
            set
            {
                madeHands1.SelectedClassifications = value;

                UncheckAll(value);

            }
            get
            {
                List<RennoRio.Business.HandClassifications> values = madeHands1.SelectedClassifications;

                values.AddRange(GetSelectedImplications().ToArray());

                return values;
            }
        }

        public RiverRange()
        {
            InitializeComponent();

            madeHands1.anyChange += new EventHandler<RoutedEventArgs>(raiseEvents);
            generalStrength1.anyChange += new EventHandler<RoutedEventArgs>(raiseEvents);            
        }

        private void raiseEvents(Object sender, RoutedEventArgs e)
        {
            // The null check skips raising when nothing is subscribed; a fresh RoutedEventArgs
            // replaces the child's arguments.
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }

        public void LoadSavedRanges()
        {
            // Clearing first keeps repeated calls from piling up duplicate entries; a cleared
            // selection reaches cbQuickRange_SelectionChanged as a null item.
            cbQuickRange.Items.Clear();

            range = new List<DorbeRex.Business.SavedPostflopRange>();

            foreach (DorbeRex.Business.SavedPostflopRange saveRange in DorbeRex.Business.SavedPostflopRange.GetAllSavedRanges())
            {
                if (saveRange.Street == RennoRio.Business.ActionStreets.River)
                {
                    range.Add(saveRange);

                    ComboBoxItem itmSave = new ComboBoxItem();
                    itmSave.Content = saveRange.Name;
                    itmSave.Tag = saveRange;

                    cbQuickRange.Items.Add(itmSave);
                }
            }
        }
                    

        private void btnSaveQuickRange_Click(object sender, RoutedEventArgs e)
        {
            DorbeRex.Business.SavedPostflopRange newRangeSave = new DorbeRex.Business.SavedPostflopRange()
            {
                Name = txtQuickRange.Text.Trim(),
                Street = RennoRio.Business.ActionStreets.River,
                Hands = this.SelectedClassifications,
                IsImplicitStrength = madeHands1.IsImplicitStrength,
                IsImplicitWeakness = madeHands1.IsImplicitWeakness,
                MinimumStrength = (int)generalStrength1.MinimumStrength,
                MaximumStrength = (int)generalStrength1.MaximumStrength
            };

            newRangeSave.Save();

            // Reloading rebuilds the combo from storage so the new entry appears, and it drops the
            // selection, hence the search below.
            this.LoadSavedRanges();

            foreach (ComboBoxItem item in cbQuickRange.Items)
            {
                // Matching is by trimmed name against the item text, so if two ranges share a name
                // the first listed one is picked. Setting IsSelected raises
                // cbQuickRange_SelectionChanged, which loads that range back into the controls.
                if (item.Content.ToString() == txtQuickRange.Text.Trim())
                {
                    item.IsSelected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Checked BluffGrid boxes whose names start with cb are turned into classifications: the
        /// rest of the name is parsed case-insensitively as a HandClassifications member. A box
        /// named cbX yields member X, and a name with no matching member makes Enum.Parse throw.
        /// Only direct children whose type is exactly CheckBox are read.
        /// </summary>
        private List<RennoRio.Business.HandClassifications> GetSelectedImplications()
        {
            List<RennoRio.Business.HandClassifications> values = new List<RennoRio.Business.HandClassifications>();

            foreach (UIElement item in BluffGrid.Children)
            {
                if (item.GetType() == typeof(CheckBox))
                {
                    CheckBox box = (CheckBox)item;

                    if (box.Name.StartsWith("cb"))
                    {
                        if (box.IsChecked == true)
                        {
                            values.Add((RennoRio.Business.HandClassifications)(Enum.Parse(typeof(RennoRio.Business.HandClassifications), box.Name.Substring(2), true)));
                        }
                    }
                }
            }

            return values;
        }

        /// <summary>
        /// Checks every made-hand option through madeHands1 and every cb-named checkbox directly
        /// under BluffGrid; the strength bounds are left as they are.
        /// </summary>
        public void SelectAll()
        {            
            madeHands1.SelectAll();

            foreach (UIElement item in BluffGrid.Children)
            {
                if (item.GetType() == typeof(CheckBox))
                {
                    CheckBox box = (CheckBox)item;

                    if (box.Name.StartsWith("cb"))
                    {
                        box.IsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Unchecks every cb-named BluffGrid checkbox, then, for a non-empty list, checks the box
        /// named cb plus each classification's name; values with no such box are skipped.
        /// </summary>
        private void UncheckAll(List<RennoRio.Business.HandClassifications> values)
        {
             if (values.Count == 0)
             {
                 foreach (UIElement item in BluffGrid.Children)
                 {
                     if (item.GetType() == typeof(CheckBox))
                     {
                         CheckBox box = (CheckBox)item;

                         if (box.Name.StartsWith("cb"))
                         {
                             box.IsChecked = false;
                         }
                     }
                 }
             }
             else
             {
                 foreach (UIElement item in BluffGrid.Children)
                 {
                     if (item.GetType() == typeof(CheckBox))
                     {
                         CheckBox box = (CheckBox)item;

                         if (box.Name.StartsWith("cb"))
                         {
                             box.IsChecked = false;
                         }
                     }
                 }

                 foreach (RennoRio.Business.HandClassifications classification in values)
                 {
                     if ((CheckBox)RennoRio.Controls.UIHelper.FindChild(BluffGrid, "cb" + classification.ToString(), typeof(CheckBox)) != null)
                         ((CheckBox)RennoRio.Controls.UIHelper.FindChild(BluffGrid, "cb" + classification.ToString(), typeof(CheckBox))).IsChecked = true;
                 }
             }
        }

        public void ClearAll()
        {
            madeHands1.ClearAll();

            foreach (UIElement item in BluffGrid.Children)
            {
                if (item.GetType() == typeof(CheckBox))
                {
                    CheckBox box = (CheckBox)item;

                    if (box.Name.StartsWith("cb"))
                    {
                        box.IsChecked = false;
                    }
                }
            }
        }

        private void cbQuickRange_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbQuickRange.SelectedItem == null) return;

            try
            {
                ComboBoxItem selectedBox = (ComboBoxItem)cbQuickRange.SelectedItem;
                DorbeRex.Business.SavedPostflopRange range = (DorbeRex.Business.SavedPostflopRange)selectedBox.Tag;

                //SET extra classifications
                madeHands1.IsImplicitWeakness = range.IsImplicitWeakness;
                madeHands1.IsImplicitStrength = range.IsImplicitStrength;
                madeHands1.IsImplicitWeakness = range.IsImplicitWeakness;
                madeHands1.IsImplicitStrength = range.IsImplicitStrength;

                // Goes through the property setter so madeHands1 and the BluffGrid checkboxes are
                // both updated from range.Hands.
                this.SelectedClassifications = range.Hands;

                generalStrength1.MinimumStrength = range.MinimumStrength;
                generalStrength1.MaximumStrength = range.MaximumStrength;

                // A saved range with no hands and neither implicit flag is treated as everything:
                // all options get checked instead of none.
                if (range.Hands.Count == 0 && range.IsImplicitStrength == false && range.IsImplicitWeakness == false)
                {
                    SelectAll();                      
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
    }
}
