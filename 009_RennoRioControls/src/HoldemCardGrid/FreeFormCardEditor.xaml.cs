/*
 * Keeps a card grid (cardGrid), a save/load panel (saveLoad1) and a weight box (txtWeight) in step
 * while the user edits a range of hold'em hand classes. Quick-select buttons, loaded or cleared
 * ranges and clicks on the grid each end by writing a HoldemCardRange into cardGrid, calling
 * SetWeights so the grid redraws, and raising anyChange. Quick selections and grid edits are also
 * handed to saveLoad1 through ShareRange. When weights are allowed, choosing a cell shows its
 * weight in txtWeight, and typing there writes a new weight back. When weights are not allowed,
 * loaded weights are cut to 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using RennoRio.Business;

namespace RennoRio.Controls.HoldemCardGrid
{
    /// <summary>
    /// Interaction logic for FreeFormCardEditor.xaml
    /// </summary>
    public partial class FreeFormCardEditor : UserControl
    {
        /// <summary>
        /// Raised after a quick selection, a load, a clear or a grid change. A weight typed into
        /// txtWeight does not raise it.
        /// </summary>
        public event EventHandler<EventArgs> anyChange;

        /// <summary>
        /// Ranks run from high to low, and the loops below pair index i with every j &gt;= i, so
        /// the higher rank always comes first in a class name; for example i=0, j=1 gives hAK and
        /// hAKs.
        /// </summary>
        List<string> ranks = new List<string>() { "A", "K", "Q", "J", "T", "9", "8", "7", "6", "5", "4", "3", "2" };

        /// <summary>
        /// Reading returns the grid's current weight table. Setting wraps the given table in a new
        /// HoldemCardRange and redraws the grid, without raising anyChange and without going
        /// through ShareRange.
        /// </summary>
        public SerializableDictionary<HolecardClassifications, int> SelectedCards
        {
            get
            {
                return cardGrid.Range.WeightedRange;
            }
            set
            {
                HoldemCardRange hcr = new HoldemCardRange();
                hcr.WeightedRange = value;
                cardGrid.Range = hcr;
                cardGrid.SetWeights();
            }
        }

        bool isWeigthAllowed = false;
        /// <summary>
        /// Switches the prompt in txtEdit between its two wordings. The loaded-range and
        /// cell-selection handlers also read this flag to decide whether weights are kept and
        /// whether the weight box is shown.
        /// </summary>
        public bool IsWeightAllowed
        {
            get
            {
                return isWeigthAllowed;
            }
            set
            {
                isWeigthAllowed = value;
                if (!value)
                {
                    txtEdit.Text = "Bitte Hände selektieren";
                }
                    else
                {
                    txtEdit.Text = "Bitte Hände selektieren/einfärben";
                }
            }
        }

        public FreeFormCardEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Toggles a group of hand classes. Each case collects its classes into classis and clears
        /// toRemove if any of them is missing or has weight 0, so a group that is fully selected is
        /// removed, and one that is partly selected is filled in.
        /// </summary>
        private void QuickSelect_quickSelectPerformed(object sender, QuickSelectEventArgs e)
        {
            HoldemCardRange hcr = cardGrid.Range;
            // Stays true only while every class collected so far has a nonzero weight.
            bool toRemove = true;
            List<HolecardClassifications> classis = new List<HolecardClassifications>();
            switch (e.Toggle)
            {
                // This covers every pair of ranks: 13 pairs, 78 offsuit classes and 78 suited
                // classes, 169 in all.
                case ToggleType.allPairs:
                    {
                        for (int i = 0; i < 13; i++)
                        {
                            for (int j = i; j < 13; j++)
                            {
                                HolecardClassifications classi = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + ranks[i] + ranks[j]);
                                classis.Add(classi);
                                if (!hcr.WeightedRange.ContainsKey(classi) || hcr.WeightedRange[classi] == 0)
                                    toRemove = false;
                                if (i != j)
                                {
                                    classi = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + ranks[i] + ranks[j] + "s");
                                    classis.Add(classi);
                                    if (!hcr.WeightedRange.ContainsKey(classi) || hcr.WeightedRange[classi] == 0)
                                        toRemove = false;
                                }
                            }
                        }
                    }
                    break;
                // Inverts each class in place instead of collecting it: a missing or zero class
                // becomes 1, and a positive one is removed. Because classis stays empty, the loop
                // after the switch does nothing for this case.
                case ToggleType.off:
                    {
                        for (int i = 0; i < 13; i++)
                        {
                            for (int j = i; j < 13; j++)
                            {
                                HolecardClassifications classi = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + ranks[i] + ranks[j]);
                                if (!hcr.WeightedRange.ContainsKey(classi) || hcr.WeightedRange[classi] == 0)
                                {
                                    // Set through the indexer, because the test above also lets
                                    // zero-weight entries reach this line.
                                    hcr.WeightedRange[classi] = 1;
                                }
                                else if (hcr.WeightedRange.ContainsKey(classi) && hcr.WeightedRange[classi] > 0)
                                {
                                    hcr.WeightedRange.Remove(classi);
                                }
                                if (i != j)
                                {
                                    classi = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + ranks[i] + ranks[j] + "s");
                                    if (!hcr.WeightedRange.ContainsKey(classi) || hcr.WeightedRange[classi] == 0)
                                    {
                                        hcr.WeightedRange[classi] = 1;
                                    }
                                    else if (hcr.WeightedRange.ContainsKey(classi) && hcr.WeightedRange[classi] > 0)
                                    {
                                        hcr.WeightedRange.Remove(classi);
                                    }
                                }
                            }
                        }

                    }
                    break;
                // Only i == j passes, giving the 13 pocket pairs from hAA down to h22.
                case ToggleType.pocket:
                    {
                        for (int i = 0; i < 13; i++)
                        {
                            for (int j = i; j < 13; j++)
                            {
                                if (i == j)
                                {
                                    HolecardClassifications classi = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + ranks[i] + ranks[j]);
                                    classis.Add(classi);
                                    if (!hcr.WeightedRange.ContainsKey(classi) || hcr.WeightedRange[classi] == 0)
                                        toRemove = false;
                                }
                            }
                        }
                    }
                    break;
                // Suited classes two rank steps apart; for example i=0, j=2 gives hAQs, and the
                // group ends at h42s, 11 classes in all.
                case ToggleType.one_gap:
                    {
                        for (int i = 0; i < 13; i++)
                        {
                            for (int j = i; j < 13; j++)
                            {
                                if (j - i == 2)
                                {
                                    HolecardClassifications classi = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + ranks[i] + ranks[j] + "s");
                                    classis.Add(classi);
                                    if (!hcr.WeightedRange.ContainsKey(classi) || hcr.WeightedRange[classi] == 0)
                                        toRemove = false;
                                }
                            }
                        }
                    }
                    break;
                // Offsuit classes of adjacent ranks, hAK through h32, 12 classes in all.
                case ToggleType.unsuited_con:
                    {
                        for (int i = 0; i < 13; i++)
                        {
                            for (int j = i; j < 13; j++)
                            {
                                if (j-i == 1)
                                {
                                    HolecardClassifications classi = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + ranks[i] + ranks[j]);
                                    classis.Add(classi);
                                    if (!hcr.WeightedRange.ContainsKey(classi) || hcr.WeightedRange[classi] == 0)
                                        toRemove = false;
                                }
                            }
                        }
                    }
                    break;
                // The same adjacent ranks as the case above, but suited: hAKs through h32s.
                case ToggleType.suited_con:
                    {
                        for (int i = 0; i < 13; i++)
                        {
                            for (int j = i; j < 13; j++)
                            {
                                if (j - i == 1)
                                {
                                    HolecardClassifications classi = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + ranks[i] + ranks[j] + "s");
                                    classis.Add(classi);
                                    if (!hcr.WeightedRange.ContainsKey(classi) || hcr.WeightedRange[classi] == 0)
                                        toRemove = false;
                                }
                            }
                        }
                    }
                    break;
            }

            // With toRemove set, every class of the group is dropped. Otherwise only missing or
            // zero classes get weight 1, so weights already above 1 survive the fill.
            foreach (HolecardClassifications classi in classis)
            {
                // A zero-weight entry counts as not selected above but still has its key, so it is
                // removed on removal and set to 1 through the indexer on adding.
                if (toRemove && hcr.WeightedRange.ContainsKey(classi))
                {
                    hcr.WeightedRange.Remove(classi);
                }
                else if (!toRemove && (!hcr.WeightedRange.ContainsKey(classi) || hcr.WeightedRange[classi] == 0))
                {
                    hcr.WeightedRange[classi] = 1;
                }
            }
            // Writing the range back and calling SetWeights makes the grid show the edited weights
            // before they are shared and reported.
            cardGrid.Range = hcr;
            cardGrid.SetWeights();
            ShareRange();
            if (anyChange != null)
                anyChange(this, new EventArgs());
        }

        /// <summary>
        /// An edit made on the grid goes into the range SaveLoad saves.
        /// </summary>
        private void ShareRange()
        {
            saveLoad1.Range.WeightedRange = cardGrid.Range.WeightedRange;
            saveLoad1.IsChanged = true;
        }

        /// <summary>
        /// Starts the grid over from an empty HoldemCardRange and redraws it.
        /// </summary>
        private void saveLoad1_rangeCleared(object sender, EventArgs e)
        {
            cardGrid.Range = new HoldemCardRange();
            cardGrid.SetWeights();
            if (anyChange != null)
                anyChange(this, new EventArgs());
        }

        /// <summary>
        /// Shows a loaded range. With weights not allowed, each positive weight is cut to 1 first
        /// (for example 75 becomes 1), while entries at zero or below stay as they are.
        /// </summary>
        private void saveLoad1_rangeLoaded(object sender, RangeLoadedEventArgs e)
        {
            if (IsWeightAllowed)
            {
                // With weights allowed, the loaded range goes to the grid unchanged.
                cardGrid.Range = e.Ränge;
                cardGrid.SetWeights();
            }
            else
            {
                // The keys are copied to an array first, so entries can be written to during the
                // loop.
                foreach (HolecardClassifications cl in e.Ränge.WeightedRange.Keys.ToArray<HolecardClassifications>())
                {
                    if (e.Ränge.WeightedRange[cl] > 0)
                        e.Ränge.WeightedRange[cl] = 1;
                }
                cardGrid.Range = e.Ränge;
                cardGrid.SetWeights();
            }
            if (anyChange != null)
                anyChange(this, new EventArgs());
        }

        /// <summary>
        /// This is true while cardGrid_rangeChanged writes txtWeight. The TextChanged event raised
        /// by that write is then ignored instead of being fed back into SetWeight as if the user
        /// had typed it.
        /// </summary>
        bool selectionChange = false;
        private void cardGrid_rangeChanged(object sender, EventArgs e)
        {
            selectionChange = true;
            ShareRange();
            // The weight box only opens when a cell is selected and weights are allowed.
            if (cardGrid.SelectedCell != null && IsWeightAllowed)
            {
                // Drops the first character of the value's text, so a value shown as hAKs gives
                // the label "AKs in %".
                lblSelected.Content = cardGrid.SelectedCell.SelectedValue.ToString().Substring(1) + " in %";
                spWeight.Visibility = Visibility.Visible;
                txtWeight.Text = cardGrid.SelectedCell.Weight.ToString();
            }

            if (anyChange != null)
                anyChange(this, new EventArgs());

            selectionChange = false;
        }

        /// <summary>
        /// Writes a typed weight to the selected cell and redraws the grid. Empty or non-numeric
        /// text, or having no selected cell, throws before SetWeight runs; the error is swallowed
        /// and the weight stays as it was.
        /// </summary>
        private void txtWeight_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (selectionChange)
                return;
            try
            {
                cardGrid.SetWeight(cardGrid.SelectedCell.SelectedValue, Int32.Parse(txtWeight.Text));
                cardGrid.SetWeights();
            }
            catch
            { }
        }

        private void cardGrid_selectedCellChanged(object sender, EventArgs e)
        {
        }
    }
}
