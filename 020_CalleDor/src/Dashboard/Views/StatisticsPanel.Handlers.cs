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
            int vi = PreviewList.VerticalScroll.Value;
            var s2 = new ModuleSelector.ModuleSelectionForm(true, includeAll, hasDetails);
            s2.ShowDialog();
            // Only the collapsed choice is read back from the dialog. The other two constructor
            // arguments are inputs only.
            includeAll = s2.isCollapsed;
            if (currentMeasurement != null) RefreshView(currentMeasurement);
            PreviewList.Refresh();
            PreviewList.VerticalScroll.Value = Math.Min(vi, PreviewList.VerticalScroll.Maximum);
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
                var jpcr = historyCombo.Tag as List<List<LevelGauge>>; // a title ticket and a ticket containing hands..
                for (int i = 0; i < jpcr.Count; i++)
                {
                    if (jpcr[i].Count > 0)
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
            var tks = historyCombo.Tag as List<List<LevelGauge>>; // a title ticket and a ticket containing hands..
            int idx;
            // Each known period label maps to a group index 0 to 4, and any other text maps to 5.
            // If the tag has fewer groups than the index, nothing changes.
            if (historyCombo.Text.Equals(StringTable.StringTable.G5uvKZJvJ(103318))) idx = 0;
            else if (historyCombo.Text.Equals(StringTable.StringTable.G5uvKZJvJ(103344))) idx = 1;
            else if (historyCombo.Text.Equals(StringTable.StringTable.G5uvKZJvJ(103366))) idx = 2;
            else if (historyCombo.Text.Equals(StringTable.StringTable.G5uvKZJvJ(103380))) idx = 3;
            else if (historyCombo.Text.Equals(StringTable.StringTable.G5uvKZJvJ(103396))) idx = 4;
            else idx = 5;
            if (tks.Count <= idx) return;
            var rows = tks[idx];
            ShowStatPreviews(rows);
            // The first row is selected automatically. An empty period clears the display instead
            // of leaving stale values.
            if (rows.Count > 0) SelectPreview(rows[0], null);
            else ClearDisplay();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<List<LevelGauge>> CollectVisibleRows()
        {
            var tz9 = new List<List<LevelGauge>>();
            var ck8 = historyCombo.Tag as List<List<LevelGauge>>;
            foreach (var r9g in ck8)
            {
                tz9.Add(new List<LevelGauge>());
                foreach (var r9r in r9g)
                {
                    // Rows are taken only while either flag is set on the reading. The first row
                    // with neither flag ends that group, so later rows in it are dropped even if
                    // they would qualify.
                    if (!(r9r.Reading.IsLeak || r9r.Reading.IsWarning)) break;
                    tz9[tz9.Count - 1].Add(r9r);
                }
            }
            return tz9;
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
            bool mm = true;
            var tz9 = CollectVisibleRows();
            int hz4 = 0;
            int max = 0;
            // Each slot pair (0/1, 2/3, 4/5) shares one vertical band, so only the longer group of
            // each pair adds to the height. Indices 0 to 5 must all exist, so the tag list needs
            // at least six groups.
            max = Math.Max(tz9[0].Count, tz9[1].Count);
            max += Math.Max(tz9[2].Count, tz9[3].Count);
            max += Math.Max(tz9[4].Count, tz9[5].Count);

            foreach (var gp in tz9)
                if (gp.Count > 0) hz4++;

            var bi3 = 0;
            int mpx = 100;
            {
                // Each row is 23 pixels tall, and the 2 extra rows cover the title bar and the
                // column header. For example, with max = 10 the height is 12 * 23 + 100 + 200 =
                // 576, or 526 when any group has rows.
                bi3 = (max + 2) * 23 + mpx + 200;
                if (hz4 > 0)
                {
                    bi3 -= mpx;
                    bi3 += 50;
                }
            }

            // The canvas is 1080 wide, and 540 is its centre line for the centred title and
            // registration text. The extra 400 pixels hold the banner, the summary box and the
            // divider.
            var lcm = new Bitmap(1080, 400 + bi3);
            var ci_ = lcm as Image;
            var gr = Graphics.FromImage(ci_);
            var ddigin7xD = new Font(this.Font, FontStyle.Bold);
            var ddigin = new Font(this.Font.FontFamily, 16, FontStyle.Bold);
            var ddigin2 = new Font(this.Font.FontFamily, 13, FontStyle.Regular);
            gr.DrawImage(CalleDor._5.Properties.Resources.BitmapResource130(), 0, 0, CalleDor._5.Properties.Resources.BitmapResource130().Width, CalleDor._5.Properties.Resources.BitmapResource130().Height);
            var hz = StringTable.StringTable.G5uvKZJvJ(103418);
            gr.DrawString(hz, ddigin, Brushes.White, (int)Math.Round(540f - gr.MeasureString(hz, ddigin).Width / 2f), 65);
            if (includeReg)
            {
                hz = Mainf.instance.GetRegisteredMail();
                gr.DrawString(hz, ddigin2, Brushes.White, (int)Math.Round(540f - gr.MeasureString(hz, ddigin2).Width / 2f), 89);
            }

            var per2 = 415;
            var ty = 190;
            // The summary box is a 250 by 145 rectangle at x = 415, centred since 415 + 125 = 540.
            // Labels go at +20 and values at +195, on rows 25 pixels apart.
            gr.FillRectangle(Brushes.White, new Rectangle(per2, ty, 250, 145));
            gr.DrawRectangle(Pens.Black, new Rectangle(per2, ty, 250, 145));
            gr.FillRectangle(Brushes.Black, new Rectangle(per2 + 25, ty - 10, 200, 20));
            gr.DrawRectangle(Pens.Black, new Rectangle(per2 + 25, ty - 10, 200, 20));
            gr.DrawString(StringTable.StringTable.G5uvKZJvJ(103454), ddigin7xD, Brushes.White, new PointF(per2 + 70, ty - 6));
            gr.DrawString(StringTable.StringTable.G5uvKZJvJ(103498), ddigin7xD, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(per2 + 20, ty + 35));
            gr.DrawString(firstValueLabel.Text, ddigin7xD, Brushes.Black, new PointF(per2 + 195, ty + 35));
            gr.DrawString(StringTable.StringTable.G5uvKZJvJ(103534), ddigin7xD, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(per2 + 20, ty + 60));
            gr.DrawString(failCountLabel.Text, ddigin7xD, Brushes.Black, new PointF(per2 + 195, ty + 60));
            gr.DrawString(StringTable.StringTable.G5uvKZJvJ(103590), ddigin7xD, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(per2 + 20, ty + 85));
            gr.DrawString(thirdValueLabel.Text, ddigin7xD, Brushes.Black, new PointF(per2 + 195, ty + 85));
            gr.DrawString(StringTable.StringTable.G5uvKZJvJ(103618), ddigin7xD, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(per2 + 20, ty + 110));
            gr.DrawString(averageLabel.Text, ddigin7xD, Brushes.Black, new PointF(per2 + 195, ty + 110));

            var dksl = ty + 180;
            // The divider is 180 pixels below the summary box top, and tables start 45 pixels
            // under it.
            gr.DrawLine(Pens.White, 0, dksl, ci_.Width, dksl);

            var mya = 60;

            var v1 = 0;

            mm = true;
            int ty7 = dksl + 45;
            bool r9 = true;
            int ty8 = 0;
            foreach (var gp in tz9)
            {
                if (gp.Count == 0) { v1++; continue; }
                var jkl = 70;
                // The mm flag alternates groups between a left column at x = 70 and a right column
                // at x = 590.
                mya = mm ? jkl : jkl + 520;
                // The first group starts at ty7. A right-column group starts level with its left
                // partner, and the next left-column group starts mpx pixels below the longer
                // table of the pair.
                if (r9) dksl = ty7;
                else if (!mm) { ty8 = dksl; dksl = ty7; }
                else dksl = Math.Max(dksl, ty8) + mpx;
                r9 = false;
                mm = !mm;
                ty7 = dksl;
                // The title comes from the group's position, so an empty group still uses up its
                // keyword title.
                hz = keywords[v1++];
                gr.FillRectangle(Brushes.Black, 0, ci_.Height - 7, ci_.Width, ci_.Height - 7);
                int x = mya;
                int[] rp9n = new int[] { 160, 50, 70, 50, 50 };
                // The table width is the sum of the five column widths plus 50, which is 430. It
                // matches the header cells, each drawn as its width + 10.
                int tvs = (rp9n[0] + rp9n[1] + rp9n[2] + rp9n[3] + rp9n[4]) + 50;
                var fg = gr.MeasureString(hz, ddigin7xD);
                gr.FillRectangle(Brushes.Black, x - 5, dksl - 5, tvs, fg.Height + 10);
                gr.DrawRectangle(Pens.Black, x - 5, dksl - 5, tvs, fg.Height + 10);
                gr.DrawLine(new Pen(Color.FromArgb(208, 31, 37)), x - 5, dksl - 5 + fg.Height + 10 - 2, x - 5 + tvs, dksl - 5 + fg.Height + 10 - 2);
                gr.DrawString(hz, ddigin7xD, Brushes.White, x - 5 + tvs / 2 - fg.Width / 2, dksl);
                dksl += (int)(fg.Height + 10);
                x = mya;
                var bwv = new string[]
                {
                    StringTable.StringTable.G5uvKZJvJ(103650),
                    StringTable.StringTable.G5uvKZJvJ(103662),
                    StringTable.StringTable.G5uvKZJvJ(103676),
                    StringTable.StringTable.G5uvKZJvJ(103690),
                    StringTable.StringTable.G5uvKZJvJ(103706)
                };
                for (int kq23 = 0; kq23 < bwv.Length; kq23++)
                {
                    fg = gr.MeasureString(bwv[kq23], ddigin7xD);
                    gr.FillRectangle(Brushes.Black, x - 5, dksl - 5, rp9n[kq23] + 10, fg.Height + 10);
                    gr.DrawRectangle(Pens.Black, x - 5, dksl - 5, rp9n[kq23] + 10, fg.Height + 10);
                    gr.DrawString(bwv[kq23], ddigin7xD, Brushes.White, x - 5 + (rp9n[kq23] + 10) / 2 - fg.Width / 2, dksl);
                    x += rp9n[kq23] + 10;
                }
                dksl += 23;
                foreach (LevelGauge r9r in gp)
                {
                    var x9 = r9r.Reading;
                    x = mya;
                    for (int kq23 = 0; kq23 < bwv.Length; kq23++)
                    {
                        var sStr = x9.IsPrimary ? string.Concat(x9.OptimalHigh, StringTable.StringTable.G5uvKZJvJ(103730), x9.OptimalLow) : string.Concat(x9.AltOptimalHigh, StringTable.StringTable.G5uvKZJvJ(103720), x9.AltOptimalLow);
                        string sStrTE;
                        switch (kq23)
                        {
                            case 0:
                                // The first column keeps the text before the separator, so the
                                // value must contain it or Substring throws.
                                sStrTE = x9.Key.Substring(0, x9.Key.IndexOf(StringTable.StringTable.G5uvKZJvJ(103740)));
                                break;
                            case 1:
                                sStrTE = Math.Round(x9.Value, 2).ToString();
                                break;
                            case 2:
                                sStrTE = sStr;
                                break;
                            case 4:
                                sStrTE = x9.Score.ToString();
                                break;
                            default:
                                sStrTE = "";
                                break;
                        }
                        fg = gr.MeasureString(sStrTE, ddigin7xD);
                        var back = Color.White;
                        gr.FillRectangle(new SolidBrush(back), x - 5, dksl - 5, rp9n[kq23] + 10, 23);
                        gr.DrawRectangle(Pens.Black, x - 5, dksl - 5, rp9n[kq23] + 10, 23);
                        // Column 3 draws an icon in place of text. Its size depends on the same
                        // flag that selects the image, and it is centred in the 23-pixel cell.
                        if (kq23 != 3)
                            gr.DrawString(sStrTE, ddigin7xD, Brushes.Black, new PointF(x + (rp9n[kq23] / 2 - fg.Width / 2), dksl));
                        else
                        {
                            var fc = x9.IsLeak ? CalleDor._5.Properties.Resources.BitmapResource054() : CalleDor._5.Properties.Resources.BitmapResource128();
                            var iw = 13; var ih = 13;
                            if (x9.IsLeak) { iw = 16; ih = 15; }
                            gr.DrawImage(fc, x + (rp9n[kq23] / 2 - iw / 2), dksl - 5 + 11 - ih / 2, iw, ih);
                        }
                        x += rp9n[kq23] + 10;
                    }
                    dksl += 23;
                }
                // This value is overwritten at the top of the next iteration, so it has no effect
                // on layout.
                mya = x + 100;
            }
            var h11U = ci_;
            return h11U;
        }
    }
}
