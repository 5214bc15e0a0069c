/*
 * A Windows Forms user control that summarizes one stake: six stat panels, a breakdown label with
 * left and right arrows, and an advice strip paged by up and down arrows. LoadStake stores the
 * stake and calls ShowBreakdown with no breakdown, so the saved choice is read through StepInfo. A
 * breakdown arrow click moves breakdownIndex, saves the new choice and calls ShowBreakdown again.
 * ShowBreakdown fills each stat panel and its tool tip, reloads the advice list, resets
 * adviceIndex to 0 and calls ShowAdvice, which sets which advice arrows are visible. The click
 * handler reuses currentStake, so LoadStake has to run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Caching;
using DevComponents.DotNetBar;
using ElbeNex;
using ElbeNex.Properties;
using StepRecords;

namespace StakeViewer
{
    using Strings = global::StringTable.StringTable;
    internal class StakeSummaryPanel : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private PanelEx panelHeader;
        private PanelEx panelStat1;
        private PanelEx panelColumn1;
        private ToolTip toolTip;
        private PanelEx panelColumn2;
        private PanelEx panelColumn4;
        private PanelEx panelColumn3;
        private PanelEx panelColumn6;
        private PanelEx panelColumn5;
        private PanelEx panelColumnBreakdown;
        private PanelEx panelAdviceHeader;
        private PanelEx panelStat2;
        private PanelEx panelStat4;
        private PanelEx panelStat3;
        private PanelEx panelStat6;
        private PanelEx panelStat5;
        private PanelEx panelBreakdown;
        private PanelEx panelAdvice;
        private PictureBox pictureNextBreakdown;
        private PictureBox picturePreviousBreakdown;
        private Label labelBreakdown;
        private PictureBox pictureNextAdvice;
        private PictureBox picturePreviousAdvice;
        private Panel panelAdviceText;
        private Label labelAdvice;
        private Splitter headerSplitter;
        private Label labelHeaderTop;
        private Label labelHeaderBottom;

        /// <summary>
        ///     What is being used for the breakdown.
        /// </summary>
        private readonly string[] breakdowns =
            {
                Strings.Get(437436), Strings.Get(437462), Strings.Get(437484), Strings.Get(437500)
            };

        /// <summary>
        ///     The stats shown in the stats panels.
        /// </summary>
        private readonly string[] stats =
            {
                Strings.Get(437518), Strings.Get(437526), Strings.Get(437534),
                Strings.Get(437542), Strings.Get(437550), Strings.Get(437558)
            };

        /// <summary>
        ///     The stats panels. These are used for the tool tips.
        /// </summary>
        private readonly PanelEx[] statPanels;

        /// <summary>
        /// Index into breakdowns. The click handler wraps it at both ends, and ShowBreakdown sets
        /// it from the breakdown string it matches.
        /// </summary>
        private int breakdownIndex;
        /// <summary>
        /// Set only by LoadStake and reused by breakdown clicks. It is null until LoadStake runs.
        /// </summary>
        private Stake currentStake;

        /// <summary>
        /// Replaced by each ShowBreakdown. It starts empty, so ShowAdvice hides the advice area
        /// until advice is loaded.
        /// </summary>
        private List<string> advices = new List<string>();
        /// <summary>
        /// Position in advices. Nothing here clamps it; ShowAdvice hides whichever arrow would take
        /// it out of range.
        /// </summary>
        private int adviceIndex;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StakeSummaryPanel()
        {
            InitializeComponent();
            DoubleBuffered = true;
            // Must follow InitializeComponent, which creates the panels. stats[i] fills
            // statPanels[i], so the first stat goes to panelStat5 and the third to panelStat1.
            statPanels = new[] { panelStat5, panelStat6, panelStat1, panelStat2, panelStat3, panelStat4 };
        }

        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LoadStake(bool maxSwitchOn, Stake stake)
        {
            currentStake = stake;
            // A null breakdown makes ShowBreakdown look up the saved value for this stake and
            // switch state.
            ShowBreakdown(null, maxSwitchOn, stake);
        }

        /// <summary>
        ///     When the user clicks the left or right arrow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BreakdownArrow_MouseClick(object sender, MouseEventArgs args)
        {
            if (sender == picturePreviousBreakdown)
            {
                // Wraps backwards: from 0 it goes to breakdowns.Length - 1, which is 3 for the
                // four entries.
                breakdownIndex = breakdownIndex == 0 ? breakdowns.Length - 1 : breakdownIndex - 1;
            }
            else if (sender == pictureNextBreakdown)
            {
                // Wraps forwards: from 3 it goes back to 0. Any other sender leaves the index as
                // it is but still saves and redraws.
                breakdownIndex = breakdownIndex == breakdowns.Length - 1 ? 0 : breakdownIndex + 1;
            }

            // The choice is saved before redrawing. The switch state comes from UCStep1.Instance,
            // not from the value last passed to LoadStake.
            StepInfo.WriteStepValue(UCStep1.Instance.maxSwitchOn, breakdowns[breakdownIndex], currentStake);
            ShowBreakdown(breakdowns[breakdownIndex], UCStep1.Instance.maxSwitchOn, currentStake);
        }

        /// <summary>
        ///     When the mouse click the previous or next stake arrow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AdviceArrow_MouseClick(object sender, MouseEventArgs args)
        {
            // Any sender other than the next arrow counts as previous.
            if (sender == pictureNextAdvice)
            {
                adviceIndex++;
            }
            else
            {
                adviceIndex--;
            }

            ShowAdvice();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BreakdownArrow_MouseEnter(object sender, EventArgs args)
        {
            Cursor = Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AdviceArrow_MouseEnter(object sender, EventArgs args)
        {
            Cursor = Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AdviceArrow_MouseLeave(object sender, EventArgs args)
        {
            Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BreakdownArrow_MouseLeave(object sender, EventArgs args)
        {
            Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowBreakdown(string breakdown, bool maxSwitchOn, Stake stake)
        {
            // The stored value can itself be null, and null is then passed on to the lookups and
            // the label.
            breakdown = breakdown == null ? StepInfo.ReadStepValue(maxSwitchOn, stake) : breakdown;
            if (breakdown != null)
            {
                // A string that matches no entry maps to index 0, but the unmatched string itself
                // is still used for the lookups and the label. When breakdown is null, the index
                // is left unchanged.
                breakdownIndex = breakdown.Equals(breakdowns[0])
                                ? 0
                                : breakdown.Equals(breakdowns[1])
                                      ? 1
                                      : breakdown.Equals(breakdowns[2])
                                            ? 2
                                            : breakdown.Equals(breakdowns[3])
                                                  ? 3
                                                  : 0;
            }

            for (int i = 0; i < stats.Length; i++)
            {
                StepInfo stepInfo = StepInfo.LoadStepInfo(breakdown, stats[i], maxSwitchOn, stake);
                // Each panel is rebuilt as one "Key: value" line per item. With showAverage, an
                // Average of 3.456 shows as 3.5; otherwise Amount is rounded to two places and
                // formatted with the string-table format.
                statPanels[i].Text = "";
                foreach (ValueLookup value in stepInfo.Items)
                {
                    statPanels[i].Text += value.Key + ": " +
                                  (UCStep1.showAverage
                                       ? Math.Round(value.Average, 1).ToString()
                                       : Math.Round(value.Amount, 2).ToString(Strings.Get(437580))) +
                                  Environment.NewLine;
                }

                // The tool tip repeats the panel's full text.
                toolTip.SetToolTip(statPanels[i], statPanels[i].Text);
            }

            labelBreakdown.Text = breakdown;

            advices = StepInfo.GetSortedAdvices(breakdown, maxSwitchOn, stake);
            // Reset so the first advice of the new list is shown and the index stays in range for
            // the new list.
            adviceIndex = 0;

            ShowAdvice();
        }

        /// <summary>
        ///     Shows the correct stake, showing or hidding the other stake arrow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowAdvice()
        {
            // With no advice, both arrows are hidden, the label is cleared and the text panel is
            // hidden.
            if (advices.Count == 0)
            {
                pictureNextAdvice.Visible = false;
                picturePreviousAdvice.Visible = false;

                labelAdvice.Text = "";
                panelAdviceText.Refresh();
                panelAdviceText.Hide();
            }
            else
            {
                panelAdviceText.Show();

                // Relies on adviceIndex being in range. The reset in ShowBreakdown and the arrow
                // visibility below keep it so.
                SetAdviceText(advices[adviceIndex]);

                // With three advices at index 0, previous is hidden and next is shown. At index 2,
                // next is hidden because 3 > 3 is false.
                picturePreviousAdvice.Visible = adviceIndex > 0;
                pictureNextAdvice.Visible = advices.Count > adviceIndex + 1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetAdviceText(string advice)
        {
            labelAdvice.Text = advice;
            // Scrolls back to the top so each advice is read from its start.
            panelAdviceText.VerticalScroll.Value = 0;
            panelAdviceText.Refresh();
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components holds the tool tip, so disposing it releases the tool tip as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out every child at a fixed position and wires the arrow handlers. Both advice
        /// arrows start hidden until ShowAdvice decides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelHeader = new PanelEx();
            headerSplitter = new Splitter();
            labelHeaderTop = new Label();
            labelHeaderBottom = new Label();
            panelStat1 = new PanelEx();
            panelColumn1 = new PanelEx();
            toolTip = new ToolTip(components);
            panelColumn2 = new PanelEx();
            panelColumn4 = new PanelEx();
            panelColumn3 = new PanelEx();
            panelColumn6 = new PanelEx();
            panelColumn5 = new PanelEx();
            panelColumnBreakdown = new PanelEx();
            panelAdviceHeader = new PanelEx();
            panelStat2 = new PanelEx();
            panelStat4 = new PanelEx();
            panelStat3 = new PanelEx();
            panelStat6 = new PanelEx();
            panelStat5 = new PanelEx();
            panelBreakdown = new PanelEx();
            pictureNextBreakdown = new PictureBox();
            picturePreviousBreakdown = new PictureBox();
            labelBreakdown = new Label();
            panelAdvice = new PanelEx();
            panelAdviceText = new Panel();
            labelAdvice = new Label();
            pictureNextAdvice = new PictureBox();
            picturePreviousAdvice = new PictureBox();
            panelHeader.SuspendLayout();
            panelBreakdown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureNextBreakdown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picturePreviousBreakdown).BeginInit();
            panelAdvice.SuspendLayout();
            panelAdviceText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureNextAdvice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picturePreviousAdvice).BeginInit();
            SuspendLayout();
            // 
            // panelHeader
            // 
            panelHeader.CanvasColor = SystemColors.Control;
            panelHeader.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelHeader.Controls.Add(headerSplitter);
            panelHeader.Controls.Add(labelHeaderTop);
            panelHeader.Controls.Add(labelHeaderBottom);
            panelHeader.Font = new Font(Strings.Get(435816), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelHeader.Location = new Point(0, 25);
            panelHeader.Name = Strings.Get(435860);
            panelHeader.Size = new Size(145, 76);
            panelHeader.Style.Alignment = StringAlignment.Center;
            panelHeader.Style.BackColor1.Color = Color.White;
            panelHeader.Style.BackColor2.Color = Color.Silver;
            panelHeader.Style.Border = eBorderType.SingleLine;
            panelHeader.Style.BorderColor.Color = Color.Black;
            panelHeader.Style.ForeColor.Color = Color.DarkRed;
            panelHeader.Style.GradientAngle = 90;
            panelHeader.TabIndex = 19;
            // 
            // headerSplitter
            // 
            headerSplitter.BackColor = Color.Gray;
            headerSplitter.Dock = DockStyle.Top;
            headerSplitter.Location = new Point(0, 38);
            headerSplitter.Name = Strings.Get(435880);
            headerSplitter.Size = new Size(145, 1);
            headerSplitter.TabIndex = 7;
            headerSplitter.TabStop = false;
            // 
            // labelHeaderTop
            // 
            labelHeaderTop.Dock = DockStyle.Top;
            labelHeaderTop.ForeColor = Color.DarkRed;
            labelHeaderTop.Location = new Point(0, 0);
            labelHeaderTop.Name = Strings.Get(435902);
            labelHeaderTop.Size = new Size(145, 38);
            labelHeaderTop.TabIndex = 6;
            labelHeaderTop.Text = Strings.Get(435918);
            labelHeaderTop.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelHeaderBottom
            // 
            labelHeaderBottom.Font = new Font(Strings.Get(435934), 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelHeaderBottom.ForeColor = Color.DarkRed;
            labelHeaderBottom.Location = new Point(0, 38);
            labelHeaderBottom.Name = Strings.Get(435978);
            labelHeaderBottom.Size = new Size(145, 38);
            labelHeaderBottom.TabIndex = 8;
            labelHeaderBottom.Text = Strings.Get(435994);
            labelHeaderBottom.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelStat1
            // 
            panelStat1.CanvasColor = SystemColors.Control;
            panelStat1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelStat1.Font = new Font(Strings.Get(436014), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panelStat1.Location = new Point(144, 25);
            panelStat1.Name = Strings.Get(436058);
            panelStat1.Size = new Size(108, 76);
            panelStat1.Style.Alignment = StringAlignment.Center;
            panelStat1.Style.BackColor1.Color = Color.White;
            panelStat1.Style.BackColor2.Color = Color.Gainsboro;
            panelStat1.Style.Border = eBorderType.SingleLine;
            panelStat1.Style.BorderColor.Color = Color.Black;
            panelStat1.Style.ForeColor.Color = Color.Black;
            panelStat1.Style.GradientAngle = 90;
            panelStat1.TabIndex = 25;
            // 
            // panelColumn1
            // 
            panelColumn1.CanvasColor = SystemColors.Control;
            panelColumn1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelColumn1.Font = new Font(Strings.Get(436070), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelColumn1.Location = new Point(144, 0);
            panelColumn1.Name = Strings.Get(436114);
            panelColumn1.Size = new Size(108, 26);
            panelColumn1.Style.Alignment = StringAlignment.Center;
            panelColumn1.Style.BackColor1.Color = Color.White;
            panelColumn1.Style.BackColor2.Color = Color.Silver;
            panelColumn1.Style.Border = eBorderType.SingleLine;
            panelColumn1.Style.BorderColor.Color = Color.Black;
            panelColumn1.Style.ForeColor.Color = Color.Black;
            panelColumn1.Style.GradientAngle = 90;
            panelColumn1.TabIndex = 20;
            panelColumn1.Text = Strings.Get(436134);
            // 
            // panelColumn2
            // 
            panelColumn2.CanvasColor = SystemColors.Control;
            panelColumn2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelColumn2.Font = new Font(Strings.Get(436142), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelColumn2.Location = new Point(251, 0);
            panelColumn2.Name = Strings.Get(436186);
            panelColumn2.Size = new Size(108, 26);
            panelColumn2.Style.Alignment = StringAlignment.Center;
            panelColumn2.Style.BackColor1.Color = Color.White;
            panelColumn2.Style.BackColor2.Color = Color.Silver;
            panelColumn2.Style.Border = eBorderType.SingleLine;
            panelColumn2.Style.BorderColor.Color = Color.Black;
            panelColumn2.Style.ForeColor.Color = Color.Black;
            panelColumn2.Style.GradientAngle = 90;
            panelColumn2.TabIndex = 21;
            panelColumn2.Text = Strings.Get(436206);
            // 
            // panelColumn4
            // 
            panelColumn4.CanvasColor = SystemColors.Control;
            panelColumn4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelColumn4.Font = new Font(Strings.Get(436214), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelColumn4.Location = new Point(465, 0);
            panelColumn4.Name = Strings.Get(436258);
            panelColumn4.Size = new Size(108, 26);
            panelColumn4.Style.Alignment = StringAlignment.Center;
            panelColumn4.Style.BackColor1.Color = Color.White;
            panelColumn4.Style.BackColor2.Color = Color.Silver;
            panelColumn4.Style.Border = eBorderType.SingleLine;
            panelColumn4.Style.BorderColor.Color = Color.Black;
            panelColumn4.Style.ForeColor.Color = Color.Black;
            panelColumn4.Style.GradientAngle = 90;
            panelColumn4.TabIndex = 23;
            panelColumn4.Text = Strings.Get(436278);
            // 
            // panelColumn3
            // 
            panelColumn3.CanvasColor = SystemColors.Control;
            panelColumn3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelColumn3.Font = new Font(Strings.Get(436288), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelColumn3.Location = new Point(358, 0);
            panelColumn3.Name = Strings.Get(436332);
            panelColumn3.Size = new Size(108, 26);
            panelColumn3.Style.Alignment = StringAlignment.Center;
            panelColumn3.Style.BackColor1.Color = Color.White;
            panelColumn3.Style.BackColor2.Color = Color.Silver;
            panelColumn3.Style.Border = eBorderType.SingleLine;
            panelColumn3.Style.BorderColor.Color = Color.Black;
            panelColumn3.Style.ForeColor.Color = Color.Black;
            panelColumn3.Style.GradientAngle = 90;
            panelColumn3.TabIndex = 22;
            panelColumn3.Text = Strings.Get(436352);
            // 
            // panelColumn6
            // 
            panelColumn6.CanvasColor = SystemColors.Control;
            panelColumn6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelColumn6.Font = new Font(Strings.Get(436360), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelColumn6.Location = new Point(679, 0);
            panelColumn6.Name = Strings.Get(436404);
            panelColumn6.Size = new Size(108, 26);
            panelColumn6.Style.Alignment = StringAlignment.Center;
            panelColumn6.Style.BackColor1.Color = Color.White;
            panelColumn6.Style.BackColor2.Color = Color.Silver;
            panelColumn6.Style.Border = eBorderType.SingleLine;
            panelColumn6.Style.BorderColor.Color = Color.Black;
            panelColumn6.Style.ForeColor.Color = Color.Black;
            panelColumn6.Style.GradientAngle = 90;
            panelColumn6.TabIndex = 25;
            panelColumn6.Text = Strings.Get(436424);
            // 
            // panelColumn5
            // 
            panelColumn5.CanvasColor = SystemColors.Control;
            panelColumn5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelColumn5.Font = new Font(Strings.Get(436432), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelColumn5.Location = new Point(572, 0);
            panelColumn5.Name = Strings.Get(436476);
            panelColumn5.Size = new Size(108, 26);
            panelColumn5.Style.Alignment = StringAlignment.Center;
            panelColumn5.Style.BackColor1.Color = Color.White;
            panelColumn5.Style.BackColor2.Color = Color.Silver;
            panelColumn5.Style.Border = eBorderType.SingleLine;
            panelColumn5.Style.BorderColor.Color = Color.Black;
            panelColumn5.Style.ForeColor.Color = Color.Black;
            panelColumn5.Style.GradientAngle = 90;
            panelColumn5.TabIndex = 24;
            panelColumn5.Text = Strings.Get(436496);
            // 
            // panelColumnBreakdown
            // 
            panelColumnBreakdown.CanvasColor = SystemColors.Control;
            panelColumnBreakdown.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelColumnBreakdown.Font = new Font(Strings.Get(436504), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelColumnBreakdown.Location = new Point(786, 0);
            panelColumnBreakdown.Name = Strings.Get(436548);
            panelColumnBreakdown.Size = new Size(128, 26);
            panelColumnBreakdown.Style.Alignment = StringAlignment.Center;
            panelColumnBreakdown.Style.BackColor1.Color = Color.White;
            panelColumnBreakdown.Style.BackColor2.Color = Color.Silver;
            panelColumnBreakdown.Style.Border = eBorderType.SingleLine;
            panelColumnBreakdown.Style.BorderColor.Color = Color.Black;
            panelColumnBreakdown.Style.ForeColor.Color = Color.Black;
            panelColumnBreakdown.Style.GradientAngle = 90;
            panelColumnBreakdown.TabIndex = 27;
            // 
            // panelAdviceHeader
            // 
            panelAdviceHeader.CanvasColor = SystemColors.Control;
            panelAdviceHeader.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelAdviceHeader.Font = new Font(Strings.Get(436570), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelAdviceHeader.Location = new Point(0, 100);
            panelAdviceHeader.Name = Strings.Get(436614);
            panelAdviceHeader.Size = new Size(145, 52);
            panelAdviceHeader.Style.Alignment = StringAlignment.Center;
            panelAdviceHeader.Style.BackColor1.Color = Color.White;
            panelAdviceHeader.Style.BackColor2.Color = Color.Silver;
            panelAdviceHeader.Style.Border = eBorderType.SingleLine;
            panelAdviceHeader.Style.BorderColor.Color = Color.Black;
            panelAdviceHeader.Style.ForeColor.Color = Color.Black;
            panelAdviceHeader.Style.GradientAngle = 90;
            panelAdviceHeader.TabIndex = 28;
            panelAdviceHeader.Text = Strings.Get(436634);
            // 
            // panelStat2
            // 
            panelStat2.CanvasColor = SystemColors.Control;
            panelStat2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelStat2.Font = new Font(Strings.Get(436668), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panelStat2.Location = new Point(251, 25);
            panelStat2.Name = Strings.Get(436712);
            panelStat2.Size = new Size(108, 76);
            panelStat2.Style.Alignment = StringAlignment.Center;
            panelStat2.Style.BackColor1.Color = Color.White;
            panelStat2.Style.BackColor2.Color = Color.Gainsboro;
            panelStat2.Style.Border = eBorderType.SingleLine;
            panelStat2.Style.BorderColor.Color = Color.Black;
            panelStat2.Style.ForeColor.Color = Color.Black;
            panelStat2.Style.GradientAngle = 90;
            panelStat2.TabIndex = 26;
            // 
            // panelStat4
            // 
            panelStat4.CanvasColor = SystemColors.Control;
            panelStat4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelStat4.Font = new Font(Strings.Get(436724), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panelStat4.Location = new Point(465, 25);
            panelStat4.Name = Strings.Get(436768);
            panelStat4.Size = new Size(108, 76);
            panelStat4.Style.Alignment = StringAlignment.Center;
            panelStat4.Style.BackColor1.Color = Color.White;
            panelStat4.Style.BackColor2.Color = Color.Gainsboro;
            panelStat4.Style.Border = eBorderType.SingleLine;
            panelStat4.Style.BorderColor.Color = Color.Black;
            panelStat4.Style.ForeColor.Color = Color.Black;
            panelStat4.Style.GradientAngle = 90;
            panelStat4.TabIndex = 28;
            // 
            // panelStat3
            // 
            panelStat3.CanvasColor = SystemColors.Control;
            panelStat3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelStat3.Font = new Font(Strings.Get(436782), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panelStat3.Location = new Point(358, 25);
            panelStat3.Name = Strings.Get(436826);
            panelStat3.Size = new Size(108, 76);
            panelStat3.Style.Alignment = StringAlignment.Center;
            panelStat3.Style.BackColor1.Color = Color.White;
            panelStat3.Style.BackColor2.Color = Color.Gainsboro;
            panelStat3.Style.Border = eBorderType.SingleLine;
            panelStat3.Style.BorderColor.Color = Color.Black;
            panelStat3.Style.ForeColor.Color = Color.Black;
            panelStat3.Style.GradientAngle = 90;
            panelStat3.TabIndex = 27;
            // 
            // panelStat6
            // 
            panelStat6.CanvasColor = SystemColors.Control;
            panelStat6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelStat6.Font = new Font(Strings.Get(436838), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panelStat6.Location = new Point(679, 25);
            panelStat6.Name = Strings.Get(436882);
            panelStat6.Size = new Size(108, 76);
            panelStat6.Style.Alignment = StringAlignment.Center;
            panelStat6.Style.BackColor1.Color = Color.White;
            panelStat6.Style.BackColor2.Color = Color.Gainsboro;
            panelStat6.Style.Border = eBorderType.SingleLine;
            panelStat6.Style.BorderColor.Color = Color.Black;
            panelStat6.Style.ForeColor.Color = Color.Black;
            panelStat6.Style.GradientAngle = 90;
            panelStat6.TabIndex = 30;
            // 
            // panelStat5
            // 
            panelStat5.CanvasColor = SystemColors.Control;
            panelStat5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelStat5.Font = new Font(Strings.Get(436894), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panelStat5.Location = new Point(572, 25);
            panelStat5.Name = Strings.Get(436938);
            panelStat5.Size = new Size(108, 76);
            panelStat5.Style.Alignment = StringAlignment.Center;
            panelStat5.Style.BackColor1.Color = Color.White;
            panelStat5.Style.BackColor2.Color = Color.Gainsboro;
            panelStat5.Style.Border = eBorderType.SingleLine;
            panelStat5.Style.BorderColor.Color = Color.Black;
            panelStat5.Style.ForeColor.Color = Color.Black;
            panelStat5.Style.GradientAngle = 90;
            panelStat5.TabIndex = 29;
            // 
            // panelBreakdown
            // 
            panelBreakdown.CanvasColor = SystemColors.Control;
            panelBreakdown.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelBreakdown.Controls.Add(pictureNextBreakdown);
            panelBreakdown.Controls.Add(picturePreviousBreakdown);
            panelBreakdown.Controls.Add(labelBreakdown);
            panelBreakdown.Font = new Font(Strings.Get(436950), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelBreakdown.Location = new Point(786, 25);
            panelBreakdown.Name = Strings.Get(436994);
            panelBreakdown.Size = new Size(128, 76);
            panelBreakdown.Style.Alignment = StringAlignment.Center;
            panelBreakdown.Style.BackColor1.Color = Color.White;
            panelBreakdown.Style.BackColor2.Color = Color.Gainsboro;
            panelBreakdown.Style.Border = eBorderType.SingleLine;
            panelBreakdown.Style.BorderColor.Color = Color.Black;
            panelBreakdown.Style.ForeColor.Color = Color.Black;
            panelBreakdown.Style.GradientAngle = 90;
            panelBreakdown.TabIndex = 31;
            // 
            // pictureNextBreakdown
            // 
            pictureNextBreakdown.Image = Resources.LoadBitmap088();
            pictureNextBreakdown.Location = new Point(113, 33);
            pictureNextBreakdown.Name = Strings.Get(437030);
            pictureNextBreakdown.Size = new Size(7, 12);
            pictureNextBreakdown.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureNextBreakdown.TabIndex = 8;
            pictureNextBreakdown.TabStop = false;
            pictureNextBreakdown.MouseLeave += BreakdownArrow_MouseLeave;
            pictureNextBreakdown.MouseClick += BreakdownArrow_MouseClick;
            pictureNextBreakdown.MouseEnter += BreakdownArrow_MouseEnter;
            // 
            // picturePreviousBreakdown
            // 
            picturePreviousBreakdown.Image = Resources.LoadBitmap070();
            picturePreviousBreakdown.Location = new Point(8, 33);
            picturePreviousBreakdown.Name = Strings.Get(437064);
            picturePreviousBreakdown.Size = new Size(7, 12);
            picturePreviousBreakdown.SizeMode = PictureBoxSizeMode.AutoSize;
            picturePreviousBreakdown.TabIndex = 7;
            picturePreviousBreakdown.TabStop = false;
            picturePreviousBreakdown.MouseLeave += BreakdownArrow_MouseLeave;
            picturePreviousBreakdown.MouseClick += BreakdownArrow_MouseClick;
            picturePreviousBreakdown.MouseEnter += BreakdownArrow_MouseEnter;
            // 
            // labelBreakdown
            // 
            labelBreakdown.Dock = DockStyle.Fill;
            labelBreakdown.Font = new Font(Strings.Get(437096), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelBreakdown.Location = new Point(0, 0);
            labelBreakdown.Name = Strings.Get(437140);
            labelBreakdown.Size = new Size(128, 76);
            labelBreakdown.TabIndex = 9;
            labelBreakdown.Text = Strings.Get(437164);
            labelBreakdown.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelAdvice
            // 
            panelAdvice.CanvasColor = SystemColors.Control;
            panelAdvice.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelAdvice.Controls.Add(panelAdviceText);
            panelAdvice.Controls.Add(pictureNextAdvice);
            panelAdvice.Controls.Add(picturePreviousAdvice);
            panelAdvice.Font = new Font(Strings.Get(437190), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panelAdvice.Location = new Point(144, 100);
            panelAdvice.Name = Strings.Get(437234);
            panelAdvice.Size = new Size(770, 52);
            panelAdvice.Style.Alignment = StringAlignment.Center;
            panelAdvice.Style.BackColor1.Color = Color.White;
            panelAdvice.Style.BackColor2.Color = Color.Gainsboro;
            panelAdvice.Style.Border = eBorderType.SingleLine;
            panelAdvice.Style.BorderColor.Color = Color.Black;
            panelAdvice.Style.ForeColor.Color = Color.Black;
            panelAdvice.Style.GradientAngle = 90;
            panelAdvice.TabIndex = 26;
            // 
            // panelAdviceText
            // 
            panelAdviceText.AutoScroll = true;
            panelAdviceText.Controls.Add(labelAdvice);
            panelAdviceText.Location = new Point(23, 3);
            panelAdviceText.Name = Strings.Get(437256);
            panelAdviceText.Size = new Size(744, 49);
            panelAdviceText.TabIndex = 13;
            // 
            // labelAdvice
            // 
            labelAdvice.Font = new Font(Strings.Get(437290), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelAdvice.Location = new Point(0, 0);
            labelAdvice.Name = Strings.Get(437334);
            labelAdvice.Size = new Size(724, 31);
            labelAdvice.TabIndex = 0;
            // 
            // pictureNextAdvice
            // 
            pictureNextAdvice.Image = Resources.LoadBitmap036();
            pictureNextAdvice.Location = new Point(5, 29);
            pictureNextAdvice.Name = Strings.Get(437354);
            pictureNextAdvice.Size = new Size(12, 7);
            pictureNextAdvice.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureNextAdvice.TabIndex = 12;
            pictureNextAdvice.TabStop = false;
            pictureNextAdvice.Visible = false;
            pictureNextAdvice.MouseLeave += AdviceArrow_MouseLeave;
            pictureNextAdvice.MouseClick += AdviceArrow_MouseClick;
            pictureNextAdvice.MouseEnter += AdviceArrow_MouseEnter;
            // 
            // picturePreviousAdvice
            // 
            picturePreviousAdvice.Image = Resources.LoadBitmap104();
            picturePreviousAdvice.Location = new Point(5, 16);
            picturePreviousAdvice.Name = Strings.Get(437382);
            picturePreviousAdvice.Size = new Size(12, 7);
            picturePreviousAdvice.SizeMode = PictureBoxSizeMode.AutoSize;
            picturePreviousAdvice.TabIndex = 11;
            picturePreviousAdvice.TabStop = false;
            picturePreviousAdvice.Visible = false;
            picturePreviousAdvice.MouseLeave += AdviceArrow_MouseLeave;
            picturePreviousAdvice.MouseClick += AdviceArrow_MouseClick;
            picturePreviousAdvice.MouseEnter += AdviceArrow_MouseEnter;
            // 
            // StakeSummaryPanel
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Control;
            Controls.Add(panelAdvice);
            Controls.Add(panelBreakdown);
            Controls.Add(panelStat6);
            Controls.Add(panelStat4);
            Controls.Add(panelStat5);
            Controls.Add(panelStat2);
            Controls.Add(panelStat3);
            Controls.Add(panelColumnBreakdown);
            Controls.Add(panelColumn6);
            Controls.Add(panelColumn4);
            Controls.Add(panelColumn5);
            Controls.Add(panelColumn2);
            Controls.Add(panelColumn3);
            Controls.Add(panelHeader);
            Controls.Add(panelAdviceHeader);
            Controls.Add(panelStat1);
            Controls.Add(panelColumn1);
            Name = Strings.Get(437406);
            Size = new Size(914, 101);
            panelHeader.ResumeLayout(false);
            panelBreakdown.ResumeLayout(false);
            panelBreakdown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureNextBreakdown).EndInit();
            ((System.ComponentModel.ISupportInitialize)picturePreviousBreakdown).EndInit();
            panelAdvice.ResumeLayout(false);
            panelAdvice.PerformLayout();
            panelAdviceText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureNextAdvice).EndInit();
            ((System.ComponentModel.ISupportInitialize)picturePreviousAdvice).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
