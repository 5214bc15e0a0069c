/*
 * Builds and drives a grid of clickable cells inside a user control. The constructor fills the row
 * names and empty lists, then detaches the filter combo handler. RebuildGrid resets the combo
 * before reattaching that handler, then lays out one header cell plus one cell per ColumnSource
 * category for each row, styling every cell through CreateCell. ShowValue writes a rounded value
 * and a multi-line status text from BuildSummaryLines into the labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Session;
using DevComponents.DotNetBar;
using Evaluation;
using Guards;
using Cards;
using Kjakor6phiZ7jJN8t7;
using T1H5eg4S2IQMhlkSEFT;

namespace Controls.ValueGrid
{
    internal partial class DateSelectionPanel : System.Windows.Forms.UserControl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateSelectionPanel()
        {
            components = null;

            // Each entry becomes one row in RebuildGrid, so this list's 17 entries give 17 rows.
            itemNames = new List<string> {
                
                TextResources.lteveJY1T1(127994),
                TextResources.lteveJY1T1(128000),
                TextResources.lteveJY1T1(128006),
                TextResources.lteveJY1T1(128012),
                TextResources.lteveJY1T1(128018),
                TextResources.lteveJY1T1(128024),
                TextResources.lteveJY1T1(128030),
                TextResources.lteveJY1T1(128036),
                TextResources.lteveJY1T1(128042),
                TextResources.lteveJY1T1(128048),
                TextResources.lteveJY1T1(128056),
                TextResources.lteveJY1T1(128064),
                TextResources.lteveJY1T1(128072),
                TextResources.lteveJY1T1(128080),
                TextResources.lteveJY1T1(128088),
                TextResources.lteveJY1T1(128096),
                TextResources.lteveJY1T1(128104)
            };

            itemSources = new List<ColumnSource>();

            cellTags = new List<CellTag>();

            selectionIndex = 0;
            isInitialized = false;



            isIdleRefreshPending = true;

            isBusy = false;

            activeIndex = 0;

            currentFilter = null;
            datePicker = new Filters.DateRangeForm(true, false, true);

            // The radio arrays below read fields that InitializeComponent creates, so they must
            // come after this call.
            InitializeComponent();

            holdemRadios = new[] { freeAllRadio, freeTopRadio, preflopRadio, flopRadio, radioFiveHanded, radioMode6 };
            omahaRadios = new[] { primaryRadio, potSizeRadio, handCountRadio };

            // In the designer the control stops here, so Instance is never set and the combo
            // handler is left as it is.
            if (DesignModeChecker.IsDesignMode(this)) return;

            Instance = this;
            // RebuildGrid sets the combo's SelectedIndex before it attaches this handler, so that
            // reset does not raise a change event.
            filterCombo.SelectedIndexChanged -= this.OnFilterComboChanged;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        PanelEx CreateCell(bool isBackcolor1, bool bottomLabel)
        {
            PanelEx panel = new PanelEx();

            if (isBackcolor1)
            {
                panel.Style.BackColor1.Color = templatePanel.Style.BackColor1.Color;
                panel.Style.BackColor2.Color = templatePanel.Style.BackColor2.Color;
            }
            else
            {
                panel.Style.BackColor1.Color = bottomLabel ? Color.Silver : Color.FromArgb(243, 239, 239);
                panel.Style.BackColor2.Color = bottomLabel ? Color.Silver : Color.White;
            }

            panel.Style.Font = templatePanel.Style.Font;
            panel.Font = templatePanel.Font;
            panel.Style.BorderColor.Color = templatePanel.Style.BorderColor.Color;
            panel.Style.ForeColor.Color = templatePanel.Style.ForeColor.Color;
            panel.Style.Border = templatePanel.Style.Border;
            panel.Style.Alignment = templatePanel.Style.Alignment;

            return panel;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RebuildGrid()
        {


            gridPanel.Controls.Clear();

            // Set before the handler is attached so the reset does not call OnFilterComboChanged.
            filterCombo.SelectedIndex = 0;
            filterCombo.SelectedIndexChanged += this.OnFilterComboChanged;



            for (int i = 0; i < dataGrid.Columns.Count; i++)
            {
                dataGrid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            int x = 34;
            int y = 0;
            // Cells are 53 wide but step by 52, and rows are 36 high but step by 35, so
            // neighbouring borders overlap by one pixel. For example, the columns sit at x = 21,
            // 73, 125 and so on.
            int headerWidth = 53;
            int statHeight = 36;
            foreach (String pokerType in itemNames)
            {
                PanelEx headerPanel;
                headerPanel = CreateCell(true, false);
                headerPanel.Text = pokerType;
                headerPanel.Size = new Size(22, statHeight);
                headerPanel.Location = new Point(0, y);
                gridPanel.Controls.Add(headerPanel);

                // The header cell spans x 0 to 21, so the first data cell starts on the header's
                // last pixel.
                x = 21;

                foreach (ColumnSource.HandCategory position in ColumnSource.AllCategories)
                {
                    // If no value is found for the plain row name, two suffixed forms of the name
                    // are tried in turn. A null after all three marks the cell as empty.
                    String result = ColumnSource.FindHandGroupValue(position, pokerType);
                    if (result == null) result = ColumnSource.FindHandGroupValue(position, pokerType + TextResources.lteveJY1T1(128112));
                    if (result == null) result = ColumnSource.FindHandGroupValue(position, pokerType + TextResources.lteveJY1T1(128118));

                    PanelEx statPanel = CreateCell(false, result == null);
                    statPanel.Text = ((result != null) ? result : "");
                    statPanel.Size = new Size(headerWidth, statHeight);
                    statPanel.Location = new Point(x, y);
                    statPanel.Font = new Font(TextResources.lteveJY1T1(128124), 6.2f, FontStyle.Bold);

                    // Only cells with a value get mouse handlers and a CellTag. Empty cells keep a
                    // null Tag, so handlers reading Tag only ever see filled cells.
                    if (result != null)
                    {
                        statPanel.MouseEnter += new System.EventHandler(this.OnGroupMouseEnter);
                        statPanel.MouseLeave += new System.EventHandler(this.OnGroupMouseLeave);
                        statPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGroupMouseDown);
                        statPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGroupMouseUp);
                        statPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShowGroupHands);

                        CellTag positionButton = new CellTag(pokerType, position, result);
                        statPanel.Tag = positionButton;
                    }
                    else statPanel.Tag = null;

                    x += headerWidth - 1;

                    gridPanel.Controls.Add(statPanel);
                    // Sending each data cell to the back keeps the header cell in front where
                    // their one-pixel borders overlap.
                    statPanel.SendToBack();
                }
                y += statHeight - 1;
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowValue(double value, bool detailed)
        {

            hintLabel.Text = Math.Round(value, 2).ToString(TextResources.lteveJY1T1(128138));
            // Zero counts as not positive, so it is shown in dark red.
            hintLabel.ForeColor = (value > 0) ? Color.DarkGreen : Color.DarkRed;
            captionLabel.Show();
            hintLabel.Show();

            string forStatus = TextResources.lteveJY1T1(128152);

            // The extra text is added only while badge is visible.
            if (badge.Visible) forStatus = forStatus + TextResources.lteveJY1T1(128164);

            foreach (string s in BuildSummaryLines(detailed))
            {
                // Each summary line is followed by the same separator, so the text ends with a
                // trailing separator.
                forStatus = forStatus + s + TextResources.lteveJY1T1(128180);
            }

            statusLabel.Text = forStatus;

            // The scroll position is reset to the top before the refresh, so new text is shown
            // from its start.
            detailPanel.VerticalScroll.Value = 0;
            detailPanel.Refresh();
        }

    }
}
