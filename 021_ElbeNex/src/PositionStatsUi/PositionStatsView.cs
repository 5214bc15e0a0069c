/*
 * Shows per-seat hand statistics for six table seats, drawing one RangeBarPanel per seat from the
 * hand groups that HandRecord.BuildHandGroups returns for the chosen stake, period and game type.
 * The game type combo, the stake combo (with its stake picker dialog) and the period button all
 * lead to RefreshStats, which passes the current filter values to LoadPositions; ApplyStakeFilter
 * instead loads every game type in turn. LoadPositions stores each seat's group list in that
 * panel's Tag, and BuildAdvice reads it back through CountLosingHands and CountNegativeWinRates to
 * build tip text. It then saves step summaries and asks UCStep1 to load step 4. Clicking a hand
 * label fills the side grid with single hands, double-clicking a row replays that hand, and
 * RenderScreenshot paints the seat panels onto a fixed-size image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PanelControl = DevComponents.DotNetBar.Controls.GroupPanel; // the stand-in GroupPanel holds the PanelControl members itself
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using ElbeNex;
using ElbeNex.Logic;
using Activation2;
using Grid;
using HandGrouping;
using Navigation;
using PokerHandRecords;
using PokerRangeViewer;
using StepRecords;
using Widgets;
using Filters;
using StakeSelector;
using ErrorHandling;
using Guards;

namespace PositionStatsUi
{
    using Strings = xnUFey56tuCMmBRVrod.StringTable;
	/// <summary>
	/// The constructor must call InitializeComponent before it builds positionPanels, because that
	/// array holds the panels the designer code creates.
	/// </summary>
	internal class PositionStatsView : UserControl
	{
		/// <summary>
		/// Disposes the components container, which owns the tooltip, only when disposing is true;
		/// the base call then releases the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every child control while layout is suspended on each container,
		/// and resumes it at the end. Text and fonts come from Strings.Get lookups. The six seat
		/// buttons start hidden and share positionButton_Click, and the six seat panels share
		/// positionPanel_Click. Both combo boxes get their SelectedIndexChanged handlers here, so
		/// any later change to SelectedIndex raises them unless they are detached first.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dateCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle bbCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle resultCellStyle = new DataGridViewCellStyle();
			summaryGroupPanel = new GroupPanel();
			noteButton = new HoverButton();
			legendPanel = new ExpandablePanel();
			legendValueLabel9 = new Label();
			legendValueLabel8 = new Label();
			legendValueLabel7 = new Label();
			legendValueLabel6 = new Label();
			legendValueLabel5 = new Label();
			legendValueLabel4 = new Label();
			legendValueLabel3 = new Label();
			legendKeyLabel9 = new Label();
			legendKeyLabel8 = new Label();
			legendKeyLabel7 = new Label();
			legendKeyLabel5 = new Label();
			legendValueLabel2 = new Label();
			legendValueLabel1 = new Label();
			legendKeyLabel6 = new Label();
			legendKeyLabel3 = new Label();
			legendKeyLabel2 = new Label();
			legendKeyLabel1 = new Label();
			legendKeyLabel4 = new Label();
			uploadPictureBox = new PictureBox();
			btnButton = new HoverButton();
			bbButton = new HoverButton();
			coButton = new HoverButton();
			sbButton = new HoverButton();
			mpButton = new HoverButton();
			utgButton = new HoverButton();
			adviceScrollPanel = new Panel();
			adviceLabel = new Label();
			gameTypeComboBox = new ComboBox();
			filterPanel = new Panel();
			periodButton = new HoverButton();
			stakeComboBox = new ComboBox();
			stakeLabel = new Label();
			toolTip = new ToolTip(components);
			btnPanel = new RangeBarPanel();
			sbPanel = new RangeBarPanel();
			bbPanel = new RangeBarPanel();
			coPanel = new RangeBarPanel();
			mpPanel = new RangeBarPanel();
			utgPanel = new RangeBarPanel();
			handsGrid = new StickyGrid();
			dateColumn = new DataGridViewTextBoxColumn();
			bbColumn = new DataGridViewTextBoxColumn();
			resultColumn = new DataGridViewTextBoxColumn();
			chartsPanel = new Panel();
			summaryGroupPanel.SuspendLayout();
			legendPanel.SuspendLayout();
			((ISupportInitialize)uploadPictureBox).BeginInit();
			adviceScrollPanel.SuspendLayout();
			filterPanel.SuspendLayout();
			((ISupportInitialize)handsGrid).BeginInit();
			chartsPanel.SuspendLayout();
			SuspendLayout();

			summaryGroupPanel.Anchor = AnchorStyles.Top;
			summaryGroupPanel.BackColor = Color.Transparent;
			summaryGroupPanel.CanvasColor = SystemColors.Control;
			summaryGroupPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			summaryGroupPanel.Controls.Add(noteButton);
			summaryGroupPanel.Controls.Add(legendPanel);
			summaryGroupPanel.Controls.Add(uploadPictureBox);
			summaryGroupPanel.Controls.Add(btnButton);
			summaryGroupPanel.Controls.Add(bbButton);
			summaryGroupPanel.Controls.Add(coButton);
			summaryGroupPanel.Controls.Add(sbButton);
			summaryGroupPanel.Controls.Add(mpButton);
			summaryGroupPanel.Controls.Add(utgButton);
			summaryGroupPanel.Controls.Add(adviceScrollPanel);
			summaryGroupPanel.Controls.Add(gameTypeComboBox);
			summaryGroupPanel.Font = new Font(Strings.Get(15980), 8f, FontStyle.Bold);
			summaryGroupPanel.Location = new Point(723, 5);
			summaryGroupPanel.Name = Strings.Get(15996);
			summaryGroupPanel.Size = new Size(227, 337);
			summaryGroupPanel.Style.BackColor = Color.White;
			summaryGroupPanel.Style.BackColor2 = Color.FromArgb(245, 246, 248);
			summaryGroupPanel.Style.BackColorGradientAngle = 90;
			summaryGroupPanel.Style.BackColorGradientType = eGradientType.Radial;
			summaryGroupPanel.Style.BorderBottom = eStyleBorderType.Solid;
			summaryGroupPanel.Style.BorderBottomWidth = 1;
			summaryGroupPanel.Style.BorderColor = Color.Black;
			summaryGroupPanel.Style.BorderLeft = eStyleBorderType.Solid;
			summaryGroupPanel.Style.BorderLeftWidth = 1;
			summaryGroupPanel.Style.BorderRight = eStyleBorderType.Solid;
			summaryGroupPanel.Style.BorderRightWidth = 1;
			summaryGroupPanel.Style.BorderTop = eStyleBorderType.Solid;
			summaryGroupPanel.Style.BorderTopWidth = 1;
			summaryGroupPanel.Style.Class = "";
			summaryGroupPanel.Style.CornerDiameter = 10;
			summaryGroupPanel.Style.CornerType = eCornerType.Rounded;
			summaryGroupPanel.Style.TextAlignment = eStyleTextAlignment.Center;
			summaryGroupPanel.Style.TextColor = Color.DarkRed;
			summaryGroupPanel.Style.TextShadowColor = SystemColors.ActiveBorder;
			summaryGroupPanel.Style.TextShadowOffset = new Point(1, 1);
			summaryGroupPanel.StyleMouseDown.Class = "";
			summaryGroupPanel.StyleMouseOver.Class = "";
			summaryGroupPanel.TabIndex = 45;
			summaryGroupPanel.Text = Strings.Get(16014);

			noteButton.Font = new Font(Strings.Get(16058), 6.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
			noteButton.Location = new Point(34, 50);
			noteButton.Name = Strings.Get(16102);
			noteButton.IsActivated = false;
			noteButton.Size = new Size(145, 21);
			noteButton.TabIndex = 20;
			noteButton.Text = Strings.Get(16138);
			noteButton.UseVisualStyleBackColor = true;
			noteButton.Click += noteButton_Click;

			legendPanel.CanvasColor = SystemColors.Control;
			legendPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			legendPanel.Controls.Add(legendValueLabel9);
			legendPanel.Controls.Add(legendValueLabel8);
			legendPanel.Controls.Add(legendValueLabel7);
			legendPanel.Controls.Add(legendValueLabel6);
			legendPanel.Controls.Add(legendValueLabel5);
			legendPanel.Controls.Add(legendValueLabel4);
			legendPanel.Controls.Add(legendValueLabel3);
			legendPanel.Controls.Add(legendKeyLabel9);
			legendPanel.Controls.Add(legendKeyLabel8);
			legendPanel.Controls.Add(legendKeyLabel7);
			legendPanel.Controls.Add(legendKeyLabel5);
			legendPanel.Controls.Add(legendValueLabel2);
			legendPanel.Controls.Add(legendValueLabel1);
			legendPanel.Controls.Add(legendKeyLabel6);
			legendPanel.Controls.Add(legendKeyLabel3);
			legendPanel.Controls.Add(legendKeyLabel2);
			legendPanel.Controls.Add(legendKeyLabel1);
			legendPanel.Controls.Add(legendKeyLabel4);
			legendPanel.ExpandButtonVisible = false;
			legendPanel.Location = new Point(1, 88);
			legendPanel.Name = Strings.Get(16180);
			legendPanel.Size = new Size(210, 211);
			legendPanel.Style.Alignment = StringAlignment.Center;
			legendPanel.Style.BackColor1.Color = Color.White;
			legendPanel.Style.BackColor2.Color = Color.Silver;
			legendPanel.Style.Border = eBorderType.SingleLine;
			legendPanel.Style.BorderColor.Color = Color.Black;
			legendPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
			legendPanel.Style.GradientAngle = 90;
			legendPanel.TabIndex = 53;
			legendPanel.TitleStyle.Alignment = StringAlignment.Center;
			legendPanel.TitleStyle.BackColor1.Color = Color.White;
			legendPanel.TitleStyle.BackColor2.Color = Color.Silver;
			legendPanel.TitleStyle.Border = eBorderType.SingleLine;
			legendPanel.TitleStyle.BorderColor.Color = Color.Black;
			legendPanel.TitleStyle.Font = new Font(Strings.Get(16216), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			legendPanel.TitleStyle.ForeColor.Color = Color.Black;
			legendPanel.TitleStyle.GradientAngle = 90;
			legendPanel.TitleText = Strings.Get(16260);

			legendValueLabel9.Font = new Font(Strings.Get(16276), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			legendValueLabel9.Location = new Point(54, 189);
			legendValueLabel9.Name = Strings.Get(16320);
			legendValueLabel9.Size = new Size(153, 13);
			legendValueLabel9.TabIndex = 19;
			legendValueLabel9.Text = Strings.Get(16338);
			legendValueLabel9.TextAlign = ContentAlignment.MiddleLeft;
			legendValueLabel8.Font = new Font(Strings.Get(16384), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			legendValueLabel8.Location = new Point(54, 169);
			legendValueLabel8.Name = Strings.Get(16428);
			legendValueLabel8.Size = new Size(153, 13);
			legendValueLabel8.TabIndex = 18;
			legendValueLabel8.Text = Strings.Get(16446);
			legendValueLabel8.TextAlign = ContentAlignment.MiddleLeft;
			legendValueLabel7.Font = new Font(Strings.Get(16504), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			legendValueLabel7.Location = new Point(54, 149);
			legendValueLabel7.Name = Strings.Get(16548);
			legendValueLabel7.Size = new Size(153, 13);
			legendValueLabel7.TabIndex = 17;
			legendValueLabel7.Text = Strings.Get(16566);
			legendValueLabel7.TextAlign = ContentAlignment.MiddleLeft;
			legendValueLabel6.Font = new Font(Strings.Get(16626), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			legendValueLabel6.Location = new Point(54, 129);
			legendValueLabel6.Name = Strings.Get(16670);
			legendValueLabel6.Size = new Size(153, 13);
			legendValueLabel6.TabIndex = 16;
			legendValueLabel6.Text = Strings.Get(16688);
			legendValueLabel6.TextAlign = ContentAlignment.MiddleLeft;
			legendValueLabel5.Font = new Font(Strings.Get(16718), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			legendValueLabel5.Location = new Point(54, 109);
			legendValueLabel5.Name = Strings.Get(16762);
			legendValueLabel5.Size = new Size(153, 13);
			legendValueLabel5.TabIndex = 15;
			legendValueLabel5.Text = Strings.Get(16780);
			legendValueLabel5.TextAlign = ContentAlignment.MiddleLeft;
			legendValueLabel4.Font = new Font(Strings.Get(16822), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			legendValueLabel4.Location = new Point(54, 89);
			legendValueLabel4.Name = Strings.Get(16866);
			legendValueLabel4.Size = new Size(153, 13);
			legendValueLabel4.TabIndex = 14;
			legendValueLabel4.Text = Strings.Get(16884);
			legendValueLabel4.TextAlign = ContentAlignment.MiddleLeft;
			legendValueLabel3.Font = new Font(Strings.Get(16926), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			legendValueLabel3.Location = new Point(54, 69);
			legendValueLabel3.Name = Strings.Get(16970);
			legendValueLabel3.Size = new Size(153, 13);
			legendValueLabel3.TabIndex = 13;
			legendValueLabel3.Text = Strings.Get(16988);
			legendValueLabel3.TextAlign = ContentAlignment.MiddleLeft;
			legendKeyLabel9.AutoSize = true;
			legendKeyLabel9.Font = new Font(Strings.Get(17026), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			legendKeyLabel9.Location = new Point(3, 189);
			legendKeyLabel9.Name = Strings.Get(17070);
			legendKeyLabel9.Size = new Size(29, 13);
			legendKeyLabel9.TabIndex = 12;
			legendKeyLabel9.Text = Strings.Get(17086);
			legendKeyLabel8.AutoSize = true;
			legendKeyLabel8.Font = new Font(Strings.Get(17098), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			legendKeyLabel8.Location = new Point(3, 169);
			legendKeyLabel8.Name = Strings.Get(17142);
			legendKeyLabel8.Size = new Size(37, 13);
			legendKeyLabel8.TabIndex = 11;
			legendKeyLabel8.Text = Strings.Get(17160);
			legendKeyLabel7.AutoSize = true;
			legendKeyLabel7.Font = new Font(Strings.Get(17174), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			legendKeyLabel7.Location = new Point(3, 149);
			legendKeyLabel7.Name = Strings.Get(17218);
			legendKeyLabel7.Size = new Size(38, 13);
			legendKeyLabel7.TabIndex = 10;
			legendKeyLabel7.Text = Strings.Get(17236);
			legendKeyLabel5.AutoSize = true;
			legendKeyLabel5.Font = new Font(Strings.Get(17250), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			legendKeyLabel5.Location = new Point(2, 109);
			legendKeyLabel5.Name = Strings.Get(17294);
			legendKeyLabel5.Size = new Size(37, 13);
			legendKeyLabel5.TabIndex = 9;
			legendKeyLabel5.Text = Strings.Get(17312);
			legendValueLabel2.Font = new Font(Strings.Get(17326), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			legendValueLabel2.Location = new Point(54, 49);
			legendValueLabel2.Name = Strings.Get(17370);
			legendValueLabel2.Size = new Size(153, 13);
			legendValueLabel2.TabIndex = 8;
			legendValueLabel2.Text = Strings.Get(17388);
			legendValueLabel2.TextAlign = ContentAlignment.MiddleLeft;
			legendValueLabel1.Font = new Font(Strings.Get(17438), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			legendValueLabel1.Location = new Point(54, 29);
			legendValueLabel1.Name = Strings.Get(17482);
			legendValueLabel1.Size = new Size(153, 13);
			legendValueLabel1.TabIndex = 7;
			legendValueLabel1.Text = Strings.Get(17500);
			legendValueLabel1.TextAlign = ContentAlignment.MiddleLeft;
			legendKeyLabel6.AutoSize = true;
			legendKeyLabel6.Font = new Font(Strings.Get(17550), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			legendKeyLabel6.Location = new Point(2, 129);
			legendKeyLabel6.Name = Strings.Get(17594);
			legendKeyLabel6.Size = new Size(29, 13);
			legendKeyLabel6.TabIndex = 5;
			legendKeyLabel6.Text = Strings.Get(17610);
			legendKeyLabel3.AutoSize = true;
			legendKeyLabel3.Font = new Font(Strings.Get(17622), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			legendKeyLabel3.Location = new Point(3, 69);
			legendKeyLabel3.Name = Strings.Get(17666);
			legendKeyLabel3.Size = new Size(36, 13);
			legendKeyLabel3.TabIndex = 4;
			legendKeyLabel3.Text = Strings.Get(17682);
			legendKeyLabel2.AutoSize = true;
			legendKeyLabel2.Font = new Font(Strings.Get(17696), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			legendKeyLabel2.Location = new Point(3, 49);
			legendKeyLabel2.Name = Strings.Get(17740);
			legendKeyLabel2.Size = new Size(44, 13);
			legendKeyLabel2.TabIndex = 2;
			legendKeyLabel2.Text = Strings.Get(17756);
			legendKeyLabel1.AutoSize = true;
			legendKeyLabel1.Font = new Font(Strings.Get(17772), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			legendKeyLabel1.Location = new Point(3, 29);
			legendKeyLabel1.Name = Strings.Get(17816);
			legendKeyLabel1.Size = new Size(45, 13);
			legendKeyLabel1.TabIndex = 1;
			legendKeyLabel1.Text = Strings.Get(17832);
			legendKeyLabel4.AutoSize = true;
			legendKeyLabel4.Font = new Font(Strings.Get(17848), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			legendKeyLabel4.Location = new Point(2, 89);
			legendKeyLabel4.Name = Strings.Get(17892);
			legendKeyLabel4.Size = new Size(38, 13);
			legendKeyLabel4.TabIndex = 6;
			legendKeyLabel4.Text = Strings.Get(17908);
			uploadPictureBox.Image = ElbeNex.Properties.Resources.LoadBitmap038();
			uploadPictureBox.Location = new Point(190, 13);
			uploadPictureBox.Name = Strings.Get(17922);
			uploadPictureBox.Size = new Size(17, 18);
			uploadPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			uploadPictureBox.TabIndex = 52;
			uploadPictureBox.TabStop = false;
			toolTip.SetToolTip(uploadPictureBox, Strings.Get(17942));
			uploadPictureBox.Click += uploadPictureBox_Click;
			uploadPictureBox.MouseEnter += uploadPictureBox_MouseEnter;
			uploadPictureBox.MouseLeave += uploadPictureBox_MouseLeave;

			btnButton.Location = new Point(109, 290);
			btnButton.Name = Strings.Get(18002);
			btnButton.IsActivated = false;
			btnButton.Size = new Size(29, 20);
			btnButton.TabIndex = 49;
			btnButton.Text = Strings.Get(18016);
			btnButton.UseVisualStyleBackColor = true;
			btnButton.Visible = false;
			btnButton.Click += positionButton_Click;

			bbButton.Location = new Point(178, 290);
			bbButton.Name = Strings.Get(18026);
			bbButton.IsActivated = false;
			bbButton.Size = new Size(29, 20);
			bbButton.TabIndex = 51;
			bbButton.Text = Strings.Get(18038);
			bbButton.UseVisualStyleBackColor = true;
			bbButton.Visible = false;
			bbButton.Click += positionButton_Click;

			coButton.Location = new Point(74, 290);
			coButton.Name = Strings.Get(18046);
			coButton.IsActivated = false;
			coButton.Size = new Size(29, 20);
			coButton.TabIndex = 48;
			coButton.Text = Strings.Get(18058);
			coButton.UseVisualStyleBackColor = true;
			coButton.Visible = false;
			coButton.Click += positionButton_Click;

			sbButton.Location = new Point(143, 290);
			sbButton.Name = Strings.Get(18066);
			sbButton.IsActivated = false;
			sbButton.Size = new Size(29, 20);
			sbButton.TabIndex = 50;
			sbButton.Text = Strings.Get(18078);
			sbButton.UseVisualStyleBackColor = true;
			sbButton.Visible = false;
			sbButton.Click += positionButton_Click;

			mpButton.Location = new Point(39, 290);
			mpButton.Name = Strings.Get(18086);
			mpButton.IsActivated = false;
			mpButton.Size = new Size(29, 20);
			mpButton.TabIndex = 47;
			mpButton.Text = Strings.Get(18098);
			mpButton.UseVisualStyleBackColor = true;
			mpButton.Visible = false;
			mpButton.Click += positionButton_Click;

			utgButton.Location = new Point(4, 290);
			utgButton.Name = Strings.Get(18106);
			utgButton.IsActivated = false;
			utgButton.Size = new Size(29, 20);
			utgButton.TabIndex = 46;
			utgButton.Text = Strings.Get(18118);
			utgButton.UseVisualStyleBackColor = true;
			utgButton.Visible = false;
			utgButton.Click += positionButton_Click;

			adviceScrollPanel.AutoScroll = true;
			adviceScrollPanel.Controls.Add(adviceLabel);
			adviceScrollPanel.Location = new Point(3, 40);
			adviceScrollPanel.Name = Strings.Get(18126);
			adviceScrollPanel.Size = new Size(205, 244);
			adviceScrollPanel.TabIndex = 45;
			adviceScrollPanel.Visible = false;

			adviceLabel.Location = new Point(0, 0);
			adviceLabel.Name = Strings.Get(18148);
			adviceLabel.Size = new Size(184, 230);
			adviceLabel.TabIndex = 5;

			gameTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			gameTypeComboBox.FormattingEnabled = true;
			gameTypeComboBox.Items.AddRange(new object[]
			{
				Strings.Get(18168),
				Strings.Get(18194),
				Strings.Get(18216),
				Strings.Get(18232)
			});
			gameTypeComboBox.Location = new Point(3, 12);
			gameTypeComboBox.Name = Strings.Get(18250);
			gameTypeComboBox.Size = new Size(184, 21);
			gameTypeComboBox.TabIndex = 0;
			gameTypeComboBox.SelectedIndexChanged += gameTypeComboBox_SelectedIndexChanged;

			filterPanel.Anchor = AnchorStyles.Top;
			filterPanel.BackColor = Color.Transparent;
			filterPanel.BorderStyle = BorderStyle.FixedSingle;
			filterPanel.Controls.Add(periodButton);
			filterPanel.Controls.Add(stakeComboBox);
			filterPanel.Controls.Add(stakeLabel);
			filterPanel.Font = new Font(Strings.Get(18272), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			filterPanel.Location = new Point(723, 357);
			filterPanel.Name = Strings.Get(18316);
			filterPanel.Size = new Size(227, 67);
			filterPanel.TabIndex = 58;

			periodButton.Font = new Font(Strings.Get(18342), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			periodButton.Location = new Point(11, 38);
			periodButton.Name = Strings.Get(18386);
			periodButton.IsActivated = false;
			periodButton.Size = new Size(204, 22);
			periodButton.TabIndex = 57;
			periodButton.Text = Strings.Get(18404);
			periodButton.UseVisualStyleBackColor = true;
			periodButton.Click += periodButton_Click;

			stakeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			stakeComboBox.FormattingEnabled = true;
			stakeComboBox.Items.AddRange(new object[]
			{
				Strings.Get(18444),
				Strings.Get(18458),
				Strings.Get(18480)
			});
			stakeComboBox.Location = new Point(86, 7);
			stakeComboBox.Name = Strings.Get(18512);
			stakeComboBox.Size = new Size(127, 21);
			stakeComboBox.TabIndex = 2;
			stakeComboBox.SelectedIndexChanged += stakeComboBox_SelectedIndexChanged;

			stakeLabel.AutoSize = true;
			stakeLabel.Location = new Point(6, 10);
			stakeLabel.Name = Strings.Get(18536);
			stakeLabel.Size = new Size(70, 13);
			stakeLabel.TabIndex = 0;
			stakeLabel.Text = Strings.Get(18552);

			toolTip.AutoPopDelay = 1000;
			toolTip.InitialDelay = 500;
			toolTip.ReshowDelay = 100;

			btnPanel.Location = new Point(351, 2);
			btnPanel.Name = Strings.Get(18576);
			btnPanel.Size = new Size(112, 654);
			btnPanel.TabIndex = 57;
			btnPanel.Click += positionPanel_Click;

			sbPanel.Location = new Point(466, 2);
			sbPanel.Name = Strings.Get(18618);
			sbPanel.Size = new Size(112, 654);
			sbPanel.TabIndex = 56;
			sbPanel.Click += positionPanel_Click;

			bbPanel.Location = new Point(580, 3);
			bbPanel.Name = Strings.Get(18658);
			bbPanel.Size = new Size(112, 654);
			bbPanel.TabIndex = 55;
			bbPanel.Click += positionPanel_Click;

			coPanel.Location = new Point(236, 2);
			coPanel.Name = Strings.Get(18698);
			coPanel.Size = new Size(112, 654);
			coPanel.TabIndex = 54;
			coPanel.Click += positionPanel_Click;

			mpPanel.Location = new Point(121, 2);
			mpPanel.Name = Strings.Get(18738);
			mpPanel.Size = new Size(112, 654);
			mpPanel.TabIndex = 53;
			mpPanel.Click += positionPanel_Click;

			utgPanel.Location = new Point(6, 2);
			utgPanel.Name = Strings.Get(18778);
			utgPanel.Size = new Size(112, 654);
			utgPanel.TabIndex = 52;
			utgPanel.Click += positionPanel_Click;

			handsGrid.AllowUserToAddRows = false;
			handsGrid.AllowUserToDeleteRows = false;
			handsGrid.AllowUserToResizeColumns = false;
			handsGrid.AllowUserToResizeRows = false;
			handsGrid.Anchor = AnchorStyles.Top;
			handsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			handsGrid.BackgroundColor = SystemColors.ControlLightLight;
			handsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			handsGrid.Columns.AddRange(new DataGridViewColumn[]
			{
				dateColumn,
				bbColumn,
				resultColumn
			});
			gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			gridCellStyle.BackColor = SystemColors.Window;
			gridCellStyle.Font = new Font(Strings.Get(18818), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			gridCellStyle.ForeColor = SystemColors.ControlText;
			gridCellStyle.SelectionBackColor = SystemColors.Highlight;
			gridCellStyle.SelectionForeColor = SystemColors.ControlText;
			gridCellStyle.WrapMode = DataGridViewTriState.False;
			handsGrid.DefaultCellStyle = gridCellStyle;
			handsGrid.GridColor = Color.FromArgb(208, 215, 229);
			handsGrid.Location = new Point(723, 444);
			handsGrid.Name = Strings.Get(18862);
			handsGrid.ReadOnly = true;
			handsGrid.RowHeadersVisible = false;
			handsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			handsGrid.ShowCellToolTips = false;
			handsGrid.Size = new Size(227, 208);
			handsGrid.TabIndex = 1;
			handsGrid.CellDoubleClick += handsGrid_CellDoubleClick;

			dateCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dateCellStyle.Font = new Font(Strings.Get(18880), 8f, FontStyle.Bold);
			dateCellStyle.WrapMode = DataGridViewTriState.True;
			dateColumn.DefaultCellStyle = dateCellStyle;
			dateColumn.HeaderText = Strings.Get(18894);
			dateColumn.Name = Strings.Get(18906);
			dateColumn.ReadOnly = true;
			dateColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

			bbCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			bbCellStyle.Font = new Font(Strings.Get(18924), 8f, FontStyle.Bold);
			bbCellStyle.WrapMode = DataGridViewTriState.True;
			bbColumn.DefaultCellStyle = bbCellStyle;
			bbColumn.HeaderText = Strings.Get(18938);
			bbColumn.Name = Strings.Get(18948);
			bbColumn.ReadOnly = true;
			bbColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

			resultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			resultCellStyle.Font = new Font(Strings.Get(18966), 8f, FontStyle.Bold);
			resultColumn.DefaultCellStyle = resultCellStyle;
			resultColumn.HeaderText = Strings.Get(18980);
			resultColumn.Name = Strings.Get(18986);
			resultColumn.ReadOnly = true;

			chartsPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom |
				AnchorStyles.Left | AnchorStyles.Right);
			chartsPanel.AutoScroll = true;
			chartsPanel.Controls.Add(bbPanel);
			chartsPanel.Controls.Add(sbPanel);
			chartsPanel.Controls.Add(mpPanel);
			chartsPanel.Controls.Add(utgPanel);
			chartsPanel.Controls.Add(coPanel);
			chartsPanel.Controls.Add(btnPanel);
			chartsPanel.Location = new Point(0, 2);
			chartsPanel.Name = Strings.Get(19004);
			chartsPanel.Size = new Size(717, 661);
			chartsPanel.TabIndex = 59;

			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.Transparent;
			Controls.Add(chartsPanel);
			Controls.Add(filterPanel);
			Controls.Add(summaryGroupPanel);
			Controls.Add(handsGrid);
			Name = Strings.Get(19038);
			Size = new Size(953, 663);
			summaryGroupPanel.ResumeLayout(false);
			legendPanel.ResumeLayout(false);
			legendPanel.PerformLayout();
			((ISupportInitialize)uploadPictureBox).EndInit();
			adviceScrollPanel.ResumeLayout(false);
			filterPanel.ResumeLayout(false);
			filterPanel.PerformLayout();
			((ISupportInitialize)handsGrid).EndInit();
			chartsPanel.ResumeLayout(false);
			ResumeLayout(false);
		}

		public PositionStatsView()
		{
			this.components = null;

			// positionNames, positionTypes and positionPanels are parallel arrays by seat index, 0
			// to 5, in UTG to BB order. LoadPositions indexes all three with one counter, so they
			// must stay the same length and in the same order.
			this.positionNames = new string[]
			{
				Strings.Get(19056),
				Strings.Get(19064),
				Strings.Get(19072),
				Strings.Get(19080),
				Strings.Get(19090),
				Strings.Get(19098)
			};

			this.positionTypes = new PositionType[]
			{
				PositionType.UTG,
				PositionType.MP,
				PositionType.CO,
				PositionType.BTN,
				PositionType.SB,
				PositionType.BB
			};

			// Lets the first LoadPositions choose a default activated seat button. It is cleared
			// after that first load.
			this.isFirstLoad = true;
			this.dateRangeForm = new DateRangeForm(true, false, true);
			lastStakeIndex = 0;
			this.InitializeComponent();
			// Instance is set only after InitializeComponent, so code that reaches the view
			// through it always finds the controls created.
			Instance = this;
			// The handler is detached while index 0 is set. Otherwise the change would run
			// RefreshStats and a full load before positionPanels is assigned a few lines below.
			stakeComboBox.SelectedIndexChanged -= stakeComboBox_SelectedIndexChanged;
			stakeComboBox.SelectedIndex = 0;
			stakeComboBox.SelectedIndexChanged += stakeComboBox_SelectedIndexChanged;
			// Same seat order as positionNames and positionTypes.
			positionPanels = new RangeBarPanel[]
			{
				utgPanel,
				mpPanel,
				coPanel,
				btnPanel,
				sbPanel,
				bbPanel
			};
			// Gives each panel its seat name as total text and subscribes to its LabelClicked
			// event. The loop bound is positionNames.Length, so positionPanels needs at least that
			// many entries.
			int index = 0;
			while (index < positionNames.Length)
			{
				positionPanels[index].SetTotalText(positionNames[index]);
				positionPanels[index].LabelClicked += positionPanel_LabelClicked;
				index++;
			}
			handsGrid.centerValues = true;
		}

		/// <summary>
		/// Returns an 805×880 bitmap. The header resource is drawn across the full width at its own
		/// height, and the title is centred over the area to the right of x = 100. The optional
		/// registered mail goes below the title, and the seat panels are drawn in a row from y =
		/// 190. The returned Image is the same Bitmap the panels were drawn into.
		/// </summary>
		internal Image RenderScreenshot(bool includeMail)
		{
			Bitmap bitmap = new Bitmap(805, 880);
			Image image = bitmap;
			Graphics graphics = Graphics.FromImage(image);
			Font font = new Font(Font, FontStyle.Regular);
			Font sFont = new Font(Font, FontStyle.Bold);
			Font bigBFont = new Font(Font.FontFamily, 16f, FontStyle.Bold);
			Font bigFont = new Font(Font.FontFamily, 13f, FontStyle.Regular);
			graphics.DrawImage(ElbeNex.Properties.Resources.LoadBitmap092(), 0, 0, image.Width, ElbeNex.Properties.Resources.LoadBitmap092().Height);
			// The rectangle starts 5 pixels above the bottom edge and runs past it. Clipping to
			// the bitmap leaves a 5-pixel black strip along the bottom.
			graphics.FillRectangle(Brushes.Black, 0, image.Height - 5, image.Width, image.Height - 5);
			string vsGameType = Strings.Get(19106) + gameTypeComboBox.Text;
			SizeF sizeF = graphics.MeasureString(vsGameType, bigBFont);
			// The centre of the right-hand area is 100 + (805 − 100) / 2 = 452 with integer
			// division. A title 200 pixels wide therefore starts at x = 452 − 100 = 352.
			graphics.DrawString(vsGameType, bigBFont, Brushes.White, 100 + (image.Width - 100) / 2 - sizeF.Width / 2f, 65f);
			// The mail line is drawn only when includeMail is set and GetRegisteredMail returns
			// non-null. It is centred the same way, at y = 89.
			if (includeMail && Mainf.Instance.GetRegisteredMail() != null)
			{
				vsGameType = Mainf.Instance.GetRegisteredMail();
				sizeF = graphics.MeasureString(vsGameType, bigFont);
				graphics.DrawString(vsGameType, bigFont, Brushes.White, 100 + (image.Width - 100) / 2 - sizeF.Width / 2f, 89f);
			}
			// Drawing starts at x = 25, y = 190. Each panel advances x by its width plus 35, so
			// 112-pixel panels land at x = 25, 172, 319 and so on.
			int num = 25;
			int num2 = 190;
			RangeBarPanel[] array = positionPanels;
			for (int i = 0; i < array.Length; i++)
			{
				RangeBarPanel panel = array[i];
				ColorBar.ColorBar colorBar = panel.GetRightBar();
				panel.DrawToBitmap(bitmap, new Rectangle(num, num2, panel.Width, panel.Height));
				// A visible right ColorBar is drawn a second time at its own offset inside the
				// panel's rectangle in the bitmap.
				if (colorBar.Visible)
				{
					ColorBar.ColorBar colorBar2 = colorBar;
					Bitmap bitmap2 = bitmap;
					int x = num + colorBar.Location.X;
					int y = num2;
					Point location = colorBar.Location;
					colorBar2.DrawToBitmap(bitmap2, new Rectangle(x, y + location.Y, colorBar.Width, colorBar.Height));
				}
				num += panel.Width + 35;
			}
			ImageCodecInfo[] imageEncoders = ImageCodecInfo.GetImageEncoders();
			ImageCodecInfo imageCodecInfo = null;
			foreach (ImageCodecInfo imageCodecInfo2 in imageEncoders)
			{
				if (imageCodecInfo2.MimeType == Strings.Get(19154))
				{
					imageCodecInfo = imageCodecInfo2;
				}
			}
			EncoderParameters encoderParameters = new EncoderParameters();
			encoderParameters.Param[0] = new EncoderParameter(Encoder.Quality, 100L);
			return image;
		}

		internal void ResetPeriodSelection()
		{
			// Raises SelectedIndexChanged, and so RefreshStats, when this changes the selected
			// index.
			gameTypeComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Loads every game type for the given filters and keeps the stake combo in step without
		/// opening the stake dialog.
		/// </summary>
		internal void ApplyStakeFilter(Stake stake, string periodLabel, bool isAllTime, bool allStakes, bool includeHidden, DateTime rangeStart, DateTime rangeEnd)
		{
			stakeComboBox.SelectedIndexChanged -= stakeComboBox_SelectedIndexChanged;
			// Chooses the combo index: a non-null stake gives 2, otherwise allStakes gives 0, and
			// otherwise 1. For example, a null stake with allStakes false selects 1.
			stakeComboBox.SelectedIndex = ((stake != null) ? 2 : (allStakes ? 0 : 1));
			selectedStake = stake;
			// Recording the index here lets a later cancelled stake dialog revert to this choice.
			lastStakeIndex = stakeComboBox.SelectedIndex;
			stakeComboBox.SelectedIndexChanged += stakeComboBox_SelectedIndexChanged;
			// Walks the game type entries from last to first, so with four entries the loads run
			// for indices 3, 2, 1 and 0. Each call passes reload = true, so seat panels that are
			// skipped stay visible. The advice label that LoadPositions refreshes still uses the
			// combo's own text, not the gameType of the iteration.
			int num = gameTypeComboBox.Items.Count - 1;
			while (num >= 0)
			{
				string gameType = gameTypeComboBox.Items[num].ToString();
				UCStep1.Instance.ReportStatus(Strings.Get(19178) + gameType + Strings.Get(19236));
				this.LoadPositions(true, stake, periodLabel, isAllTime, allStakes, includeHidden, rangeStart, rangeEnd, gameType);
				num--;
			}
		}

		internal void RefreshStats()
		{
			// Reloads with the current filters. allStakes is true only when the stake combo is at
			// index 0, and reload is false, so skipped seats are hidden.
			this.LoadPositions(false, selectedStake, dateRangeForm.PeriodLabel, dateRangeForm.IsAllTime, stakeComboBox.SelectedIndex == 0, dateRangeForm.IncludeHidden, dateRangeForm.RangeStart, dateRangeForm.RangeEnd, gameTypeComboBox.Text);
		}

		/// <summary>
		/// Fills each seat panel and its Tag with hand groups, gathers the top-hand summaries and
		/// advice rows, and saves them through StepInfo.SaveStepInfos. It then asks UCStep1 to load
		/// step 4. Any exception is caught and passed to ErrorReporter.
		/// </summary>
		private void LoadPositions(bool reload, Stake stake, string periodLabel, bool isAllTime, bool allStakes, bool includeHidden, DateTime rangeStart, DateTime rangeEnd, string gameType)
		{
			try
			{
				// Returns at design time before any data access and before the wait cursor is set,
				// so there is nothing to restore.
				if (!DesignModeChecker.IsRuntime(this))
				{
					return;
				}
				Cursor = Cursors.WaitCursor;
				utgButton.Visible = false;
				List<StepInfo> list = new List<StepInfo>();
				// All six seats are processed when AppState.GetIsActive() is true; otherwise only
				// the first two, UTG and MP.
				int num = AppState.GetIsActive() ? positionNames.Length : 2;
				List<object[]> list2 = new List<object[]>();
				int num2 = 0;
				while (num2 < num)
				{
					// Seat 0 is skipped when includeHidden is true, and every other seat in range
					// is loaded. A skipped seat is hidden only when reload is false.
					if (num2 != 0 || !includeHidden)
					{
						positionPanels[num2].Show();
						// The node list is also stored in Tag, which CountLosingHands and
						// CountNegativeWinRates read back.
						List<StatNode> list4 = HandRecord.BuildHandGroups(stake, periodLabel, isAllTime, allStakes, includeHidden, rangeStart, rangeEnd, gameType, positionTypes[num2], true, null);
						positionPanels[num2].Tag = list4;
						// LoadRanges fills the panel from the same list stored in Tag, and
						// GetTopHandSummaries(5) then reads that panel's top five entries into the
						// step record.
						positionPanels[num2].LoadRanges(positionNames[num2], list4);
						StepInfo item = new StepInfo
						{
							StepName = gameType,
							ElementName = positionNames[num2],
							Items = positionPanels[num2].GetTopHandSummaries(5)
						};
						list.Add(item);
						// Called with a seat index, BuildAdvice returns the tip lines without
						// writing adviceLabel. Each line becomes a row paired with the panel's
						// average weight percent or its last equity, depending on
						// UCStep1.ShowWeightPercent.
						List<string> list5 = BuildAdvice(num2, gameType);
						if (list5.Count > 0)
						{
							using (List<string>.Enumerator enumerator = list5.GetEnumerator())
							{
								while (enumerator.MoveNext())
								{
									string current = enumerator.Current;
									list2.Add(new object[]
									{
										UCStep1.ShowWeightPercent ? positionPanels[num2].GetAverageWeightPercent() : positionPanels[num2].GetLastEquity(),
										current
									});
								}
							}
						}
						// Pumps the message queue after each seat so the UI repaints during the
						// load. This also lets other queued UI events run before the next seat
						// loads.
						Application.DoEvents();
					}
					else if (!reload)
					{
						positionPanels[num2].Hide();
					}
					num2++;
				}
				// On the first load only, marks a default seat button. MP is chosen when
				// includeHidden is set, because seat 0 (UTG) is then not loaded; otherwise UTG is
				// chosen.
				if (isFirstLoad)
				{
					if (includeHidden)
					{
						mpButton.IsActivated = true;
					}
					else
					{
						utgButton.IsActivated = true;
					}
					isFirstLoad = false;
				}
				// Index -1 makes BuildAdvice resolve the seat from the activated button and write
				// the text into adviceLabel, using the game type shown in the combo.
				BuildAdvice(-1, gameTypeComboBox.Text);
				StepInfo.SaveStepInfos(list, list2, allStakes, stake);
				UCStep1.Instance.LoadStep(false, 4);
			}
			catch (Exception ex)
			{
				// Reached on any failure inside the try block. The cursor reset below runs after
				// both success and a caught exception.
				ErrorReporter.Report(ex, Strings.Get(19242));
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Asks each seat panel to redraw without rebuilding its hand groups.
		/// </summary>
		internal void RefreshSeats()
		{
			RangeBarPanel[] array = positionPanels;
			for (int i = 0; i < array.Length; i++)
			{
				RangeBarPanel panel = array[i];
				panel.RequestRedraw();
			}
		}

		/// <summary>
		/// Event-handler form of RefreshStats.
		/// </summary>
		private void OnRefresh(object sender, EventArgs e)
		{
			RefreshStats();
		}

		private void gameTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshStats();
		}

		private void periodButton_Click(object sender, EventArgs e)
		{
			// Nothing changes unless the dialog returns OK. ApplyPeriod runs first so the button
			// text and period fields match the new range; RefreshStats itself reads the range from
			// dateRangeForm.
			if (dateRangeForm.ShowDialog() == DialogResult.OK)
			{
				ApplyPeriod();
				RefreshStats();
			}
		}

		/// <summary>
		/// Loads the saved period settings into the form and updates the button. It does not reload
		/// any statistics.
		/// </summary>
		internal void ReloadFilters()
		{
			dateRangeForm.LoadFromSettings();
			ApplyPeriod();
		}

		/// <summary>
		/// Copies the form's period into periodStart and periodEnd and puts its description on the
		/// period button.
		/// </summary>
		private void ApplyPeriod()
		{
			if (dateRangeForm.IsAllTime)
			{
				// For all time, the range runs from a fixed early date to midnight after today,
				// which covers all of today.
				periodStart = new DateTime(1970, 1, 10);
				periodEnd = DateTime.Today.AddDays(1.0);
				periodButton.Text = dateRangeForm.PeriodDescription;
			}
			else
			{
				periodStart = dateRangeForm.RangeStart;
				periodEnd = dateRangeForm.RangeEnd;
				periodButton.Text = dateRangeForm.PeriodDescription;
			}
			int length = periodButton.Text.Length;
			// Shrinks the button font for longer text: under 30 characters gives 7 pt, 30 to 39
			// gives 6.5 pt, and 40 or more gives 6 pt. A 35-character description, for example,
			// uses 6.5 pt.
			periodButton.Font = new Font(periodButton.Font.FontFamily, (length < 30) ? 7f : ((length >= 40) ? 6f : 6.5f), FontStyle.Bold);
			Application.DoEvents();
		}

		/// <summary>
		/// Counts, among the first maxHands hand groups stored in the seat panel's Tag, those whose
		/// name appears in the comma-separated list and whose net result is below zero. For
		/// example, with maxHands = 8, if 3 of the first 8 groups match and lost, the result is 3,
		/// which meets the advice threshold of 2. It returns 0 when Tag is not a group list.
		/// </summary>
		private int CountLosingHands(string position, int maxHands, string holeCards)
		{
			string text = holeCards;
			// Splits the list on commas and trims each entry, so "AA, KK" matches a group named
			// "KK".
			List<string> list = new List<string>(text.Split(new char[]
			{
				','
			}));
			for (int i = 0; i < list.Count; i++)
			{
				list[i] = list[i].Trim();
			}
			// Maps the seat name to its panel. Any name that matches none of the first five
			// looked-up names falls through to bbPanel.
			RangeBarPanel panel = position.Equals(Strings.Get(19278)) ? utgPanel : position.Equals(Strings.Get(19286)) ? mpPanel : position.Equals(Strings.Get(19294)) ? coPanel : position.Equals(Strings.Get(19302)) ? btnPanel : (position.Equals(Strings.Get(19312)) ? sbPanel : bbPanel);
			List<StatNode> list2 = panel.Tag as List<StatNode>;
			int result;
			if (list2 == null)
			{
				result = 0;
			}
			else
			{
				int num = 0;
				int num2 = 0;
				// The bound is the smaller of the list length and maxHands. A seat with only 5
				// groups checks 5 even when maxHands is 8.
				while (num2 < Math.Min(list2.Count, maxHands))
				{
					StatNode node = list2[num2];
					// A group counts only if its name is in the list and its Weight is below zero;
					// a Weight of exactly zero does not count.
					if (list.Contains(node.Name) && node.Weight < 0.0)
					{
						num++;
					}
					num2++;
				}
				result = num;
			}
			return result;
		}

		/// <summary>
		/// Counts every hand group in the seat panel's Tag with a negative bb/100. BuildAdvice treats
		/// 35 or more as the trigger. It returns 0 when Tag is not a group list.
		/// </summary>
		private int CountNegativeWinRates(string position)
		{
			// Uses the same name-to-panel mapping as CountLosingHands, with bbPanel as the
			// fallback.
			RangeBarPanel panel = position.Equals(Strings.Get(19320)) ? utgPanel : position.Equals(Strings.Get(19328)) ? mpPanel : position.Equals(Strings.Get(19336)) ? coPanel : position.Equals(Strings.Get(19344)) ? btnPanel : (position.Equals(Strings.Get(19354)) ? sbPanel : bbPanel);
			List<StatNode> list = panel.Tag as List<StatNode>;
			int result;
			if (list == null)
			{
				result = 0;
			}
			else
			{
				int num = 0;
				foreach (StatNode node in list)
				{
					// Only strictly negative GetPercent values are counted.
					if (node.GetPercent() < 0.0)
					{
						num++;
					}
				}
				result = num;
			}
			return result;
		}

		/// <summary>
		/// Index 2 asks the user for a specific stake, and indices 0 and 1 clear selectedStake.
		/// Every accepted change ends in RefreshStats.
		/// </summary>
		private void stakeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (stakeComboBox.SelectedIndex == 2)
			{
				// The dialog lists the stakes available for the current period settings of
				// dateRangeForm.
				StakeSelectionDialog stakeDialog = new StakeSelectionDialog(Stake.GetAllStakes(dateRangeForm.IsAllTime, dateRangeForm.RangeStart, dateRangeForm.RangeEnd, dateRangeForm.PeriodLabel, dateRangeForm.LastNumber, dateRangeForm.IncludeHidden));
				// If the dialog is already disposed or does not return OK, the combo goes back to
				// lastStakeIndex. The handler is detached during the revert so it does not open
				// the dialog again, and the method returns without reloading.
				if (!(!stakeDialog.IsDisposed && stakeDialog.ShowDialog() == DialogResult.OK))
				{
					stakeComboBox.SelectedIndexChanged -= stakeComboBox_SelectedIndexChanged;
					stakeComboBox.SelectedIndex = lastStakeIndex;
					stakeComboBox.SelectedIndexChanged += stakeComboBox_SelectedIndexChanged;
					return;
				}
				selectedStake = stakeDialog.SelectedStake;
			}
			else
			{
				selectedStake = null;
			}
			RefreshStats();
			// Updated only after a successful refresh, so a later cancel returns to the last
			// accepted choice.
			lastStakeIndex = stakeComboBox.SelectedIndex;
		}

		/// <summary>
		/// Builds advice text for a seat. Index -1 resolves the seat from the activated button,
		/// checked from UTG to BB with BB as the fallback, and shows the text in adviceLabel. Any
		/// other index only returns the split lines. Each rule adds a tip when at least 2 of the
		/// seat's first 8 hand groups with the listed names lost, or when 35 or more groups have a
		/// negative bb/100.
		/// </summary>
		private List<string> BuildAdvice(int positionIndex, string gameType)
		{
			string position = null;
			if (positionIndex == -1)
			{
				// Checks the seat buttons in order from UTG to BB. The first activated one wins,
				// and BB is used when none is activated.
				position = (utgButton.IsActivated ? Strings.Get(19404) : (mpButton.IsActivated ? Strings.Get(19396) : (coButton.IsActivated ? Strings.Get(19388) : (btnButton.IsActivated ? Strings.Get(19378) : (sbButton.IsActivated ? Strings.Get(19370) : Strings.Get(19362))))));
			}
			else
			{
				position = positionNames[positionIndex];
			}
			// Scrolls the advice panel back to the top before new text is built.
			adviceScrollPanel.VerticalScroll.Value = 0;
			string text = "";
			// The outer chain picks a rule set by game type, and seat-name checks inside each set
			// pick which rules run. A game type that matches none of the four compared names
			// leaves the text empty.
			bool flag = gameType.Equals(Strings.Get(19412));
			if (flag)
			{
				flag = position.Equals(Strings.Get(19438));
				if (flag)
				{
					flag = (CountLosingHands(position, 8, Strings.Get(19446)) >= 2);
					if (flag)
					{
						// Each rule that fires appends a pair of looked-up strings, and rules run
						// in a fixed order. The tip text therefore follows rule order, not how
						// badly each group of hands lost.
						text = text + Strings.Get(19576) + Strings.Get(20178);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(20190)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(20222) + Strings.Get(21126);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(21138)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(21188) + Strings.Get(21808);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(21820)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(21886) + Strings.Get(22358);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(22370)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(22422) + Strings.Get(22962);
					}
				}
				else
				{
					flag = position.Equals(Strings.Get(22974));
					if (flag)
					{
						flag = (CountLosingHands(position, 8, Strings.Get(22982)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(23112) + Strings.Get(23714);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(23726)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(23758) + Strings.Get(24224);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(24236)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(24286) + Strings.Get(24866);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(24878)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(24944) + Strings.Get(25582);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(25594)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(25646) + Strings.Get(26188);
						}
					}
				}
				flag = position.Equals(Strings.Get(26200));
				if (flag)
				{
					// This rule uses the group count across the whole seat, not the first 8 groups.
					flag = (CountNegativeWinRates(position) >= 35);
					if (flag)
					{
						text = text + Strings.Get(26208) + Strings.Get(26830);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(26842)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(26974) + Strings.Get(27624);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(27636)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(27668) + Strings.Get(28234);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(28246)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(28298) + Strings.Get(28878);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(28890)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(28956) + Strings.Get(29594);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(29606)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(29658) + Strings.Get(30192);
					}
				}
				flag = position.Equals(Strings.Get(30204));
				if (flag)
				{
					flag = (CountNegativeWinRates(position) >= 35);
					if (flag)
					{
						text = text + Strings.Get(30214) + Strings.Get(30870);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(30882)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(31014) + Strings.Get(31664);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(31676)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(31708) + Strings.Get(32330);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(32342)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(32394) + Strings.Get(33274);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(33286)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(33352) + Strings.Get(34000);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(34012)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(34064) + Strings.Get(34882);
					}
				}
				flag = position.Equals(Strings.Get(34894));
				if (flag)
				{
					flag = (CountNegativeWinRates(position) >= 35);
					if (flag)
					{
						text = text + Strings.Get(34902) + Strings.Get(35620);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(35632)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(35764) + Strings.Get(36414);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(36426)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(36458) + Strings.Get(37080);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(37092)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(37144) + Strings.Get(37840);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(37852)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(37918) + Strings.Get(38576);
					}
					flag = (CountLosingHands(position, 8, Strings.Get(38588)) >= 2);
					if (flag)
					{
						text = text + Strings.Get(38640) + Strings.Get(39408);
					}
				}
			}
			else
			{
				// The second game type follows the same pattern with its own hand lists and tip
				// strings; most seats here also have the negative win-rate rule.
				flag = gameType.Equals(Strings.Get(39420));
				if (flag)
				{
					flag = position.Equals(Strings.Get(39442));
					if (flag)
					{
						flag = (CountLosingHands(position, 8, Strings.Get(39450)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(39582) + Strings.Get(40260);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(40272)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(40304) + Strings.Get(41120);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(41132)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(41182) + Strings.Get(41578);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(41590)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(41656) + Strings.Get(42064);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(42076)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(42128) + Strings.Get(42560);
						}
					}
					flag = position.Equals(Strings.Get(42572));
					if (flag)
					{
						flag = (CountNegativeWinRates(position) >= 35);
						if (flag)
						{
							text = text + Strings.Get(42580) + Strings.Get(43242);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(43254)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(43386) + Strings.Get(44098);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(44110)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(44178) + Strings.Get(44682);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(44694)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(44760) + Strings.Get(45054);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(45066)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(45118) + Strings.Get(45510);
						}
					}
					flag = position.Equals(Strings.Get(45522));
					if (flag)
					{
						flag = (CountNegativeWinRates(position) >= 35);
						if (flag)
						{
							text = text + Strings.Get(45532) + Strings.Get(46168);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(46180)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(46312) + Strings.Get(47024);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(47036)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(47088) + Strings.Get(47592);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(47604)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(47670) + Strings.Get(48136);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(48148)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(48200) + Strings.Get(48592);
						}
					}
					flag = position.Equals(Strings.Get(48604));
					if (flag)
					{
						flag = (CountNegativeWinRates(position) >= 35);
						if (flag)
						{
							text = text + Strings.Get(48612) + Strings.Get(48852);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(48864)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(48996) + Strings.Get(49504);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(49516)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(49548) + Strings.Get(50134);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(50146)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(50198) + Strings.Get(50734);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(50746)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(50878) + Strings.Get(51184);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(51196)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(51248) + Strings.Get(51664);
						}
					}
					flag = position.Equals(Strings.Get(51676));
					if (flag)
					{
						flag = (CountNegativeWinRates(position) >= 35);
						if (flag)
						{
							text = text + Strings.Get(51684) + Strings.Get(51924);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(51936)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(52068) + Strings.Get(52576);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(52588)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(52620) + Strings.Get(53206);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(53218)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(53270) + Strings.Get(53814);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(53826)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(53958) + Strings.Get(54264);
						}
						flag = (CountLosingHands(position, 8, Strings.Get(54276)) >= 2);
						if (flag)
						{
							text = text + Strings.Get(54328) + Strings.Get(54744);
						}
					}
				}
				else
				{
					// The third game type has no negative win-rate rule for its first two seat
					// checks; the later seat checks do include it.
					flag = gameType.Equals(Strings.Get(54756));
					if (flag)
					{
						flag = position.Equals(Strings.Get(54772));
						if (flag)
						{
							flag = (CountLosingHands(position, 8, Strings.Get(54780)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(54912) + Strings.Get(55302);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(55314)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(55346) + Strings.Get(55714);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(55726)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(55778) + Strings.Get(56030);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(56042)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(56108) + Strings.Get(56662);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(56674)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(56726) + Strings.Get(57166);
							}
						}
						flag = position.Equals(Strings.Get(57178));
						if (flag)
						{
							flag = (CountLosingHands(position, 8, Strings.Get(57186)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(57318) + Strings.Get(57818);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(57830)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(57862) + Strings.Get(58268);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(58280)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(58332) + Strings.Get(58698);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(58710)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(58776) + Strings.Get(59298);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(59310)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(59362) + Strings.Get(59644);
							}
						}
						flag = position.Equals(Strings.Get(59656));
						if (flag)
						{
							flag = (CountNegativeWinRates(position) >= 35);
							if (flag)
							{
								text = text + Strings.Get(59664) + Strings.Get(60218);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(60230)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(60362) + Strings.Get(61002);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(61014)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(61046) + Strings.Get(61612);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(61624)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(61676) + Strings.Get(61996);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(62008)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(62074) + Strings.Get(62642);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(62654)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(62706) + Strings.Get(63256);
							}
						}
						flag = position.Equals(Strings.Get(63268));
						if (flag)
						{
							flag = (CountNegativeWinRates(position) >= 35);
							if (flag)
							{
								text = text + Strings.Get(63278) + Strings.Get(63786);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(63798)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(63930) + Strings.Get(64798);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(64810)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(64842) + Strings.Get(65312);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(65324)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(65376) + Strings.Get(65696);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(65708)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(65774) + Strings.Get(66342);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(66354)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(66406) + Strings.Get(66874);
							}
						}
						flag = position.Equals(Strings.Get(66886));
						if (flag)
						{
							flag = (CountNegativeWinRates(position) >= 35);
							if (flag)
							{
								text = text + Strings.Get(66894) + Strings.Get(67648);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(67660)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(67792) + Strings.Get(68172);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(68184)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(68250) + Strings.Get(68932);
							}
							flag = (CountLosingHands(position, 8, Strings.Get(68944)) >= 2);
							if (flag)
							{
								text = text + Strings.Get(68996) + Strings.Get(69638);
							}
						}
					}
					else
					{
						// The fourth game type closes the chain. Any other game type skips every
						// rule.
						flag = gameType.Equals(Strings.Get(69650));
						if (flag)
						{
							flag = position.Equals(Strings.Get(69668));
							if (flag)
							{
								flag = (CountLosingHands(position, 8, Strings.Get(69676)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(69808) + Strings.Get(70068);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(70080)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(70112) + Strings.Get(70298);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(70310)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(70362) + Strings.Get(70840);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(70852)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(70918) + Strings.Get(71200);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(71212)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(71264) + Strings.Get(71708);
								}
							}
							flag = position.Equals(Strings.Get(71720));
							if (flag)
							{
								flag = (CountNegativeWinRates(position) >= 35);
								if (flag)
								{
									text = text + Strings.Get(71728) + Strings.Get(72410);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(72422)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(72554) + Strings.Get(73512);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(73524)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(73556) + Strings.Get(74232);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(74244)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(74296) + Strings.Get(75276);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(75288)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(75354) + Strings.Get(75896);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(75908)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(75960) + Strings.Get(76402);
								}
							}
							flag = position.Equals(Strings.Get(76414));
							if (flag)
							{
								flag = (CountNegativeWinRates(position) >= 35);
								if (flag)
								{
									text = text + Strings.Get(76424) + Strings.Get(76938);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(76950)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(77082) + Strings.Get(78040);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(78052)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(78084) + Strings.Get(78762);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(78774)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(78826) + Strings.Get(79806);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(79818)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(79884) + Strings.Get(80426);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(80438)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(80490) + Strings.Get(80930);
								}
							}
							flag = position.Equals(Strings.Get(80942));
							if (flag)
							{
								flag = (CountNegativeWinRates(position) >= 35);
								if (flag)
								{
									text = text + Strings.Get(80950) + Strings.Get(81686);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(81698)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(81830) + Strings.Get(82220);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(82232)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(82264) + Strings.Get(82744);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(82756)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(82808) + Strings.Get(83476);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(83488)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(83554) + Strings.Get(84004);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(84016)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(84068) + Strings.Get(84462);
								}
							}
							flag = position.Equals(Strings.Get(84474));
							if (flag)
							{
								flag = (CountNegativeWinRates(position) >= 35);
								if (flag)
								{
									text = text + Strings.Get(84482) + Strings.Get(85214);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(85226)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(85358) + Strings.Get(85748);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(85760)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(85792) + Strings.Get(86272);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(86284)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(86336) + Strings.Get(87004);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(87016)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(87082) + Strings.Get(87532);
								}
								flag = (CountLosingHands(position, 8, Strings.Get(87544)) >= 2);
								if (flag)
								{
									text = text + Strings.Get(87596) + Strings.Get(87986);
								}
							}
						}
					}
				}
			}
			// When AppState.GetIsActive() is false, any seat other than the two named here gets a
			// single fixed text in place of the collected tips.
			flag = (AppState.GetIsActive() || position.Equals(Strings.Get(87998)) || position.Equals(Strings.Get(88006)));
			if (!flag)
			{
				text = Strings.Get(88014);
			}
			// Only index -1 writes adviceLabel; calls with a seat index leave the visible text
			// unchanged.
			flag = (positionIndex == -1);
			if (flag)
			{
				adviceLabel.Text = text;
				adviceScrollPanel.VerticalScroll.Value = 0;
				adviceScrollPanel.Refresh();
			}
			// Under the same condition as above, returns an empty list, so LoadPositions adds no
			// advice rows for that seat.
			flag = (AppState.GetIsActive() || position.Equals(Strings.Get(88124)) || position.Equals(Strings.Get(88132)));
			List<string> result;
			if (!flag)
			{
				result = new List<string>();
			}
			else
			{
				List<string> list = new List<string>();
				// Each pass that finds the looked-up separator adds the text before its first
				// occurrence and continues 4 characters past where that occurrence starts. The
				// loop ends once the remaining text lacks the looked-up marker, so a piece after
				// the last cut is not returned.
				do
				{
					string text2 = text;
					flag = text.Contains(Strings.Get(88140));
					if (flag)
					{
						text2 = text.Substring(0, text.IndexOf(Strings.Get(88152)));
						list.Add(text2);
						text = text.Substring(text.IndexOf(Strings.Get(88164)) + 4);
					}
				}
				while (text.Contains(Strings.Get(88176)));
				result = list;
			}
			return result;
		}

		private void positionButton_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Maps the clicked panel to the seat button in the same position and calls
		/// positionButton_Click with that button as sender. Senders other than the six panels do
		/// nothing.
		/// </summary>
		private void positionPanel_Click(object sender, EventArgs e)
		{
			bool flag = sender.Equals(utgPanel);
			if (flag)
			{
				positionButton_Click(utgButton, e);
			}
			else
			{
				flag = sender.Equals(mpPanel);
				if (flag)
				{
					positionButton_Click(mpButton, e);
				}
				else
				{
					flag = sender.Equals(coPanel);
					if (flag)
					{
						positionButton_Click(coButton, e);
					}
					else
					{
						flag = sender.Equals(btnPanel);
						if (flag)
						{
							positionButton_Click(btnButton, e);
						}
						else
						{
							flag = sender.Equals(sbPanel);
							if (flag)
							{
								positionButton_Click(sbButton, e);
							}
							else
							{
								flag = sender.Equals(bbPanel);
								if (flag)
								{
									positionButton_Click(bbButton, e);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills the hand grid with single hands from the hand group behind a clicked label in a
		/// seat panel.
		/// </summary>
		private void positionPanel_LabelClicked(object sender, EventArgs e)
		{
			Label label = sender as Label;
			// The sender must be a Label. Labels without a Tag are ignored, and the grid is
			// cleared only when a node is present.
			if (label.Tag != null)
			{
				handsGrid.Rows.Clear();
				StatNode node = label.Tag as StatNode;
				// Rebuilds groups for the node's own seat with the current filters, passing false
				// and the node. Only the first returned group's hands are listed, and an empty
				// result leaves the grid empty.
				List<StatNode> list = HandRecord.BuildHandGroups(selectedStake, dateRangeForm.PeriodLabel, dateRangeForm.IsAllTime, stakeComboBox.SelectedIndex == 0, dateRangeForm.IncludeHidden, dateRangeForm.RangeStart, dateRangeForm.RangeEnd, gameTypeComboBox.Text, node.Position, false, node);
				if (list.Count != 0)
				{
					List<ExHm2PlayerHand> hands = list[0].Hands;
					foreach (ExHm2PlayerHand exHm2PlayerHand in hands)
					{
						object obj = exHm2PlayerHand.Hm2PlayerHand.HandTimestamp;
						double num = exHm2PlayerHand.NetAmountWon;
						// The net amount is multiplied by 100 and rounded to 2 places, so 0.1234
						// becomes 12.34.
						double num2 = Math.Round(num * 100.0, 2);
						int num3 = handsGrid.Rows.Add(new object[]
						{
							obj,
							Math.Round(exHm2PlayerHand.Bbs, 2),
							num2
						});
						// The row Tag keeps the hand so a double-click can replay it. Negative
						// results get a red row and zero or positive results a green one.
						handsGrid.Rows[num3].Tag = exHm2PlayerHand;
						handsGrid.Rows[num3].DefaultCellStyle.BackColor = ((num2 < 0.0) ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189));
						handsGrid.Rows[num3].Height = 30;
					}
					// Clears the selection the grid places on its first row after filling.
					handsGrid.Rows[0].Selected = false;
				}
			}
		}

		private void handsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Row index -1 is the header row, so double-clicking a header does nothing.
			bool flag = e.RowIndex == -1;
			if (!flag)
			{
				ExHm2PlayerHand exHm2PlayerHand = handsGrid.Rows[e.RowIndex].Tag as ExHm2PlayerHand;
				// Replays the hand by its game number through the application's replay callback.
				ElbeNex.HM2.AppEnv.Instance.LeakBusterCallback.ReplayHand2(exHm2PlayerHand.Hm2PlayerHand.GameNumber);
			}
		}

		private void uploadPictureBox_MouseEnter(object sender, EventArgs e)
		{
			// Shows the hand cursor while the pointer is over the upload icon; MouseLeave restores
			// the default.
			Cursor = Cursors.Hand;
		}

		private void uploadPictureBox_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void uploadPictureBox_Click(object sender, EventArgs e)
		{
			// Opens the upload form with mode 4.
			UploadForm.ShowForMode(4);
		}

		private void noteButton_Click(object sender, EventArgs e)
		{
			// Shows a note whose text comes from the string table.
			Mainf.ShowNote(Strings.Get(88188));
		}

		private IContainer components;

		private StickyGrid handsGrid;

		/// <summary>
		/// Points to the most recently constructed view; it is set in the constructor.
		/// </summary>
		internal static PositionStatsView Instance;

		private GroupPanel summaryGroupPanel;

		private RangeBarPanel utgPanel;

		private RangeBarPanel mpPanel;

		private RangeBarPanel coPanel;

		private RangeBarPanel btnPanel;

		private RangeBarPanel sbPanel;

		private RangeBarPanel bbPanel;

		private ComboBox gameTypeComboBox;

		private Panel filterPanel;

		private HoverButton periodButton;

		private ComboBox stakeComboBox;

		private Label stakeLabel;

		private Panel adviceScrollPanel;

		private Label adviceLabel;

		private HoverButton btnButton;

		private HoverButton bbButton;

		private HoverButton coButton;

		private HoverButton sbButton;

		private HoverButton mpButton;

		private HoverButton utgButton;

		private DataGridViewTextBoxColumn dateColumn;

		private DataGridViewTextBoxColumn bbColumn;

		private DataGridViewTextBoxColumn resultColumn;

		private PictureBox uploadPictureBox;

		private ToolTip toolTip;

		private ExpandablePanel legendPanel;

		private Label legendValueLabel9;

		private Label legendValueLabel8;

		private Label legendValueLabel7;

		private Label legendValueLabel6;

		private Label legendValueLabel5;

		private Label legendValueLabel4;

		private Label legendValueLabel3;

		private Label legendKeyLabel9;

		private Label legendKeyLabel8;

		private Label legendKeyLabel7;

		private Label legendKeyLabel5;

		private Label legendValueLabel2;

		private Label legendValueLabel1;

		private Label legendKeyLabel4;

		private Label legendKeyLabel6;

		private Label legendKeyLabel3;

		private Label legendKeyLabel2;

		private Label legendKeyLabel1;

		private HoverButton noteButton;

		private Panel chartsPanel;

		/// <summary>
		/// Seat panels in UTG to BB order. Each panel's Tag holds the List&lt;StatNode&gt; from its
		/// last load, which the advice counters read.
		/// </summary>
		private RangeBarPanel[] positionPanels;

		private string[] positionNames;

		private PositionType[] positionTypes;

		/// <summary>
		/// True until the first LoadPositions has chosen a default seat button.
		/// </summary>
		private bool isFirstLoad;

		/// <summary>
		/// Source of the period filter for every load, the stake dialog and the label-click
		/// lookups.
		/// </summary>
		private DateRangeForm dateRangeForm;

		/// <summary>
		/// Set by ApplyPeriod from the form's range or the all-time span.
		/// </summary>
		private DateTime periodStart;

		private DateTime periodEnd;

		/// <summary>
		/// Null unless a stake was chosen through the dialog at combo index 2 or passed to
		/// ApplyStakeFilter.
		/// </summary>
		private Stake selectedStake;

		/// <summary>
		/// Combo index restored when the stake dialog is cancelled; it starts at 0.
		/// </summary>
		private int lastStakeIndex;
	}
}
