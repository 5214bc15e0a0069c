/*
 * Shows a 13 by 13 grid of starting-hand cells, one per hole card class, and shades each cell by
 * how often that class appears in the weighted Range. The constructor builds every cell and the
 * two dictionaries that find them. Range is then filled by SetRange, SetNote, SetWeight or mouse
 * clicks. None of those setters render the cells: SetWeights reads Range, shades and renders every
 * cell, and the click handler calls it itself before raising rangeChanged. Replayer requests from
 * cells or from their context menu items are passed on through replayerRequested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using RennoRio.Business;
using System.Windows.Input;

namespace RennoRio.Controls.HoldemCardGrid
{
    public partial class CardGrid : UserControl
    {
        /// <summary>
        /// Raised only after a mouse click has edited Range and the grid has been repainted.
        /// </summary>
        public event EventHandler<EventArgs> rangeChanged;
        /// <summary>
        /// Sender is the CardCell when a cell asks, or the MenuItem (whose Tag holds the
        /// classification) when a context menu item is clicked.
        /// </summary>
        public event EventHandler<EventArgs> replayerRequested;
        public event EventHandler<EventArgs> selectedCellChanged;

        /// <summary>
        /// Keys put the lower rank first as in cardNames, such as "22", "2As" for suited and "2A"
        /// for offsuit.
        /// </summary>
        Dictionary<string, CardCell> cellByCardNames;
        Dictionary<HolecardClassifications, CardCell> cellByHolecardClassification;
        /// <summary>
        /// Ascending rank order; an index here is both the row and the column of that rank in the
        /// grid.
        /// </summary>
        List<string> cardNames = new List<string>{"2", "3", "4", "5", "6", "7", "8", "9", "T", "J", "Q", "K", "A"};

        public CardCell SelectedCell { get; set; }

        public bool IsReadOnly { get; set; }

        public Color UnselectedBackgroundColor { get; set; }

        public HoldemCardRange Range { get; set; }

        /// <summary>
        /// Weights below this are shaded as empty, though the cell's Weight still shows the raw
        /// count; zero applies no filter.
        /// </summary>
        public int MinimumSample { get; set; }

        public CardGrid()
        {
            InitializeComponent();

            SetupCardCells();

            Range = new HoldemCardRange();

            this.ContextMenu = new ContextMenu();
        }
        
        /// <summary>
        /// Only the cells change, not Range, and nothing is rendered here.
        /// </summary>
        public void ClearSpecificSuitedItems()
        {
            foreach (var cell in cellByHolecardClassification.Values)
            {
                cell.Weight = 0;
                cell.Equity = null;
                cell.SuitFilter = "";
            }
        }

        /// <summary>
        /// The cell's Weight changes but it is not rendered; a classification with no cell throws
        /// from the dictionary indexer.
        /// </summary>
        public void SetWeight(HolecardClassifications target, int weight)
        {
            Range.WeightedRange[target] = weight;
            cellByHolecardClassification[target].Weight = weight;
        }

        /// <summary>
        /// Writes straight to one cell and renders it without touching Range, so a later SetWeights
        /// replaces this Weight with the Range value.
        /// </summary>
        public void AddSpecificSuitedItem(HolecardClassifications hcc, int? equity, int weight, string specificSuit)
        {
            cellByHolecardClassification[hcc].Weight = weight;
            cellByHolecardClassification[hcc].Equity = equity;
            cellByHolecardClassification[hcc].SuitFilter = specificSuit;

            cellByHolecardClassification[hcc].Render();
        }

        /// <summary>
        /// XX and XY have no cell in the grid, so their weights are zeroed here if present; call
        /// SetWeights afterwards to repaint.
        /// </summary>
        public void SetRange(HoldemCardRange range)
        {
            Range = range;
            if (Range.WeightedRange.ContainsKey(HolecardClassifications.XX))
            {
                Range.WeightedRange[HolecardClassifications.XX] = 0;
            }
            if (Range.WeightedRange.ContainsKey(HolecardClassifications.XY))
            {
                Range.WeightedRange[HolecardClassifications.XY] = 0;
            }
        }

        public void SetNote(NoteDetails nd)
        {
            var hr = new HoldemCardRange();
            hr.WeightedRange = new SerializableDictionary<HolecardClassifications, int>();

            // The note definition's count overrides the global one; both at zero means every
            // result is counted.
            var PassInHandCount = 0;

            if (GlobalController.UseLastHandsCount > 0)
            {
                PassInHandCount = GlobalController.UseLastHandsCount;
            }
            if (nd.Definition.UseLastHandsCount > 0)
            {
                PassInHandCount = nd.Definition.UseLastHandsCount;
            }

            if (PassInHandCount > 0)
            {
                // Turns "use the last N" into how many to skip: 50 results with N = 20 skips 30.
                // If N exceeds the count the value is negative, and Skip then skips nothing.
                PassInHandCount = nd.RangeVariableResults.Count - PassInHandCount;
            }

            if (nd.RangeVariableResults.Count > 0)
            {
                foreach (var rvr in nd.RangeVariableResults.Skip(PassInHandCount))
                {
                    try
                    {
                        // Each positive result counts one hand of that classification, so the
                        // weight is an occurrence count.
                        if (rvr <= 0) continue;

                        var hcc = (HolecardClassifications)rvr;

                        if (hcc.In(HolecardClassifications.XX, HolecardClassifications.XY)) continue;

                        if (!hr.WeightedRange.ContainsKey(hcc))
                        {
                            hr.WeightedRange.Add(hcc, 0);
                        }

                        hr.WeightedRange[hcc] = hr.WeightedRange[hcc] + 1;
                    }
                    catch
                    {
                    }
                }
            }
            else if (nd.SparkRange.Count > 0)
            {
                foreach (var kvp in nd.SparkRange)
                {
                    // A duplicate mapped key makes Add throw; the catch keeps the first value.
                    try
                    {
                        hr.WeightedRange.Add((HolecardClassifications)(170 - kvp.Key), kvp.Value);
                    }
                    catch
                    {
                        //170 - k because cards are placed into the hr backward but I like
                        //viewing the grid this way.
                    }
                }
            }

            Range = hr;

            // An empty range collapses the control to nothing; the new Range is not rendered until
            // SetWeights runs.
            if (hr.WeightedRange.Count == 0)
            {
                this.Height = 0d;
                this.Width = 0d;
            }
        }

        public void SetWeights()
        {
            var max = 0;
            var sum = 0;

            if (Range.WeightedRange.Count > 0)
            {
                max = Range.WeightedRange.Max(w => w.Value);
                sum = Range.WeightedRange.Sum(w => w.Value);
            }

            // Avoids dividing by zero below when every weight is zero or Range is empty.
            if (max == 0)
            {
                max = 1;
            }

            foreach (var cell in cellByHolecardClassification)
            {
                var weightedFrequency = 0;

                if (Range.WeightedRange.ContainsKey(cell.Key))
                {
                    weightedFrequency = Range.WeightedRange[cell.Key];
                }

                // Assigned before the MinimumSample filter so the cell keeps the raw count.
                cell.Value.Weight = weightedFrequency;

                if (weightedFrequency < MinimumSample) weightedFrequency = 0;

                if (weightedFrequency == 0)
                    cell.Value.BackgroundColor = Colors.White;

                // Darker means more frequent: weight 5 with max 10 gives 255 - 127 = 128, mid
                // gray; the max weight gives 0, black. Integer division can round small weights to
                // 255: weight 1 with max 300 gives 255 - 0 = 255.
                var relativeColor = (byte)(255 - (255 * weightedFrequency / max));

                // Filtered or near-zero weights get the unselected color rather than a shade.
                if (relativeColor == 255)
                    cell.Value.BackgroundColor = UnselectedBackgroundColor;
                else
                    cell.Value.BackgroundColor = Color.FromRgb(relativeColor, relativeColor, relativeColor);
                

                // Keeps the text readable: black on light shades, white on dark ones.
                if (relativeColor > 200)
                {
                    cell.Value.ForegroundColor = Colors.Black;
                }
                else
                {
                    cell.Value.ForegroundColor = Colors.White;
                }

                // Shows the filtered weight against the unfiltered total of all weights.
                cell.Value.ToolTip = weightedFrequency.ToString() + " / Count:" + sum;

                cell.Value.Render();
            }
        }

        private void SetupCardCells()
        {
            cellByCardNames = new Dictionary<string, CardCell>();
            cellByHolecardClassification = new Dictionary<HolecardClassifications, CardCell>();

            // Row i and column j walk the upper triangle; pairs fill the diagonal, suited hands
            // the upper right, offsuit hands the lower left.
            for (var i = 0; i < 13; i++)
            {
                for (var j = i; j < 13; j++)
                {
                    if (i == j)
                    {
                        //Is a Pocket: 
                        var hcc = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h"
                                                        + cardNames[i]
                                                        + cardNames[j]);

                        // UnselectedBackgroundColor is still its default here because the
                        // constructor runs this first; SetWeights later applies the value set by
                        // then.
                        var cell = new CardCell { SelectedValue = hcc, BackgroundColor = UnselectedBackgroundColor };
                        cell.replayerRequested += cell_replayerRequested;
                        cell.Render();
                        cell.MouseDown += cell_MouseDown;
                        cell.MouseEnter += cell_MouseEnter;
                        cellByCardNames.Add("" + cardNames[i] + cardNames[j], cell);

                        cellByHolecardClassification.Add(hcc, cell);

                        cardGrid.Children.Add(cell);
                        Grid.SetRow(cell, i);
                        Grid.SetColumn(cell, j);
                    }
                    else
                    {
                        // Enum names put the higher rank first, so j (the higher index) comes
                        // before i, as in hA2s.
                        var suitedHcc = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + cardNames[j] + cardNames[i] + "s");

                        var suitedCell = new CardCell { SelectedValue = suitedHcc, BackgroundColor = UnselectedBackgroundColor };
                        suitedCell.replayerRequested += cell_replayerRequested;
                        suitedCell.Render();
                        suitedCell.MouseDown += cell_MouseDown;
                        cellByCardNames.Add("" + cardNames[i] + cardNames[j] + "s", suitedCell);

                        cellByHolecardClassification.Add(suitedHcc, suitedCell);

                        cardGrid.Children.Add(suitedCell);
                        Grid.SetRow(suitedCell, i);
                        Grid.SetColumn(suitedCell, j);

                        var offSuitedHcc = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + cardNames[j] + cardNames[i]);

                        var offSuitedCell = new CardCell { SelectedValue = offSuitedHcc, BackgroundColor = UnselectedBackgroundColor };
                        offSuitedCell.replayerRequested += cell_replayerRequested;
                        offSuitedCell.Render();
                        offSuitedCell.MouseDown += cell_MouseDown;
                        cellByCardNames.Add("" + cardNames[i] + cardNames[j], offSuitedCell);

                        cellByHolecardClassification.Add(offSuitedHcc, offSuitedCell);

                        cardGrid.Children.Add(offSuitedCell);
                        // Row and column are swapped from the suited cell, mirroring it across the
                        // diagonal.
                        Grid.SetRow(offSuitedCell, j);
                        Grid.SetColumn(offSuitedCell, i);
                    }
                }
            }
        }

        void cell_replayerRequested(object sender, EventArgs e)
        {
            if (replayerRequested != null)
            {
                replayerRequested(sender, e);
            }
        }

        void mi_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (replayerRequested != null)
                replayerRequested(sender, new EventArgs());
        }

        void cell_MouseEnter(object sender, MouseEventArgs e)
        {
            
        }

        void cell_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Read-only grids ignore clicks entirely, including SelectedCell.
            if (IsReadOnly) return;

            var cell = (CardCell)sender;

            SelectedCell = cell;

            // A left click adds the hand with weight 1 or raises a zero weight to 1; a hand that
            // already has weight keeps it.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (!Range.WeightedRange.ContainsKey(cell.SelectedValue))
                {
                    Range.WeightedRange.Add(cell.SelectedValue, 1);
                }
                else if (Range.WeightedRange[cell.SelectedValue] == 0)
                {
                    Range.WeightedRange[cell.SelectedValue] = 1;
                }
            }
            else if (e.RightButton == MouseButtonState.Pressed)
            {
                // A right click drops the hand from Range completely.
                if (Range.WeightedRange.ContainsKey(cell.SelectedValue))
                {
                    Range.WeightedRange.Remove(cell.SelectedValue);
                }
            }

            // Every cell is repainted because one changed weight can change max, and so the shade
            // of all others.
            SetWeights();

            if (rangeChanged != null) rangeChanged(this, new EventArgs());
        }

        public void SetContextMenu()
        {
            foreach (var cellPair in cellByCardNames.Values)
            {
                // Each cell gets its own menu, tagged with its classification so mi_Click's sender
                // identifies the hand.
                var cm = new ContextMenu { Tag = cellPair.SelectedValue };

                var mi = new MenuItem {Header = "Vsualize All Hands in Range", Tag = cellPair.SelectedValue};

                mi.Click += new System.Windows.RoutedEventHandler(mi_Click);

                cm.Items.Add(mi);

                cellPair.MouseRightButtonDown += new MouseButtonEventHandler(cell_MouseRightButtonDown);

                cellPair.ContextMenu = cm;
            }
        }

        void cell_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            
        }
    }
}
