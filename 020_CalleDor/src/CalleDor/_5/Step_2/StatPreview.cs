/*
 * Shows one statistic as a horizontal bar. RefreshLabels reads the ConfigSection: it shows a
 * placeholder when the stat is hidden or the user is not registered, and otherwise lays out the
 * bar, the optimal-range labels, the leak marker and the grade. All horizontal placement shares
 * one scale, fullRange, which is the value that the full bar width stands for.
 * RefreshOptimalRangeLabels picks that scale and Zoom changes it in steps of 10.
 * pnlOptimalRanges_Paint draws the ideal, leak and high ranges through DrawRange, which records a
 * marker for each. The mouse-move handler hit-tests those markers to show winrate tooltips.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalleDor._5.Core;
using DevComponents.DotNetBar.Controls;
using CalleDor._5.Properties;

namespace CalleDor._5.Step_2
{
    internal partial class StatPreview : UserControl
    {
        /// <summary>
        /// Hover background for the whole control. ChangeMouseOverState applies it only while the
        /// stat is not selected.
        /// </summary>
        Color mouseOverColor = Color.FromArgb(241, 241, 241);
        Color mouseSelectedColor = Color.FromArgb(222, 222, 222);
        Color mouseLeaveColor = Color.FromArgb(253, 254, 255);

        /// <summary>
        /// Set by StatSelected and cleared by StatDeselected. While true, hover changes are ignored
        /// so the selected gradient stays visible.
        /// </summary>
        private bool _selected = false;

        /// <summary>
        /// The value that spans the full width of pbValue. Every x position is value *
        /// (pbValue.Width / fullRange), so on a 430-pixel bar with fullRange 20 each unit is 21.5
        /// pixels. Zoom keeps it between 10 and 100.
        /// </summary>
        private int fullRange = 100;

        /// <summary>
        /// Markers recorded by DrawRange during painting and hit-tested by the mouse-move handler.
        /// Zoom replaces the list before repainting so that markers from the old scale are dropped.
        /// </summary>
        private List<IdealRangeMarker> currentIdealRanges = new List<IdealRangeMarker>();
        private bool savedIdealRanges = false;
        /// <summary>
        /// The marker whose tooltip is showing, so moving within the same circle does not show the
        /// tooltip again.
        /// </summary>
        private IdealRangeMarker markerUnderMouse = null;

        /// <summary>
        /// Leaves ConfigSection null and forwards no child mouse events, so RefreshLabels cannot be
        /// used until ConfigSection is assigned.
        /// </summary>
        public StatPreview()
        {
            InitializeComponent();
            DoubleBuffered = true;
        }

        public StatPreview(ConfigSection configSection)
        {
            InitializeComponent();
            DoubleBuffered = true;
            // Child controls cover the whole surface, so without this forwarding a click or hover
            // on them would never reach handlers attached to the StatPreview itself.
            SetEvents();
            this.ConfigSection = configSection;
        }

        #region Events
        /// <summary>
        /// Re-raises clicks and enters from panelEx1 and each of its direct children as the
        /// control's own events. Only panelEx1's MouseLeave is forwarded.
        /// </summary>
        private void SetEvents()
        {
            panelEx1.MouseClick += ctrl_MouseClick;
            panelEx1.MouseEnter += ctrl_MouseEnter;
            panelEx1.MouseLeave += panelEx1_MouseLeave;

            foreach (Control c in panelEx1.Controls)
            {
                c.MouseClick += ctrl_MouseClick;
                c.MouseEnter += ctrl_MouseEnter;
            }
            // lbValue is a child of pbValue rather than panelEx1, so the loop above does not reach
            // it.
            lbValue.MouseClick += ctrl_MouseClick;
            lbValue.MouseEnter += ctrl_MouseEnter;
        }

        private void panelEx1_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        private void ctrl_MouseClick(object sender, MouseEventArgs e)
        {
            OnMouseClick(e);
        }

        private void ctrl_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        /// <summary>
        /// Draws a one-pixel black border down the left and right sides of the control.
        /// </summary>
        private void StatPreview_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pen = new Pen(Brushes.Black, 1);
            g.DrawLine(pen, 0, 0, 0, Height);
            g.DrawLine(pen, Width, 0, Width, Height);
        }
        #endregion

        public void StatSelected()
        {
            _selected = true;
            panelEx1.Style.BackColor1.Color = Color.DarkGray;
            panelEx1.Style.BackColor2.Color = Color.DimGray;
        }

        public void StatDeselected()
        {
            _selected = false;
            panelEx1.Style.BackColor1.Color = Color.WhiteSmoke;
            panelEx1.Style.BackColor2.Color = Color.LightGray;
        }

        public void ChangeMouseOverState(bool over)
        {
            if (_selected) return;
            BackColor = over ? mouseOverColor : mouseLeaveColor;
        }

        /// <summary>
        /// Uses the StatPreview's own Width and Height, not panelEx1's, to draw the same side lines
        /// on the panel that covers the control.
        /// </summary>
        private void panelEx1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pen = new Pen(Brushes.Black, 1);
            g.DrawLine(pen, 0, 0, 0, Height);
            g.DrawLine(pen, Width, 0, Width, Height);
        }

        /// <summary>
        /// Source of every displayed value. RefreshLabels and pnlOptimalRanges_Paint read it
        /// directly, so it must be set before either runs.
        /// </summary>
        public ConfigSection ConfigSection;
        public bool NotRegistered;

        /// <summary>
        /// Rebuilds the whole display from ConfigSection and the NotRegistered flag. The order
        /// matters: RefreshOptimalRangeLabels must set fullRange before anything is positioned.
        /// </summary>
        public void RefreshLabels()
        {
            // Keeps only the text before the first " - ", so "VPIP% - Preflop" shows as "VPIP%".
            if (ConfigSection.StatName.Contains(" - ")) lbStatName.Text = ConfigSection.StatName.Substring(0, ConfigSection.StatName.IndexOf(" - "));
            else lbStatName.Text = ConfigSection.StatName;

            // Placeholder mode stretches lbValue over the empty bar and hides the ranges, the zoom
            // buttons and the score, then returns before any scale is computed.
            if (NotRegistered || ConfigSection.ShouldHide)
            {
                pbValue.Value = 0;
                lbValue.AutoSize = false;
                lbValue.Location = new Point(0, 0);
                lbValue.Size = pbValue.Size;
                lbValue.TextAlign = ContentAlignment.MiddleCenter;
                lbValue.Text = NotRegistered ? "Registered Users Only" : "N/A";
                lbValue.ForeColor = Color.DarkRed;
                lbValue.Show();
                pnlOptRanges.Hide();
                pnlOptimalRanges.Hide();
                pbZoomOut.Hide();
                pbZoomIn.Hide();
                lbLISScore.Hide();
                pbScore.Hide();
                return;
            }
            
            RefreshOptimalRangeLabels(true);
            // With onlyCheckVisibile set, these calls leave fullRange untouched. The first shows
            // pbZoomIn and the second shows pbZoomOut, so both buttons end up visible after this
            // point.
            Zoom(false, true);
            Zoom(true, true);

            // Shows exactly one indicator. A confirmed leak takes precedence over a potential
            // leak.
            if (ConfigSection.IsLeak)
                picDrop.Show();
            else if (ConfigSection.IsPotentialLeak)
                picDropSmall.Show();
            else
                lbNoLeak.Show();

            // A LISScore of -1 is treated as a failure and shown as a red "ERROR!" instead of a
            // number.
            if (ConfigSection.LISScore != -1)
                lbLISScore.Text = ConfigSection.LISScore.ToString();
            else
            {
                lbLISScore.ForeColor = Color.Red;
                lbLISScore.Text = "ERROR!";
            }

            Image img = GetGradeImageByScore(ConfigSection.Score);
            pbScore.Image = img;
        }

        /// <summary>
        /// Rounds to one decimal first, so a value such as 9.74 becomes 9.7 and falls in the A band
        /// instead of the gap between 9.7 and 9.8. Anything above 10 or below 5.1 after rounding
        /// gets the F image.
        /// </summary>
        internal static Image GetGradeImageByScore(double score)
        {
            score = Math.Round(score, 1);

            if (score >= 9.8 && score <= 10)
                return Resources.grade_circled_a_plus_pt_res;
            else if (score >= 9.3 && score <= 9.7)
                return Resources.grade_circled_a_pt_res;
            else if (score >= 9 && score <= 9.2)
                return Resources.grade_circled_a_minus_pt_res;
            else if (score >= 8.6 && score <= 8.9)
                return Resources.grade_circled_b_plus_pt_res;
            else if (score >= 8 && score <= 8.5)
                return Resources.grade_circled_b_pt_res;
            else if (score >= 7.6 && score <= 7.9)
                return Resources.grade_circled_b_minus_pt_res;
            else if (score >= 7.2 && score <= 7.5)
                return Resources.grade_circled_c_plus_pt_res;
            else if (score >= 6.6 && score <= 7.1)
                return Resources.grade_circled_c_pt_res;
            else if (score >= 6.3 && score <= 6.5)
                return Resources.grade_circled_c_minus_pt_res;
            else if (score >= 6 && score <= 6.2)
                return Resources.grade_circled_d_plus_pt_res;
            else if (score >= 5.5 && score <= 5.9)
                return Resources.grade_circled_d_pt_res;
            else if (score >= 5.1 && score <= 5.4)
                return Resources.grade_circled_d_minus_pt_res;
            else
                return Resources.grade_circled_f_pt_res;
        }

        /// <summary>
        /// Picks the scale when checkFullRange is true, then positions the bar, both range labels,
        /// their separators and the value or leak marker. It can call itself once with
        /// checkFullRange false to widen the scale.
        /// </summary>
        private void RefreshOptimalRangeLabels(bool checkFullRange)
        {
            // Is6Max selects which of the two sets of optimal bounds applies.
            var optMin = ConfigSection.Is6Max ? ConfigSection.OptLow1 : ConfigSection.OptLow2;
            var optMax = ConfigSection.Is6Max ? ConfigSection.OptHigh1 : ConfigSection.OptHigh2;

            if (checkFullRange)
            {
                // If the value and both bounds are at most 10, the scale is 10. It grows to 20
                // when OptHigh lies between 7 and 10, which leaves room at the right end. The
                // at-most-20 case works the same way with 20 and 30.
                if (ConfigSection.CurrentValue <= 10 && optMin <= 10 && optMax <= 10)
                {
                    pnlOptimalRanges.Width = 445;
                    fullRange = ConfigSection.OptHigh >= 7 && ConfigSection.OptHigh <= 10 ? 20 : 10;
                    pbZoomIn.Show();
                    pbZoomOut.Show();
                }
                else if (ConfigSection.CurrentValue <= 20 && optMin <= 20 && optMax <= 20)
                {
                    pnlOptimalRanges.Width = 445;
                    fullRange = ConfigSection.OptHigh >= 17 && ConfigSection.OptHigh <= 20 ? 30 : 20;
                    pbZoomIn.Show();
                    pbZoomOut.Show();
                }
                else
                {
                    // Larger values keep the current fullRange, which is 100 for a new control.
                    // They use the wider 460-pixel panel and hide zoom-in.
                    pnlOptimalRanges.Width = 460;
                    pbZoomIn.Hide();
                    pbZoomOut.Show();
                }
            }
            else
            {
                pnlOptimalRanges.Width = (fullRange == 100 ? 460 : 445);
            }

            // The cast applies after scaling, so the fraction of CurrentValue is kept: 7.8 on a
            // 20 scale gives 7.8 * 100 / 20 = 39.
            pbValue.Value = (int)(ConfigSection.CurrentValue * 100 / fullRange);

            // The 15 is the gap from pnlOptRanges.Left (103) to pbValue.Left (118), which lines
            // labels up with the bar. For optMin 5 on a 430-pixel bar at scale 20, x = 15 + 5 *
            // 21.5 = 122.5. With the 13-pixel label, integer division gives 6, so the label goes
            // at 116 and the 9-pixel separator at 118.
            double lbMinValueX = (15 + optMin * ((double)pbValue.Width / fullRange));
            lbOptimalRangeMin.Text = optMin.ToString();
            double tmp = lbMinValueX - lbOptimalRangeMin.Width / 2;
            lbMinValueX -= sepOptimalRangeMin.Width / 2;
            lbOptimalRangeMin.Location = new Point((int)tmp, lbOptimalRangeMin.Location.Y);
            sepOptimalRangeMin.Location = new Point((int)lbMinValueX, sepOptimalRangeMin.Location.Y);

            double lbMaxValueX = (15 + optMax * ((double)pbValue.Width / fullRange));
            lbOptimalRangeMax.Text = optMax.ToString();
            tmp = lbMaxValueX - lbOptimalRangeMax.Width / 2;
            lbMaxValueX -= sepOptimalRangeMax.Width / 2;
            lbOptimalRangeMax.Location = new Point((int)tmp, lbOptimalRangeMax.Location.Y);
            sepOptimalRangeMax.Location = new Point((int)lbMaxValueX, sepOptimalRangeMax.Location.Y);

            // For a leak, pbLeak sits inside pbValue, centred on the value. pbLeak1 is the same
            // marker placed on panelEx1 at the matching x, and it is hidden if it would fall past
            // the bar's right edge.
            if (ConfigSection.IsLeak)
            {
                pbLeak.Location = new Point((int)(ConfigSection.CurrentValue * ((double)pbValue.Width / fullRange) - pbLeak.Width / 2), pbLeak.Location.Y);
                lbLeakValue.Text = Math.Round(ConfigSection.CurrentValue, 2).ToString();
                toolTip1.SetToolTip(lbLeakValue, lbLeakValue.Text);
                toolTip1.ToolTipTitle = ConfigSection.StatName + " Leak";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;

                pbLeak1.Location = new Point(pbValue.Location.X + pbLeak.Left, pbLeak1.Location.Y);
                lbLeakValue1.Text = lbLeakValue.Text;
                if (pbLeak1.Location.X > pbValue.Left + pbValue.Width)
                    pbLeak1.Hide();
                else
                {
                    pbLeak1.SendToBack();
                    pbLeak.Show();
                    pbLeak1.Show();
                }
            }
            else
            {
                // For a non-leak, the plain value label is centred on the value's position inside
                // the bar.
                lbValue.Text = Math.Round(ConfigSection.CurrentValue, 2).ToString();
                lbValue.Location = new Point((int)(ConfigSection.CurrentValue * ((double)pbValue.Width / fullRange)) - lbValue.Width / 2, lbValue.Location.Y);
                lbValue.Show();
            }

            // When the max label starts inside the min label's horizontal span, the max label is
            // lifted one pixel at a time until its bottom is above min's top + 3. This stops the
            // two labels from overlapping when the bounds are close.
            if (lbOptimalRangeMax.Left >= lbOptimalRangeMin.Left
                && lbOptimalRangeMax.Left <= lbOptimalRangeMin.Right)
            {
                while (lbOptimalRangeMax.Bottom >= lbOptimalRangeMin.Top + 3)
                {
                    lbOptimalRangeMax.Location = new Point(lbOptimalRangeMax.Location.X, lbOptimalRangeMax.Location.Y - 1);
                }
            }

            // If the max label still lies past the panel's right edge, the scale is widened by 10
            // and the layout is redone once. Passing false prevents further recursion.
            if (checkFullRange)
            {
                if (lbOptimalRangeMax.Left > pnlOptRanges.Width)
                {
                    fullRange += 10;
                    RefreshOptimalRangeLabels(false);
                }
            }
        }

        private void pbLeak_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws one range as two ticks joined at lineHeight, with a filled circle at the midpoint.
        /// It then records an IdealRangeMarker at that circle for tooltips. The offset from
        /// pnlOptimalRanges to pbValue is 15 with the designer positions.
        /// </summary>
        private void DrawRange(double minRange, double maxRange, double value, Graphics g, int lineHeight, Color color)
        {
            Pen pen = Pens.Black;
            Pen dashPen = new Pen(Color.Black);
            dashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            Brush brush = new SolidBrush(color);

            int locationOffset = pbValue.Left - pnlOptimalRanges.Left;

            float minPointIdealRange = (float)(locationOffset + minRange * ((double)pbValue.Width / fullRange));
            float maxPointIdealRange = (float)(locationOffset + maxRange * ((double)pbValue.Width / fullRange));

            float centerRange = minPointIdealRange + (maxPointIdealRange - minPointIdealRange) / 2;

            float circleRadius = 2.5f;

            g.DrawLine(pen, minPointIdealRange, 0, minPointIdealRange, lineHeight);
            g.DrawLine(pen, maxPointIdealRange, 0, maxPointIdealRange, lineHeight);

            // A range that starts on the scale but ends beyond fullRange is drawn solid for two
            // thirds of the distance to the panel's right edge, then dotted to its off-scale end.
            if (minRange < fullRange && maxRange > fullRange)
            {
                g.DrawLine(pen, minPointIdealRange, lineHeight, minPointIdealRange + ((pnlOptimalRanges.Width - minPointIdealRange) / 3) * 2, lineHeight);
                g.DrawLine(dashPen, minPointIdealRange + ((pnlOptimalRanges.Width - minPointIdealRange) / 3) * 2, lineHeight, maxPointIdealRange, lineHeight);
            }
            else
            {
                g.DrawLine(pen, minPointIdealRange, lineHeight, maxPointIdealRange, lineHeight);
            }

            g.FillEllipse(brush, centerRange - circleRadius, lineHeight - circleRadius, circleRadius * 2, circleRadius * 2);
            var id = new IdealRangeMarker(minRange, maxRange, value, new Point((int)centerRange, lineHeight), circleRadius);
            // Whether a repeated paint adds a second marker for the same range depends on how
            // IdealRangeMarker defines equality.
            if (!currentIdealRanges.Contains(id))
                currentIdealRanges.Add(id);
        }

        #region Paints
        private void pnlOptimalRange_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pen = Pens.Black;
            g.DrawLine(pen, lbOptimalRangeMin.Location.X + lbOptimalRangeMin.Width / 2, lbOptimalRangeMin.Bottom,
                lbOptimalRangeMin.Location.X + lbOptimalRangeMin.Width / 2, pnlOptRanges.Height);
            g.DrawLine(pen, lbOptimalRangeMax.Location.X + lbOptimalRangeMax.Width / 2, lbOptimalRangeMax.Bottom,
                lbOptimalRangeMax.Location.X + lbOptimalRangeMax.Width / 2, pnlOptRanges.Height);
        }

        /// <summary>
        /// Draws three rows at heights 15, 20 and 25: green ideal ranges, blue leak ranges and red
        /// high ranges. Each row is drawn only if its range list and value list have exactly the
        /// expected count, which is 3 for ideal ranges and 4 for each of the others. Any exception
        /// is swallowed, so a bad ConfigSection leaves the panel partly drawn instead of failing
        /// the paint.
        /// </summary>
        private void pnlOptimalRanges_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;

                var idealRanges = ConfigSection.Is6Max ? ConfigSection.IdealRanges1 : ConfigSection.IdealRanges2;
                var valuesIR = ConfigSection.Is6Max ? ConfigSection.IdealRangesValues1 : ConfigSection.IdealRangesValues2;
                if (idealRanges.Count == valuesIR.Count && valuesIR.Count == 3)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        DrawRange(idealRanges[i][0], idealRanges[i][1], valuesIR[i], g, 15, Color.Green);
                    }
                }

                var leaks = ConfigSection.Is6Max ? ConfigSection.Ranges1L : ConfigSection.Ranges2L;
                var valuesL = ConfigSection.Is6Max ? ConfigSection.Ranges1LValues : ConfigSection.Ranges2LValues;
                if (leaks.Count == valuesL.Count && valuesL.Count == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        DrawRange(leaks[i][0], leaks[i][1], valuesL[i], g, 20, Color.Blue);
                    }
                }

                var potLeaks = ConfigSection.Is6Max ? ConfigSection.Ranges1H : ConfigSection.Ranges2H;
                var valuesPL = ConfigSection.Is6Max ? ConfigSection.Ranges1HValues : ConfigSection.Ranges2HValues;
                if (potLeaks.Count == valuesPL.Count && valuesPL.Count == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        DrawRange(potLeaks[i][0], potLeaks[i][1], valuesPL[i], g, 25, Color.Red);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Hit-tests the pointer against a square of side 2 * CircleRadius around each recorded
        /// circle. The first match wins.
        /// </summary>
        private void pnlOptimalRanges_MouseMove(object sender, MouseEventArgs e)
        {
            toolTip2.ReshowDelay = 1;
            toolTip2.AutomaticDelay = 1;
            toolTip2.AutoPopDelay = 10000;

            bool hasMarker = false;
            foreach (var marker in currentIdealRanges)
            {
                if ((e.X >= marker.ValueLocation.X - marker.CircleRadius) &&
                    (e.X <= marker.ValueLocation.X + marker.CircleRadius) &&
                    (e.Y >= marker.ValueLocation.Y - marker.CircleRadius &&
                   e.Y <= marker.ValueLocation.Y + marker.CircleRadius))
                {
                    // The tooltip is shown only on entering a different marker, so small moves
                    // within one circle do not restart it.
                    if (markerUnderMouse == null || markerUnderMouse != marker)
                    {
                        toolTip2.ToolTipTitle = "Range: " + marker.MinRange.ToString() + " - " + marker.MaxRange.ToString();
                        toolTip2.Show("Winrate: " + marker.Winrate.ToString() + " bb/100", pnlOptimalRanges);
                    }
                    hasMarker = true;
                    markerUnderMouse = marker;
                    break;
                }
            }

            // Off every marker, the tooltip is removed and the remembered marker is cleared, so
            // entering the same circle again shows it once more.
            if (!hasMarker)
            {
                markerUnderMouse = null;
                toolTip2.RemoveAll();
            }
        }

        /// <summary>
        /// Moves fullRange by 10 toward finer (In) or coarser detail and clamps it to 10 or 100,
        /// hiding the button that can go no further. From 20, zooming in gives 10 and hides
        /// zoom-in. From 90, zooming out gives 100 and hides zoom-out. With onlyCheckVisibile it
        /// only shows the opposite button.
        /// </summary>
        private void Zoom(bool In, bool onlyCheckVisibile)
        {
            int zoomIncrement = 10;
            bool refresh = true;
            if (In && fullRange - zoomIncrement <= 10 && !onlyCheckVisibile)
            {
                fullRange = 10;
                pbZoomOut.Show();
                pbZoomIn.Hide();
                refresh = false;
            }
            else if (In)
            {
                pbZoomOut.Show();
            }
            else if (!In && fullRange + zoomIncrement >= 100 && !onlyCheckVisibile)
            {
                fullRange = 100;
                pbZoomIn.Show();
                pbZoomOut.Hide();
                refresh = false;
            }
            else if (!In)
            {
                pbZoomIn.Show();
            }

            if (refresh && !onlyCheckVisibile)
                fullRange += (!In ? zoomIncrement : -zoomIncrement);

            // After a real zoom, the labels are laid out again at the new scale without rechecking
            // the range. The marker list is cleared before Refresh so the repaint records markers
            // at their new positions.
            if (!onlyCheckVisibile)
            {
                RefreshOptimalRangeLabels(false);
                currentIdealRanges = new List<IdealRangeMarker>();
                pnlOptimalRanges.Refresh();
            }
        }

        private void pbZoomIn_Click(object sender, EventArgs e)
        {
            Zoom(true, false);
        }

        private void pbZoomOut_Click(object sender, EventArgs e)
        {
            Zoom(false, false);
        }

        private void pbZoom_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void pbZoom_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
