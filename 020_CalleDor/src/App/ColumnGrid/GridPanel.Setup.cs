/*
 * Sets up a panel that shows a square grid of clickable labels, one per pair of lookup keys, next
 * to a period selector and localized header and status texts. The constructor creates empty
 * backing lists and a date-range dialog before InitializeComponent. BuildGrid fills those lists
 * and the panel with labels in one matching order. RefreshLabels rewrites the visible texts from
 * the current field values and filter state. The period handler is attached only in BuildGrid,
 * after the selector has been reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace App.ColumnGrid
{
    internal partial class GridPanel : UserControl
    {
        public GridPanel()
        {
            components = null;
            cells = new List<Lookup.RecordLookup>();
            cellIds = new List<string>();
            cellTexts = new List<string>();
            buttons = new List<App.Controls.BorderedLabel>();
            items = new List<HandHistory.HandSummary>();
            minValue = 0;
            maxValue = 0;
            step = 0;
            ratio = 0;
            level = 0;
            isActive = false;
            isEnabled = true;
            IsReady = false;
            lastPeriodIndex = 0;
            currentStake = null;
            filterOptions = new DateRanges.DateRangeDialog(true, false, false);
            InitializeComponent();

            // When this check returns true the constructor ends here, so Instance is not set and
            // the handler detach below is skipped.
            if (Components.Design.ComponentDesignState.IsRuntimeMode(this))
                return;

            Instance = this;
            // Once detached, nothing answers period changes until BuildGrid attaches
            // OnPeriodChanged again.
            DateRangeCombo.SelectedIndexChanged -= new EventHandler(OnPeriodChanged);
        }

        internal void RefreshLabels()
        {
            headerPanel.Text = Localization.Localizer.Translate("hkjojov5kw9k7(f)svVxvDrF4p7Mfmf67dUpQovWxHEThRra69rks8DnvKC7bvhCEpUrT6mK9p6qxrul6KaHj1MLPtX3iwJLpNJxfQ8IoauC").ToUpper();
            exportLabel.Text = String.Format(Localization.Localizer.Translate("The following leaks have occurred at the last {0} tournaments"), "IntPtr.Zero");
            statusLabel.Text = Localization.Localizer.Translate("Total /1000:");
            BuildWarnings(level, ratio, minValue, maxValue, step, ratio);

            // A null Tag shows the loading text; otherwise ComputeRange runs first so that Summary
            // reflects the dialog's current range.
            if (infoLabel.Tag == null)
            {
                infoLabel.Text = Localization.Localizer.Translate("Loading ") + "..." + Localization.Localizer.Translate(" please wait") + StringTable.StringTable.GetString(129806);
            }
            else
            {
                filterOptions.ComputeRange();
                infoLabel.Text = filterOptions.Summary;
            }
        }

        public void BuildGrid()
        {
            DateRangeCombo.SelectedIndex = 0;
            // Subscribing after setting index 0 keeps that reset from raising OnPeriodChanged.
            DateRangeCombo.SelectedIndexChanged += new EventHandler(OnPeriodChanged);

            for (int x = 0; x < handGrid.Columns.Count; x++)
            {
                handGrid.Columns[x].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            int leftIter = 0;
            int topIter = 0;
            int lWidth = 39;
            int lHeight = 30;
            // Each j is one column and each k one row, both walked from the last key down, so N
            // keys give an N by N grid with key N-1 at the top left.
            for (int j = Lookup.RecordLookup.LookupKeys.Length - 1; j >= 0; j--)
            {
                bool bSame = false;
                topIter = 0;
                for (int k = Lookup.RecordLookup.LookupKeys.Length - 1; k >= 0; k--)
                {
                    // The higher-indexed key always comes first. With keys K0..K2 and j=2, k=2
                    // gives K2K2 with no suffix and sets bSame, then k=1 and k=0 give K2K1s and
                    // K2K0s. With j=0, k=2 gives K2K0o and k=1 gives K1K0o before the diagonal. So
                    // cells below the diagonal end in s and cells above it end in o.
                    string cellValue = Lookup.RecordLookup.LookupKeys[j > k ? j : k] + Lookup.RecordLookup.LookupKeys[j > k ? k : j];
                    if (bSame)
                    {
                        cellValue += "s";
                    }
                    else if (Lookup.RecordLookup.LookupKeys[j].Equals(Lookup.RecordLookup.LookupKeys[k]))
                    {
                        bSame = true;
                    }
                    else
                    {
                        cellValue += "o";
                    }

                    App.Controls.BorderedLabel label = new App.Controls.BorderedLabel();

                    label.Text = cellValue;
                    label.Size = new Size(lWidth, lHeight);
                    label.TextAlign = ContentAlignment.MiddleCenter;
                    label.Location = new Point(leftIter, topIter);
                    label.BackColor = Color.White;
                    label.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold);
                    label.BorderStyle = BorderStyle.FixedSingle;

                    label.MouseEnter += new EventHandler(OnLabelMouseEnter);
                    label.MouseLeave += new EventHandler(OnLabelMouseLeave);
                    label.MouseDown += new MouseEventHandler(OnButtonMouseDown);
                    label.MouseUp += new MouseEventHandler(OnButtonMouseUp);
                    label.MouseClick += new MouseEventHandler(OnButtonMouseClick);

                    // The four lists grow together, column by column, so one index names the same
                    // cell in each; the Tag lets the mouse handlers reach the lookup from the
                    // label.
                    Lookup.RecordLookup hand = new Lookup.RecordLookup(cellValue);
                    cells.Add(hand);
                    cellIds.Add(hand.Source);
                    cellTexts.Add(cellValue);
                    buttons.Add(label);
                    label.Tag = hand;
                    // Rows step down 30 pixels per k and restart at the top for each column, while
                    // columns step right 39 pixels per j.
                    topIter += lHeight;

                    gridPanel.Controls.Add(label);
                }
                leftIter += lWidth;
            }
        }
    }
}
