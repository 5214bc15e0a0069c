/*
 * A Windows Forms control that shows a grid of four columns by five value rows, plus a scrollable
 * strip that pages through advice strings. The constructor builds the child controls and then maps
 * column numbers 1 to 4 to their five cells. UpdateValues fills each column from
 * Step5Info.ParseStep5Info, then reloads the advice list and shows its first entry. The arrow
 * images move adviceIndex, and ShowCurrentAdvice keeps it in range by hiding the arrows at either
 * end. Whether raw values or ratios are shown depends on the static
 * StakeReportView.resultViewEnabled.
 */
using Analysis;
using CalleDor._5;
using Localization;
using StakeReports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PanelEx = DevComponents.DotNetBar.PanelEx;

namespace QuoteDisplay
{
	internal class QuotePanel : UserControl
	{
		/// <summary>
		/// Keys are boxed ints 1 to 4, and each value is a PanelEx[5] in row order Equity, Pot,
		/// Call, Raise, Fold. UpdateValues writes cells[0] to cells[4] in that order, so changing
		/// the array order would put values in the wrong rows.
		/// </summary>
		private Hashtable cellsByColumn;

		private List<string> advices;

		/// <summary>
		/// Position in advices, reset to 0 whenever the list is reloaded.
		/// </summary>
		private int adviceIndex;

		private IContainer components;

		private PanelEx summaryPanel;

		private PanelEx equityRowHeader;

		private ToolTip toolTip;

		private PanelEx adviceCaptionPanel;

		private PanelEx advicePanel;

		private PanelEx potRowHeader;

		private PanelEx callRowHeader;

		private PanelEx raiseRowHeader;

		private PanelEx foldRowHeader;

		private PanelEx column1Fold;

		private PanelEx column1Raise;

		private PanelEx column1Call;

		private PanelEx column1Pot;

		private PanelEx column1Equity;

		private PanelEx column1Header;

		private PanelEx column2Header;

		private PanelEx column3Header;

		private PanelEx column4Header;

		private PanelEx column2Fold;

		private PanelEx column2Raise;

		private PanelEx column2Call;

		private PanelEx column2Pot;

		private PanelEx column2Equity;

		private PanelEx column3Fold;

		private PanelEx column3Raise;

		private PanelEx column3Call;

		private PanelEx column3Pot;

		private PanelEx column3Equity;

		private PanelEx column4Fold;

		private PanelEx column4Equity;

		private PanelEx column4Raise;

		private PanelEx column4Pot;

		private PanelEx column4Call;

		private PictureBox nextAdviceButton;

		private PictureBox previousAdviceButton;

		private Panel adviceScrollPanel;

		private Label adviceLabel;

		private Label summaryValueLabel;

		private Splitter summarySplitter;

		private Label summaryTitleLabel;

		private Label column1SubtitleLabel;

		private Label column1TitleLabel;

		private Label column2TitleLabel;

		private Label column2SubtitleLabel;

		private Label column3TitleLabel;

		private Label column3SubtitleLabel;

		private Label column4TitleLabel;

		private Label column4SubtitleLabel;

		public QuotePanel()
		{
			cellsByColumn = new Hashtable();
			advices = new List<string>();
			adviceIndex = 0;
			components = null;
			// Must run before the cell arrays are built, or the arrays would capture fields that
			// are still null.
			InitializeComponent();
			this.DoubleBuffered = true;
			cellsByColumn.Add(1, new PanelEx[5]
			{
				column1Equity,
				column1Pot,
				column1Call,
				column1Raise,
				column1Fold
			});
			cellsByColumn.Add(2, new PanelEx[5]
			{
				column2Equity,
				column2Pot,
				column2Call,
				column2Raise,
				column2Fold
			});
			cellsByColumn.Add(3, new PanelEx[5]
			{
				column3Equity,
				column3Pot,
				column3Call,
				column3Raise,
				column3Fold
			});
			cellsByColumn.Add(4, new PanelEx[5]
			{
				column4Equity,
				column4Pot,
				column4Call,
				column4Raise,
				column4Fold
			});
		}

		internal void RefreshHeaderText()
		{
			// Each column title joins a translated string with a suffix that is not passed through
			// Localizer.
			column1TitleLabel.Text = Localizer.Translate(StringTable.StringTable.Get(115340)) + StringTable.StringTable.Get(115352);
			column2TitleLabel.Text = Localizer.Translate(StringTable.StringTable.Get(115360)) + StringTable.StringTable.Get(115372);
			column3TitleLabel.Text = Localizer.Translate(StringTable.StringTable.Get(115380)) + StringTable.StringTable.Get(115392);
			column4TitleLabel.Text = Localizer.Translate(StringTable.StringTable.Get(115400)) + StringTable.StringTable.Get(115412);
			adviceCaptionPanel.Text = Localizer.Translate(StringTable.StringTable.Get(115420));
			summaryTitleLabel.Text = Localizer.Translate(StringTable.StringTable.Get(115432)) + StringTable.StringTable.Get(115444);
			summaryValueLabel.Text = Localizer.Translate(StringTable.StringTable.Get(115452));
		}

		internal void UpdateValues(bool flag, CalleDor._5.Stake stake)
		{
			// Matches the Hashtable keys 1 to 4. An exception inside one column is swallowed, so
			// that column keeps whatever text it had reached and the loop moves on to the next
			// column.
			for (int i = 1; i <= 4; i++)
			{
				try
				{
					PanelEx[] cells = cellsByColumn[i] as PanelEx[];
					foreach (PanelEx cell in cells)
					{
						cell.VisibleChanged += OnCellVisibleChanged;
						// Cells are blanked first, so a column with no parsed data shows empty.
						cell.Text = "";
					}
					bool isSnapshot = true;
					bool doUpdateData = true;
					DateTime fromDate = DateTime.Now;
					DateTime toDate = DateTime.Now;
					string playerID = null;
					// The column number selects the data, and the ref locals receive values this
					// method does not read afterwards. A null result skips the column and leaves
					// it blank.
					Step5Info info = Step5Info.ParseStep5Info(i, flag, stake, ref isSnapshot, ref fromDate, ref toDate, ref playerID, ref doUpdateData, false);
					if (info == null)
					{
						continue;
					}
					double value = info.Equity;
					double ratio = info.EquityRatio;
					// Colour follows the shown value: green only when it is strictly above zero,
					// so zero is dark red. For example, in ratio view 12.345 rounds to 12.3 before
					// the suffix is added; in raw view -3.456 rounds to -3.46 and turns red.
					double shown = (StakeReportView.resultViewEnabled ? ratio : value);
					cells[0].Text = (StakeReportView.resultViewEnabled ? (Math.Round(ratio, 1).ToString() + StringTable.StringTable.Get(115478)) : Math.Round(value, 2).ToString(StringTable.StringTable.Get(115464)));
					cells[0].Style.ForeColor.Color = ((shown > 0.0) ? Color.DarkGreen : Color.DarkRed);
					value = info.Pot;
					ratio = info.PotRatio;
					shown = (StakeReportView.resultViewEnabled ? ratio : value);
					cells[1].Text = (StakeReportView.resultViewEnabled ? (Math.Round(ratio, 1).ToString() + StringTable.StringTable.Get(115510)) : Math.Round(value, 2).ToString(StringTable.StringTable.Get(115496)));
					cells[1].Style.ForeColor.Color = ((shown > 0.0) ? Color.DarkGreen : Color.DarkRed);
					value = info.Call;
					ratio = info.CallRatio;
					shown = (StakeReportView.resultViewEnabled ? ratio : value);
					cells[2].Text = (StakeReportView.resultViewEnabled ? (Math.Round(ratio, 1).ToString() + StringTable.StringTable.Get(115542)) : Math.Round(value, 2).ToString(StringTable.StringTable.Get(115528)));
					cells[2].Style.ForeColor.Color = ((shown > 0.0) ? Color.DarkGreen : Color.DarkRed);
					value = info.Raise;
					ratio = info.RaiseRatio;
					shown = (StakeReportView.resultViewEnabled ? ratio : value);
					cells[3].Text = (StakeReportView.resultViewEnabled ? (Math.Round(ratio, 1).ToString() + StringTable.StringTable.Get(115574)) : Math.Round(value, 2).ToString(StringTable.StringTable.Get(115560)));
					cells[3].Style.ForeColor.Color = ((shown > 0.0) ? Color.DarkGreen : Color.DarkRed);
					value = info.Fold;
					ratio = info.FoldRatio;
					shown = (StakeReportView.resultViewEnabled ? ratio : value);
					cells[4].Text = (StakeReportView.resultViewEnabled ? (Math.Round(ratio, 1).ToString() + StringTable.StringTable.Get(115606)) : Math.Round(value, 2).ToString(StringTable.StringTable.Get(115592)));
					cells[4].Style.ForeColor.Color = ((shown > 0.0) ? Color.DarkGreen : Color.DarkRed);
				}
				catch (Exception)
				{
				}
			}
			// Advices load only after all four columns are filled. Resetting the index keeps an
			// old position from pointing past the end of a shorter list.
			advices = Step5Info.LoadAdvices(flag, stake);
			adviceIndex = 0;
			ShowCurrentAdvice();
		}

		/// <summary>
		/// Re-derives the colour from the displayed text after a suffix is stripped. TryParse uses
		/// the current culture, and text that fails to parse, such as an empty cell, keeps its
		/// previous colour.
		/// </summary>
		private void OnCellVisibleChanged(object sender, EventArgs e)
		{
			PanelEx panelEx = sender as PanelEx;
			string s = panelEx.Text;
			double result = 0.0;
			if (double.TryParse(s.Replace(StringTable.StringTable.Get(115624), ""), out result))
			{
				panelEx.Style.ForeColor.Color = ((result > 0.0) ? Color.DarkGreen : Color.DarkRed);
			}
		}

		private void OnArrowMouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void OnArrowMouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// An empty list hides the scroll panel and both arrows. Otherwise the previous arrow shows
		/// only when adviceIndex &gt; 0, and the next arrow only when another entry follows; with
		/// Count 3 and index 2, only the previous arrow is visible.
		/// </summary>
		private void ShowCurrentAdvice()
		{
			if (advices.Count == 0)
			{
				nextAdviceButton.Visible = false;
				previousAdviceButton.Visible = false;
				adviceLabel.Text = "";
				adviceScrollPanel.Refresh();
				adviceScrollPanel.Hide();
				return;
			}
			adviceScrollPanel.Show();
			DisplayAdvice(advices[adviceIndex]);
			previousAdviceButton.Visible = adviceIndex > 0;
			nextAdviceButton.Visible = advices.Count > adviceIndex + 1;
		}

		private void DisplayAdvice(string text)
		{
			adviceLabel.Text = text;
			// Scrolls back to the top so a new advice is not shown at the offset left by a longer
			// one.
			adviceScrollPanel.VerticalScroll.Value = 0;
			adviceScrollPanel.Refresh();
		}

		private void OnArrowMouseClick(object sender, MouseEventArgs e)
		{
			// Any sender other than nextAdviceButton decrements. Only the two arrows are wired
			// here, and hidden arrows keep the index within bounds.
			if (sender == nextAdviceButton)
			{
				adviceIndex++;
			}
			else
			{
				adviceIndex--;
			}
			ShowCurrentAdvice();
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the ToolTip.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rows sit at y 25, 43, 61, 79 and 97 and are each 19 high, so neighbouring cells overlap
		/// by one pixel. Columns sit at x 226, 402, 578 and 752. Layout stays suspended until every
		/// control is configured.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			summaryPanel = new PanelEx();
			summarySplitter = new Splitter();
			summaryTitleLabel = new Label();
			summaryValueLabel = new Label();
			equityRowHeader = new PanelEx();
			toolTip = new ToolTip(components);
			adviceCaptionPanel = new PanelEx();
			advicePanel = new PanelEx();
			adviceScrollPanel = new Panel();
			adviceLabel = new Label();
			nextAdviceButton = new PictureBox();
			previousAdviceButton = new PictureBox();
			potRowHeader = new PanelEx();
			callRowHeader = new PanelEx();
			raiseRowHeader = new PanelEx();
			foldRowHeader = new PanelEx();
			column1Fold = new PanelEx();
			column1Raise = new PanelEx();
			column1Call = new PanelEx();
			column1Pot = new PanelEx();
			column1Equity = new PanelEx();
			column1Header = new PanelEx();
			column1TitleLabel = new Label();
			column1SubtitleLabel = new Label();
			column2Header = new PanelEx();
			column2TitleLabel = new Label();
			column2SubtitleLabel = new Label();
			column3Header = new PanelEx();
			column3TitleLabel = new Label();
			column3SubtitleLabel = new Label();
			column4Header = new PanelEx();
			column4TitleLabel = new Label();
			column4SubtitleLabel = new Label();
			column2Fold = new PanelEx();
			column2Raise = new PanelEx();
			column2Call = new PanelEx();
			column2Pot = new PanelEx();
			column2Equity = new PanelEx();
			column3Fold = new PanelEx();
			column3Raise = new PanelEx();
			column3Call = new PanelEx();
			column3Pot = new PanelEx();
			column3Equity = new PanelEx();
			column4Fold = new PanelEx();
			column4Equity = new PanelEx();
			column4Raise = new PanelEx();
			column4Pot = new PanelEx();
			column4Call = new PanelEx();
			summaryPanel.SuspendLayout();
			advicePanel.SuspendLayout();
			adviceScrollPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)nextAdviceButton).BeginInit();
			((System.ComponentModel.ISupportInitialize)previousAdviceButton).BeginInit();
			column1Header.SuspendLayout();
			column2Header.SuspendLayout();
			column3Header.SuspendLayout();
			column4Header.SuspendLayout();
			SuspendLayout();
			summaryPanel.CanvasColor = SystemColors.Control;
			summaryPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			summaryPanel.Controls.Add(summarySplitter);
			summaryPanel.Controls.Add(summaryTitleLabel);
			summaryPanel.Controls.Add(summaryValueLabel);
			summaryPanel.Font = new Font(StringTable.StringTable.Get(115630), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
			summaryPanel.Location = new Point(0, 25);
			summaryPanel.Name = StringTable.StringTable.Get(115674);
			summaryPanel.Size = new Size(145, 91);
			summaryPanel.Style.Alignment = StringAlignment.Center;
			summaryPanel.Style.BackColor1.Color = Color.White;
			summaryPanel.Style.BackColor2.Color = Color.Silver;
			summaryPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			summaryPanel.Style.BorderColor.Color = Color.Black;
			summaryPanel.Style.ForeColor.Color = Color.DarkRed;
			summaryPanel.Style.GradientAngle = 90;
			summaryPanel.TabIndex = 19;
			summarySplitter.BackColor = Color.Gray;
			summarySplitter.Dock = DockStyle.Top;
			summarySplitter.Location = new Point(0, 45);
			summarySplitter.Name = StringTable.StringTable.Get(115694);
			summarySplitter.Size = new Size(145, 1);
			summarySplitter.TabIndex = 7;
			summarySplitter.TabStop = false;
			summaryTitleLabel.Dock = DockStyle.Top;
			summaryTitleLabel.ForeColor = Color.DarkRed;
			summaryTitleLabel.Location = new Point(0, 0);
			summaryTitleLabel.Name = StringTable.StringTable.Get(115716);
			summaryTitleLabel.Size = new Size(145, 45);
			summaryTitleLabel.TabIndex = 6;
			summaryTitleLabel.Text = StringTable.StringTable.Get(115742);
			summaryTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
			summaryValueLabel.Font = new Font(StringTable.StringTable.Get(115758), 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
			summaryValueLabel.ForeColor = Color.DarkRed;
			summaryValueLabel.Location = new Point(0, 48);
			summaryValueLabel.Name = StringTable.StringTable.Get(115802);
			summaryValueLabel.Size = new Size(145, 39);
			summaryValueLabel.TabIndex = 8;
			summaryValueLabel.Text = StringTable.StringTable.Get(115844);
			summaryValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			equityRowHeader.CanvasColor = SystemColors.Control;
			equityRowHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			equityRowHeader.Font = new Font(StringTable.StringTable.Get(115874), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			equityRowHeader.Location = new Point(144, 25);
			equityRowHeader.Name = StringTable.StringTable.Get(115918);
			equityRowHeader.Size = new Size(83, 19);
			equityRowHeader.Style.Alignment = StringAlignment.Center;
			equityRowHeader.Style.BackColor1.Color = Color.White;
			equityRowHeader.Style.BackColor2.Color = Color.Gainsboro;
			equityRowHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			equityRowHeader.Style.BorderColor.Color = Color.Black;
			equityRowHeader.Style.ForeColor.Color = Color.DarkRed;
			equityRowHeader.Style.GradientAngle = 90;
			equityRowHeader.TabIndex = 25;
			equityRowHeader.Text = StringTable.StringTable.Get(115928);
			adviceCaptionPanel.CanvasColor = SystemColors.Control;
			adviceCaptionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			adviceCaptionPanel.Font = new Font(StringTable.StringTable.Get(115934), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			adviceCaptionPanel.Location = new Point(0, 115);
			adviceCaptionPanel.Name = StringTable.StringTable.Get(115978);
			adviceCaptionPanel.Size = new Size(145, 64);
			adviceCaptionPanel.Style.Alignment = StringAlignment.Center;
			adviceCaptionPanel.Style.BackColor1.Color = Color.White;
			adviceCaptionPanel.Style.BackColor2.Color = Color.Silver;
			adviceCaptionPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			adviceCaptionPanel.Style.BorderColor.Color = Color.Black;
			adviceCaptionPanel.Style.ForeColor.Color = Color.Black;
			adviceCaptionPanel.Style.GradientAngle = 90;
			adviceCaptionPanel.TabIndex = 28;
			adviceCaptionPanel.Text = StringTable.StringTable.Get(116026);
			advicePanel.CanvasColor = SystemColors.Control;
			advicePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			advicePanel.Controls.Add(adviceScrollPanel);
			advicePanel.Controls.Add(nextAdviceButton);
			advicePanel.Controls.Add(previousAdviceButton);
			advicePanel.Font = new Font(StringTable.StringTable.Get(116060), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			advicePanel.Location = new Point(144, 115);
			advicePanel.Name = StringTable.StringTable.Get(116104);
			advicePanel.Size = new Size(770, 64);
			advicePanel.Style.Alignment = StringAlignment.Center;
			advicePanel.Style.BackColor1.Color = Color.White;
			advicePanel.Style.BackColor2.Color = Color.Gainsboro;
			advicePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			advicePanel.Style.BorderColor.Color = Color.Black;
			advicePanel.Style.ForeColor.Color = Color.Black;
			advicePanel.Style.GradientAngle = 90;
			advicePanel.TabIndex = 26;
			adviceScrollPanel.AutoScroll = true;
			adviceScrollPanel.Controls.Add(adviceLabel);
			adviceScrollPanel.Location = new Point(23, 2);
			adviceScrollPanel.Name = StringTable.StringTable.Get(116126);
			adviceScrollPanel.Size = new Size(744, 59);
			adviceScrollPanel.TabIndex = 19;
			adviceLabel.AutoSize = true;
			adviceLabel.Font = new Font(StringTable.StringTable.Get(116160), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			adviceLabel.Location = new Point(0, 0);
			adviceLabel.MaximumSize = new Size(686, 0);
			adviceLabel.Name = StringTable.StringTable.Get(116204);
			adviceLabel.Size = new Size(0, 13);
			adviceLabel.TabIndex = 0;
			nextAdviceButton.Image = CalleDor._5.Properties.Resources.BitmapResource053();
			nextAdviceButton.Location = new Point(5, 37);
			nextAdviceButton.Name = StringTable.StringTable.Get(116224);
			nextAdviceButton.Size = new Size(12, 7);
			nextAdviceButton.SizeMode = PictureBoxSizeMode.AutoSize;
			nextAdviceButton.TabIndex = 18;
			nextAdviceButton.TabStop = false;
			nextAdviceButton.Visible = false;
			nextAdviceButton.MouseClick += OnArrowMouseClick;
			nextAdviceButton.MouseEnter += OnArrowMouseEnter;
			nextAdviceButton.MouseLeave += OnArrowMouseLeave;
			previousAdviceButton.Image = CalleDor._5.Properties.Resources.BitmapResource138();
			previousAdviceButton.Location = new Point(5, 24);
			previousAdviceButton.Name = StringTable.StringTable.Get(116252);
			previousAdviceButton.Size = new Size(12, 7);
			previousAdviceButton.SizeMode = PictureBoxSizeMode.AutoSize;
			previousAdviceButton.TabIndex = 17;
			previousAdviceButton.TabStop = false;
			previousAdviceButton.Visible = false;
			previousAdviceButton.MouseClick += OnArrowMouseClick;
			previousAdviceButton.MouseEnter += OnArrowMouseEnter;
			previousAdviceButton.MouseLeave += OnArrowMouseLeave;
			potRowHeader.CanvasColor = SystemColors.Control;
			potRowHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			potRowHeader.Font = new Font(StringTable.StringTable.Get(116276), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			potRowHeader.Location = new Point(144, 43);
			potRowHeader.Name = StringTable.StringTable.Get(116320);
			potRowHeader.Size = new Size(83, 19);
			potRowHeader.Style.Alignment = StringAlignment.Center;
			potRowHeader.Style.BackColor1.Color = Color.White;
			potRowHeader.Style.BackColor2.Color = Color.Gainsboro;
			potRowHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			potRowHeader.Style.BorderColor.Color = Color.Black;
			potRowHeader.Style.ForeColor.Color = Color.DarkRed;
			potRowHeader.Style.GradientAngle = 90;
			potRowHeader.TabIndex = 26;
			potRowHeader.Text = StringTable.StringTable.Get(116340);
			callRowHeader.CanvasColor = SystemColors.Control;
			callRowHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			callRowHeader.Font = new Font(StringTable.StringTable.Get(116350), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			callRowHeader.Location = new Point(144, 61);
			callRowHeader.Name = StringTable.StringTable.Get(116394);
			callRowHeader.Size = new Size(83, 19);
			callRowHeader.Style.Alignment = StringAlignment.Center;
			callRowHeader.Style.BackColor1.Color = Color.White;
			callRowHeader.Style.BackColor2.Color = Color.Gainsboro;
			callRowHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			callRowHeader.Style.BorderColor.Color = Color.Black;
			callRowHeader.Style.ForeColor.Color = Color.DarkRed;
			callRowHeader.Style.GradientAngle = 90;
			callRowHeader.TabIndex = 27;
			callRowHeader.Text = StringTable.StringTable.Get(116414);
			raiseRowHeader.CanvasColor = SystemColors.Control;
			raiseRowHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			raiseRowHeader.Font = new Font(StringTable.StringTable.Get(116426), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			raiseRowHeader.Location = new Point(144, 79);
			raiseRowHeader.Name = StringTable.StringTable.Get(116470);
			raiseRowHeader.Size = new Size(83, 19);
			raiseRowHeader.Style.Alignment = StringAlignment.Center;
			raiseRowHeader.Style.BackColor1.Color = Color.White;
			raiseRowHeader.Style.BackColor2.Color = Color.Gainsboro;
			raiseRowHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			raiseRowHeader.Style.BorderColor.Color = Color.Black;
			raiseRowHeader.Style.ForeColor.Color = Color.DarkRed;
			raiseRowHeader.Style.GradientAngle = 90;
			raiseRowHeader.TabIndex = 28;
			raiseRowHeader.Text = StringTable.StringTable.Get(116492);
			foldRowHeader.CanvasColor = SystemColors.Control;
			foldRowHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			foldRowHeader.Font = new Font(StringTable.StringTable.Get(116502), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			foldRowHeader.Location = new Point(144, 97);
			foldRowHeader.Name = StringTable.StringTable.Get(116546);
			foldRowHeader.Size = new Size(83, 19);
			foldRowHeader.Style.Alignment = StringAlignment.Center;
			foldRowHeader.Style.BackColor1.Color = Color.White;
			foldRowHeader.Style.BackColor2.Color = Color.Gainsboro;
			foldRowHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			foldRowHeader.Style.BorderColor.Color = Color.Black;
			foldRowHeader.Style.ForeColor.Color = Color.DarkRed;
			foldRowHeader.Style.GradientAngle = 90;
			foldRowHeader.TabIndex = 29;
			foldRowHeader.Text = StringTable.StringTable.Get(116568);
			column1Fold.CanvasColor = SystemColors.Control;
			column1Fold.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column1Fold.Font = new Font(StringTable.StringTable.Get(116580), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column1Fold.Location = new Point(226, 97);
			column1Fold.Name = StringTable.StringTable.Get(116624);
			column1Fold.Size = new Size(177, 19);
			column1Fold.Style.Alignment = StringAlignment.Center;
			column1Fold.Style.BackColor1.Color = Color.White;
			column1Fold.Style.BackColor2.Color = Color.Gainsboro;
			column1Fold.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column1Fold.Style.BorderColor.Color = Color.Black;
			column1Fold.Style.ForeColor.Color = Color.Black;
			column1Fold.Style.GradientAngle = 90;
			column1Fold.TabIndex = 34;
			column1Raise.CanvasColor = SystemColors.Control;
			column1Raise.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column1Raise.Font = new Font(StringTable.StringTable.Get(116662), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column1Raise.Location = new Point(226, 79);
			column1Raise.Name = StringTable.StringTable.Get(116706);
			column1Raise.Size = new Size(177, 19);
			column1Raise.Style.Alignment = StringAlignment.Center;
			column1Raise.Style.BackColor1.Color = Color.White;
			column1Raise.Style.BackColor2.Color = Color.Gainsboro;
			column1Raise.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column1Raise.Style.BorderColor.Color = Color.Black;
			column1Raise.Style.ForeColor.Color = Color.Black;
			column1Raise.Style.GradientAngle = 90;
			column1Raise.TabIndex = 33;
			column1Call.CanvasColor = SystemColors.Control;
			column1Call.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column1Call.Font = new Font(StringTable.StringTable.Get(116742), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column1Call.Location = new Point(226, 61);
			column1Call.Name = StringTable.StringTable.Get(116786);
			column1Call.Size = new Size(177, 19);
			column1Call.Style.Alignment = StringAlignment.Center;
			column1Call.Style.BackColor1.Color = Color.White;
			column1Call.Style.BackColor2.Color = Color.Gainsboro;
			column1Call.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column1Call.Style.BorderColor.Color = Color.Black;
			column1Call.Style.ForeColor.Color = Color.Black;
			column1Call.Style.GradientAngle = 90;
			column1Call.TabIndex = 32;
			column1Pot.CanvasColor = SystemColors.Control;
			column1Pot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column1Pot.Font = new Font(StringTable.StringTable.Get(116824), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column1Pot.Location = new Point(226, 43);
			column1Pot.Name = StringTable.StringTable.Get(116868);
			column1Pot.Size = new Size(177, 19);
			column1Pot.Style.Alignment = StringAlignment.Center;
			column1Pot.Style.BackColor1.Color = Color.White;
			column1Pot.Style.BackColor2.Color = Color.Gainsboro;
			column1Pot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column1Pot.Style.BorderColor.Color = Color.Black;
			column1Pot.Style.ForeColor.Color = Color.Black;
			column1Pot.Style.GradientAngle = 90;
			column1Pot.TabIndex = 31;
			column1Equity.CanvasColor = SystemColors.Control;
			column1Equity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column1Equity.Font = new Font(StringTable.StringTable.Get(116904), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column1Equity.Location = new Point(226, 25);
			column1Equity.Name = StringTable.StringTable.Get(116948);
			column1Equity.Size = new Size(177, 19);
			column1Equity.Style.Alignment = StringAlignment.Center;
			column1Equity.Style.BackColor1.Color = Color.White;
			column1Equity.Style.BackColor2.Color = Color.Gainsboro;
			column1Equity.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column1Equity.Style.BorderColor.Color = Color.Black;
			column1Equity.Style.ForeColor.Color = Color.Black;
			column1Equity.Style.GradientAngle = 90;
			column1Equity.TabIndex = 30;
			column1Header.CanvasColor = SystemColors.Control;
			column1Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column1Header.Controls.Add(column1TitleLabel);
			column1Header.Controls.Add(column1SubtitleLabel);
			column1Header.Font = new Font(StringTable.StringTable.Get(116980), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column1Header.Location = new Point(226, 0);
			column1Header.Name = StringTable.StringTable.Get(117024);
			column1Header.Size = new Size(177, 26);
			column1Header.Style.Alignment = StringAlignment.Center;
			column1Header.Style.BackColor1.Color = Color.White;
			column1Header.Style.BackColor2.Color = Color.Silver;
			column1Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column1Header.Style.BorderColor.Color = Color.Black;
			column1Header.Style.ForeColor.Color = Color.Black;
			column1Header.Style.GradientAngle = 90;
			column1Header.TabIndex = 25;
			column1TitleLabel.Font = new Font(StringTable.StringTable.Get(117044), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column1TitleLabel.Location = new Point(0, 0);
			column1TitleLabel.Name = StringTable.StringTable.Get(117088);
			column1TitleLabel.Size = new Size(177, 13);
			column1TitleLabel.TabIndex = 0;
			column1TitleLabel.Text = StringTable.StringTable.Get(117118);
			column1TitleLabel.TextAlign = ContentAlignment.TopCenter;
			column1SubtitleLabel.Font = new Font(StringTable.StringTable.Get(117136), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column1SubtitleLabel.ForeColor = Color.DarkRed;
			column1SubtitleLabel.Location = new Point(0, 11);
			column1SubtitleLabel.Name = StringTable.StringTable.Get(117180);
			column1SubtitleLabel.Size = new Size(177, 15);
			column1SubtitleLabel.TabIndex = 1;
			column1SubtitleLabel.Text = StringTable.StringTable.Get(117196);
			column1SubtitleLabel.TextAlign = ContentAlignment.MiddleCenter;
			column2Header.CanvasColor = SystemColors.Control;
			column2Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column2Header.Controls.Add(column2TitleLabel);
			column2Header.Controls.Add(column2SubtitleLabel);
			column2Header.Font = new Font(StringTable.StringTable.Get(117242), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column2Header.Location = new Point(402, 0);
			column2Header.Name = StringTable.StringTable.Get(117286);
			column2Header.Size = new Size(177, 26);
			column2Header.Style.Alignment = StringAlignment.Center;
			column2Header.Style.BackColor1.Color = Color.White;
			column2Header.Style.BackColor2.Color = Color.Silver;
			column2Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column2Header.Style.BorderColor.Color = Color.Black;
			column2Header.Style.ForeColor.Color = Color.Black;
			column2Header.Style.GradientAngle = 90;
			column2Header.TabIndex = 26;
			column2TitleLabel.Font = new Font(StringTable.StringTable.Get(117306), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column2TitleLabel.Location = new Point(0, 0);
			column2TitleLabel.Name = StringTable.StringTable.Get(117350);
			column2TitleLabel.Size = new Size(177, 13);
			column2TitleLabel.TabIndex = 2;
			column2TitleLabel.Text = StringTable.StringTable.Get(117380);
			column2TitleLabel.TextAlign = ContentAlignment.TopCenter;
			column2SubtitleLabel.Font = new Font(StringTable.StringTable.Get(117398), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column2SubtitleLabel.ForeColor = Color.DarkRed;
			column2SubtitleLabel.Location = new Point(0, 11);
			column2SubtitleLabel.Name = StringTable.StringTable.Get(117442);
			column2SubtitleLabel.Size = new Size(177, 15);
			column2SubtitleLabel.TabIndex = 3;
			column2SubtitleLabel.Text = StringTable.StringTable.Get(117458);
			column2SubtitleLabel.TextAlign = ContentAlignment.MiddleCenter;
			column3Header.CanvasColor = SystemColors.Control;
			column3Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column3Header.Controls.Add(column3TitleLabel);
			column3Header.Controls.Add(column3SubtitleLabel);
			column3Header.Font = new Font(StringTable.StringTable.Get(117476), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column3Header.Location = new Point(578, 0);
			column3Header.Name = StringTable.StringTable.Get(117520);
			column3Header.Size = new Size(177, 26);
			column3Header.Style.Alignment = StringAlignment.Center;
			column3Header.Style.BackColor1.Color = Color.White;
			column3Header.Style.BackColor2.Color = Color.Silver;
			column3Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column3Header.Style.BorderColor.Color = Color.Black;
			column3Header.Style.ForeColor.Color = Color.Black;
			column3Header.Style.GradientAngle = 90;
			column3Header.TabIndex = 27;
			column3TitleLabel.Font = new Font(StringTable.StringTable.Get(117540), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column3TitleLabel.Location = new Point(0, 0);
			column3TitleLabel.Name = StringTable.StringTable.Get(117584);
			column3TitleLabel.Size = new Size(174, 13);
			column3TitleLabel.TabIndex = 4;
			column3TitleLabel.Text = StringTable.StringTable.Get(117614);
			column3TitleLabel.TextAlign = ContentAlignment.TopCenter;
			column3SubtitleLabel.Font = new Font(StringTable.StringTable.Get(117632), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column3SubtitleLabel.ForeColor = Color.DarkRed;
			column3SubtitleLabel.Location = new Point(0, 11);
			column3SubtitleLabel.Name = StringTable.StringTable.Get(117676);
			column3SubtitleLabel.Size = new Size(177, 15);
			column3SubtitleLabel.TabIndex = 5;
			column3SubtitleLabel.Text = StringTable.StringTable.Get(117692);
			column3SubtitleLabel.TextAlign = ContentAlignment.MiddleCenter;
			column4Header.CanvasColor = SystemColors.Control;
			column4Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column4Header.Controls.Add(column4TitleLabel);
			column4Header.Controls.Add(column4SubtitleLabel);
			column4Header.Font = new Font(StringTable.StringTable.Get(117714), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column4Header.Location = new Point(752, 0);
			column4Header.Name = StringTable.StringTable.Get(117758);
			column4Header.Size = new Size(162, 26);
			column4Header.Style.Alignment = StringAlignment.Center;
			column4Header.Style.BackColor1.Color = Color.White;
			column4Header.Style.BackColor2.Color = Color.Silver;
			column4Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column4Header.Style.BorderColor.Color = Color.Black;
			column4Header.Style.ForeColor.Color = Color.Black;
			column4Header.Style.GradientAngle = 90;
			column4Header.TabIndex = 28;
			column4TitleLabel.Font = new Font(StringTable.StringTable.Get(117778), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column4TitleLabel.Location = new Point(0, 0);
			column4TitleLabel.Name = StringTable.StringTable.Get(117822);
			column4TitleLabel.Size = new Size(162, 13);
			column4TitleLabel.TabIndex = 6;
			column4TitleLabel.Text = StringTable.StringTable.Get(117852);
			column4TitleLabel.TextAlign = ContentAlignment.TopCenter;
			column4SubtitleLabel.Font = new Font(StringTable.StringTable.Get(117870), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			column4SubtitleLabel.ForeColor = Color.DarkRed;
			column4SubtitleLabel.Location = new Point(3, 11);
			column4SubtitleLabel.Name = StringTable.StringTable.Get(117914);
			column4SubtitleLabel.Size = new Size(159, 15);
			column4SubtitleLabel.TabIndex = 7;
			column4SubtitleLabel.Text = StringTable.StringTable.Get(117932);
			column4SubtitleLabel.TextAlign = ContentAlignment.MiddleCenter;
			column2Fold.CanvasColor = SystemColors.Control;
			column2Fold.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column2Fold.Font = new Font(StringTable.StringTable.Get(117954), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column2Fold.Location = new Point(402, 97);
			column2Fold.Name = StringTable.StringTable.Get(117998);
			column2Fold.Size = new Size(177, 19);
			column2Fold.Style.Alignment = StringAlignment.Center;
			column2Fold.Style.BackColor1.Color = Color.White;
			column2Fold.Style.BackColor2.Color = Color.Gainsboro;
			column2Fold.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column2Fold.Style.BorderColor.Color = Color.Black;
			column2Fold.Style.ForeColor.Color = Color.Black;
			column2Fold.Style.GradientAngle = 90;
			column2Fold.TabIndex = 39;
			column2Raise.CanvasColor = SystemColors.Control;
			column2Raise.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column2Raise.Font = new Font(StringTable.StringTable.Get(118036), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column2Raise.Location = new Point(402, 79);
			column2Raise.Name = StringTable.StringTable.Get(118080);
			column2Raise.Size = new Size(177, 19);
			column2Raise.Style.Alignment = StringAlignment.Center;
			column2Raise.Style.BackColor1.Color = Color.White;
			column2Raise.Style.BackColor2.Color = Color.Gainsboro;
			column2Raise.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column2Raise.Style.BorderColor.Color = Color.Black;
			column2Raise.Style.ForeColor.Color = Color.Black;
			column2Raise.Style.GradientAngle = 90;
			column2Raise.TabIndex = 38;
			column2Call.CanvasColor = SystemColors.Control;
			column2Call.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column2Call.Font = new Font(StringTable.StringTable.Get(118116), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column2Call.Location = new Point(402, 61);
			column2Call.Name = StringTable.StringTable.Get(118160);
			column2Call.Size = new Size(177, 19);
			column2Call.Style.Alignment = StringAlignment.Center;
			column2Call.Style.BackColor1.Color = Color.White;
			column2Call.Style.BackColor2.Color = Color.Gainsboro;
			column2Call.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column2Call.Style.BorderColor.Color = Color.Black;
			column2Call.Style.ForeColor.Color = Color.Black;
			column2Call.Style.GradientAngle = 90;
			column2Call.TabIndex = 37;
			column2Pot.CanvasColor = SystemColors.Control;
			column2Pot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column2Pot.Font = new Font(StringTable.StringTable.Get(118198), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column2Pot.Location = new Point(402, 43);
			column2Pot.Name = StringTable.StringTable.Get(118242);
			column2Pot.Size = new Size(177, 19);
			column2Pot.Style.Alignment = StringAlignment.Center;
			column2Pot.Style.BackColor1.Color = Color.White;
			column2Pot.Style.BackColor2.Color = Color.Gainsboro;
			column2Pot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column2Pot.Style.BorderColor.Color = Color.Black;
			column2Pot.Style.ForeColor.Color = Color.Black;
			column2Pot.Style.GradientAngle = 90;
			column2Pot.TabIndex = 36;
			column2Equity.CanvasColor = SystemColors.Control;
			column2Equity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column2Equity.Font = new Font(StringTable.StringTable.Get(118278), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column2Equity.Location = new Point(402, 25);
			column2Equity.Name = StringTable.StringTable.Get(118322);
			column2Equity.Size = new Size(177, 19);
			column2Equity.Style.Alignment = StringAlignment.Center;
			column2Equity.Style.BackColor1.Color = Color.White;
			column2Equity.Style.BackColor2.Color = Color.Gainsboro;
			column2Equity.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column2Equity.Style.BorderColor.Color = Color.Black;
			column2Equity.Style.ForeColor.Color = Color.Black;
			column2Equity.Style.GradientAngle = 90;
			column2Equity.TabIndex = 35;
			column3Fold.CanvasColor = SystemColors.Control;
			column3Fold.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column3Fold.Font = new Font(StringTable.StringTable.Get(118354), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column3Fold.Location = new Point(578, 97);
			column3Fold.Name = StringTable.StringTable.Get(118398);
			column3Fold.Size = new Size(175, 19);
			column3Fold.Style.Alignment = StringAlignment.Center;
			column3Fold.Style.BackColor1.Color = Color.White;
			column3Fold.Style.BackColor2.Color = Color.Gainsboro;
			column3Fold.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column3Fold.Style.BorderColor.Color = Color.Black;
			column3Fold.Style.ForeColor.Color = Color.Black;
			column3Fold.Style.GradientAngle = 90;
			column3Fold.TabIndex = 44;
			column3Raise.CanvasColor = SystemColors.Control;
			column3Raise.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column3Raise.Font = new Font(StringTable.StringTable.Get(118436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column3Raise.Location = new Point(578, 79);
			column3Raise.Name = StringTable.StringTable.Get(118480);
			column3Raise.Size = new Size(175, 19);
			column3Raise.Style.Alignment = StringAlignment.Center;
			column3Raise.Style.BackColor1.Color = Color.White;
			column3Raise.Style.BackColor2.Color = Color.Gainsboro;
			column3Raise.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column3Raise.Style.BorderColor.Color = Color.Black;
			column3Raise.Style.ForeColor.Color = Color.Black;
			column3Raise.Style.GradientAngle = 90;
			column3Raise.TabIndex = 43;
			column3Call.CanvasColor = SystemColors.Control;
			column3Call.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column3Call.Font = new Font(StringTable.StringTable.Get(118516), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column3Call.Location = new Point(578, 61);
			column3Call.Name = StringTable.StringTable.Get(118560);
			column3Call.Size = new Size(175, 19);
			column3Call.Style.Alignment = StringAlignment.Center;
			column3Call.Style.BackColor1.Color = Color.White;
			column3Call.Style.BackColor2.Color = Color.Gainsboro;
			column3Call.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column3Call.Style.BorderColor.Color = Color.Black;
			column3Call.Style.ForeColor.Color = Color.Black;
			column3Call.Style.GradientAngle = 90;
			column3Call.TabIndex = 42;
			column3Pot.CanvasColor = SystemColors.Control;
			column3Pot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column3Pot.Font = new Font(StringTable.StringTable.Get(118598), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column3Pot.Location = new Point(578, 43);
			column3Pot.Name = StringTable.StringTable.Get(118642);
			column3Pot.Size = new Size(175, 19);
			column3Pot.Style.Alignment = StringAlignment.Center;
			column3Pot.Style.BackColor1.Color = Color.White;
			column3Pot.Style.BackColor2.Color = Color.Gainsboro;
			column3Pot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column3Pot.Style.BorderColor.Color = Color.Black;
			column3Pot.Style.ForeColor.Color = Color.Black;
			column3Pot.Style.GradientAngle = 90;
			column3Pot.TabIndex = 41;
			column3Equity.CanvasColor = SystemColors.Control;
			column3Equity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column3Equity.Font = new Font(StringTable.StringTable.Get(118678), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column3Equity.Location = new Point(578, 25);
			column3Equity.Name = StringTable.StringTable.Get(118722);
			column3Equity.Size = new Size(175, 19);
			column3Equity.Style.Alignment = StringAlignment.Center;
			column3Equity.Style.BackColor1.Color = Color.White;
			column3Equity.Style.BackColor2.Color = Color.Gainsboro;
			column3Equity.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column3Equity.Style.BorderColor.Color = Color.Black;
			column3Equity.Style.ForeColor.Color = Color.Black;
			column3Equity.Style.GradientAngle = 90;
			column3Equity.TabIndex = 40;
			column4Fold.CanvasColor = SystemColors.Control;
			column4Fold.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column4Fold.Font = new Font(StringTable.StringTable.Get(118754), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column4Fold.Location = new Point(752, 97);
			column4Fold.Name = StringTable.StringTable.Get(118798);
			column4Fold.Size = new Size(162, 19);
			column4Fold.Style.Alignment = StringAlignment.Center;
			column4Fold.Style.BackColor1.Color = Color.White;
			column4Fold.Style.BackColor2.Color = Color.Gainsboro;
			column4Fold.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column4Fold.Style.BorderColor.Color = Color.Black;
			column4Fold.Style.ForeColor.Color = Color.Black;
			column4Fold.Style.GradientAngle = 90;
			column4Fold.TabIndex = 49;
			column4Equity.CanvasColor = SystemColors.Control;
			column4Equity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column4Equity.Font = new Font(StringTable.StringTable.Get(118836), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column4Equity.Location = new Point(752, 25);
			column4Equity.Name = StringTable.StringTable.Get(118880);
			column4Equity.Size = new Size(162, 19);
			column4Equity.Style.Alignment = StringAlignment.Center;
			column4Equity.Style.BackColor1.Color = Color.White;
			column4Equity.Style.BackColor2.Color = Color.Gainsboro;
			column4Equity.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column4Equity.Style.BorderColor.Color = Color.Black;
			column4Equity.Style.ForeColor.Color = Color.Black;
			column4Equity.Style.GradientAngle = 90;
			column4Equity.TabIndex = 45;
			column4Raise.CanvasColor = SystemColors.Control;
			column4Raise.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column4Raise.Font = new Font(StringTable.StringTable.Get(118912), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column4Raise.Location = new Point(752, 79);
			column4Raise.Name = StringTable.StringTable.Get(118956);
			column4Raise.Size = new Size(162, 19);
			column4Raise.Style.Alignment = StringAlignment.Center;
			column4Raise.Style.BackColor1.Color = Color.White;
			column4Raise.Style.BackColor2.Color = Color.Gainsboro;
			column4Raise.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column4Raise.Style.BorderColor.Color = Color.Black;
			column4Raise.Style.ForeColor.Color = Color.Black;
			column4Raise.Style.GradientAngle = 90;
			column4Raise.TabIndex = 48;
			column4Pot.CanvasColor = SystemColors.Control;
			column4Pot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column4Pot.Font = new Font(StringTable.StringTable.Get(118992), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column4Pot.Location = new Point(752, 43);
			column4Pot.Name = StringTable.StringTable.Get(119036);
			column4Pot.Size = new Size(162, 19);
			column4Pot.Style.Alignment = StringAlignment.Center;
			column4Pot.Style.BackColor1.Color = Color.White;
			column4Pot.Style.BackColor2.Color = Color.Gainsboro;
			column4Pot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column4Pot.Style.BorderColor.Color = Color.Black;
			column4Pot.Style.ForeColor.Color = Color.Black;
			column4Pot.Style.GradientAngle = 90;
			column4Pot.TabIndex = 46;
			column4Call.CanvasColor = SystemColors.Control;
			column4Call.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			column4Call.Font = new Font(StringTable.StringTable.Get(119072), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			column4Call.Location = new Point(752, 61);
			column4Call.Name = StringTable.StringTable.Get(119116);
			column4Call.Size = new Size(162, 19);
			column4Call.Style.Alignment = StringAlignment.Center;
			column4Call.Style.BackColor1.Color = Color.White;
			column4Call.Style.BackColor2.Color = Color.Gainsboro;
			column4Call.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			column4Call.Style.BorderColor.Color = Color.Black;
			column4Call.Style.ForeColor.Color = Color.Black;
			column4Call.Style.GradientAngle = 90;
			column4Call.TabIndex = 47;
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = SystemColors.Control;
			Controls.Add(column4Fold);
			Controls.Add(column3Fold);
			Controls.Add(column4Equity);
			Controls.Add(column4Call);
			Controls.Add(column2Fold);
			Controls.Add(column4Raise);
			Controls.Add(column3Equity);
			Controls.Add(column4Pot);
			Controls.Add(column3Raise);
			Controls.Add(column4Header);
			Controls.Add(column3Pot);
			Controls.Add(column2Raise);
			Controls.Add(column3Call);
			Controls.Add(column3Header);
			Controls.Add(column2Call);
			Controls.Add(column2Header);
			Controls.Add(column2Pot);
			Controls.Add(column1Header);
			Controls.Add(column2Equity);
			Controls.Add(column1Fold);
			Controls.Add(column1Raise);
			Controls.Add(foldRowHeader);
			Controls.Add(column1Call);
			Controls.Add(raiseRowHeader);
			Controls.Add(column1Pot);
			Controls.Add(callRowHeader);
			Controls.Add(column1Equity);
			Controls.Add(potRowHeader);
			Controls.Add(advicePanel);
			Controls.Add(summaryPanel);
			Controls.Add(adviceCaptionPanel);
			Controls.Add(equityRowHeader);
			Name = StringTable.StringTable.Get(119154);
			base.Size = new Size(914, 179);
			summaryPanel.ResumeLayout(false);
			advicePanel.ResumeLayout(false);
			advicePanel.PerformLayout();
			adviceScrollPanel.ResumeLayout(false);
			adviceScrollPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)nextAdviceButton).EndInit();
			((System.ComponentModel.ISupportInitialize)previousAdviceButton).EndInit();
			column1Header.ResumeLayout(false);
			column2Header.ResumeLayout(false);
			column3Header.ResumeLayout(false);
			column4Header.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
