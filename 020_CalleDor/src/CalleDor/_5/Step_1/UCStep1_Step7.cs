/*
 * Shows the results of 52 filters as a horizontally scrolling strip of title and value panel
 * pairs, sorted by result, plus a pager of advice lines. RefreshStep7Infos runs Init on first use
 * to collect the pairs into allPanels. It then fetches one info object per filter, sorts the infos
 * and the filter titles together, and fills, colours, sizes and lays out each pair left to right.
 * Holding an arrow picture box starts tmrPressMove, which shifts the strip 80 pixels per tick
 * until the mouse is released or the strip reaches an edge. The advice arrows step
 * currentAdviceIndex, and RefreshCurrentAdvice shows only the arrows that lead to another entry.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using CalleDor.@_;

namespace CalleDor._5.Step_1
{
    internal partial class UCStep1_Step7 : UserControl
    {
        /// <summary>
        /// For each number N from 1 to 52, Init pairs pnlFilterN as the title panel with lbFilterN
        /// as the value panel; both must be direct children of pnlFiltersToMove.
        /// </summary>
        private PanelEx panelEx1;
        private ToolTip toolTip1;
        private PanelEx lbRecommendationsTitle;
        private PanelEx panelEx2;
        private PictureBox pbLeftFilters;
        private PanelEx pnlFilter1;
        private PanelEx lbFilter1;
        private PanelEx panelEx7;
        private PanelEx panelEx8;
        private PictureBox pbRightFilters;
        private Panel pnlFiltersToMove;
        private Panel pnlFiltersParent;
        private PanelEx lbFilter10;
        private PanelEx pnlFilter10;
        private PanelEx lbFilter9;
        private PanelEx pnlFilter9;
        private PanelEx pnlFilter8;
        private PanelEx pnlFilter4;
        private PanelEx lbFilter7;
        private PanelEx pnlFilter2;
        private PanelEx pnlFilter6;
        private PanelEx pnlFilter3;
        private PanelEx lbFilter5;
        private PanelEx lbFilter4;
        private PanelEx pnlFilter7;
        private PanelEx lbFilter6;
        private PanelEx lbFilter3;
        private PanelEx lbFilter8;
        private PanelEx lbFilter2;
        private PanelEx pnlFilter5;
        private PanelEx lbFilter40;
        private PanelEx pnlFilter40;
        private PanelEx lbFilter39;
        private PanelEx pnlFilter39;
        private PanelEx pnlFilter38;
        private PanelEx pnlFilter34;
        private PanelEx lbFilter37;
        private PanelEx pnlFilter32;
        private PanelEx pnlFilter36;
        private PanelEx pnlFilter33;
        private PanelEx lbFilter35;
        private PanelEx lbFilter34;
        private PanelEx pnlFilter37;
        private PanelEx pnlFilter31;
        private PanelEx lbFilter36;
        private PanelEx lbFilter33;
        private PanelEx lbFilter38;
        private PanelEx lbFilter32;
        private PanelEx pnlFilter35;
        private PanelEx lbFilter31;
        private PanelEx lbFilter30;
        private PanelEx pnlFilter30;
        private PanelEx lbFilter29;
        private PanelEx pnlFilter29;
        private PanelEx pnlFilter28;
        private PanelEx pnlFilter24;
        private PanelEx lbFilter27;
        private PanelEx pnlFilter22;
        private PanelEx pnlFilter26;
        private PanelEx pnlFilter23;
        private PanelEx lbFilter25;
        private PanelEx lbFilter24;
        private PanelEx pnlFilter27;
        private PanelEx pnlFilter21;
        private PanelEx lbFilter26;
        private PanelEx lbFilter23;
        private PanelEx lbFilter28;
        private PanelEx lbFilter22;
        private PanelEx pnlFilter25;
        private PanelEx lbFilter21;
        private PanelEx lbFilter20;
        private PanelEx pnlFilter20;
        private PanelEx lbFilter19;
        private PanelEx pnlFilter19;
        private PanelEx pnlFilter18;
        private PanelEx pnlFilter14;
        private PanelEx lbFilter17;
        private PanelEx pnlFilter12;
        private PanelEx pnlFilter16;
        private PanelEx pnlFilter13;
        private PanelEx lbFilter15;
        private PanelEx lbFilter14;
        private PanelEx pnlFilter17;
        private PanelEx pnlFilter11;
        private PanelEx lbFilter16;
        private PanelEx lbFilter13;
        private PanelEx lbFilter18;
        private PanelEx lbFilter12;
        private PanelEx pnlFilter15;
        private PanelEx lbFilter11;
        private PanelEx lbFilter45;
        private PanelEx pnlFilter45;
        private PanelEx pnlFilter41;
        private PanelEx lbFilter42;
        private PanelEx pnlFilter43;
        private PanelEx lbFilter43;
        private PanelEx pnlFilter42;
        private PanelEx lbFilter44;
        private PanelEx pnlFilter44;
        private PanelEx lbFilter41;
        /// <summary>
        /// Ticks only while a filter arrow is held, and each tick calls Move in the direction
        /// stored in lastMoveLeft.
        /// </summary>
        private Timer tmrPressMove;
        private PictureBox pbAdviceDown;
        private PictureBox pbAdviceUp;
        private PanelEx lbFilter48;
        private PanelEx pnlFilter46;
        private PanelEx pnlFilter48;
        private PanelEx pnlFilter47;
        private PanelEx lbFilter47;
        private PanelEx lbFilter46;
        private PanelEx lbFilter52;
        private PanelEx pnlFilter52;
        private PanelEx pnlFilter51;
        private PanelEx lbFilter51;
        private PanelEx pnlFilter50;
        private PanelEx lbFilter50;
        private PanelEx lbFilter49;
        private PanelEx pnlFilter49;
        private Panel pnlAdviceParent;
        private Label lbAdvice;
        private Label lbFiltersTitle;
        private Splitter splitter1;
        private Label lbStepTitle;

        /// <summary>
        /// Each entry is {title panel, value panel}, and index i-1 holds filter position i; the
        /// list stays empty until Init fills it.
        /// </summary>
        List<PanelEx[]> allPanels = new List<PanelEx[]>();
        bool lastMoveLeft = false;
        /// <summary>
        /// Built by RefreshStep7Infos as "prefix: label" strings; currentAdviceIndex points at the
        /// one on screen.
        /// </summary>
        List<string> currentAdvices = new List<string>();
        int currentAdviceIndex = 0;

        private System.ComponentModel.IContainer components = null;

        public UCStep1_Step7()
        {
            InitializeComponent();
            // Double buffering cuts flicker while the strip is moved and recoloured.
            DoubleBuffered = true;
        }

        internal void RefreshLanguage()
        {
            // The texts come from ConfigReader by label number, so calling this again after a
            // language change updates them; the step title gets " 7" appended.
            lbStepTitle.Text = ConfigReader.GetLabelByNb("3211") + " 7";
            lbFiltersTitle.Text = ConfigReader.GetLabelByNb("3269");
            lbRecommendationsTitle.Text = ConfigReader.GetLabelByNb("3213");
        }

        internal void RefreshStep7Infos(bool is6Max, Stake stake)
        {
            // The Count check keeps Init to a single run, so the 52 pairs and their VisibleChanged
            // handlers are added once.
            if (allPanels.Count == 0) Init();
            List<string> filterTitles = new List<string>(Mainf.instance.GetFiltersTitles());
            List<Step7Infos> step7Infos = new List<Step7Infos>();
            // Requests one info per filter number 1 to 52; a null info means the filter has no
            // result and is later shown with empty value text.
            for (int i = 1; i <= 52; i++)
            {
                Step7Infos infos = Step7Infos.GetStep7Infos(i, is6Max, stake);
                step7Infos.Add(infos);
            }
            //Sort filters by result
            for (int i = 0; i < step7Infos.Count - 1; i++)
            {
                // Selection sort in ascending order, by TotalBB100 or by TotalAmount according to
                // UCStep1.ShowBB100, with nulls pushed to the end. For example, [5, null, -3]
                // becomes [-3, null, 5] after i=0 and [-3, 5, null] after i=1.
                int action = i;
                for (int z = i + 1; z < step7Infos.Count; z++)
                {
                    if (step7Infos[z] != null && step7Infos[action] == null)
                        action = z;
                    else if (step7Infos[z] != null && step7Infos[action] != null && ((!UCStep1.ShowBB100 && step7Infos[z].TotalAmount < step7Infos[action].TotalAmount) || (UCStep1.ShowBB100 && step7Infos[z].TotalBB100 < step7Infos[action].TotalBB100)))
                        action = z;
                }

                if (action != i)
                {
                    Step7Infos step7Info = step7Infos[action];
                    step7Infos[action] = step7Infos[i];
                    step7Infos[i] = step7Info;
                    // Titles are swapped in step with the infos so each title stays beside its own
                    // result; filterTitles must hold at least 52 entries in filter-number order.
                    string filterTitle = filterTitles[action];
                    filterTitles[action] = filterTitles[i];
                    filterTitles[i] = filterTitle;
                }
            }

            for (int i = 1; i <= 52; i++)
            {
                PanelEx pnlName = allPanels[i - 1][0];
                PanelEx pnlValue = allPanels[i - 1][1];
                pnlName.Text = filterTitles[i - 1];
                // Formats as one decimal plus " bb/100", or as two decimals with the "$0.00"
                // pattern. For example, 4.5 gives "$4.50" and -3 gives "-$3.00"; a null info gives
                // "".
                pnlValue.Text = step7Infos[i - 1] != null ? (UCStep1.ShowBB100 ? Math.Round(step7Infos[i - 1].TotalBB100, 1).ToString() + " bb/100" : Math.Round(step7Infos[i - 1].TotalAmount, 2).ToString("$0.00")) : "";
                if (step7Infos[i - 1] != null)
                {
                    // Colour follows TotalAmount even when bb/100 is shown: above zero is green,
                    // and zero or below is red. A null info leaves the previous colour unchanged.
                    pnlValue.Style.ForeColor.Color = step7Infos[i - 1].TotalAmount > 0 ? Color.DarkGreen : Color.DarkRed;
                }
                // Sizes the title panel to the measured text, never narrower than 200, and gives
                // the value panel the same width so they line up.
                pnlName.Width = GetFitWidthFilterTitleOnPanel(pnlName.Text, pnlName);
                pnlValue.Width = pnlName.Width;
            }
            currentAdvices = new List<string>();
            foreach (object[] advice in Step7Infos.GetAdvicesForStep7(is6Max, stake))
            {
                // Each advice array supplies a prefix in element 2 and a label number in element
                // 1, and the label is resolved in the current language.
                currentAdvices.Add(advice[2].ToString() + ": " + ConfigReader.GetLabelByNb(advice[1].ToString()));
            }
            currentAdviceIndex = 0;
            RefreshCurrentAdvice();

            //Refresh the placement of each panel
            for (int i = 1; i < allPanels.Count; i++)
            {
                PanelEx lbFilterTitlePrev = allPanels[i - 1][0];
                PanelEx lbFilterTitle = allPanels[i][0];
                PanelEx lbFilterValue = allPanels[i][1];
                lbFilterTitle.Location = new Point(lbFilterTitlePrev.Right, lbFilterTitle.Location.Y);
                lbFilterValue.Location = new Point(lbFilterTitlePrev.Right, lbFilterValue.Location.Y);
            }
        }

        private int GetFitWidthFilterTitleOnPanel(string title, PanelEx pnl)
        {
            // Measures the title in the panel's font. A 150-pixel text returns the 200 minimum,
            // while 260.7 pixels returns 260 because the cast truncates.
            Graphics g = pnl.CreateGraphics();
            int panelWidth = 200;
            SizeF size = g.MeasureString(title, pnl.Font);
            return size.Width < panelWidth ? panelWidth : (int)size.Width;
        }

        private PanelEx GetPnlExByName(string name)
        {
            // Searches only the direct children of pnlFiltersToMove and returns null when no
            // PanelEx has that exact name.
            foreach (Control c in pnlFiltersToMove.Controls)
            {
                if (c is PanelEx && c.Name.Equals(name))
                    return c as PanelEx;
            }
            return null;
        }

        internal void Init()
        {
            for (int i = 1; i <= 52; i++)
            {
                PanelEx pnlName = GetPnlExByName("pnlFilter" + i.ToString());
                PanelEx lbValue = GetPnlExByName("lbFilter" + i.ToString());
                // Hooking VisibleChanged lets the value colour be re-derived from its text
                // whenever the panel is shown or hidden.
                lbValue.VisibleChanged += new EventHandler(lbFilter_VisibleChanged);
                allPanels.Add(new PanelEx[] { pnlName, lbValue });
            }
        }

        void lbFilter_VisibleChanged(object sender, EventArgs e)
        {
            // Recolours from the displayed text rather than the info object: "-$3.00" becomes
            // "-3.00" and parses to -3, giving red. Text that does not parse, such as "", leaves
            // the colour as it is.
            PanelEx lbValue = sender as PanelEx;
            string txt = lbValue.Text;
            double valN = 0;
            if (double.TryParse(txt.Replace("$", "").Replace("bb/100", ""), out valN))
            {
                lbValue.Style.ForeColor.Color = valN > 0 ? Color.DarkGreen : Color.DarkRed;
                lbValue.Refresh();
            }
        }

        private void pbFilters_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbFilters_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Move(bool moveLeft)
        {
            // A rightward scroll stops once the strip's right edge fits inside the parent, and a
            // leftward scroll stops once its left edge reaches 0 or beyond.
            if (!moveLeft && pnlFiltersToMove.Right <= pnlFiltersParent.Width)
                return;
            if (moveLeft && pnlFiltersToMove.Location.X >= 0)
                return;
            // Moving left adds 80 to X, which slides the strip right and shows earlier filters.
            // For example, an X of -160 becomes -80 and then 0, after which the check above stops
            // it.
            pnlFiltersToMove.Location = new Point(pnlFiltersToMove.Location.X + (moveLeft ? 80 : -80), 0);
        }

        private void pbFilters_MouseDown(object sender, MouseEventArgs e)
        {
            // Only pbLeftFilters means left; any other sender scrolls right.
            lastMoveLeft = sender == pbLeftFilters;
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

        /// <summary>
        /// Refresh current advice, and arrows to change advice
        /// </summary>
        private void RefreshCurrentAdvice()
        {
            // With no advice, the arrows and text are cleared and the whole advice panel is
            // hidden.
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
                // Up is shown only when an earlier entry exists and down only when a later one
                // exists. With 3 entries at index 1, both arrows appear, which keeps clicks from
                // stepping past either end.
                pbAdviceUp.Visible = currentAdviceIndex > 0;
                pbAdviceDown.Visible = currentAdvices.Count > (currentAdviceIndex + 1);
            }
        }

        private void FitAdvice(string advice)
        {
            lbAdvice.Text = advice;
            // Scrolls back to the top so a long new advice is read from its start.
            pnlAdviceParent.VerticalScroll.Value = 0;
            pnlAdviceParent.Refresh();
        }

        private void pbAdviceArrow_MouseClick(object sender, MouseEventArgs e)
        {
            // Any sender other than pbAdviceDown moves back one entry.
            if (sender == pbAdviceDown) currentAdviceIndex++;
            else currentAdviceIndex--;
            RefreshCurrentAdvice();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit dispose, then lets the base
            // class dispose the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
