/*
 * Draws the statistics panel's visuals and routes its clicks. RenderChart plots one chosen
 * statistic per matched session as a ZedGraph line. UpdateGauge maps an integer rating onto a gas
 * gauge and copies it into a transparent image. FitLabelText and ShrinkFontToFit size DotNetBar
 * label panels, and LayoutLabels centers them between two arrows. The remaining handlers pass
 * selections to Mainf, the settings dialog or ActivationForm. OnSettingsClick reopens settings,
 * re-renders ActiveSelection, then restores the scroll offset.
 */
using CalleDor.Controls;
namespace App.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Measurements;
    using ZedGraph;
    using PokerHandRules;
    using CalleDor._;
    using Activation;
    using StringTable;

    internal partial class StatsPanel : UserControl
    {
        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RenderChart(ChartQuery query)
        {
            this.ChartControl.Show();
            GraphPane paneBase = this.ChartControl.GraphPane;
            // A null query gives an empty title and an empty stats list, so the loop below never
            // runs and query.StatIndex is never read.
            if (query != null)
            {
                paneBase.Title.Text = this.CategoryName + StringTable.GetString(138916) + (this.UseAlternateView ? StringTable.GetString(138948) : StringTable.GetString(138926));
            }
            else
            {
                paneBase.Title.Text = "";
            }
            List<PlayerStats> statsList = (query != null) ? BuildMatchList(this.CategoryName, this.UseAlternateView, null) : new List<PlayerStats>();
            paneBase.Title.FontSpec.Size = 40f;
            paneBase.XAxis.Title.Text = "";
            paneBase.XAxis.Title.IsVisible = false;
            paneBase.XAxis.Title.FontSpec.Size = 12f;
            paneBase.XAxis.Type = AxisType.Text;
            paneBase.Legend.Position = LegendPos.BottomFlushLeft;
            paneBase.YAxis.Title.Text = "";
            List<string> labels = new List<string>(0);
            List<double> points = new List<double>(0);
            int i = 0;
            while (i < statsList.Count)
            {
                PlayerStats stats = statsList[i];
                // Each session's metrics are packed into a fixed 32-slot array whose order defines
                // StatIndex: for example, StatIndex 0 plots VpipPercent and 26 plots NetWon.
                // Reordering these assignments changes what every query charts, and StatIndex must
                // lie in 0..31.
                double[] values = new double[32];
                values[0] = stats.VpipPercent;
                values[1] = stats.PfrPercent;
                values[2] = stats.AggressionPercent;
                values[3] = stats.CheckPercent;
                values[4] = stats.FoldToBetPercent;
                values[5] = stats.FourthAltPercent;
                values[6] = stats.FoldToStealPercent;
                values[7] = stats.CBetPercent;
                values[8] = stats.CBetFoldPercent;
                values[9] = stats.CallTwoBetPercent;
                values[10] = stats.AggressionFactor;
                values[11] = stats.DonkPercent2;
                values[12] = stats.LimpPercent;
                values[13] = stats.FourBetPercent;
                values[14] = stats.ColdCallPercent;
                values[15] = stats.ColdCallPercent2;
                values[16] = stats.CheckRaisePercent;
                values[17] = stats.CBetFlopPercent;
                values[18] = stats.CBetTurnPercent;
                values[19] = stats.AggressionFrequency;
                values[20] = stats.DonkPercent;
                values[21] = stats.CheckRaisePercent2;
                values[22] = stats.DelayedCBetPercent;
                values[23] = stats.AllInPercent;
                values[24] = stats.RiverBetPercent;
                values[25] = stats.LuckFactor;
                values[26] = stats.NetWon;
                values[27] = stats.AggressionIndex;
                values[28] = stats.BlindStealPercent;
                values[29] = stats.Confidence;
                values[30] = stats.BlindStealSuccessPercent;
                values[31] = stats.Momentum;
                double value = values[query.StatIndex];
                // The X label is month then day of SessionDate, joined by a string-table
                // separator, so the year is not shown.
                string label = statsList[i].SessionDate.Month.ToString() + StringTable.GetString(138960) + statsList[i].SessionDate.Day.ToString();
                labels.Add(label);
                points.Add(value);
                i++;
            }
            paneBase.Chart.Fill.Color = Color.FromArgb(240, 240, 240);
            paneBase.Fill.Color = Color.FromArgb(240, 240, 240);
            paneBase.Fill.Type = FillType.Solid;
            paneBase.Chart.Fill.Type = FillType.Solid;
            // Color.FromName resolves the string-table names, and these colors replace the grey
            // assigned just above.
            paneBase.Fill.Color = Color.FromName(StringTable.GetString(138966));
            paneBase.Chart.Fill.Color = Color.FromName(StringTable.GetString(138984));
            paneBase.XAxis.MajorTic.IsBetweenLabels = false;
            paneBase.XAxis.Scale.FontSpec.Size = 25f;
            paneBase.YAxis.Scale.FontSpec.Size = 30f;
            paneBase.XAxis.Scale.FontSpec.IsBold = true;
            paneBase.YAxis.Scale.FontSpec.IsBold = true;
            // With AxisType.Text, points are placed by their index and labelled from this array,
            // so labels and points must keep the same length and order. That is also why the curve
            // is added with null X values.
            paneBase.XAxis.Scale.TextLabels = labels.ToArray();
            // Clearing first makes each call replace the previous curve instead of adding another
            // one.
            paneBase.CurveList.Clear();
            LineItem curve = paneBase.AddCurve(StringTable.GetString(139002), null, points.ToArray(), Color.Red);
            curve.Line.Width = 2f;
            paneBase.XAxis.Scale.MinGrace = 2000.0;
            paneBase.Legend.IsVisible = false;
            // AxisChange recomputes scale ranges for the new points before Refresh repaints.
            this.ChartControl.AxisChange();
            this.ChartControl.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OpenSettings()
        {
            // The dialog is modal. Afterwards only isCollapsed is read back into IsDetailVisible,
            // and UseAlternateView is passed in but not updated from the form.
            ModuleSelector.ModuleSelectionForm form = new ModuleSelector.ModuleSelectionForm(false, this.IsDetailVisible, this.UseAlternateView);
            form.ShowDialog();
            this.IsDetailVisible = form.isCollapsed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSettingsClick(object sender, EventArgs e)
        {
            // The offset is saved before the dialog and restored afterwards, clamped to the new
            // Maximum. Setting VerticalScroll.Value above Maximum would throw
            // ArgumentOutOfRangeException.
            int scrollPosition = this.ScrollHost.VerticalScroll.Value;
            this.OpenSettings();
            if (this.ActiveSelection != null)
            {
                this.RefreshDisplay(this.ActiveSelection);
            }
            this.ScrollHost.Refresh();
            this.ScrollHost.VerticalScroll.Value = Math.Min(scrollPosition, this.ScrollHost.VerticalScroll.Maximum);
            this.ScrollHost.Refresh();
            this.ScrollHost.Invalidate();
            this.ScrollHost.Update();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFilterSelectionChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so clearing the selection runs no
            // filter. The filter text comes from FilterList, not from the sender.
            ListBox listBox = sender as ListBox;
            if (listBox.SelectedIndex >= 0)
            {
                Mainf.instance.RunFilter(this.FilterList.Text);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FitLabelText(DevComponents.DotNetBar.PanelEx panel, string text, int fontSize, int width, int maxWidth)
        {
            // The text is measured in the requested font size, plus 20 pixels of padding. If the
            // padded width exceeds the panel width or maxWidth, the panel takes that width capped
            // at maxWidth. For example, with width 100, maxWidth 150 and a padded width of 180,
            // the panel ends at 150. fontSize only affects this measurement, because
            // ShrinkFontToFit then sets a bold font of at most 8 points.
            panel.Font = new Font(panel.Font.FontFamily, fontSize);
            panel.Width = width;
            Graphics graphics = panel.CreateGraphics();
            SizeF size = graphics.MeasureString(text, panel.Font);
            size.Width += 20f;
            if ((size.Width > panel.Width) || (size.Width > maxWidth))
            {
                if (size.Width > maxWidth)
                {
                    size.Width = maxWidth;
                }
                panel.Width = (int)size.Width;
            }
            panel.Text = text;
            ShrinkFontToFit(panel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LayoutLabels()
        {
            // Both labels are centered horizontally in GroupContainer. The arrows sit 6 pixels
            // outside the wider label, and SecondaryLabel counts only while it is visible.
            int center = this.GroupContainer.Width / 2;
            this.PrimaryLabel.Location = new Point(center - (this.PrimaryLabel.Width / 2), this.PrimaryLabel.Location.Y);
            this.SecondaryLabel.Location = new Point(center - (this.SecondaryLabel.Width / 2), this.SecondaryLabel.Location.Y);
            DevComponents.DotNetBar.PanelEx widest = (this.SecondaryLabel.Width > this.PrimaryLabel.Width) && this.SecondaryLabel.Visible ? this.SecondaryLabel : this.PrimaryLabel;
            this.LeftArrow.Location = new Point((widest.Left - this.LeftArrow.Width) - 6, this.LeftArrow.Location.Y);
            this.RightArrow.Location = new Point(widest.Right + 6, this.RightArrow.Location.Y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShrinkFontToFit(DevComponents.DotNetBar.PanelEx panel)
        {
            string text = panel.Text;
            // The font starts at 8 point bold and drops by 0.5 until the text fits the panel width
            // or the size reaches 1. For example, text too wide at 8 and 7.5 but fitting at 7 ends
            // at 7. The same font goes to both panel.Font and panel.Style.Font.
            float size = 8f;
            Font font = new Font(panel.Font.FontFamily, size, FontStyle.Bold);
            Graphics graphics = panel.CreateGraphics();
            SizeF measured = graphics.MeasureString(text, font);
            while ((measured.Width > panel.Width) && (size > 1f))
            {
                size -= 0.5f;
                font = new Font(panel.Font.FontFamily, size, FontStyle.Bold);
                measured = graphics.MeasureString(text, font);
            }
            panel.Font = font;
            panel.Text = text;
            panel.Style.Font = font;
            panel.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLabelClick(object sender, EventArgs e)
        {
            // A label without a Tag does nothing. Otherwise the Tag text names the item to open.
            // When not in the alternate view and the label text, lowercased and trimmed, ends with
            // a particular string-table suffix, a fixed string-table item is opened instead.
            if ((sender as DevComponents.DotNetBar.PanelEx).Tag != null)
            {
                string str = (sender as DevComponents.DotNetBar.PanelEx).Tag.ToString();
                if (!this.UseAlternateView && (sender as DevComponents.DotNetBar.PanelEx).Text.ToLower().Trim().EndsWith(StringTable.GetString(139018)))
                {
                    str = StringTable.GetString(139042);
                }
                Mainf.OpenItem(str);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateGauge(int elo)
        {
            // Axes, borders and the legend are hidden and both fills are white, so only the needle
            // and the colored regions are drawn.
            this.GaugeControl.BackColor = Color.Green;
            GraphPane paneBase = this.GaugeControl.GraphPane;
            paneBase.Title.IsVisible = false;
            paneBase.Title.FontSpec.Size = 80f;
            paneBase.Legend.IsVisible = false;
            this.GaugeControl.BorderStyle = BorderStyle.None;
            paneBase.Chart.Border.IsVisible = false;
            paneBase.Border.IsVisible = false;
            paneBase.Border.Width = 0f;
            paneBase.Chart.Border.Width = 0f;
            paneBase.Fill.Type = FillType.Solid;
            paneBase.Chart.Fill.Type = FillType.Solid;
            paneBase.Fill.Color = Color.White;
            paneBase.Chart.Fill.Color = Color.White;
            paneBase.XAxis.IsVisible = false;
            paneBase.Y2Axis.IsVisible = false;
            paneBase.YAxis.IsVisible = false;
            paneBase.CurveList.Clear();
            // The rating maps piecewise onto 0..100. Below 50000 it scales linearly to 0..70,
            // 50000..100000 maps to 70..80, 100000..200000 maps to 80..100, and 200000 or more
            // gives 100. For example, 25000 gives 35, 75000 gives 75 and 150000 gives 90. A
            // negative rating yields a negative value, which the clamp raises to 0.
            double percent = 0.0;
            if (elo >= 200000)
            {
                percent = 100.0;
            }
            else if (elo >= 100000)
            {
                percent = 80.0 + ((20 * (elo - 100000)) / ((double)100000.0));
            }
            else if (elo >= 50000)
            {
                percent = 70.0 + ((10 * (elo - 50000)) / ((double)50000.0));
            }
            else
            {
                percent = (70 * elo) / ((double)50000.0);
            }
            percent = (percent > 100.0) ? 100.0 : ((percent < 0.0) ? 0.0 : percent);
            this.GaugeValueLabel.Text = StringTable.GetString(139202) + Math.Round(percent).ToString() + StringTable.GetString(139226);
            // The needle is placed at 100 minus percent, so a high percent points into the low,
            // green end. For example, 90 sits at 10, inside green 0..33, and 20 sits at 80, inside
            // red. The needle label shows the unrounded percent, while GaugeValueLabel shows it
            // rounded.
            GasGaugeNeedle needle = new GasGaugeNeedle(StringTable.GetString(139232), (float)(100.0 - percent), Color.Black);
            needle.LabelDetail.Text = percent.ToString();
            needle.LabelDetail.IsVisible = true;
            paneBase.CurveList.Add(needle);
            GasGaugeRegion greenRegion = new GasGaugeRegion(StringTable.GetString(139248), 0.0, 33.0, Color.Green);
            GasGaugeRegion yellowRegion = new GasGaugeRegion(StringTable.GetString(139262), 33.0, 66.0, Color.Yellow);
            GasGaugeRegion redRegion = new GasGaugeRegion(StringTable.GetString(139278), 66.0, 100.0, Color.Red);
            paneBase.CurveList.Add(greenRegion);
            paneBase.CurveList.Add(yellowRegion);
            paneBase.CurveList.Add(redRegion);
            this.GaugeControl.AxisChange();
            this.GaugeControl.Refresh();
            this.GaugeControl.Update();
            // The pane is rendered to a bitmap, and every pixel matching the color at (1,1)
            // becomes transparent before the bitmap is shown in GaugeImage.
            Bitmap image = paneBase.GetImage();
            image.MakeTransparent(image.GetPixel(1, 1));
            this.GaugeImage.Image = image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ValidateSelection()
        {
            // An error box appears only when both SelectedItems and PendingItems are empty.
            // Otherwise the activation form opens with mode 2.
            if ((this.SelectedItems.Count <= 0) && (this.PendingItems.Count <= 0))
            {
                MessageBox.Show(StringTable.GetString(139288), StringTable.GetString(139342), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                ActivationForm.ShowForMode(2);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnValidateClick(object sender, EventArgs e)
        {
            // The button only delegates, so ValidateSelection can also be called directly from
            // elsewhere.
            this.ValidateSelection();
        }
    }
}
