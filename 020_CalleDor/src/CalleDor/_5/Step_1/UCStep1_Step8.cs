/*
 * Shows one step's filter results as a row of title/value columns, one street at a time, with
 * arrow controls for scrolling and advice paging. RefreshStep8Infos loads per-street lists of
 * Step8FiltersData, and FillCurrentStreetInfos rebuilds the row from the list at streetIndex. It
 * adds the columns with AddFilterPanel and collects one advice string per filter. Holding a filter
 * arrow starts tmrPressMove, whose ticks shift pnlFiltersToMove inside pnlFiltersParent. The
 * advice arrows page through currentAdvices, and the street arrows move streetIndex from 0 to 3
 * before rebuilding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CalleDor._5.Properties;
using CalleDor._5.Step_8;

namespace CalleDor._5.Step_1
{
    partial class UCStep1_Step8 : UserControl 
    {
        /// <summary>
        /// Per-street filter lists, indexed by streetIndex; null until RefreshStep8Infos runs, in
        /// which case FillCurrentStreetInfos leaves the row empty.
        /// </summary>
        private List<List<Step8FiltersData>> allFiltersData = null;
        /// <summary>
        /// Direction captured on mouse-down so each timer tick keeps moving the same way until
        /// mouse-up.
        /// </summary>
        private bool lastMoveLeft = false;
        private List<string> currentAdvices = new List<string>();
        private int currentAdviceIndex = 0;
        /// <summary>
        /// Kept between 0 and 3 because the street arrows are hidden at each end.
        /// </summary>
        private int streetIndex = 0;

        public UCStep1_Step8()
        {
            InitializeComponent();
            DoubleBuffered = true;
            // Starts at street 0, so this hides the left street arrow.
            RefreshPbStreetVisibility();
        }

        internal void RefreshLanguage()
        {
            lbStepTitle.Text = ConfigReader.GetLabelByNb("3211") + " 8";
            lbFiltersTitle.Text = ConfigReader.GetLabelByNb("3278");
            lbRecommendationsTitle.Text = ConfigReader.GetLabelByNb("3213");
        }

        /// <summary>
        /// Appends one column at x and advances x for the next. For example, with x = 0 and a
        /// 60-wide title, x becomes 59, so neighbouring columns share a single border line.
        /// </summary>
        internal void AddFilterPanel(Step8FiltersData filterData,ref int x)
        {
            PanelEx pTitle = CreateDefaultPanel();
            Label lbTitle = new Label();
            lbTitle.AutoSize = true;
            lbTitle.Font = new Font(Font, FontStyle.Bold);
            lbTitle.Text = filterData.Title;
            pTitle.Controls.Add(lbTitle);
            pTitle.Size = new Size(lbTitle.Width + 2, 51);
            lbTitle.Location = new Point(2, pTitle.Height / 2 - lbTitle.Height / 2);
            pTitle.Style.ForeColor.Color = Color.Black;
            pTitle.Location = new Point(x, -1);
            pnlFiltersToMove.Controls.Add(pTitle);

            PanelEx pValue = CreateDefaultPanel();
            // TotalAmount is rounded to a whole number before formatting, so 12.6 is shown as
            // "$13.00".
            pValue.Text = UCStep1.ShowBB100 ? Math.Round(filterData.BB100, 2).ToString() : (Math.Round(filterData.TotalAmount)).ToString("$0.00");
            pValue.Style.ForeColor.Color = (UCStep1.ShowBB100 ? filterData.BB100 : filterData.TotalAmount) < 0 ? Color.DarkRed : Color.DarkGreen;
            pValue.Size = new Size(pTitle.Width, 40);
            pValue.Location = new Point(x, 49);
            pnlFiltersToMove.Controls.Add(pValue);

            x = pValue.Right - 1;
            // Grows the moving panel to fit the columns, which Move uses as its right-hand limit.
            pnlFiltersToMove.Width = x + 1;
        }

        internal void ClearFilters()
        {
            // Removes and disposes controls one at a time from the front until none remain.
            while (pnlFiltersToMove.Controls.Count > 0)
            {
                Control c = pnlFiltersToMove.Controls[0];
                pnlFiltersToMove.Controls.RemoveAt(0);
                c.Dispose();
            }
            // Resets the scroll position and empties the advice, so RefreshCurrentAdvice hides the
            // advice area.
            pnlFiltersToMove.Location = new Point(0, 0);
            currentAdvices = new List<string>();
            RefreshCurrentAdvice();
            RefreshPbStreetVisibility();
        }

        internal PanelEx CreateDefaultPanel()
        {
            return new PanelEx()
            {
                Style = 
                    {
                        BackColor1 = {Color = Color.White},
                        BackColor2 = {Color = Color.Silver},
                        Border = eBorderType.SingleLine,
                        BorderColor = {Color = Color.Black},
                        Alignment = StringAlignment.Center,
                        Font = new Font(Font, FontStyle.Bold)
                    }
            };
        }

        internal void RefreshStep8Infos(bool is6Max, Stake stake)
        {
            allFiltersData = Step8Infos.GetStep8Infos(is6Max, stake, false);
            streetIndex = 0;
            FillCurrentStreetInfos();
        }

        private void FillCurrentStreetInfos()
        {
            ClearFilters();
            // The label is set before the null check, so it still changes when no data is loaded.
            lbStreet.Text = streetIndex == 0 ? "Preflop" : streetIndex == 1 ? "Flop" : streetIndex == 2 ? "Turn" : "River";
            if (allFiltersData == null) return;
            int x = 0;
            currentAdvices = new List<string>();
            foreach (Step8FiltersData filterdata in allFiltersData[streetIndex])
            {
                AddFilterPanel(filterdata,ref x);
                currentAdvices.Add(filterdata.Title + ": " + ConfigReader.GetLabelByNb(filterdata.AdviceNB));
            }
            currentAdviceIndex = 0;
            RefreshCurrentAdvice();
            RefreshPbStreetVisibility();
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
        /// Shifts the row by 80 px per call. With a row 1000 wide in a 604 parent, five right moves
        /// bring Right to 600, and later calls return early; moving left stops once X reaches 0.
        /// </summary>
        private void Move(bool moveLeft)
        {
            if (!moveLeft && pnlFiltersToMove.Right<=pnlFiltersParent.Width) return;
            if (moveLeft && pnlFiltersToMove.Location.X >= 0) return;
            pnlFiltersToMove.Location = new Point(pnlFiltersToMove.Location.X + (moveLeft ? 80 : -80), 0);
        }

        private void pbFilters_MouseDown(object sender, MouseEventArgs e)
        {
            lastMoveLeft = sender == pbLeftFilters;
            // The designer sets no Interval, so ticks come at the WinForms Timer default.
            tmrPressMove.Start();
        }

        private void pbFilters_MouseUp(object sender, MouseEventArgs e)
        {
            tmrPressMove.Stop();
        }

        private void tmrPressMove_Tick(object sender, EventArgs e)
        {
            Move(lastMoveLeft);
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
                // Each arrow is shown only when a neighbour exists in that direction. Because
                // clicks come only from visible arrows, currentAdviceIndex stays in range; with 3
                // advices at index 2, only the up arrow shows.
                pbAdviceUp.Visible = currentAdviceIndex > 0;
                pbAdviceDown.Visible = currentAdvices.Count > currentAdviceIndex + 1;
            }
        }

        private void FitAdvice(string advice)
        {
            lbAdvice.Text = advice;
            // Scrolls back to the top so a new, longer advice starts at its first line.
            pnlAdviceParent.VerticalScroll.Value = 0;
            pnlAdviceParent.Refresh();
        }

        private void pbAdviceArrow_MouseClick(object sender, MouseEventArgs e)
        {
            if (sender == pbAdviceDown) currentAdviceIndex++;
            else currentAdviceIndex--;
            RefreshCurrentAdvice();
        }

        private void pbStreet_Click(object sender, EventArgs e)
        {
            // The street arrows are hidden at the ends, which keeps the new index in range for
            // allFiltersData.
            streetIndex = sender == pbLeftStreet ? streetIndex - 1 : streetIndex + 1;
            FillCurrentStreetInfos();
        }

        private void RefreshPbStreetVisibility()
        {
            pbLeftStreet.Visible = streetIndex>0;
            pbRightStreet.Visible = streetIndex <3;
        }
    }
}
