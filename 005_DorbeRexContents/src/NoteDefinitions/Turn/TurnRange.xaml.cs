/*
 * Lets the user build a turn hand range from made-hand, drawing-hand and strength selectors, and
 * save or recall it as a named quick range. A change in any child selector is re-raised through
 * the single anyChange event. On construction, the quick-range combo box is filled with saved turn
 * ranges. Choosing one pushes its classifications, implicit flags, strength bounds and
 * straight-out limits into the children. Saving reads the same values back, stores them, reloads
 * the list and reselects the new entry by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DorbeRex.Business;
using RennoRio.Business;

namespace DorbeRex.Contents.NoteDefinitions.Turn
{
    /// <summary>
    /// Interaction logic for TurnRange.xaml
    /// </summary>
    public partial class TurnRange : UserControl
    {
        public event EventHandler<RoutedEventArgs> anyChange;

        #region Private Fields

        /// <summary>
        /// Holds the turn-street ranges from the last load and is rebuilt in full by
        /// LoadSavedRanges.
        /// </summary>
        List<SavedPostflopRange> savedRanges;
        #endregion


        /// <summary>
        /// The getter appends the drawing-hand classifications to the list returned by the
        /// made-hand selector. The setter passes the same list to both selectors.
        /// </summary>
        public List<RennoRio.Business.HandClassifications> SelectedClassifications
        {
            get
            {
                List<RennoRio.Business.HandClassifications> classifications = this.madeHands1.SelectedClassifications;
                classifications.AddRange(this.drawingHands1.SelectedClassifications.ToArray());
                return classifications;
            }

            set
            {
                this.madeHands1.SelectedClassifications = value;
                this.drawingHands1.SelectedClassifications = value;
            }
        }


        #region Constructors and Destructors

        public TurnRange()
        {
            InitializeComponent();

            // Each child's change is re-raised as this control's anyChange, with this control as
            // sender and new event args.
            this.madeHands1.anyChange += new EventHandler<RoutedEventArgs>(madeHands1_anyChange);
            this.drawingHands1.anyChange += new EventHandler<RoutedEventArgs>(drawingHands1_anyChange);
            this.generalStrength1.anyChange += new EventHandler<RoutedEventArgs>(generalStrength1_anyChange);
            // Must follow InitializeComponent, because it fills cbQuickRange, which is created
            // from the markup.
            this.LoadSavedRanges();
        }
        #endregion


        #region Public methods

        public void SelectAll()
        {
            this.madeHands1.SelectAll();
            this.drawingHands1.SelectAll();
        }
        

        void drawingHands1_anyChange(object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }

        void generalStrength1_anyChange(object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }
        

        void madeHands1_anyChange(object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
                anyChange(this, new RoutedEventArgs());
        }

        public void ClearAll()
        {
            this.madeHands1.ClearAll();
            this.drawingHands1.ClearAll();
        }

        private void cbQuickRange_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, such as one left after the items are cleared, applies nothing.
            if (this.cbQuickRange.SelectedItem == null) return;
            try
            {
                // Retrieve the selected saved range.
                System.Windows.Controls.ComboBoxItem item = (System.Windows.Controls.ComboBoxItem)this.cbQuickRange.SelectedItem;
                // Tag holds the SavedPostflopRange that LoadSavedRanges attached when it built the
                // item.
                SavedPostflopRange range = (SavedPostflopRange)item.Tag;

                // Set the classification selectors with the saved range.
                this.madeHands1.IsImplicitWeakness = range.IsImplicitWeakness;
                this.madeHands1.IsImplicitStrength = range.IsImplicitStrength;
                this.madeHands1.IsImplicitWeakness = range.IsImplicitWeakness;
                this.madeHands1.IsImplicitStrength = range.IsImplicitStrength;
                // Assigned through the property so that both the made-hand and drawing-hand
                // selectors receive the saved list.
                this.SelectedClassifications = range.Hands;
                this.generalStrength1.MinimumStrength = range.MinimumStrength;
                this.generalStrength1.MaximumStrength = range.MaximumStrength;
                this.drawingHands1.txtMinimumStraightOuts.Text = range.MinimumStraightOuts.ToString();
                this.drawingHands1.txtMaximumStraightOuts.Text = range.MaximumStraightOuts.ToString();

                // Selects all if the range tag requires it.
                if (range.Hands.Count == 0 && !range.IsImplicitStrength && !range.IsImplicitWeakness)
                    this.SelectAll();
            }
            catch (Exception exception)
            {
                // Any failure while applying the range is shown to the user, and the controls set
                // before the failure keep their new values.
                System.Windows.MessageBox.Show(exception.Message);
            }
        }

        public void LoadSavedRanges()
        {
            this.cbQuickRange.Items.Clear();
            this.savedRanges = new List<SavedPostflopRange>();
            // Only ranges whose Street is Turn are listed. Each item shows the Name and carries
            // the range in its Tag for cbQuickRange_SelectionChanged.
            foreach (SavedPostflopRange range in DorbeRex.Business.SavedPostflopRange.GetAllSavedRanges())
            {
                if(range.Street == ActionStreets.Turn)
                {
                    this.savedRanges.Add(range);
                    System.Windows.Controls.ComboBoxItem item = new System.Windows.Controls.ComboBoxItem() { Content = range.Name, Tag = range };
                    this.cbQuickRange.Items.Add(item);
                }
            }
        }

        #endregion


        private void btnSaveQuickRange_Click(object sender, RoutedEventArgs e)
        {
            int minimumStraightOuts, maximumStraightOuts;
            // Both outs boxes must parse as int, e.g. "4" and "8"; text such as "4.5" or a blank
            // box stops the save before anything is stored.
            if (!int.TryParse(this.drawingHands1.txtMinimumStraightOuts.Text, out minimumStraightOuts)
                || !int.TryParse(this.drawingHands1.txtMaximumStraightOuts.Text, out maximumStraightOuts))
            {
                System.Windows.MessageBox.Show("Straight outs must be whole numbers.");
                return;
            }
            // The name is trimmed, so "  Semi  " is stored as "Semi" and is later matched against
            // the trimmed text box value.
            SavedPostflopRange newRange = new SavedPostflopRange()
            {
                Name = this.txtQuickRange.Text.Trim(),
                Street = ActionStreets.Turn,
                Hands = this.SelectedClassifications,
                IsImplicitStrength = this.madeHands1.IsImplicitStrength,
                IsImplicitWeakness = this.madeHands1.IsImplicitWeakness,
                MinimumStrength = (int)this.generalStrength1.MinimumStrength,
                MaximumStrength = (int)this.generalStrength1.MaximumStrength,
                MinimumStraightOuts = minimumStraightOuts,
                MaximumStraightOuts = maximumStraightOuts
            };
            newRange.Save();
            this.LoadSavedRanges();
            foreach (System.Windows.Controls.ComboBoxItem item in this.cbQuickRange.Items)
            {
                // Selects the first item whose name equals the trimmed text, which raises
                // SelectionChanged and re-applies that range to the selectors. If names are
                // duplicated, the first one listed wins.
                if (item.Content.ToString() == this.txtQuickRange.Text.Trim())
                {
                    item.IsSelected = true;
                    break;
                }
            }
        }
    }
}
