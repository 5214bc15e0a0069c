/*
 * Shows a grid of results for four hand groups, with five figures each (total, CC, PFR, IP and
 * OOP) and a paged strip of advice text below. The constructor maps each group number to its five
 * value panels. RefreshStep5Infos reads each group's Step5Infos and writes either rounded dollars
 * or bb/100 into those panels, depending on UCStep1.ShowBB100, coloured by sign. It then loads the
 * advice list, which RefreshCurrentAdvice pages through as the up and down arrows are clicked.
 */
namespace CalleDor._5.Step_1
{
    using DevComponents.DotNetBar;
    using CalleDor._5;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class UCStep1_Step5 : UserControl
    {
        private PanelEx panelEx1;
        private PanelEx lb1;
        private ToolTip toolTip1;
        private PanelEx lbRecommendationsTitle;
        private PanelEx panelEx16;
        private PanelEx panelEx7;
        private PanelEx panelEx9;
        private PanelEx panelEx11;
        private PanelEx panelEx12;
        private PanelEx lbGroup1OOPAmount;
        private PanelEx lbGroup1IPAmount;
        private PanelEx lbGroup1PFRAmount;
        private PanelEx lbGroup1CCAmount;
        private PanelEx lbGroup1Amount;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx5;
        private PanelEx panelEx6;
        private PanelEx lbGroup2OOPAmount;
        private PanelEx lbGroup2IPAmount;
        private PanelEx lbGroup2PFRAmount;
        private PanelEx lbGroup2CCAmount;
        private PanelEx lbGroup2Amount;
        private PanelEx lbGroup3OOPAmount;
        private PanelEx lbGroup3IPAmount;
        private PanelEx lbGroup3PFRAmount;
        private PanelEx lbGroup3CCAmount;
        private PanelEx lbGroup3Amount;
        private PanelEx lbGroup4OOPAmount;
        private PanelEx lbGroup4Amount;
        private PanelEx lbGroup4IPAmount;
        private PanelEx lbGroup4CCAmount;
        private PanelEx lbGroup4PFRAmount;
        private PictureBox pbAdviceDown;
        private PictureBox pbAdviceUp;
        private Panel pnlAdviceParent;
        private Label lbAdvice;
        private Label lbTroubleHandsTitle;
        private Splitter splitter1;
        private Label lbStepTitle;
        private Label label4;
        private Label lbGroup1Title;
        private Label lbGroup2Title;
        private Label label6;
        private Label lbGroup3Title;
        private Label label8;
        private Label lbGroup4Title;
        private Label label10;
        /// <summary>
        /// Maps group numbers 1 to 4 to their five value panels, always in the order total, CC,
        /// PFR, IP, OOP; RefreshStep5Infos writes labels[0] to labels[4] in that same order.
        /// </summary>
        private Hashtable allGroupLabels = new Hashtable();
        /// <summary>
        /// Advice strings for the current 6-max flag and stake; an empty list hides the whole
        /// advice area.
        /// </summary>
        private List<string> currentAdvices = new List<string>();
        /// <summary>
        /// Index into currentAdvices of the advice on screen; the arrow visibility in
        /// RefreshCurrentAdvice keeps it within the list.
        /// </summary>
        private int currentAdviceIndex = 0;
        private IContainer components = null;

        public UCStep1_Step5()
        {
            // The group arrays are built only after InitializeComponent, because the panel fields
            // are null until it has run.
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.allGroupLabels.Add(1, new PanelEx[] { this.lbGroup1Amount, this.lbGroup1CCAmount, this.lbGroup1PFRAmount, this.lbGroup1IPAmount, this.lbGroup1OOPAmount });
            this.allGroupLabels.Add(2, new PanelEx[] { this.lbGroup2Amount, this.lbGroup2CCAmount, this.lbGroup2PFRAmount, this.lbGroup2IPAmount, this.lbGroup2OOPAmount });
            this.allGroupLabels.Add(3, new PanelEx[] { this.lbGroup3Amount, this.lbGroup3CCAmount, this.lbGroup3PFRAmount, this.lbGroup3IPAmount, this.lbGroup3OOPAmount });
            this.allGroupLabels.Add(4, new PanelEx[] { this.lbGroup4Amount, this.lbGroup4CCAmount, this.lbGroup4PFRAmount, this.lbGroup4IPAmount, this.lbGroup4OOPAmount });
        }

        /// <summary>
        /// Each group title is the same localized label followed by its group number, so the four
        /// titles differ only in the trailing digit.
        /// </summary>
        internal void RefreshLanguage()
        {
            this.lbGroup1Title.Text = ConfigReader.GetLabelByNb("3263") + " 1";
            this.lbGroup2Title.Text = ConfigReader.GetLabelByNb("3263") + " 2";
            this.lbGroup3Title.Text = ConfigReader.GetLabelByNb("3263") + " 3";
            this.lbGroup4Title.Text = ConfigReader.GetLabelByNb("3263") + " 4";
            this.lbRecommendationsTitle.Text = ConfigReader.GetLabelByNb("3213");
            this.lbStepTitle.Text = ConfigReader.GetLabelByNb("3211") + " 5";
            this.lbTroubleHandsTitle.Text = ConfigReader.GetLabelByNb("3264");
        }

        /// <summary>
        /// For each group, its panels are blanked first, so a group whose infos come back null, or
        /// whose lookup throws, is left empty while the loop moves on to the next group.
        /// </summary>
        internal void RefreshStep5Infos(bool is6Max, Stake stake)
        {
            for (int i = 1; i <= 4; i++)
            {
                try
                {
                    PanelEx[] labels = this.allGroupLabels[i] as PanelEx[];
                    foreach (PanelEx ex in labels)
                    {
                        // Recolours a panel from its own text whenever its visibility changes,
                        // through Label_VisibleChanged.
                        ex.VisibleChanged += new EventHandler(this.Label_VisibleChanged);
                        ex.Text = "";
                    }
                    bool isPlayerLooked = true;
                    bool adaptedToCurrentBankroll = true;
                    DateTime startDate = DateTime.Now;
                    DateTime endDate = DateTime.Now;
                    string winStreakFormat = null;
                    // The ref values filled in by this call are not read afterwards; only the
                    // returned infos object is used.
                    Step5Infos infos = Step5Infos.GetStep5Infos(i, is6Max, stake, ref isPlayerLooked, ref startDate, ref endDate, ref winStreakFormat, ref adaptedToCurrentBankroll, false);
                    if (infos != null)
                    {
                        double num2 = infos.Amount;
                        double num3 = infos.BB100;
                        // The colour follows the figure actually shown: bb/100 when ShowBB100 is
                        // set, otherwise the dollar amount.
                        double num4 = UCStep1.ShowBB100 ? num3 : num2;
                        // For example, BB100 4.27 displays as "4.3 bb/100", and Amount 3.456
                        // displays as "$3.46".
                        labels[0].Text = UCStep1.ShowBB100 ? (Math.Round(num3, 1).ToString() + " bb/100") : Math.Round(num2, 2).ToString("$0.00");
                        // Only a strictly positive value is green, so a result of exactly 0 shows
                        // DarkRed.
                        labels[0].Style.ForeColor.Color = (num4 > 0.0) ? Color.DarkGreen : Color.DarkRed;
                        num2 = infos.CCAmount;
                        num3 = infos.CCBB100;
                        num4 = UCStep1.ShowBB100 ? num3 : num2;
                        labels[1].Text = UCStep1.ShowBB100 ? (Math.Round(num3, 1).ToString() + " bb/100") : Math.Round(num2, 2).ToString("$0.00");
                        labels[1].Style.ForeColor.Color = (num4 > 0.0) ? Color.DarkGreen : Color.DarkRed;
                        num2 = infos.PFRAmount;
                        num3 = infos.PFRBB100;
                        num4 = UCStep1.ShowBB100 ? num3 : num2;
                        labels[2].Text = UCStep1.ShowBB100 ? (Math.Round(num3, 1).ToString() + " bb/100") : Math.Round(num2, 2).ToString("$0.00");
                        labels[2].Style.ForeColor.Color = (num4 > 0.0) ? Color.DarkGreen : Color.DarkRed;
                        num2 = infos.IPAmount;
                        num3 = infos.IPBB100;
                        num4 = UCStep1.ShowBB100 ? num3 : num2;
                        labels[3].Text = UCStep1.ShowBB100 ? (Math.Round(num3, 1).ToString() + " bb/100") : Math.Round(num2, 2).ToString("$0.00");
                        labels[3].Style.ForeColor.Color = (num4 > 0.0) ? Color.DarkGreen : Color.DarkRed;
                        num2 = infos.OOPAmount;
                        num3 = infos.OOPBB100;
                        num4 = UCStep1.ShowBB100 ? num3 : num2;
                        labels[4].Text = UCStep1.ShowBB100 ? (Math.Round(num3, 1).ToString() + " bb/100") : Math.Round(num2, 2).ToString("$0.00");
                        labels[4].Style.ForeColor.Color = (num4 > 0.0) ? Color.DarkGreen : Color.DarkRed;
                    }
                }
                catch (Exception)
                {
                }
            }
            this.currentAdvices = Step5Infos.GetAdvicesForStep5(is6Max, stake);
            // The index is reset before paging, because the new list may be shorter than the old
            // one.
            this.currentAdviceIndex = 0;
            this.RefreshCurrentAdvice();
        }

        private void Label_VisibleChanged(object sender, EventArgs e)
        {
            // Only text that parses as a number once "$" is removed is recoloured. For example,
            // "$1.50" becomes 1.5 and turns DarkGreen, while bb/100 text or empty text leaves the
            // colour unchanged.
            PanelEx ex = sender as PanelEx;
            string s = ex.Text;
            double num = 0.0;
            if (double.TryParse(s.Replace("$", ""), out num))
            {
                ex.Style.ForeColor.Color = (num > 0.0) ? Color.DarkGreen : Color.DarkRed;
            }
        }

        private void pbAdviceArrow_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbAdviceArrow_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// With three advices, index 0 shows only the down arrow, index 1 shows both arrows, and
        /// index 2 shows only the up arrow, so a click can never move the index outside the list.
        /// </summary>
        private void RefreshCurrentAdvice()
        {
            if (this.currentAdvices.Count == 0)
            {
                this.pbAdviceDown.Visible = false;
                this.pbAdviceUp.Visible = false;
                this.lbAdvice.Text = "";
                // The advice area is redrawn with the cleared text before it is hidden.
                this.pnlAdviceParent.Refresh();
                this.pnlAdviceParent.Hide();
            }
            else
            {
                this.pnlAdviceParent.Show();
                this.FitAdvice(this.currentAdvices[this.currentAdviceIndex]);
                this.pbAdviceUp.Visible = this.currentAdviceIndex > 0;
                this.pbAdviceDown.Visible = this.currentAdvices.Count > (this.currentAdviceIndex + 1);
            }
        }

        /// <summary>
        /// Scrolling is reset to the top so that a long advice, which wraps within lbAdvice's
        /// maximum width inside the auto-scrolling panel, always starts from its first line.
        /// </summary>
        private void FitAdvice(string advice)
        {
            this.lbAdvice.Text = advice;
            this.pnlAdviceParent.VerticalScroll.Value = 0;
            this.pnlAdviceParent.Refresh();
        }

        private void pbAdviceArrow_MouseClick(object sender, MouseEventArgs e)
        {
            // Any sender other than the down arrow counts as up; both arrow PictureBoxes share
            // this handler.
            if (sender == this.pbAdviceDown)
            {
                this.currentAdviceIndex++;
            }
            else
            {
                this.currentAdviceIndex--;
            }
            this.RefreshCurrentAdvice();
        }

        /// <summary>
        /// Disposes the container that owns the tooltip, then lets the base class dispose child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the control on a 914 by 179 surface: a title block and row captions on the
        /// left, four group columns each 26 pixels tall at the header, value rows stacked every 18
        /// pixels from y=25, and the advice strip at y=115.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelEx1 = new PanelEx();
            this.splitter1 = new Splitter();
            this.lbStepTitle = new Label();
            this.lbTroubleHandsTitle = new Label();
            this.lb1 = new PanelEx();
            this.toolTip1 = new ToolTip(this.components);
            this.lbRecommendationsTitle = new PanelEx();
            this.panelEx16 = new PanelEx();
            this.pnlAdviceParent = new Panel();
            this.lbAdvice = new Label();
            this.pbAdviceDown = new PictureBox();
            this.pbAdviceUp = new PictureBox();
            this.panelEx7 = new PanelEx();
            this.panelEx9 = new PanelEx();
            this.panelEx11 = new PanelEx();
            this.panelEx12 = new PanelEx();
            this.lbGroup1OOPAmount = new PanelEx();
            this.lbGroup1IPAmount = new PanelEx();
            this.lbGroup1PFRAmount = new PanelEx();
            this.lbGroup1CCAmount = new PanelEx();
            this.lbGroup1Amount = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.lbGroup1Title = new Label();
            this.label4 = new Label();
            this.panelEx3 = new PanelEx();
            this.lbGroup2Title = new Label();
            this.label6 = new Label();
            this.panelEx5 = new PanelEx();
            this.lbGroup3Title = new Label();
            this.label8 = new Label();
            this.panelEx6 = new PanelEx();
            this.lbGroup4Title = new Label();
            this.label10 = new Label();
            this.lbGroup2OOPAmount = new PanelEx();
            this.lbGroup2IPAmount = new PanelEx();
            this.lbGroup2PFRAmount = new PanelEx();
            this.lbGroup2CCAmount = new PanelEx();
            this.lbGroup2Amount = new PanelEx();
            this.lbGroup3OOPAmount = new PanelEx();
            this.lbGroup3IPAmount = new PanelEx();
            this.lbGroup3PFRAmount = new PanelEx();
            this.lbGroup3CCAmount = new PanelEx();
            this.lbGroup3Amount = new PanelEx();
            this.lbGroup4OOPAmount = new PanelEx();
            this.lbGroup4Amount = new PanelEx();
            this.lbGroup4IPAmount = new PanelEx();
            this.lbGroup4CCAmount = new PanelEx();
            this.lbGroup4PFRAmount = new PanelEx();
            this.panelEx1.SuspendLayout();
            this.panelEx16.SuspendLayout();
            this.pnlAdviceParent.SuspendLayout();
            ((ISupportInitialize)this.pbAdviceDown).BeginInit();
            ((ISupportInitialize)this.pbAdviceUp).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.splitter1);
            this.panelEx1.Controls.Add(this.lbStepTitle);
            this.panelEx1.Controls.Add(this.lbTroubleHandsTitle);
            this.panelEx1.Font = new Font("Microsoft Sans Serif", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx1.Location = new Point(0, 25);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(145, 91);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.White;
            this.panelEx1.Style.BackColor2.Color = Color.Silver;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = Color.Black;
            this.panelEx1.Style.ForeColor.Color = Color.DarkRed;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 19;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = Color.Gray;
            this.splitter1.Dock = DockStyle.Top;
            this.splitter1.Location = new Point(0, 45);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(145, 1);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // lbStepTitle
            // 
            this.lbStepTitle.Dock = DockStyle.Top;
            this.lbStepTitle.ForeColor = Color.DarkRed;
            this.lbStepTitle.Location = new Point(0, 0);
            this.lbStepTitle.Name = "lbStepTitle";
            this.lbStepTitle.Size = new Size(145, 45);
            this.lbStepTitle.TabIndex = 6;
            this.lbStepTitle.Text = "Step 5";
            this.lbStepTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbTroubleHandsTitle
            // 
            this.lbTroubleHandsTitle.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbTroubleHandsTitle.ForeColor = Color.DarkRed;
            this.lbTroubleHandsTitle.Location = new Point(0, 48);
            this.lbTroubleHandsTitle.Name = "lbTroubleHandsTitle";
            this.lbTroubleHandsTitle.Size = new Size(145, 39);
            this.lbTroubleHandsTitle.TabIndex = 8;
            this.lbTroubleHandsTitle.Text = "Trouble Hands";
            this.lbTroubleHandsTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb1
            // 
            this.lb1.CanvasColor = SystemColors.Control;
            this.lb1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lb1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lb1.Location = new Point(144, 25);
            this.lb1.Name = "lb1";
            this.lb1.Size = new Size(83, 19);
            this.lb1.Style.Alignment = StringAlignment.Center;
            this.lb1.Style.BackColor1.Color = Color.White;
            this.lb1.Style.BackColor2.Color = Color.Gainsboro;
            this.lb1.Style.Border = eBorderType.SingleLine;
            this.lb1.Style.BorderColor.Color = Color.Black;
            this.lb1.Style.ForeColor.Color = Color.DarkRed;
            this.lb1.Style.GradientAngle = 90;
            this.lb1.TabIndex = 25;
            this.lb1.Text = "$";
            // 
            // lbRecommendationsTitle
            // 
            this.lbRecommendationsTitle.CanvasColor = SystemColors.Control;
            this.lbRecommendationsTitle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbRecommendationsTitle.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbRecommendationsTitle.Location = new Point(0, 115);
            this.lbRecommendationsTitle.Name = "lbRecommendationsTitle";
            this.lbRecommendationsTitle.Size = new Size(145, 64);
            this.lbRecommendationsTitle.Style.Alignment = StringAlignment.Center;
            this.lbRecommendationsTitle.Style.BackColor1.Color = Color.White;
            this.lbRecommendationsTitle.Style.BackColor2.Color = Color.Silver;
            this.lbRecommendationsTitle.Style.Border = eBorderType.SingleLine;
            this.lbRecommendationsTitle.Style.BorderColor.Color = Color.Black;
            this.lbRecommendationsTitle.Style.ForeColor.Color = Color.Black;
            this.lbRecommendationsTitle.Style.GradientAngle = 90;
            this.lbRecommendationsTitle.TabIndex = 28;
            this.lbRecommendationsTitle.Text = "Recommendations";
            // 
            // panelEx16
            // 
            this.panelEx16.CanvasColor = SystemColors.Control;
            this.panelEx16.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx16.Controls.Add(this.pnlAdviceParent);
            this.panelEx16.Controls.Add(this.pbAdviceDown);
            this.panelEx16.Controls.Add(this.pbAdviceUp);
            this.panelEx16.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panelEx16.Location = new Point(144, 115);
            this.panelEx16.Name = "panelEx16";
            this.panelEx16.Size = new Size(770, 64);
            this.panelEx16.Style.Alignment = StringAlignment.Center;
            this.panelEx16.Style.BackColor1.Color = Color.White;
            this.panelEx16.Style.BackColor2.Color = Color.Gainsboro;
            this.panelEx16.Style.Border = eBorderType.SingleLine;
            this.panelEx16.Style.BorderColor.Color = Color.Black;
            this.panelEx16.Style.ForeColor.Color = Color.Black;
            this.panelEx16.Style.GradientAngle = 90;
            this.panelEx16.TabIndex = 26;
            // 
            // pnlAdviceParent
            // 
            this.pnlAdviceParent.AutoScroll = true;
            this.pnlAdviceParent.Controls.Add(this.lbAdvice);
            this.pnlAdviceParent.Location = new Point(23, 2);
            this.pnlAdviceParent.Name = "pnlAdviceParent";
            this.pnlAdviceParent.Size = new Size(744, 59);
            this.pnlAdviceParent.TabIndex = 19;
            // 
            // lbAdvice
            // 
            this.lbAdvice.AutoSize = true;
            this.lbAdvice.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbAdvice.Location = new Point(0, 0);
            this.lbAdvice.MaximumSize = new Size(686, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new Size(0, 13);
            this.lbAdvice.TabIndex = 0;
            // 
            // pbAdviceDown
            // 
            this.pbAdviceDown.Image = Properties.Resources.down_arrow;
            this.pbAdviceDown.Location = new Point(5, 37);
            this.pbAdviceDown.Name = "pbAdviceDown";
            this.pbAdviceDown.Size = new Size(12, 7);
            this.pbAdviceDown.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbAdviceDown.TabIndex = 18;
            this.pbAdviceDown.TabStop = false;
            this.pbAdviceDown.Visible = false;
            this.pbAdviceDown.MouseClick += new MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceDown.MouseEnter += new EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceDown.MouseLeave += new EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // pbAdviceUp
            // 
            this.pbAdviceUp.Image = Properties.Resources.up_arrow;
            this.pbAdviceUp.Location = new Point(5, 24);
            this.pbAdviceUp.Name = "pbAdviceUp";
            this.pbAdviceUp.Size = new Size(12, 7);
            this.pbAdviceUp.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbAdviceUp.TabIndex = 17;
            this.pbAdviceUp.TabStop = false;
            this.pbAdviceUp.Visible = false;
            this.pbAdviceUp.MouseClick += new MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceUp.MouseEnter += new EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceUp.MouseLeave += new EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx7.Location = new Point(144, 43);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new Size(83, 19);
            this.panelEx7.Style.Alignment = StringAlignment.Center;
            this.panelEx7.Style.BackColor1.Color = Color.White;
            this.panelEx7.Style.BackColor2.Color = Color.Gainsboro;
            this.panelEx7.Style.Border = eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.Color = Color.Black;
            this.panelEx7.Style.ForeColor.Color = Color.DarkRed;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 26;
            this.panelEx7.Text = "CC$";
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx9.Location = new Point(144, 61);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new Size(83, 19);
            this.panelEx9.Style.Alignment = StringAlignment.Center;
            this.panelEx9.Style.BackColor1.Color = Color.White;
            this.panelEx9.Style.BackColor2.Color = Color.Gainsboro;
            this.panelEx9.Style.Border = eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.Color = Color.Black;
            this.panelEx9.Style.ForeColor.Color = Color.DarkRed;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 27;
            this.panelEx9.Text = "PFR$";
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx11.Location = new Point(144, 79);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new Size(83, 19);
            this.panelEx11.Style.Alignment = StringAlignment.Center;
            this.panelEx11.Style.BackColor1.Color = Color.White;
            this.panelEx11.Style.BackColor2.Color = Color.Gainsboro;
            this.panelEx11.Style.Border = eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.Color = Color.Black;
            this.panelEx11.Style.ForeColor.Color = Color.DarkRed;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 28;
            this.panelEx11.Text = "IP$";
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx12.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx12.Location = new Point(144, 97);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new Size(83, 19);
            this.panelEx12.Style.Alignment = StringAlignment.Center;
            this.panelEx12.Style.BackColor1.Color = Color.White;
            this.panelEx12.Style.BackColor2.Color = Color.Gainsboro;
            this.panelEx12.Style.Border = eBorderType.SingleLine;
            this.panelEx12.Style.BorderColor.Color = Color.Black;
            this.panelEx12.Style.ForeColor.Color = Color.DarkRed;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.TabIndex = 29;
            this.panelEx12.Text = "OOP$";
            // 
            // lbGroup1OOPAmount
            // 
            this.lbGroup1OOPAmount.CanvasColor = SystemColors.Control;
            this.lbGroup1OOPAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup1OOPAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup1OOPAmount.Location = new Point(226, 97);
            this.lbGroup1OOPAmount.Name = "lbGroup1OOPAmount";
            this.lbGroup1OOPAmount.Size = new Size(177, 19);
            this.lbGroup1OOPAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup1OOPAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup1OOPAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup1OOPAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup1OOPAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup1OOPAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup1OOPAmount.Style.GradientAngle = 90;
            this.lbGroup1OOPAmount.TabIndex = 34;
            // 
            // lbGroup1IPAmount
            // 
            this.lbGroup1IPAmount.CanvasColor = SystemColors.Control;
            this.lbGroup1IPAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup1IPAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup1IPAmount.Location = new Point(226, 79);
            this.lbGroup1IPAmount.Name = "lbGroup1IPAmount";
            this.lbGroup1IPAmount.Size = new Size(177, 19);
            this.lbGroup1IPAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup1IPAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup1IPAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup1IPAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup1IPAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup1IPAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup1IPAmount.Style.GradientAngle = 90;
            this.lbGroup1IPAmount.TabIndex = 33;
            // 
            // lbGroup1PFRAmount
            // 
            this.lbGroup1PFRAmount.CanvasColor = SystemColors.Control;
            this.lbGroup1PFRAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup1PFRAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup1PFRAmount.Location = new Point(226, 61);
            this.lbGroup1PFRAmount.Name = "lbGroup1PFRAmount";
            this.lbGroup1PFRAmount.Size = new Size(177, 19);
            this.lbGroup1PFRAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup1PFRAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup1PFRAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup1PFRAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup1PFRAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup1PFRAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup1PFRAmount.Style.GradientAngle = 90;
            this.lbGroup1PFRAmount.TabIndex = 32;
            // 
            // lbGroup1CCAmount
            // 
            this.lbGroup1CCAmount.CanvasColor = SystemColors.Control;
            this.lbGroup1CCAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup1CCAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup1CCAmount.Location = new Point(226, 43);
            this.lbGroup1CCAmount.Name = "lbGroup1CCAmount";
            this.lbGroup1CCAmount.Size = new Size(177, 19);
            this.lbGroup1CCAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup1CCAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup1CCAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup1CCAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup1CCAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup1CCAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup1CCAmount.Style.GradientAngle = 90;
            this.lbGroup1CCAmount.TabIndex = 31;
            // 
            // lbGroup1Amount
            // 
            this.lbGroup1Amount.CanvasColor = SystemColors.Control;
            this.lbGroup1Amount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup1Amount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup1Amount.Location = new Point(226, 25);
            this.lbGroup1Amount.Name = "lbGroup1Amount";
            this.lbGroup1Amount.Size = new Size(177, 19);
            this.lbGroup1Amount.Style.Alignment = StringAlignment.Center;
            this.lbGroup1Amount.Style.BackColor1.Color = Color.White;
            this.lbGroup1Amount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup1Amount.Style.Border = eBorderType.SingleLine;
            this.lbGroup1Amount.Style.BorderColor.Color = Color.Black;
            this.lbGroup1Amount.Style.ForeColor.Color = Color.Black;
            this.lbGroup1Amount.Style.GradientAngle = 90;
            this.lbGroup1Amount.TabIndex = 30;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lbGroup1Title);
            this.panelEx2.Controls.Add(this.label4);
            this.panelEx2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx2.Location = new Point(226, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(177, 26);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = Color.White;
            this.panelEx2.Style.BackColor2.Color = Color.Silver;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = Color.Black;
            this.panelEx2.Style.ForeColor.Color = Color.Black;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 25;
            // 
            // lbGroup1Title
            // 
            this.lbGroup1Title.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbGroup1Title.Location = new Point(0, 0);
            this.lbGroup1Title.Name = "lbGroup1Title";
            this.lbGroup1Title.Size = new Size(177, 13);
            this.lbGroup1Title.TabIndex = 0;
            this.lbGroup1Title.Text = "Group 1";
            this.lbGroup1Title.TextAlign = ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.DarkRed;
            this.label4.Location = new Point(0, 11);
            this.label4.Name = "label4";
            this.label4.Size = new Size(177, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "QTo - ATo / QTs - KJs";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lbGroup2Title);
            this.panelEx3.Controls.Add(this.label6);
            this.panelEx3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx3.Location = new Point(402, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(177, 26);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = Color.White;
            this.panelEx3.Style.BackColor2.Color = Color.Silver;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = Color.Black;
            this.panelEx3.Style.ForeColor.Color = Color.Black;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 26;
            // 
            // lbGroup2Title
            // 
            this.lbGroup2Title.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbGroup2Title.Location = new Point(0, 0);
            this.lbGroup2Title.Name = "lbGroup2Title";
            this.lbGroup2Title.Size = new Size(177, 13);
            this.lbGroup2Title.TabIndex = 2;
            this.lbGroup2Title.Text = "Group 2";
            this.lbGroup2Title.TextAlign = ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.DarkRed;
            this.label6.Location = new Point(0, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(177, 15);
            this.label6.TabIndex = 3;
            this.label6.Text = "22 - 55";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.lbGroup3Title);
            this.panelEx5.Controls.Add(this.label8);
            this.panelEx5.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx5.Location = new Point(578, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new Size(177, 26);
            this.panelEx5.Style.Alignment = StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = Color.White;
            this.panelEx5.Style.BackColor2.Color = Color.Silver;
            this.panelEx5.Style.Border = eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.Color = Color.Black;
            this.panelEx5.Style.ForeColor.Color = Color.Black;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 27;
            // 
            // lbGroup3Title
            // 
            this.lbGroup3Title.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbGroup3Title.Location = new Point(0, 0);
            this.lbGroup3Title.Name = "lbGroup3Title";
            this.lbGroup3Title.Size = new Size(174, 13);
            this.lbGroup3Title.TabIndex = 4;
            this.lbGroup3Title.Text = "Group 3";
            this.lbGroup3Title.TextAlign = ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.DarkRed;
            this.label8.Location = new Point(0, 11);
            this.label8.Name = "label8";
            this.label8.Size = new Size(177, 15);
            this.label8.TabIndex = 5;
            this.label8.Text = "43s - 98s";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.lbGroup4Title);
            this.panelEx6.Controls.Add(this.label10);
            this.panelEx6.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelEx6.Location = new Point(752, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new Size(162, 26);
            this.panelEx6.Style.Alignment = StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Color = Color.White;
            this.panelEx6.Style.BackColor2.Color = Color.Silver;
            this.panelEx6.Style.Border = eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.Color = Color.Black;
            this.panelEx6.Style.ForeColor.Color = Color.Black;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 28;
            // 
            // lbGroup4Title
            // 
            this.lbGroup4Title.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbGroup4Title.Location = new Point(0, 0);
            this.lbGroup4Title.Name = "lbGroup4Title";
            this.lbGroup4Title.Size = new Size(162, 13);
            this.lbGroup4Title.TabIndex = 6;
            this.lbGroup4Title.Text = "Group 4";
            this.lbGroup4Title.TextAlign = ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.ForeColor = Color.DarkRed;
            this.label10.Location = new Point(3, 11);
            this.label10.Name = "label10";
            this.label10.Size = new Size(159, 15);
            this.label10.TabIndex = 7;
            this.label10.Text = "43o - 98o";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbGroup2OOPAmount
            // 
            this.lbGroup2OOPAmount.CanvasColor = SystemColors.Control;
            this.lbGroup2OOPAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup2OOPAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup2OOPAmount.Location = new Point(402, 97);
            this.lbGroup2OOPAmount.Name = "lbGroup2OOPAmount";
            this.lbGroup2OOPAmount.Size = new Size(177, 19);
            this.lbGroup2OOPAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup2OOPAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup2OOPAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup2OOPAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup2OOPAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup2OOPAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup2OOPAmount.Style.GradientAngle = 90;
            this.lbGroup2OOPAmount.TabIndex = 39;
            // 
            // lbGroup2IPAmount
            // 
            this.lbGroup2IPAmount.CanvasColor = SystemColors.Control;
            this.lbGroup2IPAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup2IPAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup2IPAmount.Location = new Point(402, 79);
            this.lbGroup2IPAmount.Name = "lbGroup2IPAmount";
            this.lbGroup2IPAmount.Size = new Size(177, 19);
            this.lbGroup2IPAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup2IPAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup2IPAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup2IPAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup2IPAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup2IPAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup2IPAmount.Style.GradientAngle = 90;
            this.lbGroup2IPAmount.TabIndex = 38;
            // 
            // lbGroup2PFRAmount
            // 
            this.lbGroup2PFRAmount.CanvasColor = SystemColors.Control;
            this.lbGroup2PFRAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup2PFRAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup2PFRAmount.Location = new Point(402, 61);
            this.lbGroup2PFRAmount.Name = "lbGroup2PFRAmount";
            this.lbGroup2PFRAmount.Size = new Size(177, 19);
            this.lbGroup2PFRAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup2PFRAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup2PFRAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup2PFRAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup2PFRAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup2PFRAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup2PFRAmount.Style.GradientAngle = 90;
            this.lbGroup2PFRAmount.TabIndex = 37;
            // 
            // lbGroup2CCAmount
            // 
            this.lbGroup2CCAmount.CanvasColor = SystemColors.Control;
            this.lbGroup2CCAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup2CCAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup2CCAmount.Location = new Point(402, 43);
            this.lbGroup2CCAmount.Name = "lbGroup2CCAmount";
            this.lbGroup2CCAmount.Size = new Size(177, 19);
            this.lbGroup2CCAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup2CCAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup2CCAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup2CCAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup2CCAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup2CCAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup2CCAmount.Style.GradientAngle = 90;
            this.lbGroup2CCAmount.TabIndex = 36;
            // 
            // lbGroup2Amount
            // 
            this.lbGroup2Amount.CanvasColor = SystemColors.Control;
            this.lbGroup2Amount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup2Amount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup2Amount.Location = new Point(402, 25);
            this.lbGroup2Amount.Name = "lbGroup2Amount";
            this.lbGroup2Amount.Size = new Size(177, 19);
            this.lbGroup2Amount.Style.Alignment = StringAlignment.Center;
            this.lbGroup2Amount.Style.BackColor1.Color = Color.White;
            this.lbGroup2Amount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup2Amount.Style.Border = eBorderType.SingleLine;
            this.lbGroup2Amount.Style.BorderColor.Color = Color.Black;
            this.lbGroup2Amount.Style.ForeColor.Color = Color.Black;
            this.lbGroup2Amount.Style.GradientAngle = 90;
            this.lbGroup2Amount.TabIndex = 35;
            // 
            // lbGroup3OOPAmount
            // 
            this.lbGroup3OOPAmount.CanvasColor = SystemColors.Control;
            this.lbGroup3OOPAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup3OOPAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup3OOPAmount.Location = new Point(578, 97);
            this.lbGroup3OOPAmount.Name = "lbGroup3OOPAmount";
            this.lbGroup3OOPAmount.Size = new Size(175, 19);
            this.lbGroup3OOPAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup3OOPAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup3OOPAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup3OOPAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup3OOPAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup3OOPAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup3OOPAmount.Style.GradientAngle = 90;
            this.lbGroup3OOPAmount.TabIndex = 44;
            // 
            // lbGroup3IPAmount
            // 
            this.lbGroup3IPAmount.CanvasColor = SystemColors.Control;
            this.lbGroup3IPAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup3IPAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup3IPAmount.Location = new Point(578, 79);
            this.lbGroup3IPAmount.Name = "lbGroup3IPAmount";
            this.lbGroup3IPAmount.Size = new Size(175, 19);
            this.lbGroup3IPAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup3IPAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup3IPAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup3IPAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup3IPAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup3IPAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup3IPAmount.Style.GradientAngle = 90;
            this.lbGroup3IPAmount.TabIndex = 43;
            // 
            // lbGroup3PFRAmount
            // 
            this.lbGroup3PFRAmount.CanvasColor = SystemColors.Control;
            this.lbGroup3PFRAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup3PFRAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup3PFRAmount.Location = new Point(578, 61);
            this.lbGroup3PFRAmount.Name = "lbGroup3PFRAmount";
            this.lbGroup3PFRAmount.Size = new Size(175, 19);
            this.lbGroup3PFRAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup3PFRAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup3PFRAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup3PFRAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup3PFRAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup3PFRAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup3PFRAmount.Style.GradientAngle = 90;
            this.lbGroup3PFRAmount.TabIndex = 42;
            // 
            // lbGroup3CCAmount
            // 
            this.lbGroup3CCAmount.CanvasColor = SystemColors.Control;
            this.lbGroup3CCAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup3CCAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup3CCAmount.Location = new Point(578, 43);
            this.lbGroup3CCAmount.Name = "lbGroup3CCAmount";
            this.lbGroup3CCAmount.Size = new Size(175, 19);
            this.lbGroup3CCAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup3CCAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup3CCAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup3CCAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup3CCAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup3CCAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup3CCAmount.Style.GradientAngle = 90;
            this.lbGroup3CCAmount.TabIndex = 41;
            // 
            // lbGroup3Amount
            // 
            this.lbGroup3Amount.CanvasColor = SystemColors.Control;
            this.lbGroup3Amount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup3Amount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup3Amount.Location = new Point(578, 25);
            this.lbGroup3Amount.Name = "lbGroup3Amount";
            this.lbGroup3Amount.Size = new Size(175, 19);
            this.lbGroup3Amount.Style.Alignment = StringAlignment.Center;
            this.lbGroup3Amount.Style.BackColor1.Color = Color.White;
            this.lbGroup3Amount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup3Amount.Style.Border = eBorderType.SingleLine;
            this.lbGroup3Amount.Style.BorderColor.Color = Color.Black;
            this.lbGroup3Amount.Style.ForeColor.Color = Color.Black;
            this.lbGroup3Amount.Style.GradientAngle = 90;
            this.lbGroup3Amount.TabIndex = 40;
            // 
            // lbGroup4OOPAmount
            // 
            this.lbGroup4OOPAmount.CanvasColor = SystemColors.Control;
            this.lbGroup4OOPAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup4OOPAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup4OOPAmount.Location = new Point(752, 97);
            this.lbGroup4OOPAmount.Name = "lbGroup4OOPAmount";
            this.lbGroup4OOPAmount.Size = new Size(162, 19);
            this.lbGroup4OOPAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup4OOPAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup4OOPAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup4OOPAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup4OOPAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup4OOPAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup4OOPAmount.Style.GradientAngle = 90;
            this.lbGroup4OOPAmount.TabIndex = 49;
            // 
            // lbGroup4Amount
            // 
            this.lbGroup4Amount.CanvasColor = SystemColors.Control;
            this.lbGroup4Amount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup4Amount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup4Amount.Location = new Point(752, 25);
            this.lbGroup4Amount.Name = "lbGroup4Amount";
            this.lbGroup4Amount.Size = new Size(162, 19);
            this.lbGroup4Amount.Style.Alignment = StringAlignment.Center;
            this.lbGroup4Amount.Style.BackColor1.Color = Color.White;
            this.lbGroup4Amount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup4Amount.Style.Border = eBorderType.SingleLine;
            this.lbGroup4Amount.Style.BorderColor.Color = Color.Black;
            this.lbGroup4Amount.Style.ForeColor.Color = Color.Black;
            this.lbGroup4Amount.Style.GradientAngle = 90;
            this.lbGroup4Amount.TabIndex = 45;
            // 
            // lbGroup4IPAmount
            // 
            this.lbGroup4IPAmount.CanvasColor = SystemColors.Control;
            this.lbGroup4IPAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup4IPAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup4IPAmount.Location = new Point(752, 79);
            this.lbGroup4IPAmount.Name = "lbGroup4IPAmount";
            this.lbGroup4IPAmount.Size = new Size(162, 19);
            this.lbGroup4IPAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup4IPAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup4IPAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup4IPAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup4IPAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup4IPAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup4IPAmount.Style.GradientAngle = 90;
            this.lbGroup4IPAmount.TabIndex = 48;
            // 
            // lbGroup4CCAmount
            // 
            this.lbGroup4CCAmount.CanvasColor = SystemColors.Control;
            this.lbGroup4CCAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup4CCAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup4CCAmount.Location = new Point(752, 43);
            this.lbGroup4CCAmount.Name = "lbGroup4CCAmount";
            this.lbGroup4CCAmount.Size = new Size(162, 19);
            this.lbGroup4CCAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup4CCAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup4CCAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup4CCAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup4CCAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup4CCAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup4CCAmount.Style.GradientAngle = 90;
            this.lbGroup4CCAmount.TabIndex = 46;
            // 
            // lbGroup4PFRAmount
            // 
            this.lbGroup4PFRAmount.CanvasColor = SystemColors.Control;
            this.lbGroup4PFRAmount.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.lbGroup4PFRAmount.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbGroup4PFRAmount.Location = new Point(752, 61);
            this.lbGroup4PFRAmount.Name = "lbGroup4PFRAmount";
            this.lbGroup4PFRAmount.Size = new Size(162, 19);
            this.lbGroup4PFRAmount.Style.Alignment = StringAlignment.Center;
            this.lbGroup4PFRAmount.Style.BackColor1.Color = Color.White;
            this.lbGroup4PFRAmount.Style.BackColor2.Color = Color.Gainsboro;
            this.lbGroup4PFRAmount.Style.Border = eBorderType.SingleLine;
            this.lbGroup4PFRAmount.Style.BorderColor.Color = Color.Black;
            this.lbGroup4PFRAmount.Style.ForeColor.Color = Color.Black;
            this.lbGroup4PFRAmount.Style.GradientAngle = 90;
            this.lbGroup4PFRAmount.TabIndex = 47;
            // 
            // UCStep1_Step5
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.lbGroup4OOPAmount);
            this.Controls.Add(this.lbGroup3OOPAmount);
            this.Controls.Add(this.lbGroup4Amount);
            this.Controls.Add(this.lbGroup4PFRAmount);
            this.Controls.Add(this.lbGroup2OOPAmount);
            this.Controls.Add(this.lbGroup4IPAmount);
            this.Controls.Add(this.lbGroup3Amount);
            this.Controls.Add(this.lbGroup4CCAmount);
            this.Controls.Add(this.lbGroup3IPAmount);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.lbGroup3CCAmount);
            this.Controls.Add(this.lbGroup2IPAmount);
            this.Controls.Add(this.lbGroup3PFRAmount);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.lbGroup2PFRAmount);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.lbGroup2CCAmount);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.lbGroup2Amount);
            this.Controls.Add(this.lbGroup1OOPAmount);
            this.Controls.Add(this.lbGroup1IPAmount);
            this.Controls.Add(this.panelEx12);
            this.Controls.Add(this.lbGroup1PFRAmount);
            this.Controls.Add(this.panelEx11);
            this.Controls.Add(this.lbGroup1CCAmount);
            this.Controls.Add(this.panelEx9);
            this.Controls.Add(this.lbGroup1Amount);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.panelEx16);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.lbRecommendationsTitle);
            this.Controls.Add(this.lb1);
            this.Name = "UCStep1_Step5";
            this.Size = new Size(914, 179);
            this.panelEx1.ResumeLayout(false);
            this.panelEx16.ResumeLayout(false);
            this.panelEx16.PerformLayout();
            this.pnlAdviceParent.ResumeLayout(false);
            this.pnlAdviceParent.PerformLayout();
            ((ISupportInitialize)this.pbAdviceDown).EndInit();
            ((ISupportInitialize)this.pbAdviceUp).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
