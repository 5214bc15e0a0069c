/*
 * Shows two saved runs side by side, a first and a last, each with counts of leaks and potential
 * leaks, a total score, a winrate and a strip of leak names, plus score and winrate differences on
 * the last side and a list of advice strings below. RefreshStep2Infos loads both records through
 * Step23Info, passes each to FillInfos, and FillInfos hands the stat list to FillLeaks, which
 * rebuilds the strip and then calls RefreshArrows. Holding a scroll arrow stores the side and
 * direction in two fields and starts tmrPressMove, whose ticks call Move until the button is
 * released. Ticking a leak's checkbox writes its training state back through
 * Step23Info.UpdateTrainingStep23. The advice list and its index are shared by
 * RefreshCurrentAdvice and the up/down arrow handler.
 */
using System;
using CalleDor._;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar;

namespace CalleDor._5
{
    internal class UCStep1_Step2 : UserControl
    {
        Random rnd = new Random();

        /// <summary>
        /// Set by pbLeaks_MouseDown before the timer starts and read on every tick, so they must be
        /// assigned before tmrPressMove.Start.
        /// </summary>
        bool lastMoveFirst = false;
        bool lastMoveRight = false;

        /// <summary>
        /// RefreshCurrentAdvice reads currentAdvices[currentAdviceIndex] only when the list is
        /// non-empty; the arrows are hidden at both ends, so clicks keep the index within 0 to
        /// Count-1.
        /// </summary>
        List<string> currentAdvices = new List<string>();
        int currentAdviceIndex = 0;

        public UCStep1_Step2()
        {
            InitializeComponent();
            // Double buffering paints into an off-screen buffer first, which cuts flicker while
            // the strips are shifted and rebuilt.
            this.DoubleBuffered = true;
        }

        private void UCStep1_Load(object sender, EventArgs e)
        {
            if (!UCIDE.IsInRuntimeMode(this))
                RefreshStep2Infos(true, null);
            
            // English placeholder; RefreshLanguage overwrites it with label lookups.
            pnlBiggestLeaksTitle.Text = "Biggest Leaks" + Environment.NewLine + Environment.NewLine + "Training Checked";
            InitTooltips();
        }
        /// <summary>
        /// The first column shows the record fetched with a leading true and the last column the
        /// one fetched with false; advice comes from the last record when it exists, otherwise from
        /// the first.
        /// </summary>
        internal void RefreshStep2Infos(bool is6Max, Stake stake)
        {
            if (!UCIDE.IsInRuntimeMode(this)) return;

            Step23Info info1 = Step23Info.GetStep23InfoFromXML(true, true, is6Max, stake, false);
            FillInfos(info1, null, true);

            Step23Info info2 = Step23Info.GetStep23InfoFromXML(false, true, is6Max, stake, false);
            // info1 is passed as the other record so the last column can show differences against
            // the first.
            FillInfos(info2, info1, false);
            if (info1 != null || info2 != null)
            {
                currentAdvices = Step23Info.GetAdvicesForStep2(info2 == null ? info1 : info2);
                // Reset so that an index left over from a longer list is never used against the
                // new one.
                currentAdviceIndex = 0;
            }
            else
                currentAdvices = new List<string>();
            // Runs in both branches, so an empty list hides the advice panel.
            RefreshCurrentAdvice();
        }

        internal void EnableTooltips(bool enable)
        {
            // Only the shared tooltip is toggled; the per-icon ToolTip instances made in FillLeaks
            // stay active.
            toolTip.Active = enable;
        }

        private void InitTooltips()
        {
            toolTip.SetToolTip(pbClean, ConfigReader.GetLabelByNb("3217"));
        }

        internal void RefreshLanguage()
        {
            InitTooltips();
            lbLeaksFirstTitle.Text = ConfigReader.GetLabelByNb("3163");
            // Each header text is copied into its tooltip so the full text can be read on hover.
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
            // The last column's total-score title uses a different label number (3214) from the
            // first column's (3165).
            lbTotScoreLastTitle.Text = ConfigReader.GetLabelByNb("3214");
            toolTip.SetToolTip(lbTotScoreLastTitle, lbTotScoreLastTitle.Text);

            lbScoreDiffLastTitle.Text = ConfigReader.GetLabelByNb("3210") + " +/-";
            toolTip.SetToolTip(lbScoreDiffLastTitle, lbScoreDiffLastTitle.Text);
            lbWinrateLastTitle.Text = ConfigReader.GetLabelByNb("3218");
            toolTip.SetToolTip(lbWinrateLastTitle, lbWinrateLastTitle.Text);
            lbWinrateDiffLastTitle.Text = ConfigReader.GetLabelByNb("3218") + " +/-";
            toolTip.SetToolTip(lbWinrateDiffLastTitle, lbWinrateDiffLastTitle.Text);

            lbStep.Text = ConfigReader.GetLabelByNb("3211") + " 2";
            pnlBiggestLeaksTitle.Text = ConfigReader.GetLabelByNb("3212") + Environment.NewLine + Environment.NewLine + ConfigReader.GetLabelByNb("3220");
            pnlRecommendationsTitle.Text = ConfigReader.GetLabelByNb("3213");
        }

        /// <summary>
        /// Lays items out left to right from the template label's position: for a label 40 px wide
        /// starting at x = 6 with no icon and another item after it, the next item starts at 6 + 40
        /// + 20 = 66. The strip's width is set to the running x, so it is exactly as wide as its
        /// content.
        /// </summary>
        private void FillLeaks(List<Step1UserStatInfo> statsInfos, bool first)
        {
            Panel pnlBiggestLeaks = first ? pnlBiggestLeaksFirst : pnlBiggestLeaksLast;
            Panel pnlBiggestLeaksParent = first ? pnlBiggestLeaksParentFirst : pnlBiggestLeaksParentLast;

            // Zero width means an empty list leaves nothing to scroll, so RefreshArrows hides the
            // right arrow.
            pnlBiggestLeaks.Width = 0;
            pnlBiggestLeaks.SendToBack();
            // This also removes the hidden designer template controls, but lbLeakNameFirst and
            // lbLeakNameLast are still read below for font and start position.
            pnlBiggestLeaks.Controls.Clear();
            int x = first ? lbLeakNameFirst.Location.X : lbLeakNameLast.Location.X;
            int y = first ? lbLeakNameFirst.Location.Y : lbLeakNameLast.Location.Y;
            for (int i = 0; i < statsInfos.Count; i++)
            {
                Step1UserStatInfo statInfo = statsInfos[i];
                // Only stats that UCStep2Advanced reports as registered and that are flagged as a
                // leak or a potential leak get an item.
                if (!UCStep2Advanced.StatNameIsRegistered(statInfo.Name))
                    continue;
                if (!statInfo.IsLeak && !statInfo.IsPotentialLeak)
                    continue;
                Label newLabel = new Label();
                // Both strips take the first strip's template font.
                newLabel.Font = lbLeakNameFirst.Font;
                newLabel.AutoSize = true;
                newLabel.Text = statInfo.Name;
                newLabel.Location = new Point(x, y);
                pnlBiggestLeaks.Controls.Add(newLabel);

                LBCheckBox cb = new LBCheckBox();
                // Centres the checkbox 27 px below its label: with a 40-px label and a 13-px
                // checkbox, x + 20 - 6 = x + 14 (integer division).
                cb.Location = new Point(x + newLabel.Width / 2 - cb.Width / 2, y + 27);
                // Checked is set before the handler is attached, so loading the saved state does
                // not call UpdateTrainingStep23.
                cb.Checked = statInfo.Trained;
                // The Tag carries the stat so the handler can find its name.
                cb.Tag = statInfo;
                cb.CheckedChanged += new EventHandler(lbCheckBox_CheckedChanged);
                pnlBiggestLeaks.Controls.Add(cb);

                // An icon is added only for a non-empty, well-formed absolute URI.
                if (statInfo.AdviceLink != null && !statInfo.AdviceLink.Equals("") && Uri.IsWellFormedUriString(statInfo.AdviceLink, UriKind.Absolute))
                {
                    PictureBox pb = new PictureBox();
                    // Matched by substring on the lower-cased link: a link containing ".flv"
                    // anywhere gets the video icon, otherwise one containing ".pdf" gets the PDF
                    // icon, and anything else gets the article icon.
                    pb.Image = statInfo.AdviceLink.ToLower().Contains(".flv") ? Properties.Resources.video_icon : statInfo.AdviceLink.ToLower().Contains(".pdf") ? Properties.Resources.pdf_icon1 : Properties.Resources.article_icon;
                    pb.SizeMode = PictureBoxSizeMode.StretchImage;
                    pb.Size = new Size(13, 13);
                    pb.Location = new Point(x + newLabel.Width + 2, y);
                    if (statInfo.AdviceTitle != null)
                    {
                        // A separate ToolTip per icon, copying the shared tooltip's delays so they
                        // behave alike.
                        ToolTip tt = new ToolTip();
                        tt.AutomaticDelay = toolTip.AutomaticDelay;
                        tt.AutoPopDelay = toolTip.AutoPopDelay;
                        tt.SetToolTip(pb, statInfo.AdviceTitle);
                    }
                    pb.Tag = statInfo;
                    pb.Click += new EventHandler(pbLink_Click);
                    pb.MouseEnter += new EventHandler(pbLink_MouseEnter);
                    pb.MouseLeave += new EventHandler(pbLink_MouseLeave);
                    pnlBiggestLeaks.Controls.Add(pb);
                    // The icon's width plus 5 px is added on top of the label advance below, so
                    // the next item clears the icon.
                    x += pb.Width + 5;
                }
                // The 20-px gap is left out after the last list index.
                x += newLabel.Width + ((i < statsInfos.Count - 1) ? 20 : 0);
                pnlBiggestLeaks.Width = x;
            }
            RefreshArrows(first);
        }
        private void lbCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            LBCheckBox cb = sender as LBCheckBox;
            Step1UserStatInfo statInfo = cb.Tag as Step1UserStatInfo;
            // The column is taken from which strip holds the checkbox; Is6Max and Stake come from
            // UCStep1.instance, not from the values last passed to RefreshStep2Infos.
            Step23Info.UpdateTrainingStep23(statInfo.Name, true, cb.Parent.Equals(pnlBiggestLeaksFirst), UCStep1.instance.Is6Max, cb.Checked, UCStep1.instance.Stake);
        }

        private void pbLink_Click(object sender, EventArgs e)
        {
            Step1UserStatInfo statInfo = (sender as PictureBox).Tag as Step1UserStatInfo;
            if (statInfo.AdviceLink != null)
            {
                String link = statInfo.AdviceLink;
                // For non-6-max play, an advice whose title ends with "hand chart"
                // (case-insensitive, trimmed) opens a fixed PDF address instead of its own link.
                if (!UCStep1.instance.Is6Max && statInfo.AdviceTitle != null && statInfo.AdviceTitle.ToLower().Trim().EndsWith("hand chart"))
                    link = "http://coach-site.example/poker%20files/Fullring%20starting%20hand%20charts.pdf";

                Mainf.OpenBrowser(link);
            }
        }
        private void pbLink_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        private void pbLink_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The strip's Left is 0 or negative inside its parent, which acts as a viewport: a 600-px
        /// strip at Left -1 has Right 599, greater than 355, so the right arrow shows; Left -1 is
        /// below 0, so the left arrow shows too.
        /// </summary>
        private void RefreshArrows(bool first)
        {
            PictureBox arrowRight = first ? pbRightLeaksFirst : pbRightLeaksLast;
            PictureBox arrowLeft = first ? pbLeftLeaksFirst : pbLeftLeaksLast;
            Panel pnlBiggestLeaks = first ? pnlBiggestLeaksFirst : pnlBiggestLeaksLast;
            Panel pnlBiggestLeaksParent = first ? pnlBiggestLeaksParentFirst : pnlBiggestLeaksParentLast;

            arrowRight.Visible = pnlBiggestLeaks.Right > pnlBiggestLeaksParent.Width;
            arrowLeft.Visible = pnlBiggestLeaks.Left < 0;
        }

        /// <summary>
        /// A null record blanks every value on its side and empties its strip; pbClean is shown
        /// only when the first record exists.
        /// </summary>
        private void FillInfos(Step23Info step2Info, Step23Info otherInfo, bool first)
        {
            lbRunDateLast.Tag = lbRunDateFirst.Tag = null;
            if (first)
            {
                pbClean.Visible = step2Info != null;
                lbLeaksFirst.Text = step2Info == null ? "" : step2Info.NbLeaks.ToString();
                lbPotentialLeaksFirst.Text = step2Info == null ? "" : step2Info.NbPotentialLeaks.ToString();
                lbTotalScoreFirst.Text = step2Info == null ? "" : step2Info.TotalScore.ToString();
                lbWinrateFirst.Text = step2Info == null ? "" : step2Info.WinRate.ToString();
                // The date follows ": " only when a record exists; otherwise just the caption is
                // shown.
                lbRunDateFirst.Text = ConfigReader.GetLabelByNb("3215") + (step2Info == null ? "" : ": " + step2Info.Date);
                lbRunDateFirst.Tag = step2Info == null ? "" : step2Info.Date;

            }
            else
            {
                lbLeaksLast.Text = step2Info == null ? "" : step2Info.NbLeaks.ToString();
                lbPotentialLeaksLast.Text = step2Info == null ? "" : step2Info.NbPotentialLeaks.ToString();
                lbTotalScoreLast.Text = step2Info == null ? "" : step2Info.TotalScore.ToString();
                lbWinrateLast.Text = step2Info == null ? "" : step2Info.WinRate.ToString();
                lbRunDateLast.Text = ConfigReader.GetLabelByNb("3216") + (step2Info == null ? "" : ": " + step2Info.Date);
                lbRunDateLast.Tag = step2Info == null ? "" : step2Info.Date;

                lbWinrateDiff.Text = "";
                lbScoreDiff.Text = "";
                // Differences appear only when both records exist; otherwise the cells stay blank.
                if (otherInfo != null && step2Info != null)
                {
                    // Last minus first, rounded to two decimals: 7.456 against 5 shows 2.46.
                    lbScoreDiff.Text = Math.Round(step2Info.TotalScore - otherInfo.TotalScore, 2).ToString();
                    lbWinrateDiff.Text = Math.Round(step2Info.WinRate - otherInfo.WinRate, 2).ToString();
                }
            }

            // An empty list still runs FillLeaks, so the old items are cleared.
            FillLeaks(step2Info == null ? new List<Step1UserStatInfo>() : step2Info.StatsInfos, first);
        }

        /// <summary>
        /// Each call shifts the strip 80 px. Leftward moves stop once Left &gt;= 0, and rightward
        /// moves stop once Right fits the parent. A 600-px strip in a 355-px parent goes from Left
        /// -1 to -245 in four ticks, the last clamped so Right is 355; further right moves stop.
        /// </summary>
        private void Move(bool first, bool right, bool slow)
        {
            Panel pnlBiggestLeaks = first ? pnlBiggestLeaksFirst : pnlBiggestLeaksLast;
            Panel pnlBiggestLeaksParent = first ? pnlBiggestLeaksParentFirst : pnlBiggestLeaksParentLast;
            if (!right && pnlBiggestLeaks.Location.X >= 0)
                return;
            if (right && pnlBiggestLeaks.Right <= pnlBiggestLeaksParent.Width)
                return;
            // Moving right shifts the strip left by 80 px to reveal its right-hand part.
            pnlBiggestLeaks.Location = new Point(pnlBiggestLeaks.Location.X + (right ? -80 : 80), pnlBiggestLeaks.Location.Y);
            if (pnlBiggestLeaks.Right < pnlBiggestLeaksParent.Width)
                pnlBiggestLeaks.Left = pnlBiggestLeaksParent.Width - pnlBiggestLeaks.Width;
            if (pnlBiggestLeaks.Left > 0)
                pnlBiggestLeaks.Left = 0;
            // Re-evaluated after each shift so an arrow hides once its end is reached.
            RefreshArrows(first);
        }

        private void pbArrow_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbArrow_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The timer's Interval is not set, so it fires at the Timer default of 100 ms for as long
        /// as the arrow is held.
        /// </summary>
        private void tmrPressMove_Tick(object sender, EventArgs e)
        {
            Move(lastMoveFirst, lastMoveRight, true);
        }

        /// <summary>
        /// Move is not called here, so the first shift happens on the first tick.
        /// </summary>
        private void pbLeaks_MouseDown(object sender, MouseEventArgs e)
        {
            bool right = sender.Equals(pbRightLeaksFirst) || sender.Equals(pbRightLeaksLast);
            bool first = sender.Equals(pbLeftLeaksFirst) || sender.Equals(pbRightLeaksFirst);
            lastMoveRight = right;
            lastMoveFirst = first;
            tmrPressMove.Start();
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
        /// With three advices, index 0 shows only the down arrow and index 2 shows only the up
        /// arrow.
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

        private void pbAdviceArrow_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the up and down arrows are wired to this handler, so any sender other than
            // pbAdviceDown counts as up.
            if (sender == pbAdviceDown)
                currentAdviceIndex++;
            else
                currentAdviceIndex--;
            RefreshCurrentAdvice();

        }

        /// <summary>
        /// lbAdvice auto-sizes with a maximum width of 710, so long text wraps and grows taller;
        /// the AutoScroll parent scrolls it, and resetting the scroll puts each new advice at the
        /// top.
        /// </summary>
        private void FitAdvice(string advice)
        {
            lbAdvice.Text = advice;
            pnlAdviceParent.VerticalScroll.Value = 0;
            pnlAdviceParent.Refresh();
        }

        private void pbClean_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbClean_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void pbClean_Click(object sender, EventArgs e)
        {
            // Only resets the stored data; nothing in this handler refreshes the displayed values.
            StepInfo.ResetStep23(true, UCStep1.instance.Is6Max, UCStep1.instance.Stake);
        }

        private PanelEx panelEx1;
        private PanelEx pnlRecommendationsTitle;
        private PanelEx lbLeaksFirstTitle;
        private PanelEx lbPotLeaksFirstTitle;
        private PanelEx lbLeaksFirst;
        private PanelEx lbPotentialLeaksFirst;
        private PanelEx lbTotalScoreFirst;
        private PanelEx lbTotScoreFirstTitle;
        private PanelEx lbWinrateFirst;
        private PanelEx lbWinrateFirstTitle;
        private PanelEx panelEx13;
        private PanelEx panelEx15;
        private PanelEx panelEx18;
        private PanelEx lbWinrateLast;
        private PanelEx lbTotalScoreLast;
        private PanelEx lbWinrateLastTitle;
        private PanelEx lbPotentialLeaksLast;
        private PanelEx lbTotScoreLastTitle;
        private PanelEx lbLeaksLast;
        private PanelEx lbPotLeaksLastTitle;
        private PanelEx lbLeaksLastTitle;
        private PanelEx lbRunDateFirst;
        private PanelEx lbRunDateLast;
        /// <summary>
        /// The strip that Move shifts; it sits inside pnlBiggestLeaksParentFirst, a 355-px
        /// viewport, and the Last pair has the same layout.
        /// </summary>
        private PanelEx pnlBiggestLeaksFirst;
        /// <summary>
        /// Hidden design-time template whose Font and Location set the layout for generated items.
        /// </summary>
        private Label lbLeakNameFirst;
        private LBCheckBox cbLeakCheckBoxFirst;
        private PictureBox pbRightLeaksFirst;
        private PictureBox pbLeftLeaksFirst;
        private PanelEx pnlBiggestLeaksParentFirst;
        private PanelEx pnlBiggestLeaksParentLast;
        private PanelEx pnlBiggestLeaksLast;
        private LBCheckBox cbLeakCheckBoxLast;
        private Label lbLeakNameLast;
        private PictureBox pbRightLeaksLast;
        private PictureBox pbLeftLeaksLast;
        private PictureBox pictureBox1;
        private Label lbAdvice;
        private PictureBox pbAdviceUp;
        private PictureBox pbAdviceDown;
        private PanelEx pnlBiggestLeaksTitle;
        private ToolTip toolTip;
        private PanelEx lbScoreDiffLastTitle;
        private PanelEx lbWinrateDiffLastTitle;
        private PanelEx lbScoreDiff;
        private PanelEx lbWinrateDiff;
        /// <summary>
        /// Drives repeated strip moves while an arrow button is held down.
        /// </summary>
        private System.Windows.Forms.Timer tmrPressMove;
        private Panel pnlAdviceParent;
        private Label label2;
        private Splitter splitter1;
        private Label lbStep;
        private PictureBox pbClean;

        /// <summary>
        /// Owns the shared tooltip and the timer, so Dispose releases both.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout, hides the template controls and arrows, and wires the arrow,
        /// clean-icon, timer and Load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelEx1 = new PanelEx();
            this.label2 = new Label();
            this.splitter1 = new Splitter();
            this.lbStep = new Label();
            this.pnlRecommendationsTitle = new PanelEx();
            this.lbLeaksFirstTitle = new PanelEx();
            this.lbPotLeaksFirstTitle = new PanelEx();
            this.lbLeaksFirst = new PanelEx();
            this.lbPotentialLeaksFirst = new PanelEx();
            this.lbTotalScoreFirst = new PanelEx();
            this.lbTotScoreFirstTitle = new PanelEx();
            this.lbWinrateFirst = new PanelEx();
            this.lbWinrateFirstTitle = new PanelEx();
            this.panelEx13 = new PanelEx();
            this.pnlBiggestLeaksParentFirst = new PanelEx();
            this.pnlBiggestLeaksFirst = new PanelEx();
            this.pictureBox1 = new PictureBox();
            this.cbLeakCheckBoxFirst = new LBCheckBox();
            this.lbLeakNameFirst = new Label();
            this.pbLeftLeaksFirst = new PictureBox();
            this.pbRightLeaksFirst = new PictureBox();
            this.panelEx15 = new PanelEx();
            this.pnlAdviceParent = new Panel();
            this.lbAdvice = new Label();
            this.pbAdviceDown = new PictureBox();
            this.pbAdviceUp = new PictureBox();
            this.panelEx18 = new PanelEx();
            this.pbRightLeaksLast = new PictureBox();
            this.pbLeftLeaksLast = new PictureBox();
            this.pnlBiggestLeaksParentLast = new PanelEx();
            this.pnlBiggestLeaksLast = new PanelEx();
            this.cbLeakCheckBoxLast = new LBCheckBox();
            this.lbLeakNameLast = new Label();
            this.lbWinrateLast = new PanelEx();
            this.lbTotalScoreLast = new PanelEx();
            this.lbWinrateLastTitle = new PanelEx();
            this.lbPotentialLeaksLast = new PanelEx();
            this.lbTotScoreLastTitle = new PanelEx();
            this.lbLeaksLast = new PanelEx();
            this.lbPotLeaksLastTitle = new PanelEx();
            this.lbLeaksLastTitle = new PanelEx();
            this.lbRunDateFirst = new PanelEx();
            this.pbClean = new PictureBox();
            this.lbRunDateLast = new PanelEx();
            this.pnlBiggestLeaksTitle = new PanelEx();
            this.toolTip = new ToolTip(this.components);
            this.lbScoreDiffLastTitle = new PanelEx();
            this.lbWinrateDiffLastTitle = new PanelEx();
            this.lbScoreDiff = new PanelEx();
            this.lbWinrateDiff = new PanelEx();
            this.tmrPressMove = new System.Windows.Forms.Timer(this.components);
            this.panelEx1.SuspendLayout();
            this.panelEx13.SuspendLayout();
            this.pnlBiggestLeaksParentFirst.SuspendLayout();
            this.pnlBiggestLeaksFirst.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pbLeftLeaksFirst)).BeginInit();
            ((ISupportInitialize)(this.pbRightLeaksFirst)).BeginInit();
            this.panelEx15.SuspendLayout();
            this.pnlAdviceParent.SuspendLayout();
            ((ISupportInitialize)(this.pbAdviceDown)).BeginInit();
            ((ISupportInitialize)(this.pbAdviceUp)).BeginInit();
            this.panelEx18.SuspendLayout();
            ((ISupportInitialize)(this.pbRightLeaksLast)).BeginInit();
            ((ISupportInitialize)(this.pbLeftLeaksLast)).BeginInit();
            this.pnlBiggestLeaksParentLast.SuspendLayout();
            this.pnlBiggestLeaksLast.SuspendLayout();
            this.lbRunDateFirst.SuspendLayout();
            ((ISupportInitialize)(this.pbClean)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.splitter1);
            this.panelEx1.Controls.Add(this.lbStep);
            this.panelEx1.Font = new Font("Microsoft Sans Serif", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx1.Location = new Point(0, 42);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(145, 52);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.White;
            this.panelEx1.Style.BackColor2.Color = Color.Silver;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = Color.Black;
            this.panelEx1.Style.ForeColor.Color = Color.DarkRed;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.DarkRed;
            this.label2.Location = new Point(0, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(145, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "Leak Buster";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = Color.Gray;
            this.splitter1.Dock = DockStyle.Top;
            this.splitter1.Location = new Point(0, 25);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(145, 1);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // lbStep
            // 
            this.lbStep.Dock = DockStyle.Top;
            this.lbStep.ForeColor = Color.DarkRed;
            this.lbStep.Location = new Point(0, 0);
            this.lbStep.Name = "lbStep";
            this.lbStep.Size = new Size(145, 25);
            this.lbStep.TabIndex = 0;
            this.lbStep.Text = "Step 2";
            this.lbStep.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlRecommendationsTitle
            // 
            this.pnlRecommendationsTitle.CanvasColor = SystemColors.Control;
            this.pnlRecommendationsTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlRecommendationsTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pnlRecommendationsTitle.Location = new Point(0, 150);
            this.pnlRecommendationsTitle.Name = "pnlRecommendationsTitle";
            this.pnlRecommendationsTitle.Size = new Size(145, 55);
            this.pnlRecommendationsTitle.Style.Alignment = StringAlignment.Center;
            this.pnlRecommendationsTitle.Style.BackColor1.Color = Color.White;
            this.pnlRecommendationsTitle.Style.BackColor2.Color = Color.Silver;
            this.pnlRecommendationsTitle.Style.Border = eBorderType.SingleLine;
            this.pnlRecommendationsTitle.Style.BorderColor.Color = Color.Black;
            this.pnlRecommendationsTitle.Style.ForeColor.Color = Color.Black;
            this.pnlRecommendationsTitle.Style.GradientAngle = 90;
            this.pnlRecommendationsTitle.TabIndex = 3;
            this.pnlRecommendationsTitle.Text = "Recommendations";
            // 
            // lbLeaksFirstTitle
            // 
            this.lbLeaksFirstTitle.CanvasColor = SystemColors.Control;
            this.lbLeaksFirstTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbLeaksFirstTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbLeaksFirstTitle.Location = new Point(144, 42);
            this.lbLeaksFirstTitle.Name = "lbLeaksFirstTitle";
            this.lbLeaksFirstTitle.Size = new Size(96, 26);
            this.lbLeaksFirstTitle.Style.Alignment = StringAlignment.Center;
            this.lbLeaksFirstTitle.Style.BackColor1.Color = Color.White;
            this.lbLeaksFirstTitle.Style.BackColor2.Color = Color.Silver;
            this.lbLeaksFirstTitle.Style.Border = eBorderType.SingleLine;
            this.lbLeaksFirstTitle.Style.BorderColor.Color = Color.Black;
            this.lbLeaksFirstTitle.Style.ForeColor.Color = Color.Black;
            this.lbLeaksFirstTitle.Style.GradientAngle = 90;
            this.lbLeaksFirstTitle.TabIndex = 1;
            this.lbLeaksFirstTitle.Text = "Leaks";
            // 
            // lbPotLeaksFirstTitle
            // 
            this.lbPotLeaksFirstTitle.CanvasColor = SystemColors.Control;
            this.lbPotLeaksFirstTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbPotLeaksFirstTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbPotLeaksFirstTitle.Location = new Point(239, 42);
            this.lbPotLeaksFirstTitle.Name = "lbPotLeaksFirstTitle";
            this.lbPotLeaksFirstTitle.Size = new Size(113, 26);
            this.lbPotLeaksFirstTitle.Style.Alignment = StringAlignment.Center;
            this.lbPotLeaksFirstTitle.Style.BackColor1.Color = Color.White;
            this.lbPotLeaksFirstTitle.Style.BackColor2.Color = Color.Silver;
            this.lbPotLeaksFirstTitle.Style.Border = eBorderType.SingleLine;
            this.lbPotLeaksFirstTitle.Style.BorderColor.Color = Color.Black;
            this.lbPotLeaksFirstTitle.Style.ForeColor.Color = Color.Black;
            this.lbPotLeaksFirstTitle.Style.GradientAngle = 90;
            this.lbPotLeaksFirstTitle.TabIndex = 2;
            this.lbPotLeaksFirstTitle.Text = "Potential Leaks";
            // 
            // lbLeaksFirst
            // 
            this.lbLeaksFirst.CanvasColor = SystemColors.Control;
            this.lbLeaksFirst.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbLeaksFirst.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbLeaksFirst.Location = new Point(144, 67);
            this.lbLeaksFirst.Name = "lbLeaksFirst";
            this.lbLeaksFirst.Size = new Size(96, 27);
            this.lbLeaksFirst.Style.Alignment = StringAlignment.Center;
            this.lbLeaksFirst.Style.BackColor1.Color = Color.White;
            this.lbLeaksFirst.Style.BackColor2.Color = Color.Gainsboro;
            this.lbLeaksFirst.Style.Border = eBorderType.SingleLine;
            this.lbLeaksFirst.Style.BorderColor.Color = Color.Black;
            this.lbLeaksFirst.Style.ForeColor.Color = Color.Black;
            this.lbLeaksFirst.Style.GradientAngle = 90;
            this.lbLeaksFirst.TabIndex = 2;
            // 
            // lbPotentialLeaksFirst
            // 
            this.lbPotentialLeaksFirst.CanvasColor = SystemColors.Control;
            this.lbPotentialLeaksFirst.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbPotentialLeaksFirst.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbPotentialLeaksFirst.Location = new Point(239, 67);
            this.lbPotentialLeaksFirst.Name = "lbPotentialLeaksFirst";
            this.lbPotentialLeaksFirst.Size = new Size(113, 27);
            this.lbPotentialLeaksFirst.Style.Alignment = StringAlignment.Center;
            this.lbPotentialLeaksFirst.Style.BackColor1.Color = Color.White;
            this.lbPotentialLeaksFirst.Style.BackColor2.Color = Color.Gainsboro;
            this.lbPotentialLeaksFirst.Style.Border = eBorderType.SingleLine;
            this.lbPotentialLeaksFirst.Style.BorderColor.Color = Color.Black;
            this.lbPotentialLeaksFirst.Style.ForeColor.Color = Color.Black;
            this.lbPotentialLeaksFirst.Style.GradientAngle = 90;
            this.lbPotentialLeaksFirst.TabIndex = 3;
            // 
            // lbTotalScoreFirst
            // 
            this.lbTotalScoreFirst.CanvasColor = SystemColors.Control;
            this.lbTotalScoreFirst.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbTotalScoreFirst.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbTotalScoreFirst.Location = new Point(351, 67);
            this.lbTotalScoreFirst.Name = "lbTotalScoreFirst";
            this.lbTotalScoreFirst.Size = new Size(91, 27);
            this.lbTotalScoreFirst.Style.Alignment = StringAlignment.Center;
            this.lbTotalScoreFirst.Style.BackColor1.Color = Color.White;
            this.lbTotalScoreFirst.Style.BackColor2.Color = Color.Gainsboro;
            this.lbTotalScoreFirst.Style.Border = eBorderType.SingleLine;
            this.lbTotalScoreFirst.Style.BorderColor.Color = Color.Black;
            this.lbTotalScoreFirst.Style.ForeColor.Color = Color.Black;
            this.lbTotalScoreFirst.Style.GradientAngle = 90;
            this.lbTotalScoreFirst.TabIndex = 5;
            // 
            // lbTotScoreFirstTitle
            // 
            this.lbTotScoreFirstTitle.CanvasColor = SystemColors.Control;
            this.lbTotScoreFirstTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbTotScoreFirstTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbTotScoreFirstTitle.Location = new Point(351, 42);
            this.lbTotScoreFirstTitle.Name = "lbTotScoreFirstTitle";
            this.lbTotScoreFirstTitle.Size = new Size(91, 26);
            this.lbTotScoreFirstTitle.Style.Alignment = StringAlignment.Center;
            this.lbTotScoreFirstTitle.Style.BackColor1.Color = Color.White;
            this.lbTotScoreFirstTitle.Style.BackColor2.Color = Color.Silver;
            this.lbTotScoreFirstTitle.Style.Border = eBorderType.SingleLine;
            this.lbTotScoreFirstTitle.Style.BorderColor.Color = Color.Black;
            this.lbTotScoreFirstTitle.Style.ForeColor.Color = Color.Black;
            this.lbTotScoreFirstTitle.Style.GradientAngle = 90;
            this.lbTotScoreFirstTitle.TabIndex = 4;
            this.lbTotScoreFirstTitle.Text = "Total Score";
            // 
            // lbWinrateFirst
            // 
            this.lbWinrateFirst.CanvasColor = SystemColors.Control;
            this.lbWinrateFirst.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateFirst.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbWinrateFirst.Location = new Point(441, 67);
            this.lbWinrateFirst.Name = "lbWinrateFirst";
            this.lbWinrateFirst.Size = new Size(88, 27);
            this.lbWinrateFirst.Style.Alignment = StringAlignment.Center;
            this.lbWinrateFirst.Style.BackColor1.Color = Color.White;
            this.lbWinrateFirst.Style.BackColor2.Color = Color.Gainsboro;
            this.lbWinrateFirst.Style.Border = eBorderType.SingleLine;
            this.lbWinrateFirst.Style.BorderColor.Color = Color.Black;
            this.lbWinrateFirst.Style.ForeColor.Color = Color.Black;
            this.lbWinrateFirst.Style.GradientAngle = 90;
            this.lbWinrateFirst.TabIndex = 7;
            // 
            // lbWinrateFirstTitle
            // 
            this.lbWinrateFirstTitle.CanvasColor = SystemColors.Control;
            this.lbWinrateFirstTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateFirstTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbWinrateFirstTitle.Location = new Point(441, 42);
            this.lbWinrateFirstTitle.Name = "lbWinrateFirstTitle";
            this.lbWinrateFirstTitle.Size = new Size(88, 26);
            this.lbWinrateFirstTitle.Style.Alignment = StringAlignment.Center;
            this.lbWinrateFirstTitle.Style.BackColor1.Color = Color.White;
            this.lbWinrateFirstTitle.Style.BackColor2.Color = Color.Silver;
            this.lbWinrateFirstTitle.Style.Border = eBorderType.SingleLine;
            this.lbWinrateFirstTitle.Style.BorderColor.Color = Color.Black;
            this.lbWinrateFirstTitle.Style.ForeColor.Color = Color.Black;
            this.lbWinrateFirstTitle.Style.GradientAngle = 90;
            this.lbWinrateFirstTitle.TabIndex = 6;
            this.lbWinrateFirstTitle.Text = "Winrate";
            // 
            // panelEx13
            // 
            this.panelEx13.CanvasColor = SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx13.Controls.Add(this.pnlBiggestLeaksParentFirst);
            this.panelEx13.Controls.Add(this.pbLeftLeaksFirst);
            this.panelEx13.Controls.Add(this.pbRightLeaksFirst);
            this.panelEx13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx13.Location = new Point(144, 94);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Size = new Size(385, 57);
            this.panelEx13.Style.Alignment = StringAlignment.Center;
            this.panelEx13.Style.BackColor1.Color = Color.White;
            this.panelEx13.Style.BackColor2.Color = Color.Gainsboro;
            this.panelEx13.Style.Border = eBorderType.SingleLine;
            this.panelEx13.Style.BorderColor.Color = Color.Black;
            this.panelEx13.Style.ForeColor.Color = Color.Black;
            this.panelEx13.Style.GradientAngle = 90;
            this.panelEx13.TabIndex = 2;
            // 
            // pnlBiggestLeaksParentFirst
            // 
            this.pnlBiggestLeaksParentFirst.CanvasColor = SystemColors.Control;
            this.pnlBiggestLeaksParentFirst.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlBiggestLeaksParentFirst.Controls.Add(this.pnlBiggestLeaksFirst);
            this.pnlBiggestLeaksParentFirst.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pnlBiggestLeaksParentFirst.Location = new Point(15, 4);
            this.pnlBiggestLeaksParentFirst.Name = "pnlBiggestLeaksParentFirst";
            this.pnlBiggestLeaksParentFirst.Size = new Size(355, 53);
            this.pnlBiggestLeaksParentFirst.Style.Alignment = StringAlignment.Center;
            this.pnlBiggestLeaksParentFirst.Style.BackColor1.Color = Color.White;
            this.pnlBiggestLeaksParentFirst.Style.BackColor2.Color = Color.Gainsboro;
            this.pnlBiggestLeaksParentFirst.Style.BorderColor.Color = Color.Black;
            this.pnlBiggestLeaksParentFirst.Style.ForeColor.Color = Color.Black;
            this.pnlBiggestLeaksParentFirst.Style.GradientAngle = 90;
            this.pnlBiggestLeaksParentFirst.TabIndex = 4;
            // 
            // pnlBiggestLeaksFirst
            // 
            this.pnlBiggestLeaksFirst.CanvasColor = SystemColors.Control;
            this.pnlBiggestLeaksFirst.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlBiggestLeaksFirst.Controls.Add(this.pictureBox1);
            this.pnlBiggestLeaksFirst.Controls.Add(this.cbLeakCheckBoxFirst);
            this.pnlBiggestLeaksFirst.Controls.Add(this.lbLeakNameFirst);
            this.pnlBiggestLeaksFirst.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pnlBiggestLeaksFirst.Location = new Point(-1, 1);
            this.pnlBiggestLeaksFirst.Name = "pnlBiggestLeaksFirst";
            this.pnlBiggestLeaksFirst.Size = new Size(355, 52);
            this.pnlBiggestLeaksFirst.Style.Alignment = StringAlignment.Center;
            this.pnlBiggestLeaksFirst.Style.BackColor1.Color = Color.White;
            this.pnlBiggestLeaksFirst.Style.BackColor2.Color = Color.Gainsboro;
            this.pnlBiggestLeaksFirst.Style.BorderColor.Color = Color.Black;
            this.pnlBiggestLeaksFirst.Style.ForeColor.Color = Color.Black;
            this.pnlBiggestLeaksFirst.Style.GradientAngle = 90;
            this.pnlBiggestLeaksFirst.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.video_icon;
            this.pictureBox1.Location = new Point(55, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(20, 20);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // cbLeakCheckBoxFirst
            // 
            this.cbLeakCheckBoxFirst.BackColor = Color.Transparent;
            this.cbLeakCheckBoxFirst.Checked = false;
            this.cbLeakCheckBoxFirst.Location = new Point(16, 35);
            this.cbLeakCheckBoxFirst.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbLeakCheckBoxFirst.Name = "cbLeakCheckBoxFirst";
            this.cbLeakCheckBoxFirst.Size = new Size(13, 13);
            this.cbLeakCheckBoxFirst.TabIndex = 1;
            this.cbLeakCheckBoxFirst.Visible = false;
            // 
            // lbLeakNameFirst
            // 
            this.lbLeakNameFirst.AutoSize = true;
            this.lbLeakNameFirst.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbLeakNameFirst.Location = new Point(6, 2);
            this.lbLeakNameFirst.Name = "lbLeakNameFirst";
            this.lbLeakNameFirst.Size = new Size(37, 15);
            this.lbLeakNameFirst.TabIndex = 0;
            this.lbLeakNameFirst.Text = "VPIP";
            this.lbLeakNameFirst.Visible = false;
            // 
            // pbLeftLeaksFirst
            // 
            this.pbLeftLeaksFirst.Image = Properties.Resources.left_arrow;
            this.pbLeftLeaksFirst.Location = new Point(5, 24);
            this.pbLeftLeaksFirst.Name = "pbLeftLeaksFirst";
            this.pbLeftLeaksFirst.Size = new Size(7, 12);
            this.pbLeftLeaksFirst.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbLeftLeaksFirst.TabIndex = 4;
            this.pbLeftLeaksFirst.TabStop = false;
            this.pbLeftLeaksFirst.Visible = false;
            this.pbLeftLeaksFirst.MouseDown += new MouseEventHandler(this.pbLeaks_MouseDown);
            this.pbLeftLeaksFirst.MouseEnter += new EventHandler(this.pbArrow_MouseEnter);
            this.pbLeftLeaksFirst.MouseLeave += new EventHandler(this.pbArrow_MouseLeave);
            this.pbLeftLeaksFirst.MouseUp += new MouseEventHandler(this.pbLeaks_MouseUp);
            // 
            // pbRightLeaksFirst
            // 
            this.pbRightLeaksFirst.Image = Properties.Resources.right_arrow1;
            this.pbRightLeaksFirst.Location = new Point(373, 24);
            this.pbRightLeaksFirst.Name = "pbRightLeaksFirst";
            this.pbRightLeaksFirst.Size = new Size(7, 12);
            this.pbRightLeaksFirst.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbRightLeaksFirst.TabIndex = 0;
            this.pbRightLeaksFirst.TabStop = false;
            this.pbRightLeaksFirst.Visible = false;
            this.pbRightLeaksFirst.MouseDown += new MouseEventHandler(this.pbLeaks_MouseDown);
            this.pbRightLeaksFirst.MouseEnter += new EventHandler(this.pbArrow_MouseEnter);
            this.pbRightLeaksFirst.MouseLeave += new EventHandler(this.pbArrow_MouseLeave);
            this.pbRightLeaksFirst.MouseUp += new MouseEventHandler(this.pbLeaks_MouseUp);
            // 
            // panelEx15
            // 
            this.panelEx15.CanvasColor = SystemColors.Control;
            this.panelEx15.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx15.Controls.Add(this.pnlAdviceParent);
            this.panelEx15.Controls.Add(this.pbAdviceDown);
            this.panelEx15.Controls.Add(this.pbAdviceUp);
            this.panelEx15.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx15.Location = new Point(144, 150);
            this.panelEx15.Name = "panelEx15";
            this.panelEx15.Size = new Size(770, 55);
            this.panelEx15.Style.Alignment = StringAlignment.Center;
            this.panelEx15.Style.BackColor1.Color = Color.White;
            this.panelEx15.Style.BackColor2.Color = Color.Gainsboro;
            this.panelEx15.Style.Border = eBorderType.SingleLine;
            this.panelEx15.Style.BorderColor.Color = Color.Black;
            this.panelEx15.Style.ForeColor.Color = Color.Black;
            this.panelEx15.Style.GradientAngle = 90;
            this.panelEx15.TabIndex = 4;
            // 
            // pnlAdviceParent
            // 
            this.pnlAdviceParent.AutoScroll = true;
            this.pnlAdviceParent.Controls.Add(this.lbAdvice);
            this.pnlAdviceParent.Location = new Point(23, 3);
            this.pnlAdviceParent.Name = "pnlAdviceParent";
            this.pnlAdviceParent.Size = new Size(744, 49);
            this.pnlAdviceParent.TabIndex = 10;
            // 
            // lbAdvice
            // 
            this.lbAdvice.AutoSize = true;
            this.lbAdvice.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbAdvice.Location = new Point(0, 0);
            this.lbAdvice.MaximumSize = new Size(710, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new Size(0, 13);
            this.lbAdvice.TabIndex = 0;
            // 
            // pbAdviceDown
            // 
            this.pbAdviceDown.Image = Properties.Resources.down_arrow;
            this.pbAdviceDown.Location = new Point(5, 31);
            this.pbAdviceDown.Name = "pbAdviceDown";
            this.pbAdviceDown.Size = new Size(12, 7);
            this.pbAdviceDown.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbAdviceDown.TabIndex = 9;
            this.pbAdviceDown.TabStop = false;
            this.pbAdviceDown.Visible = false;
            this.pbAdviceDown.MouseClick += new MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceDown.MouseEnter += new EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceDown.MouseLeave += new EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // pbAdviceUp
            // 
            this.pbAdviceUp.Image = Properties.Resources.up_arrow;
            this.pbAdviceUp.Location = new Point(5, 18);
            this.pbAdviceUp.Name = "pbAdviceUp";
            this.pbAdviceUp.Size = new Size(12, 7);
            this.pbAdviceUp.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbAdviceUp.TabIndex = 8;
            this.pbAdviceUp.TabStop = false;
            this.pbAdviceUp.Visible = false;
            this.pbAdviceUp.MouseClick += new MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceUp.MouseEnter += new EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceUp.MouseLeave += new EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // panelEx18
            // 
            this.panelEx18.CanvasColor = SystemColors.Control;
            this.panelEx18.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx18.Controls.Add(this.pbRightLeaksLast);
            this.panelEx18.Controls.Add(this.pbLeftLeaksLast);
            this.panelEx18.Controls.Add(this.pnlBiggestLeaksParentLast);
            this.panelEx18.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx18.Location = new Point(529, 94);
            this.panelEx18.Name = "panelEx18";
            this.panelEx18.Size = new Size(385, 57);
            this.panelEx18.Style.Alignment = StringAlignment.Center;
            this.panelEx18.Style.BackColor1.Color = Color.White;
            this.panelEx18.Style.BackColor2.Color = Color.Gainsboro;
            this.panelEx18.Style.Border = eBorderType.SingleLine;
            this.panelEx18.Style.BorderColor.Color = Color.Black;
            this.panelEx18.Style.ForeColor.Color = Color.Black;
            this.panelEx18.Style.GradientAngle = 90;
            this.panelEx18.TabIndex = 11;
            // 
            // pbRightLeaksLast
            // 
            this.pbRightLeaksLast.Image = Properties.Resources.right_arrow1;
            this.pbRightLeaksLast.Location = new Point(373, 24);
            this.pbRightLeaksLast.Name = "pbRightLeaksLast";
            this.pbRightLeaksLast.Size = new Size(7, 12);
            this.pbRightLeaksLast.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbRightLeaksLast.TabIndex = 7;
            this.pbRightLeaksLast.TabStop = false;
            this.pbRightLeaksLast.Visible = false;
            this.pbRightLeaksLast.MouseDown += new MouseEventHandler(this.pbLeaks_MouseDown);
            this.pbRightLeaksLast.MouseEnter += new EventHandler(this.pbArrow_MouseEnter);
            this.pbRightLeaksLast.MouseLeave += new EventHandler(this.pbArrow_MouseLeave);
            this.pbRightLeaksLast.MouseUp += new MouseEventHandler(this.pbLeaks_MouseUp);
            // 
            // pbLeftLeaksLast
            // 
            this.pbLeftLeaksLast.Image = Properties.Resources.left_arrow;
            this.pbLeftLeaksLast.Location = new Point(5, 24);
            this.pbLeftLeaksLast.Name = "pbLeftLeaksLast";
            this.pbLeftLeaksLast.Size = new Size(7, 12);
            this.pbLeftLeaksLast.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbLeftLeaksLast.TabIndex = 6;
            this.pbLeftLeaksLast.TabStop = false;
            this.pbLeftLeaksLast.Visible = false;
            this.pbLeftLeaksLast.MouseDown += new MouseEventHandler(this.pbLeaks_MouseDown);
            this.pbLeftLeaksLast.MouseEnter += new EventHandler(this.pbArrow_MouseEnter);
            this.pbLeftLeaksLast.MouseLeave += new EventHandler(this.pbArrow_MouseLeave);
            this.pbLeftLeaksLast.MouseUp += new MouseEventHandler(this.pbLeaks_MouseUp);
            // 
            // pnlBiggestLeaksParentLast
            // 
            this.pnlBiggestLeaksParentLast.CanvasColor = SystemColors.Control;
            this.pnlBiggestLeaksParentLast.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlBiggestLeaksParentLast.Controls.Add(this.pnlBiggestLeaksLast);
            this.pnlBiggestLeaksParentLast.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pnlBiggestLeaksParentLast.Location = new Point(15, 4);
            this.pnlBiggestLeaksParentLast.Name = "pnlBiggestLeaksParentLast";
            this.pnlBiggestLeaksParentLast.Size = new Size(355, 53);
            this.pnlBiggestLeaksParentLast.Style.Alignment = StringAlignment.Center;
            this.pnlBiggestLeaksParentLast.Style.BackColor1.Color = Color.White;
            this.pnlBiggestLeaksParentLast.Style.BackColor2.Color = Color.Gainsboro;
            this.pnlBiggestLeaksParentLast.Style.BorderColor.Color = Color.Black;
            this.pnlBiggestLeaksParentLast.Style.ForeColor.Color = Color.Black;
            this.pnlBiggestLeaksParentLast.Style.GradientAngle = 90;
            this.pnlBiggestLeaksParentLast.TabIndex = 5;
            // 
            // pnlBiggestLeaksLast
            // 
            this.pnlBiggestLeaksLast.CanvasColor = SystemColors.Control;
            this.pnlBiggestLeaksLast.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlBiggestLeaksLast.Controls.Add(this.cbLeakCheckBoxLast);
            this.pnlBiggestLeaksLast.Controls.Add(this.lbLeakNameLast);
            this.pnlBiggestLeaksLast.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pnlBiggestLeaksLast.Location = new Point(-1, 1);
            this.pnlBiggestLeaksLast.Name = "pnlBiggestLeaksLast";
            this.pnlBiggestLeaksLast.Size = new Size(355, 52);
            this.pnlBiggestLeaksLast.Style.Alignment = StringAlignment.Center;
            this.pnlBiggestLeaksLast.Style.BackColor1.Color = Color.White;
            this.pnlBiggestLeaksLast.Style.BackColor2.Color = Color.Gainsboro;
            this.pnlBiggestLeaksLast.Style.BorderColor.Color = Color.Black;
            this.pnlBiggestLeaksLast.Style.ForeColor.Color = Color.Black;
            this.pnlBiggestLeaksLast.Style.GradientAngle = 90;
            this.pnlBiggestLeaksLast.TabIndex = 3;
            // 
            // cbLeakCheckBoxLast
            // 
            this.cbLeakCheckBoxLast.BackColor = Color.Transparent;
            this.cbLeakCheckBoxLast.Checked = false;
            this.cbLeakCheckBoxLast.Location = new Point(11, 35);
            this.cbLeakCheckBoxLast.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbLeakCheckBoxLast.Name = "cbLeakCheckBoxLast";
            this.cbLeakCheckBoxLast.Size = new Size(13, 13);
            this.cbLeakCheckBoxLast.TabIndex = 1;
            this.cbLeakCheckBoxLast.Visible = false;
            // 
            // lbLeakNameLast
            // 
            this.lbLeakNameLast.AutoSize = true;
            this.lbLeakNameLast.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbLeakNameLast.Location = new Point(1, 2);
            this.lbLeakNameLast.Name = "lbLeakNameLast";
            this.lbLeakNameLast.Size = new Size(37, 15);
            this.lbLeakNameLast.TabIndex = 0;
            this.lbLeakNameLast.Text = "VPIP";
            this.lbLeakNameLast.Visible = false;
            // 
            // lbWinrateLast
            // 
            this.lbWinrateLast.CanvasColor = SystemColors.Control;
            this.lbWinrateLast.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateLast.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbWinrateLast.Location = new Point(798, 67);
            this.lbWinrateLast.Name = "lbWinrateLast";
            this.lbWinrateLast.Size = new Size(50, 27);
            this.lbWinrateLast.Style.Alignment = StringAlignment.Center;
            this.lbWinrateLast.Style.BackColor1.Color = Color.White;
            this.lbWinrateLast.Style.BackColor2.Color = Color.Gainsboro;
            this.lbWinrateLast.Style.Border = eBorderType.SingleLine;
            this.lbWinrateLast.Style.BorderColor.Color = Color.Black;
            this.lbWinrateLast.Style.ForeColor.Color = Color.Black;
            this.lbWinrateLast.Style.GradientAngle = 90;
            this.lbWinrateLast.TabIndex = 18;
            // 
            // lbTotalScoreLast
            // 
            this.lbTotalScoreLast.CanvasColor = SystemColors.Control;
            this.lbTotalScoreLast.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbTotalScoreLast.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbTotalScoreLast.Location = new Point(679, 67);
            this.lbTotalScoreLast.Name = "lbTotalScoreLast";
            this.lbTotalScoreLast.Size = new Size(64, 27);
            this.lbTotalScoreLast.Style.Alignment = StringAlignment.Center;
            this.lbTotalScoreLast.Style.BackColor1.Color = Color.White;
            this.lbTotalScoreLast.Style.BackColor2.Color = Color.Gainsboro;
            this.lbTotalScoreLast.Style.Border = eBorderType.SingleLine;
            this.lbTotalScoreLast.Style.BorderColor.Color = Color.Black;
            this.lbTotalScoreLast.Style.ForeColor.Color = Color.Black;
            this.lbTotalScoreLast.Style.GradientAngle = 90;
            this.lbTotalScoreLast.TabIndex = 16;
            // 
            // lbWinrateLastTitle
            // 
            this.lbWinrateLastTitle.CanvasColor = SystemColors.Control;
            this.lbWinrateLastTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateLastTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbWinrateLastTitle.Location = new Point(798, 42);
            this.lbWinrateLastTitle.Name = "lbWinrateLastTitle";
            this.lbWinrateLastTitle.Size = new Size(50, 26);
            this.lbWinrateLastTitle.Style.Alignment = StringAlignment.Center;
            this.lbWinrateLastTitle.Style.BackColor1.Color = Color.White;
            this.lbWinrateLastTitle.Style.BackColor2.Color = Color.Silver;
            this.lbWinrateLastTitle.Style.Border = eBorderType.SingleLine;
            this.lbWinrateLastTitle.Style.BorderColor.Color = Color.Black;
            this.lbWinrateLastTitle.Style.ForeColor.Color = Color.Black;
            this.lbWinrateLastTitle.Style.GradientAngle = 90;
            this.lbWinrateLastTitle.TabIndex = 17;
            this.lbWinrateLastTitle.Text = "Winrate";
            // 
            // lbPotentialLeaksLast
            // 
            this.lbPotentialLeaksLast.CanvasColor = SystemColors.Control;
            this.lbPotentialLeaksLast.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbPotentialLeaksLast.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbPotentialLeaksLast.Location = new Point(586, 67);
            this.lbPotentialLeaksLast.Name = "lbPotentialLeaksLast";
            this.lbPotentialLeaksLast.Size = new Size(94, 27);
            this.lbPotentialLeaksLast.Style.Alignment = StringAlignment.Center;
            this.lbPotentialLeaksLast.Style.BackColor1.Color = Color.White;
            this.lbPotentialLeaksLast.Style.BackColor2.Color = Color.Gainsboro;
            this.lbPotentialLeaksLast.Style.Border = eBorderType.SingleLine;
            this.lbPotentialLeaksLast.Style.BorderColor.Color = Color.Black;
            this.lbPotentialLeaksLast.Style.ForeColor.Color = Color.Black;
            this.lbPotentialLeaksLast.Style.GradientAngle = 90;
            this.lbPotentialLeaksLast.TabIndex = 12;
            // 
            // lbTotScoreLastTitle
            // 
            this.lbTotScoreLastTitle.CanvasColor = SystemColors.Control;
            this.lbTotScoreLastTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbTotScoreLastTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbTotScoreLastTitle.Location = new Point(679, 42);
            this.lbTotScoreLastTitle.Name = "lbTotScoreLastTitle";
            this.lbTotScoreLastTitle.Size = new Size(64, 26);
            this.lbTotScoreLastTitle.Style.Alignment = StringAlignment.Center;
            this.lbTotScoreLastTitle.Style.BackColor1.Color = Color.White;
            this.lbTotScoreLastTitle.Style.BackColor2.Color = Color.Silver;
            this.lbTotScoreLastTitle.Style.Border = eBorderType.SingleLine;
            this.lbTotScoreLastTitle.Style.BorderColor.Color = Color.Black;
            this.lbTotScoreLastTitle.Style.ForeColor.Color = Color.Black;
            this.lbTotScoreLastTitle.Style.GradientAngle = 90;
            this.lbTotScoreLastTitle.TabIndex = 14;
            this.lbTotScoreLastTitle.Text = "Tot. Score";
            // 
            // lbLeaksLast
            // 
            this.lbLeaksLast.CanvasColor = SystemColors.Control;
            this.lbLeaksLast.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbLeaksLast.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbLeaksLast.Location = new Point(529, 67);
            this.lbLeaksLast.Name = "lbLeaksLast";
            this.lbLeaksLast.Size = new Size(58, 27);
            this.lbLeaksLast.Style.Alignment = StringAlignment.Center;
            this.lbLeaksLast.Style.BackColor1.Color = Color.White;
            this.lbLeaksLast.Style.BackColor2.Color = Color.Gainsboro;
            this.lbLeaksLast.Style.Border = eBorderType.SingleLine;
            this.lbLeaksLast.Style.BorderColor.Color = Color.Black;
            this.lbLeaksLast.Style.ForeColor.Color = Color.Black;
            this.lbLeaksLast.Style.GradientAngle = 90;
            this.lbLeaksLast.TabIndex = 10;
            // 
            // lbPotLeaksLastTitle
            // 
            this.lbPotLeaksLastTitle.CanvasColor = SystemColors.Control;
            this.lbPotLeaksLastTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbPotLeaksLastTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbPotLeaksLastTitle.Location = new Point(586, 42);
            this.lbPotLeaksLastTitle.Name = "lbPotLeaksLastTitle";
            this.lbPotLeaksLastTitle.Size = new Size(94, 26);
            this.lbPotLeaksLastTitle.Style.Alignment = StringAlignment.Center;
            this.lbPotLeaksLastTitle.Style.BackColor1.Color = Color.White;
            this.lbPotLeaksLastTitle.Style.BackColor2.Color = Color.Silver;
            this.lbPotLeaksLastTitle.Style.Border = eBorderType.SingleLine;
            this.lbPotLeaksLastTitle.Style.BorderColor.Color = Color.Black;
            this.lbPotLeaksLastTitle.Style.ForeColor.Color = Color.Black;
            this.lbPotLeaksLastTitle.Style.GradientAngle = 90;
            this.lbPotLeaksLastTitle.TabIndex = 9;
            this.lbPotLeaksLastTitle.Text = "Potential Leaks";
            // 
            // lbLeaksLastTitle
            // 
            this.lbLeaksLastTitle.CanvasColor = SystemColors.Control;
            this.lbLeaksLastTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbLeaksLastTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbLeaksLastTitle.Location = new Point(529, 42);
            this.lbLeaksLastTitle.Name = "lbLeaksLastTitle";
            this.lbLeaksLastTitle.Size = new Size(58, 26);
            this.lbLeaksLastTitle.Style.Alignment = StringAlignment.Center;
            this.lbLeaksLastTitle.Style.BackColor1.Color = Color.White;
            this.lbLeaksLastTitle.Style.BackColor2.Color = Color.Silver;
            this.lbLeaksLastTitle.Style.Border = eBorderType.SingleLine;
            this.lbLeaksLastTitle.Style.BorderColor.Color = Color.Black;
            this.lbLeaksLastTitle.Style.ForeColor.Color = Color.Black;
            this.lbLeaksLastTitle.Style.GradientAngle = 90;
            this.lbLeaksLastTitle.TabIndex = 8;
            this.lbLeaksLastTitle.Text = "Leaks";
            // 
            // lbRunDateFirst
            // 
            this.lbRunDateFirst.CanvasColor = SystemColors.Control;
            this.lbRunDateFirst.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbRunDateFirst.Controls.Add(this.pbClean);
            this.lbRunDateFirst.Font = new Font("Microsoft Sans Serif", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbRunDateFirst.Location = new Point(144, 0);
            this.lbRunDateFirst.Name = "lbRunDateFirst";
            this.lbRunDateFirst.Size = new Size(385, 43);
            this.lbRunDateFirst.Style.Alignment = StringAlignment.Center;
            this.lbRunDateFirst.Style.BackColor1.Color = Color.White;
            this.lbRunDateFirst.Style.BackColor2.Color = Color.Silver;
            this.lbRunDateFirst.Style.Border = eBorderType.SingleLine;
            this.lbRunDateFirst.Style.BorderColor.Color = Color.Black;
            this.lbRunDateFirst.Style.ForeColor.Color = Color.DarkRed;
            this.lbRunDateFirst.Style.GradientAngle = 90;
            this.lbRunDateFirst.TabIndex = 1;
            this.lbRunDateFirst.Text = "First Run Date";
            // 
            // pbClean
            // 
            this.pbClean.Image = Properties.Resources.clean1;
            this.pbClean.Location = new Point(3, 13);
            this.pbClean.Name = "pbClean";
            this.pbClean.Size = new Size(20, 20);
            this.pbClean.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbClean.TabIndex = 0;
            this.pbClean.TabStop = false;
            this.pbClean.Click += new EventHandler(this.pbClean_Click);
            this.pbClean.MouseEnter += new EventHandler(this.pbClean_MouseEnter);
            this.pbClean.MouseLeave += new EventHandler(this.pbClean_MouseLeave);
            // 
            // lbRunDateLast
            // 
            this.lbRunDateLast.CanvasColor = SystemColors.Control;
            this.lbRunDateLast.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbRunDateLast.Font = new Font("Microsoft Sans Serif", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbRunDateLast.Location = new Point(529, 0);
            this.lbRunDateLast.Name = "lbRunDateLast";
            this.lbRunDateLast.Size = new Size(385, 43);
            this.lbRunDateLast.Style.Alignment = StringAlignment.Center;
            this.lbRunDateLast.Style.BackColor1.Color = Color.White;
            this.lbRunDateLast.Style.BackColor2.Color = Color.Silver;
            this.lbRunDateLast.Style.Border = eBorderType.SingleLine;
            this.lbRunDateLast.Style.BorderColor.Color = Color.Black;
            this.lbRunDateLast.Style.ForeColor.Color = Color.DarkRed;
            this.lbRunDateLast.Style.GradientAngle = 90;
            this.lbRunDateLast.TabIndex = 2;
            this.lbRunDateLast.Text = "Last Run Date";
            // 
            // pnlBiggestLeaksTitle
            // 
            this.pnlBiggestLeaksTitle.CanvasColor = SystemColors.Control;
            this.pnlBiggestLeaksTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlBiggestLeaksTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.pnlBiggestLeaksTitle.Location = new Point(0, 93);
            this.pnlBiggestLeaksTitle.Name = "pnlBiggestLeaksTitle";
            this.pnlBiggestLeaksTitle.Size = new Size(145, 58);
            this.pnlBiggestLeaksTitle.Style.Alignment = StringAlignment.Center;
            this.pnlBiggestLeaksTitle.Style.BackColor1.Color = Color.White;
            this.pnlBiggestLeaksTitle.Style.BackColor2.Color = Color.Silver;
            this.pnlBiggestLeaksTitle.Style.Border = eBorderType.SingleLine;
            this.pnlBiggestLeaksTitle.Style.BorderColor.Color = Color.Black;
            this.pnlBiggestLeaksTitle.Style.ForeColor.Color = Color.Black;
            this.pnlBiggestLeaksTitle.Style.GradientAngle = 90;
            this.pnlBiggestLeaksTitle.Style.WordWrap = true;
            this.pnlBiggestLeaksTitle.TabIndex = 2;
            this.pnlBiggestLeaksTitle.Text = "Biggest Leaks";
            // 
            // lbScoreDiffLastTitle
            // 
            this.lbScoreDiffLastTitle.CanvasColor = SystemColors.Control;
            this.lbScoreDiffLastTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbScoreDiffLastTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbScoreDiffLastTitle.Location = new Point(742, 42);
            this.lbScoreDiffLastTitle.Name = "lbScoreDiffLastTitle";
            this.lbScoreDiffLastTitle.Size = new Size(57, 26);
            this.lbScoreDiffLastTitle.Style.Alignment = StringAlignment.Center;
            this.lbScoreDiffLastTitle.Style.BackColor1.Color = Color.White;
            this.lbScoreDiffLastTitle.Style.BackColor2.Color = Color.Silver;
            this.lbScoreDiffLastTitle.Style.Border = eBorderType.SingleLine;
            this.lbScoreDiffLastTitle.Style.BorderColor.Color = Color.Black;
            this.lbScoreDiffLastTitle.Style.ForeColor.Color = Color.Black;
            this.lbScoreDiffLastTitle.Style.GradientAngle = 90;
            this.lbScoreDiffLastTitle.TabIndex = 15;
            this.lbScoreDiffLastTitle.Text = "Score +/-";
            // 
            // lbWinrateDiffLastTitle
            // 
            this.lbWinrateDiffLastTitle.CanvasColor = SystemColors.Control;
            this.lbWinrateDiffLastTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateDiffLastTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbWinrateDiffLastTitle.Location = new Point(847, 42);
            this.lbWinrateDiffLastTitle.Name = "lbWinrateDiffLastTitle";
            this.lbWinrateDiffLastTitle.Size = new Size(67, 26);
            this.lbWinrateDiffLastTitle.Style.Alignment = StringAlignment.Center;
            this.lbWinrateDiffLastTitle.Style.BackColor1.Color = Color.White;
            this.lbWinrateDiffLastTitle.Style.BackColor2.Color = Color.Silver;
            this.lbWinrateDiffLastTitle.Style.Border = eBorderType.SingleLine;
            this.lbWinrateDiffLastTitle.Style.BorderColor.Color = Color.Black;
            this.lbWinrateDiffLastTitle.Style.ForeColor.Color = Color.Black;
            this.lbWinrateDiffLastTitle.Style.GradientAngle = 90;
            this.lbWinrateDiffLastTitle.TabIndex = 18;
            this.lbWinrateDiffLastTitle.Text = "Winrate +/-";
            // 
            // lbScoreDiff
            // 
            this.lbScoreDiff.CanvasColor = SystemColors.Control;
            this.lbScoreDiff.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbScoreDiff.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbScoreDiff.Location = new Point(742, 67);
            this.lbScoreDiff.Name = "lbScoreDiff";
            this.lbScoreDiff.Size = new Size(57, 27);
            this.lbScoreDiff.Style.Alignment = StringAlignment.Center;
            this.lbScoreDiff.Style.BackColor1.Color = Color.White;
            this.lbScoreDiff.Style.BackColor2.Color = Color.Gainsboro;
            this.lbScoreDiff.Style.Border = eBorderType.SingleLine;
            this.lbScoreDiff.Style.BorderColor.Color = Color.Black;
            this.lbScoreDiff.Style.ForeColor.Color = Color.Black;
            this.lbScoreDiff.Style.GradientAngle = 90;
            this.lbScoreDiff.TabIndex = 17;
            // 
            // lbWinrateDiff
            // 
            this.lbWinrateDiff.CanvasColor = SystemColors.Control;
            this.lbWinrateDiff.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateDiff.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbWinrateDiff.Location = new Point(847, 67);
            this.lbWinrateDiff.Name = "lbWinrateDiff";
            this.lbWinrateDiff.Size = new Size(67, 27);
            this.lbWinrateDiff.Style.Alignment = StringAlignment.Center;
            this.lbWinrateDiff.Style.BackColor1.Color = Color.White;
            this.lbWinrateDiff.Style.BackColor2.Color = Color.Gainsboro;
            this.lbWinrateDiff.Style.Border = eBorderType.SingleLine;
            this.lbWinrateDiff.Style.BorderColor.Color = Color.Black;
            this.lbWinrateDiff.Style.ForeColor.Color = Color.Black;
            this.lbWinrateDiff.Style.GradientAngle = 90;
            this.lbWinrateDiff.TabIndex = 19;
            // 
            // tmrPressMove
            // 
            this.tmrPressMove.Tick += new EventHandler(this.tmrPressMove_Tick);
            // 
            // UCStep1_Step2
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.lbWinrateDiff);
            this.Controls.Add(this.lbScoreDiff);
            this.Controls.Add(this.lbWinrateDiffLastTitle);
            this.Controls.Add(this.lbScoreDiffLastTitle);
            this.Controls.Add(this.lbRunDateLast);
            this.Controls.Add(this.lbRunDateFirst);
            this.Controls.Add(this.panelEx15);
            this.Controls.Add(this.lbWinrateLast);
            this.Controls.Add(this.lbTotalScoreLast);
            this.Controls.Add(this.lbWinrateLastTitle);
            this.Controls.Add(this.lbWinrateFirst);
            this.Controls.Add(this.lbPotentialLeaksLast);
            this.Controls.Add(this.pnlRecommendationsTitle);
            this.Controls.Add(this.lbTotScoreLastTitle);
            this.Controls.Add(this.lbTotalScoreFirst);
            this.Controls.Add(this.lbLeaksLast);
            this.Controls.Add(this.lbWinrateFirstTitle);
            this.Controls.Add(this.lbPotLeaksLastTitle);
            this.Controls.Add(this.lbPotentialLeaksFirst);
            this.Controls.Add(this.lbLeaksLastTitle);
            this.Controls.Add(this.lbTotScoreFirstTitle);
            this.Controls.Add(this.lbLeaksFirst);
            this.Controls.Add(this.lbPotLeaksFirstTitle);
            this.Controls.Add(this.lbLeaksFirstTitle);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx13);
            this.Controls.Add(this.panelEx18);
            this.Controls.Add(this.pnlBiggestLeaksTitle);
            this.Name = "UCStep1_Step2";
            this.Size = new Size(914, 205);
            this.Load += new EventHandler(this.UCStep1_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx13.ResumeLayout(false);
            this.panelEx13.PerformLayout();
            this.pnlBiggestLeaksParentFirst.ResumeLayout(false);
            this.pnlBiggestLeaksFirst.ResumeLayout(false);
            this.pnlBiggestLeaksFirst.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pbLeftLeaksFirst)).EndInit();
            ((ISupportInitialize)(this.pbRightLeaksFirst)).EndInit();
            this.panelEx15.ResumeLayout(false);
            this.panelEx15.PerformLayout();
            this.pnlAdviceParent.ResumeLayout(false);
            this.pnlAdviceParent.PerformLayout();
            ((ISupportInitialize)(this.pbAdviceDown)).EndInit();
            ((ISupportInitialize)(this.pbAdviceUp)).EndInit();
            this.panelEx18.ResumeLayout(false);
            this.panelEx18.PerformLayout();
            ((ISupportInitialize)(this.pbRightLeaksLast)).EndInit();
            ((ISupportInitialize)(this.pbLeftLeaksLast)).EndInit();
            this.pnlBiggestLeaksParentLast.ResumeLayout(false);
            this.pnlBiggestLeaksLast.ResumeLayout(false);
            this.pnlBiggestLeaksLast.PerformLayout();
            this.lbRunDateFirst.ResumeLayout(false);
            this.lbRunDateFirst.PerformLayout();
            ((ISupportInitialize)(this.pbClean)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
