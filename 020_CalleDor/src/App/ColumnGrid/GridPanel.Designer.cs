using System.Drawing;
using System.Windows.Forms;
using HandHistory;
using Lookup;
using System.Collections.Generic;
using App.Controls;

namespace App.ColumnGrid
{
	// The panel's layout (its designer part is not in the tree) and the names the step 6 code gives its fields.
	internal partial class GridPanel
	{
		private Label captionLabel;
		private double GetRowNetAmount(string key) => GetWeight(key);
		private int GetRowHandCount(string key) => GetRank(key);

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gridPanel = new System.Windows.Forms.Panel();
			this.headerLabel = new System.Windows.Forms.Label();
			this.mainSplit = new System.Windows.Forms.SplitContainer();
			this.mainSplitter = new System.Windows.Forms.Splitter();
			this.detailSplit = new System.Windows.Forms.SplitContainer();
			this.listPanel = new System.Windows.Forms.Panel();
			this.optionsPanel = new System.Windows.Forms.Panel();
			this.headerPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.handTypeAllRadio = new System.Windows.Forms.RadioButton();
			this.handTypeCallRadio = new System.Windows.Forms.RadioButton();
			this.handTypeRaiseRadio = new System.Windows.Forms.RadioButton();
			this.handGrid = new GridControls.CellBadgeGrid();
			this.handTypeBlindRadio = new System.Windows.Forms.RadioButton();
			this.handTypeSqueezeRadio = new System.Windows.Forms.RadioButton();
			this.handTypeFourBetRadio = new System.Windows.Forms.RadioButton();
			this.handTypeThreeBetRadio = new System.Windows.Forms.RadioButton();
			this.handTypeLimpRadio = new System.Windows.Forms.RadioButton();
			this.totalLabel = new System.Windows.Forms.Label();
			this.averageLabel = new System.Windows.Forms.Label();
			this.extraRadio1 = new System.Windows.Forms.RadioButton();
			this.dailyLabel = new System.Windows.Forms.Label();
			this.extraRadio2 = new System.Windows.Forms.RadioButton();
			this.weeklyLabel = new System.Windows.Forms.Label();
			this.extraRadio3 = new System.Windows.Forms.RadioButton();
			this.monthlyLabel = new System.Windows.Forms.Label();
			this.extraRadio4 = new System.Windows.Forms.RadioButton();
			this.summaryPanel = new System.Windows.Forms.Panel();
			this.bankrollLabel = new System.Windows.Forms.Label();
			this.statusLabel = new System.Windows.Forms.Label();
			this.rateLabel = new System.Windows.Forms.Label();
			this.sessionCountLabel = new System.Windows.Forms.Label();
			this.biggestWinLabel = new System.Windows.Forms.Label();
			this.biggestLossLabel = new System.Windows.Forms.Label();
			this.chartPanel = new System.Windows.Forms.Panel();
			this.summaryLabel = new System.Windows.Forms.Label();
			this.detailLabel = new System.Windows.Forms.Label();
			this.chartLegendLabel = new System.Windows.Forms.Label();
			this.iconPictureBox = new System.Windows.Forms.PictureBox();
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.bannerPictureBox = new System.Windows.Forms.PictureBox();
			this.flagPictureBox = new System.Windows.Forms.PictureBox();
			this.trophyPictureBox = new System.Windows.Forms.PictureBox();
			this.warningPictureBox = new System.Windows.Forms.PictureBox();
			this.statusLabel2 = new System.Windows.Forms.Label();
			this.timeLabel = new System.Windows.Forms.Label();
			this.dateLabel = new System.Windows.Forms.Label();
			this.durationLabel = new System.Windows.Forms.Label();
			this.playerLabel = new System.Windows.Forms.Label();
			this.tableLabel = new System.Windows.Forms.Label();
			this.infoLabel = new CalleDor.Controls.HoverLabelButton();
			this.exportLabel = new CalleDor.Controls.HoverLabelButton();
			this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.iconColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.stakeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.statusIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.payoutColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.balanceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.flagColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.profitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.durationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tableColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.playerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.timeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sessionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.winColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lossColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.trendIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.remarksColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DateRangeCombo = new System.Windows.Forms.ComboBox();
			this.captionLabel = new System.Windows.Forms.Label();
			this.hintTooltip = new ToolTip(this.components);
			this.mainSplit.Dock = DockStyle.Fill;
			this.headerPanel.Dock = DockStyle.Top;
			this.headerPanel.Height = 30;
			this.optionsPanel.Dock = DockStyle.Left;
			this.optionsPanel.Width = 190;
			this.summaryPanel.Dock = DockStyle.Bottom;
			this.summaryPanel.Height = 120;
			this.gridPanel.Dock = DockStyle.Fill;
			this.handGrid.Dock = DockStyle.Fill;
			this.handGrid.AllowUserToAddRows = false;
			this.DateRangeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.DateRangeCombo.Items.AddRange(new object[] { "6-MAX", "Full-Ring", "Stake Level" });
			this.DateRangeCombo.Dock = DockStyle.Top;
			this.infoLabel.Dock = DockStyle.Top;
			this.exportLabel.Dock = DockStyle.Top;
			this.headerPanel.Controls.Add(this.headerLabel);
			int y = 0;
			foreach (RadioButton r in new[] { this.handTypeAllRadio, this.handTypeCallRadio, this.handTypeRaiseRadio, this.handTypeBlindRadio, this.handTypeSqueezeRadio, this.handTypeFourBetRadio, this.handTypeThreeBetRadio, this.handTypeLimpRadio, this.extraRadio1, this.extraRadio2, this.extraRadio3, this.extraRadio4 })
			{
				r.Location = new Point(4, y += 22);
				r.AutoSize = true;
				r.CheckedChanged += r == extraRadio1 || r == extraRadio2 || r == extraRadio3 || r == extraRadio4 ? new System.EventHandler(this.OnTournamentRadioChanged) : this.OnStakeRadioChanged;
				this.optionsPanel.Controls.Add(r);
			}
			y = 0;
			foreach (Label l in new[] { this.captionLabel, this.headerLabel, this.totalLabel, this.averageLabel, this.dailyLabel, this.weeklyLabel, this.monthlyLabel, this.bankrollLabel, this.statusLabel, this.rateLabel, this.sessionCountLabel, this.biggestWinLabel, this.biggestLossLabel, this.summaryLabel, this.detailLabel, this.chartLegendLabel, this.statusLabel2, this.timeLabel, this.dateLabel, this.durationLabel, this.playerLabel, this.tableLabel })
			{
				l.Location = new Point(4 + (y / 6) * 180, 4 + (y % 6) * 18);
				l.AutoSize = true;
				this.summaryPanel.Controls.Add(l);
				y++;
			}
			foreach (PictureBox p in new[] { this.iconPictureBox, this.logoPictureBox, this.bannerPictureBox, this.flagPictureBox, this.trophyPictureBox, this.warningPictureBox })
				this.chartPanel.Controls.Add(p);
			this.handGrid.Columns.AddRange(new DataGridViewColumn[] { this.dateColumn, this.gameColumn, this.iconColumn, this.stakeColumn, this.statusIconColumn, this.payoutColumn, this.resultIconColumn, this.balanceColumn, this.flagColumn, this.profitColumn, this.durationColumn, this.noteColumn, this.tableColumn, this.playerColumn, this.rateColumn, this.timeColumn, this.sessionColumn, this.winColumn, this.lossColumn, this.trendIconColumn, this.remarksColumn });
			this.mainSplit.Panel1.Controls.Add(this.gridPanel);
			this.mainSplit.Panel1.Controls.Add(this.optionsPanel);
			this.mainSplit.Panel1.Controls.Add(this.summaryPanel);
			this.mainSplit.Panel1.Controls.Add(this.DateRangeCombo);
			this.mainSplit.Panel1.Controls.Add(this.exportLabel);
			this.mainSplit.Panel1.Controls.Add(this.infoLabel);
			this.mainSplit.Panel2.Controls.Add(this.handGrid);
			this.Controls.Add(this.mainSplit);
			this.Controls.Add(this.headerPanel);
			this.handGrid.CellMouseDoubleClick += this.OnGridCellDoubleClick;
			this.infoLabel.Click += this.OnFilterClick;
			this.exportLabel.Click += this.OnOpenReplay;
			this.gridPanel.Paint += this.OnPanelPaint;
			this.VisibleChanged += this.OnFirstShow;
			this.Load += (s, e) => BuildGrid();
			this.Size = new Size(940, 640);
		}
	}
}
