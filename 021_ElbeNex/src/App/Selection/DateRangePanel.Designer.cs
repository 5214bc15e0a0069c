using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Grid;
using Widgets;

namespace App.Selection
{
    internal partial class DateRangePanel : UserControl
    {
        // The designer part of the panel (missing from the tree): stake and period choice, the action radios
        // (AutoCheck off: the click handlers check them), the hand-group tiles, the summary and the hand list.
        private void InitializeComponent()
        {
            toolTip = new ToolTip();
            mainSplitContainer = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 120 };
            gridSplitContainer = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 560 };
            stakeLabel = new Label { Text = "Stake", Location = new Point(8, 10), AutoSize = true };
            stakeCombo = new ComboBox { Location = new Point(60, 6), Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
            stakeCombo.Items.AddRange(new object[] { "All Stakes", "All Tourneys", "Specific Stake" });
            rangeLabel = new HoverButton { Location = new Point(220, 4), Size = new Size(175, 24) };
            infoPopup = new HoverButton { Location = new Point(405, 4), Size = new Size(60, 24), Text = "Info" };
            titleLabel = new Label { Location = new Point(480, 10), AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold) };
            string[] seatTexts = { "3-Bet IP", "3-Bet OOP", "Call 3-Bet IP", "Call 3-Bet OOP", "4-Bet", "Call 4-Bet" };
            RadioButton[] seats = { SeatOneRadio = new RadioButton(), SeatTwoRadio = new RadioButton(), SeatThreeRadio = new RadioButton(),
                SeatFourRadio = new RadioButton(), SeatFiveRadio = new RadioButton(), SeatSixRadio = new RadioButton() };
            RadioButton[] formats = { FormatSevenRadio = new RadioButton(), FormatEightRadio = new RadioButton(), FormatNineRadio = new RadioButton() };
            string[] formatTexts = { "Behind Opener", "Blind Defense", "Vs 3-Bet" };
            filterGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel { Dock = DockStyle.Fill };
            filterGroupPanel.Controls.AddRange(new Control[] { stakeLabel, stakeCombo, rangeLabel, infoPopup, titleLabel });
            for (int i = 0; i < seats.Length; i++)
            {
                seats[i].Text = seatTexts[i];
                seats[i].Location = new Point(8 + 130 * i, 40);
                seats[i].AutoCheck = false;
                seats[i].AutoSize = true;
                seats[i].Click += OnSeatRadioChanged;
                filterGroupPanel.Controls.Add(seats[i]);
            }
            for (int i = 0; i < formats.Length; i++)
            {
                formats[i].Text = formatTexts[i];
                formats[i].Location = new Point(8 + 130 * i, 70);
                formats[i].AutoCheck = false;
                formats[i].AutoSize = true;
                formats[i].Click += SelectRadioCheckedChanged;
                filterGroupPanel.Controls.Add(formats[i]);
            }
            pnlTopItemPanel = new PanelEx { Visible = false };
            pnlTopItemPanel.Style.BackColor1.Color = Color.FromArgb(221, 231, 238);
            pnlTopItemPanel.Style.BackColor2.Color = Color.FromArgb(173, 196, 213);
            pnlTopItemPanel.Style.BorderColor.Color = Color.DimGray;
            pnlTopItemPanel.Style.ForeColor.Color = Color.Black;
            pnlTopItemPanel.Style.Border = eBorderType.SingleLine;
            pnlTopItemPanel.Style.Alignment = StringAlignment.Center;
            pnlTopItemPanel.Font = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold);
            pnlGraphAttachHolder = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            pnlOffsets = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            statusLabel = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold), Visible = false };
            lblNetSpend2 = new Label { Dock = DockStyle.Top, Height = 18, Text = "Net", Visible = false };
            summaryLabel = new Label { Dock = DockStyle.Top, AutoSize = true, MaximumSize = new Size(360, 0) };
            pnlOffsets.Controls.Add(summaryLabel);
            handsGrid = new StickyGrid { Dock = DockStyle.Bottom, Height = 260, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
            string[] columns = { "Date", "Game", "Cards", "Preflop", "Flop", "Flop Action", "Turn", "Turn Action", "River", "River Action", "Net",
                "BB", "EV Diff", "Position", "Facing", "Action", "All-in", "Equity", "Winner", "Winner Cards", "Hand" };
            foreach (string column in columns)
                handsGrid.Columns.Add(column == "Cards" || column == "Flop" || column == "Turn" || column == "River" || column == "Winner Cards"
                    ? (DataGridViewColumn)new DataGridViewImageColumn { HeaderText = column } : new DataGridViewTextBoxColumn { HeaderText = column });
            handsGrid.CellMouseDoubleClick += OnHandRowClick;
            SuspendLayout();
            mainSplitContainer.Panel1.Controls.Add(filterGroupPanel);
            gridSplitContainer.Panel1.Controls.Add(pnlGraphAttachHolder);
            gridSplitContainer.Panel2.Controls.AddRange(new Control[] { pnlOffsets, lblNetSpend2, statusLabel });
            mainSplitContainer.Panel2.Controls.Add(gridSplitContainer);
            mainSplitContainer.Panel2.Controls.Add(handsGrid);
            Controls.Add(mainSplitContainer);
            Controls.Add(pnlTopItemPanel);
            rangeLabel.Click += EditRangeClick;
            infoPopup.Click += OpenDetailsClick;
            VisibleChanged += OnIdleUpdate;
            Name = "DateRangePanel";
            Size = new Size(944, 717);
            ResumeLayout(false);
        }
    }
}
