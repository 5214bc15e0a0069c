/*
 * Builds the statistics user control and handles its on-screen behaviour: it fills column lists
 * and tooltips, and turns a count into a 0–100 gas-gauge picture shared with
 * StatPreviewPanel.CurrentInstance. It lays out clickable LevelGauge previews and lets one be
 * selected, which collapses the expandable panel and refreshes the view from that gauge's Reading.
 * It also runs the filter → options or stake-list dialog chain before PopulateStatistics.
 * ApplyTranslations re-runs the selection and tooltip setup so the text follows the current
 * language. The static Filters, Options and Instance, and the instance flags isExpanded and
 * isRendering, carry state between these calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Busy;
using Components.Design;
using StakePicker;
using RowMergeTool;
using Gauges;
using Helpers;
using Localization;
using ExportOptions;
using Overlays;
using PreviewPanels;
using Reporting;
using ZedGraph;
namespace Dashboard.Views
{
	internal partial class StatisticsPanel : global::System.Windows.Forms.UserControl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatisticsPanel()
		{
			this.components = null;
			this.ColumnNames = new List<string>(new string[]{ global::StringTable.StringTable.Get(101826), global::StringTable.StringTable.Get(101840), global::StringTable.StringTable.Get(101846) });
			this.selectedPreview = null;
			this.isExpanded = false;
			this.isRendering = false;
			this.Results = new RowMergeForm();
			this.hasDetails = true;
			this.lastTitle = null;
			this.currentMeasurement = null;
			this.includeAll = false;
			this.InitializeComponent();
			// The runtime setup below runs only when IsRuntimeMode returns false; otherwise the
			// control keeps just the field defaults and the designer layout. Turning off
			// CheckForIllegalCrossThreadCalls is process-wide, so controls touched from
			// ShowWaitForm's worker thread do not throw InvalidOperationException.
			if (!ComponentDesignState.IsRuntimeMode(this))
			{
				this.GaugeChart.Size = this.GaugeImage.Size;
				this.StatusLabel.Text = "";
				Control.CheckForIllegalCrossThreadCalls = false;
				// One Results grid column is added per session type; each column's name and header
				// text are the same string.
				foreach (string sessionType in Localizer.GetSessionTypes(true, false))
				{
					this.Results.mainGrid.Columns.Add(sessionType, sessionType);
				}
				// Publishes this control through the static Instance before HandleItemChanged and
				// the tooltip setup run.
				StatisticsPanel.Instance = this;
				this.HandleItemChanged(null);
				this.SetTooltipTexts();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetToolTipsActive(bool active)
		{
			// Enables or disables every tooltip registered on ToolTips at once; the texts
			// themselves are kept.
			this.ToolTips.Active = active;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetTooltipTexts()
		{
			this.ToolTips.SetToolTip(this.HelpLink, Localizer.Translate(global::StringTable.StringTable.Get(101862)));
			this.ToolTips.SetToolTip(this.ActionPanel, Localizer.Translate(global::StringTable.StringTable.Get(101874)));
			this.ToolTips.SetToolTip(this.RightPanel, Localizer.Translate(global::StringTable.StringTable.Get(101886)));
			this.ToolTips.SetToolTip(this.LeftPanel, Localizer.Translate(global::StringTable.StringTable.Get(101898)));
			this.ToolTips.SetToolTip(this.StatusPanel, Localizer.Translate(global::StringTable.StringTable.Get(101910)));
			// The header and footer sections take their tooltip through their own SetTooltipText,
			// not through the shared ToolTips component.
			this.HeaderSection.SetTooltipText(FormHelpers.WrapText(Localizer.Translate(global::StringTable.StringTable.Get(101922))));
			this.FooterSection.SetTooltipText(FormHelpers.WrapText(Localizer.Translate(global::StringTable.StringTable.Get(101934))));
			this.ToolTips.SetToolTip(this.GaugeImage, FormHelpers.WrapText(Localizer.Translate(global::StringTable.StringTable.Get(101946))));
			this.ToolTips.SetToolTip(this.HandsLabel, FormHelpers.WrapText(Localizer.Translate(global::StringTable.StringTable.Get(101958))));
			this.ToolTips.SetToolTip(this.ProfitLabel, FormHelpers.WrapText(Localizer.Translate(global::StringTable.StringTable.Get(101970))));
			this.ToolTips.SetToolTip(this.ScoreLabel, FormHelpers.WrapText(Localizer.Translate(global::StringTable.StringTable.Get(101982))));
			this.ToolTips.SetToolTip(this.ExpandToggle, FormHelpers.WrapText(Localizer.Translate(global::StringTable.StringTable.Get(101994))));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateGauge(int count)
		{
			this.GaugeChart.BackColor = Color.Green;
			GraphPane graphPane = this.GaugeChart.GraphPane;
			graphPane.Title.IsVisible = false;
			graphPane.Title.FontSpec.Size = 80f;
			graphPane.Legend.IsVisible = false;
			this.GaugeChart.BorderStyle = BorderStyle.None;
			graphPane.Chart.Border.IsVisible = false;
			graphPane.Border.IsVisible = false;
			graphPane.Border.Width = 0f;
			graphPane.Chart.Border.Width = 0f;
			graphPane.Fill.Type = FillType.Solid;
			graphPane.Chart.Fill.Type = FillType.Solid;
			graphPane.Fill.Color = Color.White;
			graphPane.Chart.Fill.Color = Color.White;
			graphPane.XAxis.IsVisible = false;
			graphPane.Y2Axis.IsVisible = false;
			graphPane.YAxis.IsVisible = false;
			graphPane.CurveList.Clear();
			// Piecewise mapping of count to a percentage. Traced: 25,000 gives 25; 50,000 gives
			// 50; 100,000 gives 65; 150,000 gives about 76.7; 200,000 gives 90; 300,000 and above
			// give 100. The int products stay far below int.MaxValue for counts under 300,000.
			double num = 0.0;
			if (count >= 300000)
			{
				num = 100.0;
			}
			else
			{
				if (count >= 200000)
				{
					num = 80.0 + (double)(20 * (count - 100000)) / 200000.0;
				}
				else
				{
					if (count >= 150000)
					{
						num = 70.0 + (double)(10 * (count - 50000)) / 150000.0;
					}
					else
					{
						if (count >= 100000)
						{
							num = 60.0 + (double)(10 * (count - 50000)) / 100000.0;
						}
						else
						{
							if (count >= 50000)
							{
								num = 50.0 + (double)(10 * (count - 50000)) / 50000.0;
							}
							else
							{
								num = (double)(50 * count) / 50000.0;
							}
						}
					}
				}
			}
			// Clamps to 0–100; a negative count would otherwise give a negative value from the
			// lowest branch.
			num = ((num <= 100.0) ? ((num >= 0.0) ? num : 0.0) : 100.0);
			this.GaugeValueLabel.Text = global::StringTable.StringTable.Get(102006) + Math.Round(num).ToString() + global::StringTable.StringTable.Get(102030);
			// The needle is placed at 100 − num, so a high value points to the low end of the
			// dial. For example, num = 90 puts the needle at 10, inside the green 0–33 region.
			GasGaugeNeedle val = new GasGaugeNeedle(global::StringTable.StringTable.Get(102036), (float)(100.0 - num), Color.Black);
			// The needle label shows the unrounded value, while GaugeValueLabel shows it rounded.
			val.LabelDetail.Text = num.ToString();
			val.LabelDetail.IsVisible = true;
			graphPane.CurveList.Add(val);
			GasGaugeRegion item = new GasGaugeRegion(global::StringTable.StringTable.Get(102052), 0.0, 33.0, Color.Green);
			GasGaugeRegion item2 = new GasGaugeRegion(global::StringTable.StringTable.Get(102066), 33.0, 66.0, Color.Yellow);
			GasGaugeRegion item3 = new GasGaugeRegion(global::StringTable.StringTable.Get(102082), 66.0, 100.0, Color.Red);
			graphPane.CurveList.Add(item);
			graphPane.CurveList.Add(item2);
			graphPane.CurveList.Add(item3);
			this.GaugeChart.AxisChange();
			this.GaugeChart.Refresh();
			this.GaugeChart.Update();
			// Renders the pane to a bitmap and makes the colour at pixel (1,1) transparent. With
			// the white fill and hidden borders above, that pixel is the background, so the
			// background becomes see-through. The same bitmap and value are then handed to the
			// preview panel.
			Bitmap image = graphPane.GetImage();
			image.MakeTransparent(image.GetPixel(1, 1));
			this.GaugeImage.Image = image;
			StatPreviewPanel.CurrentInstance.SetMapBitmap(image, num);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSectionClicked(object sender, EventArgs e)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowStatPreviews(List<LevelGauge> allStatPreviews)
		{
			this.PreviewList.Controls.Clear();
			this.EmptyLabel.Visible = (allStatPreviews.Count == 0);
			int num = 0;
			foreach (LevelGauge current in allStatPreviews)
			{
				current.RefreshDisplay();
				current.Location = new Point(0, num);
				current.Width = this.PreviewList.Width - 17;
				// Handlers are wired here each time a gauge is added to the list; clicking selects
				// the gauge, and hovering shows a "No" cursor if the gauge is offline.
				current.MouseClick += this.SelectPreview;
				current.MouseEnter += this.ShowBlockedCursor;
				current.MouseLeave += this.ResetCursor;
				this.PreviewList.Controls.Add(current);
				current.Refresh();
				num += current.Height - 1;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ApplyTranslations()
		{
			// Re-selecting the current preview with a null MouseEventArgs redraws its view;
			// SelectPreview never reads that argument.
			if (this.selectedPreview != null)
			{
				this.SelectPreview(this.selectedPreview, null);
			}
			this.SetTooltipTexts();
			this.TitleLabel.Text = Localizer.Translate(global::StringTable.StringTable.Get(102092)).ToUpper();
			this.FilterCaptionLabel.Text = Localizer.Translate(global::StringTable.StringTable.Get(102104)).ToUpper();
			this.SummaryCaptionLabel.Text = Localizer.Translate(global::StringTable.StringTable.Get(102116)).ToUpper();
			this.LeftCaptionLabel.Text = Localizer.Translate(global::StringTable.StringTable.Get(102128)).ToUpper();
			this.RightCaptionLabel.Text = Localizer.Translate(global::StringTable.StringTable.Get(102140)).ToUpper();
			this.HelpLink.Text = Localizer.Translate(global::StringTable.StringTable.Get(102152));
			this.FilterGroup.Text = Localizer.Translate(global::StringTable.StringTable.Get(102164));
			this.ActionPanel.Text = Localizer.Translate(global::StringTable.StringTable.Get(102176));
			this.detailsPanel.TitleText = Localizer.Translate(global::StringTable.StringTable.Get(102188));
			this.StatusPanel.Text = Localizer.Translate(global::StringTable.StringTable.Get(102200));
			this.HandsLabel.Text = Localizer.Translate(global::StringTable.StringTable.Get(102212));
			this.ProfitLabel.Text = Localizer.Translate(global::StringTable.StringTable.Get(102224));
			this.ScoreLabel.Text = Localizer.Translate(global::StringTable.StringTable.Get(102236));
			StatPreviewPanel.CurrentInstance.RefreshLabels();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetCursor(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowBlockedCursor(object sender, EventArgs e)
		{
			// The cast assumes the sender is a LevelGauge; any other sender gives null and throws
			// here.
			if ((sender as LevelGauge).IsOffline)
			{
				base.Cursor = Cursors.No;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawSideBorders(object sender, PaintEventArgs e)
		{
			PictureBox pictureBox = sender as PictureBox;
			Graphics graphics = e.Graphics;
			Pen pen = new Pen(Brushes.Black, 1f);
			// Draws only the left and right vertical edges, at x = 0 and x = Width, over the full
			// height.
			graphics.DrawLine(pen, 0, 0, 0, pictureBox.Height);
			graphics.DrawLine(pen, pictureBox.Width, 0, pictureBox.Width, pictureBox.Height);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectPreview(object sender, MouseEventArgs e)
		{
			LevelGauge gauge = sender as LevelGauge;
			if (!gauge.IsOffline)
			{
				gauge.ApplyHighlight();
				this.selectedPreview = gauge;
				foreach (Control control in this.PreviewList.Controls)
				{
					if (control is LevelGauge)
					{
						LevelGauge other = control as LevelGauge;
						if (other != sender)
						{
							other.ClearHighlight();
						}
					}
				}
				this.SetExpanded(false);
				this.RefreshView(gauge.Reading);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ExportOptionsDialog GetOptions()
		{
			// Returns the shared static dialog, so callers see the choices last made in
			// RunAnalysis.
			return StatisticsPanel.Options;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToggleExpanded(object sender, EventArgs e)
		{
			this.SetExpanded(!this.isExpanded);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetExpanded(bool expand)
		{
			// Acts only on a real state change, so a second expand cannot overwrite
			// savedContentHeight with an already-grown height.
			if (this.isExpanded != expand)
			{
				if (expand)
				{
					// Expanding moves the header to FilterGroup's position and pulls the content
					// up under it, growing it by the gap so its bottom stays fixed. For example,
					// content Top 300 and header Bottom 100 give a gap of 200: the content moves
					// to 100 and grows by 200.
					this.savedContentHeight = this.ExpandContentPanel.Height;
					this.ExpandToggle.Image = CalleDor._5.Properties.Resources.BitmapResource009();
					this.ExpandContentPanel.BringToFront();
					this.ExpandHeaderPanel.BringToFront();
					this.ExpandHeaderPanel.Location = this.FilterGroup.Location;
					int num = this.ExpandContentPanel.Top - this.ExpandHeaderPanel.Bottom;
					this.ExpandContentPanel.Location = new Point(this.ExpandContentPanel.Location.X, this.ExpandHeaderPanel.Bottom);
					this.ExpandContentPanel.Height += num;
				}
				else
				{
					this.ExpandToggle.Image = CalleDor._5.Properties.Resources.BitmapResource013();
					// Collapsing shrinks the content back to the saved height and shifts it down
					// by the same amount, keeping its bottom fixed. The header is then placed
					// directly above it.
					int num = this.ExpandContentPanel.Height - this.savedContentHeight;
					this.ExpandContentPanel.Height -= num;
					this.ExpandContentPanel.Location = new Point(this.ExpandContentPanel.Location.X, this.ExpandContentPanel.Location.Y + num);
					this.ExpandHeaderPanel.Location = new Point(this.ExpandHeaderPanel.Location.X, this.ExpandContentPanel.Top - this.ExpandHeaderPanel.Height);
				}
				this.isExpanded = expand;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowHandCursor(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowDefaultCursor(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ShowResults()
		{
			// Shows Results modally; this call blocks until that form closes.
			this.Results.ShowDialog();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnShowResultsClicked(object sender, EventArgs e)
		{
			this.ShowResults();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RunAnalysis()
		{
			if (StatisticsPanel.Filters.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			bool isSecondChosen = StatisticsPanel.Filters.IsSecondChosen;
			DateTime dateTimeFrom = StatisticsPanel.Filters.StartDate;
			DateTime dateTimeTo = StatisticsPanel.Filters.EndDate;
			bool usesPreset = StatisticsPanel.Filters.UsesPreset;
			string selectedValue = StatisticsPanel.Filters.SelectedValue;
			int selectedDays = StatisticsPanel.Filters.SelectedDays;
			bool isRealMoney = StatisticsPanel.Filters.IsCustom;
			bool flag = true;
			CalleDor._5.Stake stake = null;
			if (!isSecondChosen)
			{
				if (StatisticsPanel.Options.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				flag = StatisticsPanel.Options.Is6Max;
			}
			else
			{
				base.Cursor = Cursors.WaitCursor;
				StakeListDialog stakeList = new StakeListDialog(CalleDor._5.Stake.GetAllStakes(usesPreset, dateTimeFrom, dateTimeTo, selectedValue, selectedDays, isRealMoney));
				base.Cursor = Cursors.Default;
				// A stake dialog that is already disposed is treated like a cancel.
				if (stakeList.IsDisposed || stakeList.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				flag = stakeList.SelectedStake.Is6Max;
				stake = stakeList.SelectedStake;
			}
			Application.DoEvents();
			// The wait form runs on a worker thread with mode argument false, while the UI thread
			// does the work. English culture is applied only around PopulateStatistics and
			// restored right after it.
			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += new DoWorkEventHandler(this.ShowWaitForm);
			worker.RunWorkerAsync(false);
			LocaleSwitcher.ApplyEnglishCulture();
			this.PopulateStatistics(false, usesPreset, isSecondChosen, flag, isRealMoney, dateTimeFrom, dateTimeTo, selectedValue, selectedDays, stake, null, null, false);
			LocaleSwitcher.RestoreCulture();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowWaitForm(object sender, DoWorkEventArgs e)
		{
			WaitForm waitForm = new WaitForm(false);
			// The form is centred over this control by using its screen position, and it is
			// centred again after Show.
			Point point = base.PointToScreen(base.Location);
			waitForm.Location = new Point(point.X + base.Width / 2 - waitForm.Width / 2, point.Y + base.Height / 2 - waitForm.Height / 2);
			waitForm.SetMode((bool)e.Argument);
			waitForm.Show();
			waitForm.Location = new Point(point.X + base.Width / 2 - waitForm.Width / 2, point.Y + base.Height / 2 - waitForm.Height / 2);
			// Keeps the form open and pumping messages while isRendering stays true; if the flag
			// is already false on entry, the form closes at once.
			while (this.isRendering)
			{
				Application.DoEvents();
			}
			waitForm.Close();
		}
	}
}
