/*
 * Shows twelve result figures for the "3-Bet" step and lets the user page through a list of advice
 * strings. RefreshStep6Infos fills the twelve lbFilter panels from Step6Infos, loads the advice
 * list and resets the shared advice index. RefreshCurrentAdvice then shows one advice at a time,
 * and the up and down arrows move that index. Holding a side arrow starts tmrPressMove, and each
 * tick shifts the wide filter strip 80 pixels inside its narrower parent until an edge is reached.
 * Releasing the arrow stops the timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5.Step_1
{
    internal partial class UCStep1_Step6 : UserControl
    {
        /// <summary>
        /// Holds lbFilter1 to lbFilter12 in order, so index i - 1 is filter number i in
        /// RefreshStep6Infos.
        /// </summary>
        DevComponents.DotNetBar.PanelEx[] allPanels;
        /// <summary>
        /// Direction used by every timer tick, set on mouse down.
        /// </summary>
        bool lastMoveLeft = false;
        List<string> currentAdvices = new List<string>();
        int currentAdviceIndex = 0;

        public UCStep1_Step6()
        {
            InitializeComponent();
            DoubleBuffered = true;
            allPanels = new DevComponents.DotNetBar.PanelEx[] { lbFilter1, lbFilter2, lbFilter3, lbFilter4, lbFilter5, lbFilter6, lbFilter7, lbFilter8, lbFilter9, lbFilter10, lbFilter11, lbFilter12 };
            foreach (var c in allPanels) 
            {
                // Lets a panel's text colour be recomputed whenever it is shown or hidden.
                c.VisibleChanged += new EventHandler(pnl_VisibleChanged);
            }
        }

        internal void RefreshLanguage()
        {
            lbStepTitle.Text = ConfigReader.GetLabelByNb("3211") + " 6";
            lbRecommendationsTitle.Text = ConfigReader.GetLabelByNb("3213");
        }

        /// <summary>
        /// Text such as "$12.50" parses to 12.50 and turns dark green, while zero or less turns
        /// dark red. Text that does not parse keeps its colour, such as "3.2 bb/100" because of its
        /// suffix, or an empty string.
        /// </summary>
        private void pnl_VisibleChanged(object sender, EventArgs e)
        {
            var lb = sender as DevComponents.DotNetBar.PanelEx;
            var s = lb.Text;
            double result = 0;
            if (double.TryParse(s.Replace("$", ""), out result))
            {
                lb.Style.ForeColor.Color = result > 0 ? Color.DarkGreen : Color.DarkRed;
                lb.Refresh();
            }
        }
        /// <param name="is6Max">Is it 6 Max ?</param>
        internal void RefreshStep6Infos(bool is6Max, Stake stake)
        {
            for (int i = 1; i <= 12; i++)
            {
                var Step6Info = Step6Infos.GetStep6Infos(i, is6Max, stake);
                // No data gives an empty panel. In bb/100 mode a NaN total is shown as "0";
                // otherwise the amount is shown as dollars.
                allPanels[i - 1].Text = Step6Info == null ? "" : UCStep1.ShowBB100 ? (Step6Info.TotalBB100.ToString().Equals("NaN") ? "0" : Step6Info.TotalBB100.ToString()) + " bb/100" : Step6Info.TotalAmount.ToString("$0.00");
                if (Step6Info != null)
                {
                    // Colour follows the sign of TotalAmount even in bb/100 mode, and zero counts
                    // as red.
                    allPanels[i - 1].Style.ForeColor.Color = (Step6Info.TotalAmount > 0 ? Color.DarkGreen : Color.DarkRed);
                }
            }

            currentAdvices = Step6Infos.GetAdvicesForStep6(is6Max, stake);
            // Reset before refreshing so the index is valid for the new list.
            currentAdviceIndex = 0;
            RefreshCurrentAdvice();
        }

        private void pbFilters_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbFilters_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// moveLeft adds 80 to the strip's X, revealing filters on the left, and stops at X = 0.
        /// Example: the strip is 1976 wide and the parent 730, so going right from X = 0 takes 16
        /// ticks to X = -1280 (right edge 696). Sixteen left ticks bring it back to exactly 0.
        /// </summary>
        private void Move(bool moveLeft)
        {
            if (!moveLeft && pnlFiltersToMove.Right <= pnlFiltersParent.Width)
                return;
            if (moveLeft && pnlFiltersToMove.Location.X >= 0)
                return;
            pnlFiltersToMove.Location = new Point(pnlFiltersToMove.Location.X + (moveLeft ? 80 : -80), 0);
        }

        private void pbFilters_MouseDown(object sender, MouseEventArgs e)
        {
            // Any sender other than pbLeftFilters means a move to the right.
            lastMoveLeft = sender == pbLeftFilters;
            tmrPressMove.Start();
        }

        private void tmrPressMove_Tick(object sender, EventArgs e)
        {
            Move(lastMoveLeft);
        }

        private void pbFilters_MouseUp(object sender, MouseEventArgs e)
        {
            tmrPressMove.Stop();
        }


        private void pbAdviceArrow_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbAdviceArrow_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void RefreshCurrentAdvice()
        {
            // An empty list hides the advice area and both arrows.
            if (currentAdvices.Count == 0)
            {
                pbAdviceDown.Visible = false;
                pbAdviceUp.Visible = false;
                lbAdvice.Text = "";
                pnlAdviceParent.Refresh();
                pnlAdviceParent.Hide();
            }
            else 
            {
                pnlAdviceParent.Show();
                FitAdvice(currentAdvices[currentAdviceIndex]);
                // An arrow is shown only when a neighbouring advice exists, so clicks keep the
                // index inside the list.
                pbAdviceUp.Visible = currentAdviceIndex > 0;
                pbAdviceDown.Visible = currentAdvices.Count > currentAdviceIndex + 1;
            }
        }

        private void FitAdvice(string advice)
        {
            lbAdvice.Text = advice;
            // Scrolls back to the top so a long advice starts at its first line.
            pnlAdviceParent.VerticalScroll.Value = 0;
            pnlAdviceParent.Refresh();
        }

        private void pbAdviceArrow_MouseClick(object sender, MouseEventArgs e)
        {
            if (sender == pbAdviceDown)
                currentAdviceIndex = currentAdviceIndex + 1;
            else
                currentAdviceIndex = currentAdviceIndex - 1;

            RefreshCurrentAdvice();
        }
    }
}
