using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Gauges;
using CalleDor._;
using Measurements;

namespace Dashboard.Views
{
    internal partial class StatisticsPanel : UserControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LayoutPanels()
        {
            // Both panels are centred on the filter group. The footer and header then sit 6 pixels
            // outside whichever panel is wider, counting the left panel only while it is visible.
            int center = FilterGroup.Width / 2;
            RightPanel.Location = new Point(center - RightPanel.Width / 2, RightPanel.Location.Y);
            LeftPanel.Location = new Point(center - LeftPanel.Width / 2, LeftPanel.Location.Y);
            PanelEx widest = LeftPanel.Width > RightPanel.Width && LeftPanel.Visible ? LeftPanel : RightPanel;
            FooterSection.Location = new Point(widest.Left - (FooterSection.Width + 6), FooterSection.Location.Y);
            HeaderSection.Location = new Point(widest.Right + 6, HeaderSection.Location.Y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FitTextToWidth(PanelEx panel)
        {
            string text = panel.Text;
            float size = 8f;
            Font font = new Font(panel.Font.FontFamily, size, FontStyle.Bold);
            Graphics g = panel.CreateGraphics();
            // The loop shrinks the bold font in 0.5-point steps from 8 until the text fits the
            // panel width. If it never fits, it stops at 0.5 points.
            while (size > 0.5f)
            {
                SizeF measured = g.MeasureString(text, font);
                if (measured.Width <= panel.Width) break;
                size -= 0.5f;
                font = new Font(panel.Font.FontFamily, size, FontStyle.Bold);
            }
            panel.Font = font;
            panel.Text = text;
            panel.Style.Font = font;
            panel.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRefreshClick(object sender, EventArgs e) => RunAnalysis();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleItemChanged(ChartQuery c)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSettingsClick(object sender, EventArgs e)
        {
            // The scroll position is saved before the modal dialog, because RefreshView rebuilds
            // the list and would reset it. It is restored afterwards, then the list is repainted.
            int scrollValue = PreviewList.VerticalScroll.Value;
            var selectionForm = new ModuleSelector.ModuleSelectionForm(true, includeAll, hasDetails);
            selectionForm.ShowDialog();
            // Only the collapsed choice is read back from the dialog. The other two constructor
            // arguments are inputs only.
            includeAll = selectionForm.isCollapsed;
            if (currentMeasurement != null) RefreshView(currentMeasurement);
            PreviewList.Refresh();
            PreviewList.VerticalScroll.Value = Math.Min(scrollValue, PreviewList.VerticalScroll.Maximum);
            PreviewList.Refresh();
            PreviewList.Invalidate();
            PreviewList.Update();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFilterChanged(object sender, EventArgs e)
        {
            ListBox lb = sender as ListBox;
            // A cleared selection gives index -1 and is ignored. The sender must be a ListBox, or
            // lb is null and the check throws.
            if (lb.SelectedIndex >= 0)
                Mainf.instance.RunFilter(filterList.Text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPanelClick(object sender, EventArgs e)
        {
            if ((sender as PanelEx).Tag == null) return;
            string s = (sender as PanelEx).Tag.ToString();
            // Without details, a panel whose text ends with this suffix opens a fixed item instead
            // of its own tag.
            if (!hasDetails && (sender as PanelEx).Text.ToLower().Trim().EndsWith(StringTable.StringTable.G5uvKZJvJ(103058)))
                s = StringTable.StringTable.G5uvKZJvJ(103082);
            Mainf.OpenItem(s);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ValidateAndContinue()
        {
            bool isHands = true;
            // Data counts as present only when the tag holds a list of groups and at least one
            // group is non-empty. A missing tag or all-empty groups shows the error box and stops.
            if (historyCombo.Tag != null)
            {
                isHands = false;
                var groups = historyCombo.Tag as List<List<LevelGauge>>; // a title ticket and a ticket containing hands..
                for (int i = 0; i < groups.Count; i++)
                {
                    if (groups[i].Count > 0)
                    {
                        isHands = true;
                        break;
                    }
                }
            }
            else isHands = false;
            if (!isHands)
            {
                MessageBox.Show(StringTable.StringTable.G5uvKZJvJ(103242), StringTable.StringTable.G5uvKZJvJ(103296), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The activation form opens only after the check passes.
            Activation.ActivationForm.ShowForMode(3);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnContinueClick(object sender, EventArgs e)
        {
            ValidateAndContinue();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPeriodChanged(object sender, EventArgs e)
        {
            if (historyCombo.Tag == null) return;
            var groups = historyCombo.Tag as List<List<LevelGauge>>; // a title ticket and a ticket containing hands..
            int idx;
            // Each known period label maps to a group index 0 to 4, and any other text maps to 5.
            // If the tag has fewer groups than the index, nothing changes.
            if (historyCombo.Text.Equals(StringTable.StringTable.G5uvKZJvJ(103318))) idx = 0;
            else if (historyCombo.Text.Equals(StringTable.StringTable.G5uvKZJvJ(103344))) idx = 1;
            else if (historyCombo.Text.Equals(StringTable.StringTable.G5uvKZJvJ(103366))) idx = 2;
            else if (historyCombo.Text.Equals(StringTable.StringTable.G5uvKZJvJ(103380))) idx = 3;
            else if (historyCombo.Text.Equals(StringTable.StringTable.G5uvKZJvJ(103396))) idx = 4;
            else idx = 5;
            if (groups.Count <= idx) return;
            var rows = groups[idx];
            ShowStatPreviews(rows);
            // The first row is selected automatically. An empty period clears the display instead
            // of leaving stale values.
            if (rows.Count > 0) SelectPreview(rows[0], null);
            else ClearDisplay();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<List<LevelGauge>> CollectVisibleRows()
        {
            var groups = new List<List<LevelGauge>>();
            var allGroups = historyCombo.Tag as List<List<LevelGauge>>;
            foreach (var group in allGroups)
            {
                groups.Add(new List<LevelGauge>());
                foreach (var gauge in group)
                {
                    // Rows are taken only while either flag is set on the reading. The first row
                    // with neither flag ends that group, so later rows in it are dropped even if
                    // they would qualify.
                    if (!(gauge.Reading.IsLeak || gauge.Reading.IsWarning)) break;
                    groups[groups.Count - 1].Add(gauge);
                }
            }
            return groups;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MatchesKeywords(string fy5)
        {
            int k9 = 0;
            for (int i = 0; i < keywords.Length; i++)
            {
                var tX74 = keywords[i];
                if (fy5.ToLower().Contains(tX74.ToLower()))
                {
                    k9 = i;
                    break;
                }
            }
            // k9 stays 0 when no keyword matches. The text must contain the separator string,
            // otherwise IndexOf returns -1 and Substring throws. The excluded-item check runs only
            // when the environment call returns false and k9 is 0 or 1.
            bool m56i = !(!global::Options.AppEnvironment.F9XwIJnus() && (k9 > 1 || !excludedItems.Contains(fy5.Substring(0, fy5.IndexOf(StringTable.StringTable.G5uvKZJvJ(103412))).Trim())));
            return m56i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Image RenderReport(bool includeReg)
        {
            bool leftColumn = true;
            var groups = CollectVisibleRows();
            int filledGroups = 0;
            int max = 0;
            // Each slot pair (0/1, 2/3, 4/5) shares one vertical band, so only the longer group of
            // each pair adds to the height. Indices 0 to 5 must all exist, so the tag list needs
            // at least six groups.
            max = Math.Max(groups[0].Count, groups[1].Count);
            max += Math.Max(groups[2].Count, groups[3].Count);
            max += Math.Max(groups[4].Count, groups[5].Count);

            foreach (var gp in groups)
                if (gp.Count > 0) filledGroups++;

            var bodyHeight = 0;
            int mpx = 100;
            {
                // Each row is 23 pixels tall, and the 2 extra rows cover the title bar and the
                // column header. For example, with max = 10 the height is 12 * 23 + 100 + 200 =
                // 576, or 526 when any group has rows.
                bodyHeight = (max + 2) * 23 + mpx + 200;
                if (filledGroups > 0)
                {
                    bodyHeight -= mpx;
                    bodyHeight += 50;
                }
            }

            // The canvas is 1080 wide, and 540 is its centre line for the centred title and
            // registration text. The extra 400 pixels hold the banner, the summary box and the
            // divider.
            var bitmap = new Bitmap(1080, 400 + bodyHeight);
            var image = bitmap as Image;
            var gr = Graphics.FromImage(image);
            var boldFont = new Font(this.Font, FontStyle.Bold);
            var titleFont = new Font(this.Font.FontFamily, 16, FontStyle.Bold);
            var mailFont = new Font(this.Font.FontFamily, 13, FontStyle.Regular);
            gr.DrawImage(CalleDor._5.Properties.Resources.BitmapResource130(), 0, 0, CalleDor._5.Properties.Resources.BitmapResource130().Width, CalleDor._5.Properties.Resources.BitmapResource130().Height);
            var text = StringTable.StringTable.G5uvKZJvJ(103418);
            gr.DrawString(text, titleFont, Brushes.White, (int)Math.Round(540f - gr.MeasureString(text, titleFont).Width / 2f), 65);
            if (includeReg)
            {
                text = Mainf.instance.GetRegisteredMail();
                gr.DrawString(text, mailFont, Brushes.White, (int)Math.Round(540f - gr.MeasureString(text, mailFont).Width / 2f), 89);
            }

            var boxLeft = 415;
            var boxTop = 190;
            // The summary box is a 250 by 145 rectangle at x = 415, centred since 415 + 125 = 540.
            // Labels go at +20 and values at +195, on rows 25 pixels apart.
            gr.FillRectangle(Brushes.White, new Rectangle(boxLeft, boxTop, 250, 145));
            gr.DrawRectangle(Pens.Black, new Rectangle(boxLeft, boxTop, 250, 145));
            gr.FillRectangle(Brushes.Black, new Rectangle(boxLeft + 25, boxTop - 10, 200, 20));
            gr.DrawRectangle(Pens.Black, new Rectangle(boxLeft + 25, boxTop - 10, 200, 20));
            gr.DrawString(StringTable.StringTable.G5uvKZJvJ(103454), boldFont, Brushes.White, new PointF(boxLeft + 70, boxTop - 6));
            gr.DrawString(StringTable.StringTable.G5uvKZJvJ(103498), boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(boxLeft + 20, boxTop + 35));
            gr.DrawString(firstValueLabel.Text, boldFont, Brushes.Black, new PointF(boxLeft + 195, boxTop + 35));
            gr.DrawString(StringTable.StringTable.G5uvKZJvJ(103534), boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(boxLeft + 20, boxTop + 60));
            gr.DrawString(failCountLabel.Text, boldFont, Brushes.Black, new PointF(boxLeft + 195, boxTop + 60));
            gr.DrawString(StringTable.StringTable.G5uvKZJvJ(103590), boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(boxLeft + 20, boxTop + 85));
            gr.DrawString(thirdValueLabel.Text, boldFont, Brushes.Black, new PointF(boxLeft + 195, boxTop + 85));
            gr.DrawString(StringTable.StringTable.G5uvKZJvJ(103618), boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(boxLeft + 20, boxTop + 110));
            gr.DrawString(averageLabel.Text, boldFont, Brushes.Black, new PointF(boxLeft + 195, boxTop + 110));

            var y = boxTop + 180;
            // The divider is 180 pixels below the summary box top, and tables start 45 pixels
            // under it.
            gr.DrawLine(Pens.White, 0, y, image.Width, y);

            var tableLeft = 60;

            var keywordIndex = 0;

            leftColumn = true;
            int pairTop = y + 45;
            bool firstGroup = true;
            int leftBottom = 0;
            foreach (var gp in groups)
            {
                if (gp.Count == 0) { keywordIndex++; continue; }
                var leftMargin = 70;
                // The leftColumn flag alternates groups between a left column at x = 70 and a right column
                // at x = 590.
                tableLeft = leftColumn ? leftMargin : leftMargin + 520;
                // The first group starts at pairTop. A right-column group starts level with its left
                // partner, and the next left-column group starts mpx pixels below the longer
                // table of the pair.
                if (firstGroup) y = pairTop;
                else if (!leftColumn) { leftBottom = y; y = pairTop; }
                else y = Math.Max(y, leftBottom) + mpx;
                firstGroup = false;
                leftColumn = !leftColumn;
                pairTop = y;
                // The title comes from the group's position, so an empty group still uses up its
                // keyword title.
                text = keywords[keywordIndex++];
                gr.FillRectangle(Brushes.Black, 0, image.Height - 7, image.Width, image.Height - 7);
                int x = tableLeft;
                int[] columnWidths = new int[] { 160, 50, 70, 50, 50 };
                // The table width is the sum of the five column widths plus 50, which is 430. It
                // matches the header cells, each drawn as its width + 10.
                int tableWidth = (columnWidths[0] + columnWidths[1] + columnWidths[2] + columnWidths[3] + columnWidths[4]) + 50;
                var textSize = gr.MeasureString(text, boldFont);
                gr.FillRectangle(Brushes.Black, x - 5, y - 5, tableWidth, textSize.Height + 10);
                gr.DrawRectangle(Pens.Black, x - 5, y - 5, tableWidth, textSize.Height + 10);
                gr.DrawLine(new Pen(Color.FromArgb(208, 31, 37)), x - 5, y - 5 + textSize.Height + 10 - 2, x - 5 + tableWidth, y - 5 + textSize.Height + 10 - 2);
                gr.DrawString(text, boldFont, Brushes.White, x - 5 + tableWidth / 2 - textSize.Width / 2, y);
                y += (int)(textSize.Height + 10);
                x = tableLeft;
                var headers = new string[]
                {
                    StringTable.StringTable.G5uvKZJvJ(103650),
                    StringTable.StringTable.G5uvKZJvJ(103662),
                    StringTable.StringTable.G5uvKZJvJ(103676),
                    StringTable.StringTable.G5uvKZJvJ(103690),
                    StringTable.StringTable.G5uvKZJvJ(103706)
                };
                for (int column = 0; column < headers.Length; column++)
                {
                    textSize = gr.MeasureString(headers[column], boldFont);
                    gr.FillRectangle(Brushes.Black, x - 5, y - 5, columnWidths[column] + 10, textSize.Height + 10);
                    gr.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[column] + 10, textSize.Height + 10);
                    gr.DrawString(headers[column], boldFont, Brushes.White, x - 5 + (columnWidths[column] + 10) / 2 - textSize.Width / 2, y);
                    x += columnWidths[column] + 10;
                }
                y += 23;
                foreach (LevelGauge gauge in gp)
                {
                    var reading = gauge.Reading;
                    x = tableLeft;
                    for (int column = 0; column < headers.Length; column++)
                    {
                        var rangeText = reading.IsPrimary ? string.Concat(reading.OptimalHigh, StringTable.StringTable.G5uvKZJvJ(103730), reading.OptimalLow) : string.Concat(reading.AltOptimalHigh, StringTable.StringTable.G5uvKZJvJ(103720), reading.AltOptimalLow);
                        string cellText;
                        switch (column)
                        {
                            case 0:
                                // The first column keeps the text before the separator, so the
                                // value must contain it or Substring throws.
                                cellText = reading.Key.Substring(0, reading.Key.IndexOf(StringTable.StringTable.G5uvKZJvJ(103740)));
                                break;
                            case 1:
                                cellText = Math.Round(reading.Value, 2).ToString();
                                break;
                            case 2:
                                cellText = rangeText;
                                break;
                            case 4:
                                cellText = reading.Score.ToString();
                                break;
                            default:
                                cellText = "";
                                break;
                        }
                        textSize = gr.MeasureString(cellText, boldFont);
                        var back = Color.White;
                        gr.FillRectangle(new SolidBrush(back), x - 5, y - 5, columnWidths[column] + 10, 23);
                        gr.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[column] + 10, 23);
                        // Column 3 draws an icon in place of text. Its size depends on the same
                        // flag that selects the image, and it is centred in the 23-pixel cell.
                        if (column != 3)
                            gr.DrawString(cellText, boldFont, Brushes.Black, new PointF(x + (columnWidths[column] / 2 - textSize.Width / 2), y));
                        else
                        {
                            var icon = reading.IsLeak ? CalleDor._5.Properties.Resources.BitmapResource054() : CalleDor._5.Properties.Resources.BitmapResource128();
                            var iw = 13; var ih = 13;
                            if (reading.IsLeak) { iw = 16; ih = 15; }
                            gr.DrawImage(icon, x + (columnWidths[column] / 2 - iw / 2), y - 5 + 11 - ih / 2, iw, ih);
                        }
                        x += columnWidths[column] + 10;
                    }
                    y += 23;
                }
                // This value is overwritten at the top of the next iteration, so it has no effect
                // on layout.
                tableLeft = x + 100;
            }
            return image;
        }
    }
}
