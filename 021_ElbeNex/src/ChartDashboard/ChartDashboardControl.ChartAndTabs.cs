/*
 * Draws the dashboard's line chart and score gauge, sizes and places its tab panels, and handles
 * its refresh, filter, tab and run events. UpdateChart gets rows from ReadGridRows and plots one
 * statistic per row, chosen by series.SampleCount, against month-day labels. UpdateGauge turns an
 * integer score into a 0–100 percent, draws a ZedGraph gas gauge and copies it as a bitmap into
 * GaugeImage. FitTabText sets a tab's width and text, then hands off to FitFontToTab, which
 * shrinks a bold font until the text fits. OnRefresh shows the options dialog, rebuilds the
 * current view and puts the scroll position back.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Dialogs;
using Mail;
using Navigation;
using PokerStats2;
using ElbeNex;
using ZedGraph;

#endregion

namespace ChartDashboard
{
    internal partial class ChartDashboardControl : UserControl
    {
        /// <summary>
        /// Rebuilds the whole pane on each call; a null series yields an empty, untitled chart.
        /// </summary>
        private void UpdateChart(SeriesData series)
        {
            ReportChart.Show();
            GraphPane pane = ReportChart.GraphPane;
            List<PlayerStats> rows;
            if (series != null)
            {
                pane.Title.Text = ItemTitle + " " + (ShowDetails ? "($)" : "(BB)");
            }
            else
            {
                pane.Title.Text = "";
            }

            // The empty list for a null series keeps the loop from running, so series.SampleCount
            // below is only read when series is non-null.
            rows = series == null
                ? new List<PlayerStats>()
                : ReadGridRows(ItemTitle, ShowDetails, null);
            pane.Title.FontSpec.Size = 40f;
            pane.XAxis.Title.Text = "";
            pane.XAxis.Title.IsVisible = false;
            pane.XAxis.Title.FontSpec.Size = 12f;
            pane.XAxis.Type = AxisType.Text;
            pane.Legend.Position = LegendPos.BottomFlushLeft;
            pane.YAxis.Title.Text = "";
            var list = new List<string>();
            var list2 = new List<double>();
            int index = 0;

            while (index < rows.Count)
            {
                PlayerStats row = rows[index];
                // The order of this array fixes what each SampleCount means: 0 plots PfrPercent,
                // 10 AggressionFactor and 31 RiverFoldPercent.
                double[] stats = new double[]
                {
                    row.PfrPercent,
                    row.ThreeBetPercent,
                    row.FourBetPercent,
                    row.FoldToThreeBetPercent,
                    row.SqueezePercent,
                    row.AggressionPercent,
                    row.StealPercent,
                    row.CbetPercent,
                    row.FoldToCbetPercent,
                    row.DonkBetPercent,
                    row.AggressionFactor,
                    row.FlopBetPercent,
                    row.TurnBetPercent,
                    row.RiverBetPercent,
                    row.CallFacingBetPercent,
                    row.CallLimpPercent,
                    row.FlopRaisedContinuationBetPercent2,
                    row.FlopRaisedContinuationBetPercent,
                    row.PreflopRaisePercent,
                    row.SqueezeBasePercent,
                    row.FoldToSqueezePercent,
                    row.FoldToFourBetPercent,
                    row.FourBetBasePercent,
                    row.FoldToFourBetBasePercent,
                    row.FiveBetPercent,
                    row.ColdCallPercent,
                    row.SqueezeFoldRate,
                    row.ShowdownRate,
                    row.WtsdPercent,
                    row.TurnFoldPercent,
                    row.WtsdWinPercent,
                    row.RiverFoldPercent
                };
                // SampleCount is used directly as an index, so it must lie in 0..31 or the array
                // access throws.
                double value = stats[series.SampleCount];
                // Labels carry no year and no zero padding, so 7 March gives "3-7" and rows from
                // the same day in different years share a label.
                string label = rows[index].ImportedAt.Month.ToString() + "-" + rows[index].ImportedAt.Day;
                list.Add(label);
                list2.Add(value);
                index++;
            }

            pane.Chart.Fill.Color = Color.FromArgb(240, 240, 240);
            pane.Fill.Color = Color.FromArgb(240, 240, 240);
            pane.Fill.Type = FillType.Solid;
            pane.Chart.Fill.Type = FillType.Solid;
            // These two assignments replace the grey set just above, so the pane shows Gainsboro
            // and the plot area LemonChiffon.
            pane.Fill.Color = Color.FromName("Gainsboro");
            pane.Chart.Fill.Color = Color.FromName("LemonChiffon");
            pane.XAxis.MajorTic.IsBetweenLabels = false;
            pane.XAxis.Scale.FontSpec.Size = 25f;
            pane.YAxis.Scale.FontSpec.Size = 30f;
            pane.XAxis.Scale.FontSpec.IsBold = true;
            pane.YAxis.Scale.FontSpec.IsBold = true;
            pane.XAxis.Scale.TextLabels = list.ToArray();
            pane.CurveList.Clear();
            // With null x values and a text axis, ZedGraph places points at ordinal positions, so
            // the nth value lines up with the nth label in TextLabels.
            LineItem curve = pane.AddCurve("DataSeries1", null, list2.ToArray(), Color.Red);
            curve.Line.Width = 2f;
            pane.XAxis.Scale.MinGrace = 2000d;
            pane.Legend.IsVisible = false;
            // AxisChange recomputes the scale ranges from the new curve; without it the axes would
            // keep the ranges of the previous data.
            ReportChart.AxisChange();
            ReportChart.Refresh();
        }

        internal void ShowOptions()
        {
            // The dialog is modal, so advancedMode is read back only after the user closes it.
            ModuleBrowserForm dialog =
                new ModuleBrowserForm(false, IsAdvanced, ShowDetails);
            dialog.ShowDialog();
            IsAdvanced = dialog.advancedMode;
        }

        private void OnRefresh(object sender, EventArgs e)
        {
            // The position is saved before the dialog and rebuild, which can change the content
            // height.
            int scrollValue = ScrollPanel.VerticalScroll.Value;
            ShowOptions();
            if (CurrentItem != null)
            {
                RefreshView(CurrentItem);
            }

            ScrollPanel.Refresh();
            // Clamping to Maximum matters because setting a Value above Maximum throws; with a
            // saved 800 and a new Maximum of 500, the panel scrolls to 500.
            ScrollPanel.VerticalScroll.Value = Math.Min(scrollValue, ScrollPanel.VerticalScroll.Maximum);
            ScrollPanel.Refresh();
            ScrollPanel.Invalidate();
            ScrollPanel.Update();
        }

        private void OnFilterSelectionChanged(object sender, EventArgs e)
        {
            ListBox listBox = sender as ListBox;
            // A cleared selection reports -1 and is ignored; the filter name comes from
            // FilterList.Text, not from the sender.
            if (listBox.SelectedIndex >= 0)
            {
                ElbeNex.Mainf.Instance.RunFilter(FilterList.Text);
            }
        }

        /// <summary>
        /// Sets a plain font at fontSize and the given width, then widens the panel if the text
        /// plus 20 pixels of padding is wider, capped at maxWidth. With width 100, maxWidth 150 and
        /// text measuring 90, the panel becomes 110; at 140 it is capped at 150. FitFontToTab then
        /// restarts from 8pt bold, so fontSize only affects this measuring step.
        /// </summary>
        internal static void FitTabText(PanelEx panel, string text, int fontSize,
            int width, int maxWidth)
        {
            panel.Font = new Font(panel.Font.FontFamily, fontSize);
            panel.Width = width;
            Graphics graphics = panel.CreateGraphics();
            SizeF size = graphics.MeasureString(text, panel.Font);
            size.Width += 20f;
            if (size.Width > panel.Width || size.Width > maxWidth)
            {
                if (size.Width > maxWidth)
                {
                    size.Width = maxWidth;
                }

                panel.Width = (int)size.Width;
            }

            panel.Text = text;
            FitFontToTab(panel);
        }

        private void LayoutNavigation()
        {
            // Both panels are centred in ContentGroup. The secondary panel counts as the wider one
            // only when it is visible, and the buttons sit 6 pixels outside that panel's edges.
            int center = ContentGroup.Width / 2;
            PrimaryPanel.Location =
                new Point(center - PrimaryPanel.Width / 2,
                    PrimaryPanel.Location.Y);
            SecondaryPanel.Location =
                new Point(center - SecondaryPanel.Width / 2,
                    SecondaryPanel.Location.Y);
            PanelEx widest =
                SecondaryPanel.Width > PrimaryPanel.Width && SecondaryPanel.Visible
                    ? SecondaryPanel
                    : PrimaryPanel;
            PreviousButton.Location =
                new Point(widest.Left - (PreviousButton.Width + 6),
                    PreviousButton.Location.Y);
            ChartHost.Location =
                new Point(widest.Right + 6, ChartHost.Location.Y);
        }

        internal static void FitFontToTab(PanelEx panel)
        {
            string text = panel.Text;
            // Starts at 8pt bold and steps down by 0.5pt (8, 7.5, 7, …) until the measured width,
            // with no padding, is no wider than the panel.
            float fontSize = 8f;
            Font font = new Font(panel.Font.FontFamily, fontSize,
                FontStyle.Bold);
            Graphics graphics = panel.CreateGraphics();
            bool fits = false;
            while (!fits)
            {
                SizeF size = graphics.MeasureString(text, font);
                if (size.Width <= panel.Width)
                {
                    fits = true;
                    break;
                }

                fontSize = fontSize - 0.5f;
                font = new Font(panel.Font.FontFamily, fontSize,
                    FontStyle.Bold);
            }

            panel.Font = font;
            panel.Text = text;
            panel.Style.Font = font;
            panel.Refresh();
        }

        private void OnTabClick(object sender, EventArgs e)
        {
            // The panel's Tag holds the note text; panels without a Tag do nothing when clicked.
            if ((sender as PanelEx).Tag == null)
            {
                return;
            }

            string note = (sender as PanelEx).Tag.ToString();
            ElbeNex.Mainf.ShowNote(note);
        }

        public void UpdateGauge(int score)
        {
            GaugeChart.BackColor = Color.Green;
            GraphPane pane = GaugeChart.GraphPane;
            pane.Title.IsVisible = false;
            pane.Title.FontSpec.Size = 80f;
            pane.Legend.IsVisible = false;
            GaugeChart.BorderStyle = BorderStyle.None;
            pane.Chart.Border.IsVisible = false;
            pane.Border.IsVisible = false;
            pane.Border.Width = 0f;
            pane.Chart.Border.Width = 0f;
            pane.Fill.Type = FillType.Solid;
            pane.Chart.Fill.Type = FillType.Solid;
            pane.Fill.Color = Color.White;
            pane.Chart.Fill.Color = Color.White;
            pane.XAxis.IsVisible = false;
            pane.Y2Axis.IsVisible = false;
            pane.YAxis.IsVisible = false;
            pane.CurveList.Clear();
            // Maps the score piecewise: 0–50000 onto 0–70, 50000–100000 onto 70–80, 100000–200000
            // onto 80–100, and anything above onto 100. For example, 25000 gives 35, 75000 gives
            // 75 and 150000 gives 90.
            double percent = 0d;
            if (score >= 200000)
            {
                percent = 100d;
            }
            else
            {
                if (score >= 100000)
                {
                    percent = 80d +
                         20*(score - 100000)/100000.0;
                }
                else
                {
                    if (score >= 50000)
                    {
                        percent = 70d +
                             10*(score - 50000)/50000.0;
                    }
                    else
                    {
                        percent = 70*score/50000.0;
                    }
                }
            }

            // Clamps the result so that a negative score, which the lowest branch would turn into
            // a negative percent, shows as 0.
            percent = percent > 100d ? 100d : percent < 0d ? 0d : percent;
            GaugeValueLabel.Text = "Study Score: " +
                              Math.Round(percent) + "%";
            // The needle is placed at 100 minus percent, so a score of 90% points at 10, inside
            // the green 0–33 region, and low scores fall into red. The needle label shows the
            // unrounded percent, while the text above shows it rounded.
            GasGaugeNeedle needle =
                new GasGaugeNeedle("Diff",
                    (float)(100d - percent), Color.Black)
                {
                    LabelDetail = {Text = percent.ToString()}
                };
            needle.LabelDetail.IsVisible = true;
            pane.CurveList.Add(needle);
            GasGaugeRegion lowRegion = new GasGaugeRegion("getDiff",
                0.0, 33.0, Color.Green);
            GasGaugeRegion middleRegion = new GasGaugeRegion("getExtraFuncions",
                33.0, 66.0, Color.Yellow);
            GasGaugeRegion highRegion = new GasGaugeRegion("getDiff",
                66.0, 100.0, Color.Red);
            pane.CurveList.Add(lowRegion);
            pane.CurveList.Add(middleRegion);
            pane.CurveList.Add(highRegion);
            GaugeChart.AxisChange();
            GaugeChart.Refresh();
            GaugeChart.Update();
            // Renders the pane to a bitmap and makes the colour at pixel (1,1), normally the white
            // pane fill, transparent so that only the gauge shows in GaugeImage.
            Bitmap image = pane.GetImage();
            image.MakeTransparent(image.GetPixel(1, 1));
            GaugeImage.Image = image;
        }

        internal void RunChecks()
        {
            // Reports need at least one record in ActiveRecords or SmoothedRecords; with both
            // empty the user is told to run a filter, and the upload form is not opened.
            if (ActiveRecords.Count <= 0 && SmoothedRecords.Count <= 0)
            {
                MessageBox.Show("You need to run a filter to see reports", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            UploadForm.ShowForMode(2);
        }

        private void OnRunClick(object sender, EventArgs e)
        {
            RunChecks();
        }
    }
}
