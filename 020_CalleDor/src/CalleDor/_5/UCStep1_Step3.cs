/*
 * Shows a side-by-side comparison of a first and a latest run: for each run it shows leak counts,
 * total score, win rate and run date, a sideways-scrolling strip of leak names with training
 * checkboxes and optional link icons, and a pager over advice texts. RefreshStep3Infos loads both
 * runs and passes each to FillInfos. FillInfos fills the labels and calls FillLeaks, which
 * rebuilds the strip and then RefreshArrows. Pressing a strip arrow starts tmrPressMove, and each
 * tick calls Move in the direction saved at mouse-down until the button is released. Checkbox
 * changes and the clean icon write back through static Step23Info and StepInfo calls, using Is6Max
 * and Stake from UCStep1.instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Media;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

namespace CalleDor._5
{
    partial class UCStep1_Step3 : UserControl
    {
        private Random rnd = new Random();

        /// <summary>
        /// Direction captured by pbLeaks_MouseDown and read on every timer tick, because the Tick
        /// event does not say which arrow is held.
        /// </summary>
        private bool lastMoveFirst = false;
        private bool lastMoveRight = false;

        /// <summary>
        /// Advice pages for the pager; currentAdviceIndex must stay between 0 and Count - 1, and
        /// the up and down arrows are hidden at the ends to keep it there.
        /// </summary>
        private List<string> currentAdvices = new List<string>();
        private int currentAdviceIndex = 0;

        public UCStep1_Step3()
        {
            InitializeComponent();

            // Paints into a back buffer, which limits flicker while the leak strip is moved
            // repeatedly by the timer.
            this.DoubleBuffered = true;
        }



        /// <summary>
        /// Switches only the shared toolTip component; the ToolTip objects that FillLeaks creates
        /// for link icons are separate and ignore this switch.
        /// </summary>
        internal void EnableTooltips(bool enable)
        {
            toolTip.Active = enable;
        }

        private void InitTooltips()
        {
            toolTip.SetToolTip(pbClean, ConfigReader.GetLabelByNb("3217") + " 3");
        }

        /// <summary>
        /// Data is loaded only at run time, with 6-max and a null stake, so the designer never
        /// reaches the XML calls; the hard-coded English title stays until RefreshLanguage replaces
        /// it.
        /// </summary>
        private void UCStep1_Load(object sender, EventArgs e)
        {
            if (UCIDE.IsInRuntimeMode(this))
                RefreshStep3Infos(true, null);

            pnlBiggestLeaksTitle.Text = "Biggest Leaks" +Environment.NewLine + Environment.NewLine + "Training Checked";

            InitTooltips();
        }

        internal void RefreshStep3Infos(bool is6Max, Stake stake)
        {
            if (!UCIDE.IsInRuntimeMode(this))
                return;

            // The first run must be loaded and filled before the last one, because the last
            // column's score and win-rate differences are computed against it.
            Step23Info step23InfoFirst = Step23Info.GetStep23InfoFromXML(true, false, is6Max, stake, false);
            FillInfos(step23InfoFirst, null, true);

            Step23Info lastStep23Info = Step23Info.GetStep23InfoFromXML(false, false, is6Max, stake, false);
            FillInfos(lastStep23Info, step23InfoFirst, false);

            // Advice comes from the latest run when it exists and from the first run otherwise;
            // with neither, the list is emptied and the index is left as is, since an empty list
            // never reads it.
            if (step23InfoFirst != null || lastStep23Info != null)
            {
                currentAdvices = Step23Info.GetAdvicesForStep3(lastStep23Info == null ? step23InfoFirst : lastStep23Info);
                currentAdviceIndex = 0;
            }

            else
            {
                currentAdvices = new List<string>();
            }

            RefreshCurrentAdvice();
        }

        /// <summary>
        /// Each column title also gets a tooltip with the same text, so a title cut off by a narrow
        /// column (some are only 50 px wide) can still be read in full.
        /// </summary>
        internal void RefreshLanguage()
        {
            InitTooltips();

            //charge les labels dans la bonne langue
            lbLeaksFirstTitle.Text = ConfigReader.GetLabelByNb("3163");
            toolTip.SetToolTip(lbLeaksFirstTitle, lbLeaksFirstTitle.Text);

            lbPotLeaksFirstTitle.Text = ConfigReader.GetLabelByNb("3164");
            toolTip.SetToolTip(lbPotLeaksFirstTitle, lbPotLeaksFirstTitle.Text);

            lbTotScoreFirstTitle.Text = ConfigReader.GetLabelByNb("3165");
            toolTip.SetToolTip(lbTotScoreFirstTitle, lbTotScoreFirstTitle.Text);

            lbWinrateFirstTitle.Text = ConfigReader.GetLabelByNb("3218");
            toolTip.SetToolTip(lbWinrateFirstTitle, lbWinrateFirstTitle.Text);

            lbLeaksLastTitle.Text = ConfigReader.GetLabelByNb("3163");
            toolTip.SetToolTip(lbLeaksLastTitle, lbLeaksLastTitle.Text);

            lbPotLeaksLastTitle.Text = ConfigReader.GetLabelByNb("3164");
            toolTip.SetToolTip(lbPotLeaksLastTitle, lbPotLeaksLastTitle.Text);

            lbTotScoreLastTitle.Text = ConfigReader.GetLabelByNb("3214");
            toolTip.SetToolTip(lbTotScoreLastTitle, lbTotScoreLastTitle.Text);

            lbScoreDiffLastTitle.Text = ConfigReader.GetLabelByNb("3210") + " +/-";
            toolTip.SetToolTip(lbScoreDiffLastTitle, lbScoreDiffLastTitle.Text);

            lbWinrateLastTitle.Text = ConfigReader.GetLabelByNb("3218");
            toolTip.SetToolTip(lbWinrateLastTitle, lbWinrateLastTitle.Text);

            lbWinrateDiffLastTitle.Text = ConfigReader.GetLabelByNb("3218") + " +/-";
            toolTip.SetToolTip(lbWinrateDiffLastTitle, lbWinrateDiffLastTitle.Text);

            lbStep.Text = ConfigReader.GetLabelByNb("3211") + " 3";

            pnlBiggestLeaksTitle.Text = ConfigReader.GetLabelByNb("3212") + Environment.NewLine + Environment.NewLine + ConfigReader.GetLabelByNb("3220");
            pnlRecommendationsTitle.Text = ConfigReader.GetLabelByNb("3213");

            lbPositionTitle.Text = ConfigReader.GetLabelByNb("3221");
        }


        /// <summary>
        /// Rebuilds the strip from scratch: the width is set to zero and all children, including
        /// the designer's sample controls, are removed. Items are then placed left to right,
        /// starting at the sample label's position. Worked example: xLoc starts at 1; a 37 px label
        /// with an icon moves xLoc to 1 + 5 + 13 = 19, then 19 + 37 + 20 = 76, so the strip becomes
        /// 76 px wide.
        /// </summary>
        private void FillLeaks(List<Step1UserStatInfo> stats, bool first)
        {
            Panel panelParent = first ? pnlBiggestLeaksFirst : pnlBiggestLeaksLast;
            Panel panelParent2 = first ? pnlBiggestLeaksParentFirst : pnlBiggestLeaksParentLast;

            panelParent.Width = 0;
            panelParent.SendToBack();

            panelParent.Controls.Clear();

            int xLoc = first ? lbLeakNameFirst.Location.X : lbLeakNameLast.Location.X;
            int yLoc = first ? lbLeakNameFirst.Location.Y : lbLeakNameLast.Location.Y;

            for (int i = 0; i < stats.Count; i++)
            {
                Step1UserStatInfo step1Info = stats[i];

                // Stats whose name is not registered are skipped, and so are stats that are
                // neither a leak nor a potential leak.
                if (!UCStep3Advanced.StatNameIsRegistered(step1Info.Name))
                    continue;

                // Decide if the stat is a leak or a potential leak
                if (step1Info.IsPotentialLeak || step1Info.IsLeak)
                {

                    // Add the label
                    Label lbLeakName = new Label();

                    lbLeakName.Font = lbLeakNameFirst.Font;
                    lbLeakName.AutoSize = true;
                    lbLeakName.Text = step1Info.Name;
                    lbLeakName.Location = new Point(xLoc, yLoc);

                    panelParent.Controls.Add(lbLeakName);

                    LBCheckBox cbLeakCheckBox = new LBCheckBox();
                    // The checkbox is centred under its label, 27 px lower, and carries the stat
                    // in Tag so the change handler knows which stat to save.
                    cbLeakCheckBox.Location = new Point(xLoc + lbLeakName.Width / 2 - cbLeakCheckBox.Width / 2, yLoc + 27);
                    cbLeakCheckBox.Tag = step1Info;
                    cbLeakCheckBox.Checked = step1Info.Trained;
                    cbLeakCheckBox.CheckedChanged += lbCheckBox_CheckedChanged;
                    panelParent.Controls.Add(cbLeakCheckBox);





                    // An icon is added only for a non-empty, well-formed absolute URI; ".flv"
                    // selects the video icon, ".pdf" the PDF icon, and anything else the article
                    // icon.
                    if (step1Info.AdviceLink != null && !step1Info.AdviceLink.Equals("") && Uri.IsWellFormedUriString(step1Info.AdviceLink, UriKind.Absolute))
                    {
                        PictureBox pb = new PictureBox();

                        pb.Image = step1Info.AdviceLink.ToLower().Contains(".flv") ? Properties.Resources.video_icon : (step1Info.AdviceLink.ToLower().Contains(".pdf") ? Properties.Resources.pdf_icon1 : Properties.Resources.article_icon);
                        pb.SizeMode = PictureBoxSizeMode.StretchImage;
                        pb.Size = new Size(13, 13);
                        pb.Location = new Point(xLoc + lbLeakName.Width + 2, yLoc);

                        if (step1Info.AdviceTitle != null)
                        {
                            ToolTip toolTip = new ToolTip();
                            toolTip.AutomaticDelay = this.toolTip.AutomaticDelay;
                            toolTip.AutoPopDelay = this.toolTip.AutoPopDelay;

                            toolTip.SetToolTip(pb, step1Info.AdviceTitle);
                        }

                        pb.Tag = step1Info;

                        pb.Click += pbLink_Click;
                        pb.MouseEnter += pbLink_MouseEnter;
                        pb.MouseLeave += pbLink_MouseLeave;

                        panelParent.Controls.Add(pb);

                        xLoc += 5 + pb.Width;
                    }

                    // The 20 px gap is left out only after the last element of stats, whether or
                    // not that element was shown.
                    xLoc += lbLeakName.Width + (i < stats.Count - 1 ? 20 : 0);
                    panelParent.Width = xLoc;
                }
            }

            RefreshArrows(first);
        }

        void pbLink_Click(object sender, EventArgs e)
        {
            Step1UserStatInfo step1Info = (sender as PictureBox).Tag as Step1UserStatInfo;
            if (step1Info.AdviceLink != null)
            {
                string link = step1Info.AdviceLink;

                // At full-ring tables, a link whose title ends in "hand chart" (case-insensitive,
                // trimmed) is swapped for a fixed full-ring chart document.
                if (!UCStep1.instance.Is6Max && step1Info.AdviceTitle != null && step1Info.AdviceTitle.ToLower().Trim().EndsWith("hand chart"))
                    link = "http://coach.example/poker%20files/Fullring%20starting%20hand%20charts.pdf";

                CalleDor._.Mainf.OpenBrowser(link);
            }
        }

        void pbLink_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        void pbLink_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void lbCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            LBCheckBox cbLeakCheckBox = sender as LBCheckBox;
            Step1UserStatInfo step1Info = cbLeakCheckBox.Tag as Step1UserStatInfo;

            // The column is taken from the checkbox's parent: true when it sits in the first run's
            // strip, false for the last run's strip.
            Step23Info.UpdateTrainingStep23(step1Info.Name, false, cbLeakCheckBox.Parent.Equals(pnlBiggestLeaksFirst), UCStep1.instance.Is6Max, cbLeakCheckBox.Checked, UCStep1.instance.Stake);
        }

        private void RefreshArrows(bool first)
        {
            PictureBox pbArrowRight = first ? pbRightLeaksFirst : pbRightLeaksLast;
            PictureBox pbArrowLeft = first ? pbLeftLeaksFirst : pbLeftLeaksLast;

            Panel panelStats = first ? pnlBiggestLeaksFirst : pnlBiggestLeaksLast;
            Panel panelStatsParent = first ? pnlBiggestLeaksParentFirst : pnlBiggestLeaksParentLast;

            // The right arrow shows when the strip extends past its parent, and the left arrow
            // when it has been scrolled left. Example: with a 355 px parent and a 500 px strip at
            // Left 0, only the right arrow shows.
            pbArrowRight.Visible = panelStats.Right > panelStatsParent.Width;
            pbArrowLeft.Visible = panelStats.Left < 0;
        }

        private void FillInfos(Step23Info step2Info, Step23Info otherInfo, bool first)
        {
            if (first)
            {
                // Only the first column has the clean icon, which lives inside lbRunDateFirst, and
                // it is shown only when that run has data. A null run leaves every field empty.
                pbClean.Visible = step2Info != null;
                lbLeaksFirst.Text = step2Info == null ? "" : step2Info.NbLeaks.ToString();
                lbPotentialLeaksFirst.Text = step2Info == null ? "" : step2Info.NbPotentialLeaks.ToString();
                lbTotalScoreFirst.Text = step2Info == null ? "" : step2Info.TotalScore.ToString();
                lbWinrateFirst.Text = step2Info == null ? "" : step2Info.WinRate.ToString();
                lbRunDateFirst.Text = ConfigReader.GetLabelByNb("3215") + (step2Info == null ? "" : (": " + step2Info.Date));
                lbRunDateFirst.Tag = step2Info == null ? "" : step2Info.Date;
            }
            else
            {
                lbLeaksLast.Text = step2Info == null ? "" : step2Info.NbLeaks.ToString();
                lbPotentialLeaksLast.Text = step2Info == null ? "" : step2Info.NbPotentialLeaks.ToString();
                lbTotalScoreLast.Text = step2Info == null ? "" : step2Info.TotalScore.ToString();
                lbWinrateLast.Text = step2Info == null ? "" : step2Info.WinRate.ToString();
                lbRunDateLast.Text = ConfigReader.GetLabelByNb("3216") + (step2Info == null ? "" : (": " + step2Info.Date));
                lbRunDateLast.Tag = step2Info == null ? "" : step2Info.Date;

                lbWinrateDiff.Text = "";
                lbScoreDiff.Text = "";
                // Differences are last minus first, rounded to two decimals. For example, scores
                // of 15.5 and 12.25 show as 3.25. Both runs are needed, otherwise the fields stay
                // empty.
                if (otherInfo != null && step2Info != null)
                {
                    lbScoreDiff.Text = Math.Round(step2Info.TotalScore - otherInfo.TotalScore, 2).ToString();
                    lbWinrateDiff.Text = Math.Round(step2Info.WinRate - otherInfo.WinRate, 2).ToString();
                }
            }

            FillLeaks(step2Info == null ? new List<Step1UserStatInfo>() : step2Info.StatsInfos, first);
        }

        /// <summary>
        /// Moves the strip 80 px per call and clamps it so it never leaves a gap on either side.
        /// Example with a 355 px parent and a 500 px strip: Left goes 0 → -80 → -160, and because
        /// Right is then 340 &lt; 355 it snaps to 355 - 500 = -145, which hides the right arrow.
        /// </summary>
        private void Move(bool first, bool right)
        {
            Panel panelToMove = first ? pnlBiggestLeaksFirst : pnlBiggestLeaksLast;
            Panel panelParent = first ? pnlBiggestLeaksParentFirst : pnlBiggestLeaksParentLast;

            if (!right && panelToMove.Location.X >= 0)
                return;

            if (right && panelToMove.Right <= panelParent.Width)
                return;

            panelToMove.Location = new Point(panelToMove.Location.X + (right ? -80 : 80), panelToMove.Location.Y);

            if (panelToMove.Right < panelParent.Width)
                panelToMove.Left = panelParent.Width - panelToMove.Width;

            if (panelToMove.Left > 0)
                panelToMove.Left = 0;

            RefreshArrows(first);
        }

        private void pbArrow_Click(object sender, EventArgs e)
        {

        }

        private void pbArrow_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbArrow_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void pbLeaks_MouseDown(object sender, MouseEventArgs e)
        {
            // The right arrows scroll the content left. Any other sender counts as a left arrow,
            // and "first" is true only for the two first-column arrows.
            bool right = sender.Equals(pbRightLeaksFirst) || sender.Equals(pbRightLeaksLast);
            bool first = sender.Equals(pbLeftLeaksFirst) || sender.Equals(pbRightLeaksFirst);

            lastMoveRight = right;
            lastMoveFirst = first;

            // Nothing moves on the press itself; the first step waits for the timer's first tick,
            // at the default interval since the designer sets none.
            tmrPressMove.Start();
        }

        private void tmrPressMove_Tick(object sender, EventArgs e)
        {
            Move(lastMoveFirst, lastMoveRight);
        }

        private void pbLeaks_MouseUp(object sender, MouseEventArgs e)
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

        /// <summary>
        /// With no advice, the panel is cleared and hidden. Otherwise the current page is shown,
        /// and each arrow appears only if a page exists in its direction.
        /// </summary>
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

                pbAdviceUp.Visible = currentAdviceIndex > 0;
                pbAdviceDown.Visible = currentAdvices.Count > currentAdviceIndex + 1;
            }
        }

        private void FitAdvice(string advice)
        {
            lbAdvice.Text = advice;

            // The label auto-sizes up to 686 px wide, so long advice wraps and grows taller than
            // the 49 px scrolling panel; the scroll position is reset so each new page starts at
            // the top.
            pnlAdviceParent.VerticalScroll.Value = 0;
            pnlAdviceParent.Refresh();
        }

        private void pbAdviceArrow_MouseClick(object sender, MouseEventArgs e)
        {
            // Steps one page. The range is kept by RefreshCurrentAdvice hiding the arrow at each
            // end.
            if (sender == pbAdviceDown)
                currentAdviceIndex++;

            else
                currentAdviceIndex--;

            RefreshCurrentAdvice();
        }

        private void pbClean_Click(object sender, EventArgs e)
        {
            // Only step 2/3 data is reset, using the current table size and stake from
            // UCStep1.instance.
            StepInfo.ResetStep23(false, UCStep1.instance.Is6Max, UCStep1.instance.Stake);
        }

        private void pbClean_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbClean_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }


    }
}
