/*
 * Combines a made-hands selector, a drawing-hands selector and a general strength control into one
 * flop range editor, and relays any change in them as its own anyChange event. Saved flop ranges
 * are listed in a combo box. Saving reads the child controls into a SavedPostflopRange, stores it,
 * rebuilds the list and reselects the entry by name. Selecting a listed range pushes its values
 * back into the children. The list is filled in the constructor, after the children's events are
 * wired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using RennoRio.Business;
using DorbeRex.Business;

namespace DorbeRex.Contents.NoteDefinitions.Flop
{
    /// <summary>
    /// Interaction logic for IRange.xaml
    /// </summary>
    public partial class FlopRange : UserControl
    {
        public event EventHandler<RoutedEventArgs> anyChange;
        /// <summary>
        /// Reading returns the made-hand classifications followed by the drawing-hand ones. Writing
        /// passes the same full list to both children.
        /// </summary>
        public List<HandClassifications> SelectedClassifications
        {
            get
            {
                List<HandClassifications> classes = madeHands1.SelectedClassifications;
                classes.AddRange(drawingHands1.SelectedClassifications.ToArray());

                return classes;
            }
            set
            {
                madeHands1.SelectedClassifications = value;
                drawingHands1.SelectedClassifications = value;
            }
        }

        public void SelectAll()
        {
            madeHands1.SelectAll();
            drawingHands1.SelectAll();
        }


        public FlopRange()
        {
			InitializeComponent();

            madeHands1.anyChange += new EventHandler<RoutedEventArgs>(child_anyChange);
            drawingHands1.anyChange += new EventHandler<RoutedEventArgs>(child_anyChange);
            generalStrength1.anyChange += new EventHandler<RoutedEventArgs>(child_anyChange);

            LoadSavedRanges();
           
        }

        /// <summary>
        /// Holds only the flop-street ranges shown in cbQuickRange and is rebuilt by each
        /// LoadSavedRanges call.
        /// </summary>
        List<SavedPostflopRange> savedRanges;
        public void LoadSavedRanges()
        {
            cbQuickRange.Items.Clear();
            savedRanges = new List<SavedPostflopRange>();
            // Ranges for other streets are skipped. Each kept range is stored on its item's Tag,
            // so a selection can read it back without a lookup.
            foreach (SavedPostflopRange spr in SavedPostflopRange.GetAllSavedRanges())
            {
                if (spr.Street == ActionStreets.Flop)
                {
                    savedRanges.Add(spr);
                    ComboBoxItem cbi = new ComboBoxItem();
                    cbi.Content = spr.Name;
                    cbi.Tag = spr;
                    cbQuickRange.Items.Add(cbi);
                }
            }
        }

        private void child_anyChange(object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }

        public void ClearAll()
        {
            madeHands1.ClearAll();
            drawingHands1.ClearAll();
        }

        private void imgHelp_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = FileNames.Instance.FlopHelp;
                p.Start();
            }
            catch
            {

            }
        }

        private void btnSaveQuickRange_Click(object sender, RoutedEventArgs e)
        {
            SavedPostflopRange spr = new SavedPostflopRange();

            spr.Name = txtQuickRange.Text.Trim();
            spr.Street = ActionStreets.Flop;
            spr.Hands = this.SelectedClassifications;
            spr.IsImplicitStrength = madeHands1.IsImplicitStrength;
            spr.IsImplicitWeakness = madeHands1.IsImplicitWeakness;
            spr.MinimumStrength = (int)generalStrength1.MinimumStrength;
            spr.MaximumStrength = (int)generalStrength1.MaximumStrength;
            // An empty or non-numeric box is reported to the user, and the range is not saved
            // because the check happens before Save.
            int minOuts, maxOuts;
            if (!int.TryParse(drawingHands1.txtMinimumStraightOuts.Text, out minOuts)
                || !int.TryParse(drawingHands1.txtMaximumStraightOuts.Text, out maxOuts))
            {
                MessageBox.Show("Straight outs must be whole numbers.");
                return;
            }
            spr.MinimumStraightOuts = minOuts;
            spr.MaximumStraightOuts = maxOuts;

            spr.Save();

            LoadSavedRanges();

            // Setting IsSelected raises cbQuickRange_SelectionChanged, which reloads the child
            // controls from the stored range. If several items share the name, only the first one
            // is selected.
            foreach (ComboBoxItem cbi in cbQuickRange.Items)
            {
                if (cbi.Content.ToString() == txtQuickRange.Text.Trim())
                {
                    cbi.IsSelected = true;
                    break;
                }
            }
        }

        private void cbQuickRange_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null when nothing is selected, for example after LoadSavedRanges
            // clears the items.
            if (cbQuickRange.SelectedItem == null)
                return;
            try
            {
                ComboBoxItem item = (ComboBoxItem)cbQuickRange.SelectedItem;
                SavedPostflopRange pr = (SavedPostflopRange)item.Tag;

                madeHands1.IsImplicitWeakness = pr.IsImplicitWeakness;
                madeHands1.IsImplicitStrength = pr.IsImplicitStrength;

                madeHands1.IsImplicitWeakness = pr.IsImplicitWeakness;
                madeHands1.IsImplicitStrength = pr.IsImplicitStrength;



                // classifications
                this.SelectedClassifications = pr.Hands;

                // generalStrength
                generalStrength1.MinimumStrength = pr.MinimumStrength;
                generalStrength1.MaximumStrength = pr.MaximumStrength;

                // draws
                drawingHands1.txtMinimumStraightOuts.Text = pr.MinimumStraightOuts.ToString();
                drawingHands1.txtMaximumStraightOuts.Text = pr.MaximumStraightOuts.ToString();

                // A range with no classifications and neither implicit flag is treated as covering
                // every hand, so both selectors are fully selected instead of left empty.
                if (pr.Hands.Count == 0 && !pr.IsImplicitStrength && !pr.IsImplicitWeakness)
                    SelectAll();
            }
            catch (Exception ex)
            {
                // Errors while applying a range, such as a Tag that is not a SavedPostflopRange,
                // are shown, and any values already applied to the children stay in place.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
