using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace CellGrid
{
    // The board view's layout (its designer code is not in the tree): the hand-group cells with their filters on the
    // left, the hands of a cell and the totals on the right. Captions are the part's hidden strings, so none are set.
    internal partial class BoardView
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gridItems = new List<DataRecords.RecordBatch>();
            itemIds = new List<string>();
            handKeys = new List<string>();
            cellLabels = new List<Widgets.CellLabel>();
            pendingCells = new List<App.StringTables.HandRecord>();
            labelToolTip = new ToolTip(components);
            mainSplit = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 520 };
            detailSplit = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            divider = new Splitter { Dock = DockStyle.Top, Height = 3 };
            leftPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            rightPanel = new Panel { Dock = DockStyle.Fill };
            titleLabel = new Label { Location = new Point(5, 2), Size = new Size(507, 18) };
            cellPanel = new Panel { Location = new Point(5, 22), Size = new Size(509, 392) };
            cellPanel.Paint += OnPanelPaint;
            filterPanel = new Panel { Location = new Point(5, 418), Size = new Size(509, 28) };
            gameTypeCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(60, 3), Width = 120 };
            gameTypeCombo.Items.AddRange(new object[] { "6", "10" });
            playerNameCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(250, 3), Width = 150 };
            playerNameCombo.Items.Add(nameof(GameType.LimitHoldem));
            gameTypeCombo.SelectedIndexChanged += OnFilterModeChanged;
            playerNameCombo.SelectedIndexChanged += OnFilterModeChanged;
            label6 = new Label { Location = new Point(0, 6), Width = 58 };
            label7 = new Label { Location = new Point(185, 6), Width = 63 };
            filterPanel.Controls.AddRange(new Control[] { label6, gameTypeCombo, label7, playerNameCombo });
            optionsGroup = new DevComponents.DotNetBar.Controls.GroupPanel { Location = new Point(5, 450), Size = new Size(509, 150) };
            RadioButton[] primary = { defaultHandsRadio = new RadioButton(), allHandsRadio = new RadioButton(), pairsFilterRadio = new RadioButton(), connectorFilterRadio = new RadioButton(), gapFilterRadio = new RadioButton(), broadwayFilterRadio = new RadioButton(), facingCallRadio = new RadioButton(), facingRaiseRadio = new RadioButton() };
            RadioButton[] secondary = { facingAllInRadio = new RadioButton(), heroInPotRadio = new RadioButton(), heroAllInRadio = new RadioButton(), heroFoldedRadio = new RadioButton() };
            defaultHandsRadio.Checked = true;
            var primaryBox = new Panel { Location = new Point(5, 5), Size = new Size(250, 135) };
            var secondaryBox = new Panel { Location = new Point(260, 5), Size = new Size(240, 135) };
            for (int i = 0; i < primary.Length; i++)
            {
                primary[i].Location = new Point(5 + 120 * (i % 2), 5 + 30 * (i / 2));
                primary[i].CheckedChanged += OnSummaryRadioChecked;
                primaryBox.Controls.Add(primary[i]);
            }
            Label[] captions = { label1 = new Label(), label2 = new Label(), label3 = new Label(), label4 = new Label(), label5 = new Label() };
            for (int i = 0; i < secondary.Length; i++)
            {
                secondary[i].Location = new Point(5, 5 + 30 * i);
                secondary[i].CheckedChanged += OnDetailRadioChecked;
                captions[i].Location = new Point(125, 8 + 30 * i);
                secondaryBox.Controls.Add(secondary[i]);
                secondaryBox.Controls.Add(captions[i]);
            }
            label5.Location = new Point(5, 125);
            secondaryBox.Controls.Add(label5);
            optionsGroup.Controls.Add(primaryBox);
            optionsGroup.Controls.Add(secondaryBox);
            leftPanel.Controls.AddRange(new Control[] { titleLabel, cellPanel, filterPanel, optionsGroup });
            cellGrid = new Controls.PokerGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
            cellGrid.Columns.AddRange(new DataGridViewColumn[] {
                textColumn1 = new DataGridViewTextBoxColumn(), textColumn2 = new DataGridViewTextBoxColumn(), imageColumn1 = new DataGridViewImageColumn(),
                textColumn3 = new DataGridViewTextBoxColumn(), imageColumn2 = new DataGridViewImageColumn(), textColumn4 = new DataGridViewTextBoxColumn(),
                imageColumn3 = new DataGridViewImageColumn(), textColumn5 = new DataGridViewTextBoxColumn(), imageColumn4 = new DataGridViewImageColumn(),
                textColumn6 = new DataGridViewTextBoxColumn(), textColumn7 = new DataGridViewTextBoxColumn(), textColumn8 = new DataGridViewTextBoxColumn(),
                textColumn9 = new DataGridViewTextBoxColumn(), textColumn10 = new DataGridViewTextBoxColumn(), textColumn11 = new DataGridViewTextBoxColumn(),
                textColumn12 = new DataGridViewTextBoxColumn(), textColumn13 = new DataGridViewTextBoxColumn(), textColumn14 = new DataGridViewTextBoxColumn(),
                textColumn15 = new DataGridViewTextBoxColumn(), imageColumn5 = new DataGridViewImageColumn(), textColumn16 = new DataGridViewTextBoxColumn() });
            textColumn7.Name = Resources2.StringTable.GetString(398094);
            cellGrid.CellMouseClick += OnGridCellMouseClick;
            loadingOverlay = new Buttons.StateButton { Dock = DockStyle.Fill };
            rightPanel.Controls.Add(cellGrid);
            rightPanel.Controls.Add(divider);
            rightPanel.Controls.Add(loadingOverlay);
            loadingOverlay.BringToFront();
            footerPanel = new Panel { Dock = DockStyle.Fill };
            Label[] totals = { label12 = new Label(), label13 = new Label(), label14 = new Label(), label15 = new Label(), label16 = new Label(), label17 = new Label(), label18 = new Label(), label19 = new Label(), label20 = new Label(), label8 = new Label(), label9 = new Label(), label10 = new Label(), label11 = new Label() };
            for (int i = 0; i < totals.Length; i++)
            {
                totals[i].Location = new Point(30 + 100 * (i % 4), 5 + 22 * (i / 4));
                footerPanel.Controls.Add(totals[i]);
            }
            PictureBox[] icons = { pictureBox1 = new PictureBox(), pictureBox2 = new PictureBox(), pictureBox3 = new PictureBox(), pictureBox4 = new PictureBox(), pictureBox5 = new PictureBox(), pictureBox6 = new PictureBox() };
            for (int i = 0; i < icons.Length; i++)
            {
                icons[i].Location = new Point(5, 5 + 22 * i);
                icons[i].Size = new Size(16, 16);
                footerPanel.Controls.Add(icons[i]);
            }
            pictureBox6.Image = LeakBusterLimit.Properties.Resources.LoadBitmap36();
            pictureBox6.Click += OnHelpClick;
            detailSplit.Panel1.Controls.Add(rightPanel);
            detailSplit.Panel2.Controls.Add(footerPanel);
            mainSplit.Panel1.Controls.Add(leftPanel);
            mainSplit.Panel2.Controls.Add(detailSplit);
            Controls.Add(mainSplit);
            Size = new Size(933, 663);
            Load += OnPanelLoad;
            VisibleChanged += RefreshIfPending;
        }

        // The footer figures of a refresh: hands counted, their total, the blinds' share, and the totals of the
        // hands shown and not shown.
        private void ShowTotals(int hands, double total, double blinds, double hidden, double shown)
        {
            label15.Text = hands.ToString();
            label16.Text = System.Math.Round(total, 2).ToString();
            label17.Text = System.Math.Round(blinds, 2).ToString();
            label18.Text = System.Math.Round(hidden, 2).ToString();
            label19.Text = System.Math.Round(shown, 2).ToString();
        }
    }
}
