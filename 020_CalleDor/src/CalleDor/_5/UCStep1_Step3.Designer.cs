using System.Windows.Forms;

namespace CalleDor._5
{
    partial class UCStep1_Step3
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lbPositionTitle = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lbStep = new System.Windows.Forms.Label();
            this.pnlRecommendationsTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbLeaksFirstTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbPotLeaksFirstTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbLeaksFirst = new DevComponents.DotNetBar.PanelEx();
            this.lbPotentialLeaksFirst = new DevComponents.DotNetBar.PanelEx();
            this.lbTotalScoreFirst = new DevComponents.DotNetBar.PanelEx();
            this.lbTotScoreFirstTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbWinrateFirst = new DevComponents.DotNetBar.PanelEx();
            this.lbWinrateFirstTitle = new DevComponents.DotNetBar.PanelEx();
            this.panelEx13 = new DevComponents.DotNetBar.PanelEx();
            this.pnlBiggestLeaksParentFirst = new DevComponents.DotNetBar.PanelEx();
            this.pnlBiggestLeaksFirst = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbLeakCheckBoxFirst = new LBCheckBox();
            this.lbLeakNameFirst = new System.Windows.Forms.Label();
            this.pbLeftLeaksFirst = new System.Windows.Forms.PictureBox();
            this.pbRightLeaksFirst = new System.Windows.Forms.PictureBox();
            this.panelEx15 = new DevComponents.DotNetBar.PanelEx();
            this.pnlAdviceParent = new System.Windows.Forms.Panel();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.pbAdviceDown = new System.Windows.Forms.PictureBox();
            this.pbAdviceUp = new System.Windows.Forms.PictureBox();
            this.panelEx18 = new DevComponents.DotNetBar.PanelEx();
            this.pbRightLeaksLast = new System.Windows.Forms.PictureBox();
            this.pbLeftLeaksLast = new System.Windows.Forms.PictureBox();
            this.pnlBiggestLeaksParentLast = new DevComponents.DotNetBar.PanelEx();
            this.pnlBiggestLeaksLast = new DevComponents.DotNetBar.PanelEx();
            this.cbLeakCheckBoxLast = new LBCheckBox();
            this.lbLeakNameLast = new System.Windows.Forms.Label();
            this.lbWinrateLast = new DevComponents.DotNetBar.PanelEx();
            this.lbTotalScoreLast = new DevComponents.DotNetBar.PanelEx();
            this.lbWinrateLastTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbPotentialLeaksLast = new DevComponents.DotNetBar.PanelEx();
            this.lbTotScoreLastTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbLeaksLast = new DevComponents.DotNetBar.PanelEx();
            this.lbPotLeaksLastTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbLeaksLastTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbRunDateFirst = new DevComponents.DotNetBar.PanelEx();
            this.pbClean = new System.Windows.Forms.PictureBox();
            this.lbRunDateLast = new DevComponents.DotNetBar.PanelEx();
            this.pnlBiggestLeaksTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbScoreDiff = new DevComponents.DotNetBar.PanelEx();
            this.lbScoreDiffLastTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbWinrateDiff = new DevComponents.DotNetBar.PanelEx();
            this.lbWinrateDiffLastTitle = new DevComponents.DotNetBar.PanelEx();
            this.tmrPressMove = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx1.SuspendLayout();
            this.panelEx13.SuspendLayout();
            this.pnlBiggestLeaksParentFirst.SuspendLayout();
            this.pnlBiggestLeaksFirst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftLeaksFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightLeaksFirst)).BeginInit();
            this.panelEx15.SuspendLayout();
            this.pnlAdviceParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceUp)).BeginInit();
            this.panelEx18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightLeaksLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftLeaksLast)).BeginInit();
            this.pnlBiggestLeaksParentLast.SuspendLayout();
            this.pnlBiggestLeaksLast.SuspendLayout();
            this.lbRunDateFirst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClean)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lbPositionTitle);
            this.panelEx1.Controls.Add(this.splitter1);
            this.panelEx1.Controls.Add(this.lbStep);
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 42);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(145, 52);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // lbPositionTitle
            // 
            this.lbPositionTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPositionTitle.ForeColor = System.Drawing.Color.DarkRed;
            this.lbPositionTitle.Location = new System.Drawing.Point(0, 28);
            this.lbPositionTitle.Name = "lbPositionTitle";
            this.lbPositionTitle.Size = new System.Drawing.Size(145, 23);
            this.lbPositionTitle.TabIndex = 5;
            this.lbPositionTitle.Text = "Position";
            this.lbPositionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Gray;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 25);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(145, 1);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // lbStep
            // 
            this.lbStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStep.ForeColor = System.Drawing.Color.DarkRed;
            this.lbStep.Location = new System.Drawing.Point(0, 0);
            this.lbStep.Name = "lbStep";
            this.lbStep.Size = new System.Drawing.Size(145, 25);
            this.lbStep.TabIndex = 3;
            this.lbStep.Text = "Step 3";
            this.lbStep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlRecommendationsTitle
            // 
            this.pnlRecommendationsTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRecommendationsTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlRecommendationsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlRecommendationsTitle.Location = new System.Drawing.Point(0, 150);
            this.pnlRecommendationsTitle.Name = "pnlRecommendationsTitle";
            this.pnlRecommendationsTitle.Size = new System.Drawing.Size(145, 55);
            this.pnlRecommendationsTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlRecommendationsTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlRecommendationsTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlRecommendationsTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlRecommendationsTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlRecommendationsTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlRecommendationsTitle.Style.GradientAngle = 90;
            this.pnlRecommendationsTitle.TabIndex = 3;
            this.pnlRecommendationsTitle.Text = "Recommendations";
            // 
            // lbLeaksFirstTitle
            // 
            this.lbLeaksFirstTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbLeaksFirstTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbLeaksFirstTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeaksFirstTitle.Location = new System.Drawing.Point(144, 42);
            this.lbLeaksFirstTitle.Name = "lbLeaksFirstTitle";
            this.lbLeaksFirstTitle.Size = new System.Drawing.Size(96, 26);
            this.lbLeaksFirstTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbLeaksFirstTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbLeaksFirstTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbLeaksFirstTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbLeaksFirstTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbLeaksFirstTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbLeaksFirstTitle.Style.GradientAngle = 90;
            this.lbLeaksFirstTitle.TabIndex = 1;
            this.lbLeaksFirstTitle.Text = "Leaks";
            // 
            // lbPotLeaksFirstTitle
            // 
            this.lbPotLeaksFirstTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbPotLeaksFirstTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbPotLeaksFirstTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPotLeaksFirstTitle.Location = new System.Drawing.Point(239, 42);
            this.lbPotLeaksFirstTitle.Name = "lbPotLeaksFirstTitle";
            this.lbPotLeaksFirstTitle.Size = new System.Drawing.Size(113, 26);
            this.lbPotLeaksFirstTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbPotLeaksFirstTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbPotLeaksFirstTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbPotLeaksFirstTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbPotLeaksFirstTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbPotLeaksFirstTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbPotLeaksFirstTitle.Style.GradientAngle = 90;
            this.lbPotLeaksFirstTitle.TabIndex = 2;
            this.lbPotLeaksFirstTitle.Text = "Potential Leaks";
            // 
            // lbLeaksFirst
            // 
            this.lbLeaksFirst.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbLeaksFirst.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbLeaksFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeaksFirst.Location = new System.Drawing.Point(144, 67);
            this.lbLeaksFirst.Name = "lbLeaksFirst";
            this.lbLeaksFirst.Size = new System.Drawing.Size(96, 27);
            this.lbLeaksFirst.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbLeaksFirst.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbLeaksFirst.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbLeaksFirst.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbLeaksFirst.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbLeaksFirst.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbLeaksFirst.Style.GradientAngle = 90;
            this.lbLeaksFirst.TabIndex = 2;
            // 
            // lbPotentialLeaksFirst
            // 
            this.lbPotentialLeaksFirst.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbPotentialLeaksFirst.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbPotentialLeaksFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPotentialLeaksFirst.Location = new System.Drawing.Point(239, 67);
            this.lbPotentialLeaksFirst.Name = "lbPotentialLeaksFirst";
            this.lbPotentialLeaksFirst.Size = new System.Drawing.Size(113, 27);
            this.lbPotentialLeaksFirst.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbPotentialLeaksFirst.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbPotentialLeaksFirst.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbPotentialLeaksFirst.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbPotentialLeaksFirst.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbPotentialLeaksFirst.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbPotentialLeaksFirst.Style.GradientAngle = 90;
            this.lbPotentialLeaksFirst.TabIndex = 3;
            // 
            // lbTotalScoreFirst
            // 
            this.lbTotalScoreFirst.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbTotalScoreFirst.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbTotalScoreFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalScoreFirst.Location = new System.Drawing.Point(351, 67);
            this.lbTotalScoreFirst.Name = "lbTotalScoreFirst";
            this.lbTotalScoreFirst.Size = new System.Drawing.Size(91, 27);
            this.lbTotalScoreFirst.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbTotalScoreFirst.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbTotalScoreFirst.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbTotalScoreFirst.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbTotalScoreFirst.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbTotalScoreFirst.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbTotalScoreFirst.Style.GradientAngle = 90;
            this.lbTotalScoreFirst.TabIndex = 5;
            // 
            // lbTotScoreFirstTitle
            // 
            this.lbTotScoreFirstTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbTotScoreFirstTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbTotScoreFirstTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotScoreFirstTitle.Location = new System.Drawing.Point(351, 42);
            this.lbTotScoreFirstTitle.Name = "lbTotScoreFirstTitle";
            this.lbTotScoreFirstTitle.Size = new System.Drawing.Size(91, 26);
            this.lbTotScoreFirstTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbTotScoreFirstTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbTotScoreFirstTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbTotScoreFirstTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbTotScoreFirstTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbTotScoreFirstTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbTotScoreFirstTitle.Style.GradientAngle = 90;
            this.lbTotScoreFirstTitle.TabIndex = 4;
            this.lbTotScoreFirstTitle.Text = "Total Score";
            // 
            // lbWinrateFirst
            // 
            this.lbWinrateFirst.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbWinrateFirst.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWinrateFirst.Location = new System.Drawing.Point(441, 67);
            this.lbWinrateFirst.Name = "lbWinrateFirst";
            this.lbWinrateFirst.Size = new System.Drawing.Size(88, 27);
            this.lbWinrateFirst.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbWinrateFirst.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbWinrateFirst.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbWinrateFirst.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbWinrateFirst.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbWinrateFirst.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbWinrateFirst.Style.GradientAngle = 90;
            this.lbWinrateFirst.TabIndex = 7;
            // 
            // lbWinrateFirstTitle
            // 
            this.lbWinrateFirstTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbWinrateFirstTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateFirstTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWinrateFirstTitle.Location = new System.Drawing.Point(441, 42);
            this.lbWinrateFirstTitle.Name = "lbWinrateFirstTitle";
            this.lbWinrateFirstTitle.Size = new System.Drawing.Size(88, 26);
            this.lbWinrateFirstTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbWinrateFirstTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbWinrateFirstTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbWinrateFirstTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbWinrateFirstTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbWinrateFirstTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbWinrateFirstTitle.Style.GradientAngle = 90;
            this.lbWinrateFirstTitle.TabIndex = 6;
            this.lbWinrateFirstTitle.Text = "Winrate";
            // 
            // panelEx13
            // 
            this.panelEx13.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx13.Controls.Add(this.pnlBiggestLeaksParentFirst);
            this.panelEx13.Controls.Add(this.pbLeftLeaksFirst);
            this.panelEx13.Controls.Add(this.pbRightLeaksFirst);
            this.panelEx13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx13.Location = new System.Drawing.Point(144, 94);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Size = new System.Drawing.Size(385, 57);
            this.panelEx13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx13.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx13.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx13.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx13.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx13.Style.GradientAngle = 90;
            this.panelEx13.TabIndex = 2;
            // 
            // pnlBiggestLeaksParentFirst
            // 
            this.pnlBiggestLeaksParentFirst.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBiggestLeaksParentFirst.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBiggestLeaksParentFirst.Controls.Add(this.pnlBiggestLeaksFirst);
            this.pnlBiggestLeaksParentFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlBiggestLeaksParentFirst.Location = new System.Drawing.Point(15, 4);
            this.pnlBiggestLeaksParentFirst.Name = "pnlBiggestLeaksParentFirst";
            this.pnlBiggestLeaksParentFirst.Size = new System.Drawing.Size(355, 53);
            this.pnlBiggestLeaksParentFirst.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBiggestLeaksParentFirst.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlBiggestLeaksParentFirst.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pnlBiggestLeaksParentFirst.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlBiggestLeaksParentFirst.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlBiggestLeaksParentFirst.Style.GradientAngle = 90;
            this.pnlBiggestLeaksParentFirst.TabIndex = 4;
            // 
            // pnlBiggestLeaksFirst
            // 
            this.pnlBiggestLeaksFirst.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBiggestLeaksFirst.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBiggestLeaksFirst.Controls.Add(this.pictureBox1);
            this.pnlBiggestLeaksFirst.Controls.Add(this.cbLeakCheckBoxFirst);
            this.pnlBiggestLeaksFirst.Controls.Add(this.lbLeakNameFirst);
            this.pnlBiggestLeaksFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlBiggestLeaksFirst.Location = new System.Drawing.Point(-1, 1);
            this.pnlBiggestLeaksFirst.Name = "pnlBiggestLeaksFirst";
            this.pnlBiggestLeaksFirst.Size = new System.Drawing.Size(355, 52);
            this.pnlBiggestLeaksFirst.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBiggestLeaksFirst.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlBiggestLeaksFirst.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pnlBiggestLeaksFirst.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlBiggestLeaksFirst.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlBiggestLeaksFirst.Style.GradientAngle = 90;
            this.pnlBiggestLeaksFirst.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CalleDor._5.Properties.Resources.pdf_icon1;
            this.pictureBox1.Location = new System.Drawing.Point(55, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // cbLeakCheckBoxFirst
            // 
            this.cbLeakCheckBoxFirst.BackColor = System.Drawing.Color.Transparent;
            this.cbLeakCheckBoxFirst.Checked = false;
            this.cbLeakCheckBoxFirst.Location = new System.Drawing.Point(11, 39);
            this.cbLeakCheckBoxFirst.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbLeakCheckBoxFirst.Name = "cbLeakCheckBoxFirst";
            this.cbLeakCheckBoxFirst.Size = new System.Drawing.Size(13, 13);
            this.cbLeakCheckBoxFirst.TabIndex = 1;
            this.cbLeakCheckBoxFirst.Visible = false;
            // 
            // lbLeakNameFirst
            // 
            this.lbLeakNameFirst.AutoSize = true;
            this.lbLeakNameFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeakNameFirst.Location = new System.Drawing.Point(1, 6);
            this.lbLeakNameFirst.Name = "lbLeakNameFirst";
            this.lbLeakNameFirst.Size = new System.Drawing.Size(37, 15);
            this.lbLeakNameFirst.TabIndex = 0;
            this.lbLeakNameFirst.Text = "VPIP";
            this.lbLeakNameFirst.Visible = false;
            // 
            // pbLeftLeaksFirst
            // 
            this.pbLeftLeaksFirst.Image = global::CalleDor._5.Properties.Resources.left_arrow;
            this.pbLeftLeaksFirst.Location = new System.Drawing.Point(5, 24);
            this.pbLeftLeaksFirst.Name = "pbLeftLeaksFirst";
            this.pbLeftLeaksFirst.Size = new System.Drawing.Size(7, 12);
            this.pbLeftLeaksFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLeftLeaksFirst.TabIndex = 4;
            this.pbLeftLeaksFirst.TabStop = false;
            this.pbLeftLeaksFirst.Visible = false;
            this.pbLeftLeaksFirst.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLeaks_MouseDown);
            this.pbLeftLeaksFirst.MouseEnter += new System.EventHandler(this.pbArrow_MouseEnter);
            this.pbLeftLeaksFirst.MouseLeave += new System.EventHandler(this.pbArrow_MouseLeave);
            this.pbLeftLeaksFirst.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbLeaks_MouseUp);
            // 
            // pbRightLeaksFirst
            // 
            this.pbRightLeaksFirst.Image = global::CalleDor._5.Properties.Resources.right_arrow1;
            this.pbRightLeaksFirst.Location = new System.Drawing.Point(373, 24);
            this.pbRightLeaksFirst.Name = "pbRightLeaksFirst";
            this.pbRightLeaksFirst.Size = new System.Drawing.Size(7, 12);
            this.pbRightLeaksFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRightLeaksFirst.TabIndex = 0;
            this.pbRightLeaksFirst.TabStop = false;
            this.pbRightLeaksFirst.Visible = false;
            this.pbRightLeaksFirst.Click += new System.EventHandler(this.pbArrow_Click);
            this.pbRightLeaksFirst.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLeaks_MouseDown);
            this.pbRightLeaksFirst.MouseEnter += new System.EventHandler(this.pbArrow_MouseEnter);
            this.pbRightLeaksFirst.MouseLeave += new System.EventHandler(this.pbArrow_MouseLeave);
            this.pbRightLeaksFirst.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbLeaks_MouseUp);
            // 
            // panelEx15
            // 
            this.panelEx15.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx15.Controls.Add(this.pnlAdviceParent);
            this.panelEx15.Controls.Add(this.pbAdviceDown);
            this.panelEx15.Controls.Add(this.pbAdviceUp);
            this.panelEx15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx15.Location = new System.Drawing.Point(144, 150);
            this.panelEx15.Name = "panelEx15";
            this.panelEx15.Size = new System.Drawing.Size(770, 55);
            this.panelEx15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx15.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx15.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx15.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx15.Style.GradientAngle = 90;
            this.panelEx15.TabIndex = 4;
            // 
            // pnlAdviceParent
            // 
            this.pnlAdviceParent.AutoScroll = true;
            this.pnlAdviceParent.Controls.Add(this.lbAdvice);
            this.pnlAdviceParent.Location = new System.Drawing.Point(23, 3);
            this.pnlAdviceParent.Name = "pnlAdviceParent";
            this.pnlAdviceParent.Size = new System.Drawing.Size(744, 49);
            this.pnlAdviceParent.TabIndex = 11;
            // 
            // lbAdvice
            // 
            this.lbAdvice.AutoSize = true;
            this.lbAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAdvice.Location = new System.Drawing.Point(0, 0);
            this.lbAdvice.MaximumSize = new System.Drawing.Size(686, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new System.Drawing.Size(0, 13);
            this.lbAdvice.TabIndex = 0;
            // 
            // pbAdviceDown
            // 
            this.pbAdviceDown.Image = global::CalleDor._5.Properties.Resources.down_arrow;
            this.pbAdviceDown.Location = new System.Drawing.Point(5, 31);
            this.pbAdviceDown.Name = "pbAdviceDown";
            this.pbAdviceDown.Size = new System.Drawing.Size(12, 7);
            this.pbAdviceDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAdviceDown.TabIndex = 9;
            this.pbAdviceDown.TabStop = false;
            this.pbAdviceDown.Visible = false;
            this.pbAdviceDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceDown.MouseEnter += new System.EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceDown.MouseLeave += new System.EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // pbAdviceUp
            // 
            this.pbAdviceUp.Image = global::CalleDor._5.Properties.Resources.up_arrow;
            this.pbAdviceUp.Location = new System.Drawing.Point(5, 18);
            this.pbAdviceUp.Name = "pbAdviceUp";
            this.pbAdviceUp.Size = new System.Drawing.Size(12, 7);
            this.pbAdviceUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAdviceUp.TabIndex = 8;
            this.pbAdviceUp.TabStop = false;
            this.pbAdviceUp.Visible = false;
            this.pbAdviceUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceUp.MouseEnter += new System.EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceUp.MouseLeave += new System.EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // panelEx18
            // 
            this.panelEx18.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx18.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx18.Controls.Add(this.pbRightLeaksLast);
            this.panelEx18.Controls.Add(this.pbLeftLeaksLast);
            this.panelEx18.Controls.Add(this.pnlBiggestLeaksParentLast);
            this.panelEx18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx18.Location = new System.Drawing.Point(529, 94);
            this.panelEx18.Name = "panelEx18";
            this.panelEx18.Size = new System.Drawing.Size(385, 57);
            this.panelEx18.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx18.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx18.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx18.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx18.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx18.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx18.Style.GradientAngle = 90;
            this.panelEx18.TabIndex = 11;
            // 
            // pbRightLeaksLast
            // 
            this.pbRightLeaksLast.Image = global::CalleDor._5.Properties.Resources.right_arrow1;
            this.pbRightLeaksLast.Location = new System.Drawing.Point(373, 24);
            this.pbRightLeaksLast.Name = "pbRightLeaksLast";
            this.pbRightLeaksLast.Size = new System.Drawing.Size(7, 12);
            this.pbRightLeaksLast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRightLeaksLast.TabIndex = 7;
            this.pbRightLeaksLast.TabStop = false;
            this.pbRightLeaksLast.Visible = false;
            this.pbRightLeaksLast.Click += new System.EventHandler(this.pbArrow_Click);
            this.pbRightLeaksLast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLeaks_MouseDown);
            this.pbRightLeaksLast.MouseEnter += new System.EventHandler(this.pbArrow_MouseEnter);
            this.pbRightLeaksLast.MouseLeave += new System.EventHandler(this.pbArrow_MouseLeave);
            this.pbRightLeaksLast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbLeaks_MouseUp);
            // 
            // pbLeftLeaksLast
            // 
            this.pbLeftLeaksLast.Image = global::CalleDor._5.Properties.Resources.left_arrow;
            this.pbLeftLeaksLast.Location = new System.Drawing.Point(5, 24);
            this.pbLeftLeaksLast.Name = "pbLeftLeaksLast";
            this.pbLeftLeaksLast.Size = new System.Drawing.Size(7, 12);
            this.pbLeftLeaksLast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLeftLeaksLast.TabIndex = 6;
            this.pbLeftLeaksLast.TabStop = false;
            this.pbLeftLeaksLast.Visible = false;
            this.pbLeftLeaksLast.Click += new System.EventHandler(this.pbArrow_Click);
            this.pbLeftLeaksLast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLeaks_MouseDown);
            this.pbLeftLeaksLast.MouseEnter += new System.EventHandler(this.pbArrow_MouseEnter);
            this.pbLeftLeaksLast.MouseLeave += new System.EventHandler(this.pbArrow_MouseLeave);
            this.pbLeftLeaksLast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbLeaks_MouseUp);
            // 
            // pnlBiggestLeaksParentLast
            // 
            this.pnlBiggestLeaksParentLast.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBiggestLeaksParentLast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBiggestLeaksParentLast.Controls.Add(this.pnlBiggestLeaksLast);
            this.pnlBiggestLeaksParentLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlBiggestLeaksParentLast.Location = new System.Drawing.Point(15, 4);
            this.pnlBiggestLeaksParentLast.Name = "pnlBiggestLeaksParentLast";
            this.pnlBiggestLeaksParentLast.Size = new System.Drawing.Size(355, 53);
            this.pnlBiggestLeaksParentLast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBiggestLeaksParentLast.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlBiggestLeaksParentLast.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pnlBiggestLeaksParentLast.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlBiggestLeaksParentLast.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlBiggestLeaksParentLast.Style.GradientAngle = 90;
            this.pnlBiggestLeaksParentLast.TabIndex = 5;
            // 
            // pnlBiggestLeaksLast
            // 
            this.pnlBiggestLeaksLast.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBiggestLeaksLast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBiggestLeaksLast.Controls.Add(this.cbLeakCheckBoxLast);
            this.pnlBiggestLeaksLast.Controls.Add(this.lbLeakNameLast);
            this.pnlBiggestLeaksLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlBiggestLeaksLast.Location = new System.Drawing.Point(-2, 1);
            this.pnlBiggestLeaksLast.Name = "pnlBiggestLeaksLast";
            this.pnlBiggestLeaksLast.Size = new System.Drawing.Size(355, 52);
            this.pnlBiggestLeaksLast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBiggestLeaksLast.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlBiggestLeaksLast.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pnlBiggestLeaksLast.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlBiggestLeaksLast.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlBiggestLeaksLast.Style.GradientAngle = 90;
            this.pnlBiggestLeaksLast.TabIndex = 3;
            // 
            // cbLeakCheckBoxLast
            // 
            this.cbLeakCheckBoxLast.BackColor = System.Drawing.Color.Transparent;
            this.cbLeakCheckBoxLast.Checked = false;
            this.cbLeakCheckBoxLast.Location = new System.Drawing.Point(11, 39);
            this.cbLeakCheckBoxLast.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbLeakCheckBoxLast.Name = "cbLeakCheckBoxLast";
            this.cbLeakCheckBoxLast.Size = new System.Drawing.Size(13, 13);
            this.cbLeakCheckBoxLast.TabIndex = 1;
            this.cbLeakCheckBoxLast.Visible = false;
            // 
            // lbLeakNameLast
            // 
            this.lbLeakNameLast.AutoSize = true;
            this.lbLeakNameLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeakNameLast.Location = new System.Drawing.Point(1, 6);
            this.lbLeakNameLast.Name = "lbLeakNameLast";
            this.lbLeakNameLast.Size = new System.Drawing.Size(37, 15);
            this.lbLeakNameLast.TabIndex = 0;
            this.lbLeakNameLast.Text = "VPIP";
            this.lbLeakNameLast.Visible = false;
            // 
            // lbWinrateLast
            // 
            this.lbWinrateLast.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbWinrateLast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWinrateLast.Location = new System.Drawing.Point(798, 67);
            this.lbWinrateLast.Name = "lbWinrateLast";
            this.lbWinrateLast.Size = new System.Drawing.Size(50, 27);
            this.lbWinrateLast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbWinrateLast.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbWinrateLast.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbWinrateLast.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbWinrateLast.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbWinrateLast.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbWinrateLast.Style.GradientAngle = 90;
            this.lbWinrateLast.TabIndex = 18;
            // 
            // lbTotalScoreLast
            // 
            this.lbTotalScoreLast.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbTotalScoreLast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbTotalScoreLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalScoreLast.Location = new System.Drawing.Point(679, 67);
            this.lbTotalScoreLast.Name = "lbTotalScoreLast";
            this.lbTotalScoreLast.Size = new System.Drawing.Size(64, 27);
            this.lbTotalScoreLast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbTotalScoreLast.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbTotalScoreLast.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbTotalScoreLast.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbTotalScoreLast.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbTotalScoreLast.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbTotalScoreLast.Style.GradientAngle = 90;
            this.lbTotalScoreLast.TabIndex = 16;
            // 
            // lbWinrateLastTitle
            // 
            this.lbWinrateLastTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbWinrateLastTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateLastTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWinrateLastTitle.Location = new System.Drawing.Point(798, 42);
            this.lbWinrateLastTitle.Name = "lbWinrateLastTitle";
            this.lbWinrateLastTitle.Size = new System.Drawing.Size(50, 26);
            this.lbWinrateLastTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbWinrateLastTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbWinrateLastTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbWinrateLastTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbWinrateLastTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbWinrateLastTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbWinrateLastTitle.Style.GradientAngle = 90;
            this.lbWinrateLastTitle.TabIndex = 17;
            this.lbWinrateLastTitle.Text = "Winrate";
            // 
            // lbPotentialLeaksLast
            // 
            this.lbPotentialLeaksLast.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbPotentialLeaksLast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbPotentialLeaksLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPotentialLeaksLast.Location = new System.Drawing.Point(586, 67);
            this.lbPotentialLeaksLast.Name = "lbPotentialLeaksLast";
            this.lbPotentialLeaksLast.Size = new System.Drawing.Size(94, 27);
            this.lbPotentialLeaksLast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbPotentialLeaksLast.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbPotentialLeaksLast.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbPotentialLeaksLast.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbPotentialLeaksLast.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbPotentialLeaksLast.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbPotentialLeaksLast.Style.GradientAngle = 90;
            this.lbPotentialLeaksLast.TabIndex = 12;
            // 
            // lbTotScoreLastTitle
            // 
            this.lbTotScoreLastTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbTotScoreLastTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbTotScoreLastTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotScoreLastTitle.Location = new System.Drawing.Point(679, 42);
            this.lbTotScoreLastTitle.Name = "lbTotScoreLastTitle";
            this.lbTotScoreLastTitle.Size = new System.Drawing.Size(64, 26);
            this.lbTotScoreLastTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbTotScoreLastTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbTotScoreLastTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbTotScoreLastTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbTotScoreLastTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbTotScoreLastTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbTotScoreLastTitle.Style.GradientAngle = 90;
            this.lbTotScoreLastTitle.TabIndex = 14;
            this.lbTotScoreLastTitle.Text = "Tot. Score";
            // 
            // lbLeaksLast
            // 
            this.lbLeaksLast.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbLeaksLast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbLeaksLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeaksLast.Location = new System.Drawing.Point(529, 67);
            this.lbLeaksLast.Name = "lbLeaksLast";
            this.lbLeaksLast.Size = new System.Drawing.Size(58, 27);
            this.lbLeaksLast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbLeaksLast.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbLeaksLast.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbLeaksLast.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbLeaksLast.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbLeaksLast.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbLeaksLast.Style.GradientAngle = 90;
            this.lbLeaksLast.TabIndex = 10;
            // 
            // lbPotLeaksLastTitle
            // 
            this.lbPotLeaksLastTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbPotLeaksLastTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbPotLeaksLastTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPotLeaksLastTitle.Location = new System.Drawing.Point(586, 42);
            this.lbPotLeaksLastTitle.Name = "lbPotLeaksLastTitle";
            this.lbPotLeaksLastTitle.Size = new System.Drawing.Size(94, 26);
            this.lbPotLeaksLastTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbPotLeaksLastTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbPotLeaksLastTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbPotLeaksLastTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbPotLeaksLastTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbPotLeaksLastTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbPotLeaksLastTitle.Style.GradientAngle = 90;
            this.lbPotLeaksLastTitle.TabIndex = 9;
            this.lbPotLeaksLastTitle.Text = "Potential Leaks";
            // 
            // lbLeaksLastTitle
            // 
            this.lbLeaksLastTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbLeaksLastTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbLeaksLastTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeaksLastTitle.Location = new System.Drawing.Point(529, 42);
            this.lbLeaksLastTitle.Name = "lbLeaksLastTitle";
            this.lbLeaksLastTitle.Size = new System.Drawing.Size(58, 26);
            this.lbLeaksLastTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbLeaksLastTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbLeaksLastTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbLeaksLastTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbLeaksLastTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbLeaksLastTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbLeaksLastTitle.Style.GradientAngle = 90;
            this.lbLeaksLastTitle.TabIndex = 8;
            this.lbLeaksLastTitle.Text = "Leaks";
            // 
            // lbRunDateFirst
            // 
            this.lbRunDateFirst.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbRunDateFirst.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbRunDateFirst.Controls.Add(this.pbClean);
            this.lbRunDateFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRunDateFirst.Location = new System.Drawing.Point(144, 0);
            this.lbRunDateFirst.Name = "lbRunDateFirst";
            this.lbRunDateFirst.Size = new System.Drawing.Size(385, 43);
            this.lbRunDateFirst.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbRunDateFirst.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbRunDateFirst.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbRunDateFirst.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbRunDateFirst.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbRunDateFirst.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.lbRunDateFirst.Style.GradientAngle = 90;
            this.lbRunDateFirst.TabIndex = 1;
            this.lbRunDateFirst.Text = "First Run Date";
            // 
            // pbClean
            // 
            this.pbClean.Image = global::CalleDor._5.Properties.Resources.clean1;
            this.pbClean.Location = new System.Drawing.Point(3, 13);
            this.pbClean.Name = "pbClean";
            this.pbClean.Size = new System.Drawing.Size(20, 20);
            this.pbClean.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbClean.TabIndex = 1;
            this.pbClean.TabStop = false;
            this.pbClean.Click += new System.EventHandler(this.pbClean_Click);
            this.pbClean.MouseEnter += new System.EventHandler(this.pbClean_MouseEnter);
            this.pbClean.MouseLeave += new System.EventHandler(this.pbClean_MouseLeave);
            // 
            // lbRunDateLast
            // 
            this.lbRunDateLast.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbRunDateLast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbRunDateLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRunDateLast.Location = new System.Drawing.Point(529, 0);
            this.lbRunDateLast.Name = "lbRunDateLast";
            this.lbRunDateLast.Size = new System.Drawing.Size(385, 43);
            this.lbRunDateLast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbRunDateLast.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbRunDateLast.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbRunDateLast.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbRunDateLast.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbRunDateLast.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.lbRunDateLast.Style.GradientAngle = 90;
            this.lbRunDateLast.TabIndex = 2;
            this.lbRunDateLast.Text = "Last Run Date";
            // 
            // pnlBiggestLeaksTitle
            // 
            this.pnlBiggestLeaksTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBiggestLeaksTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBiggestLeaksTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlBiggestLeaksTitle.Location = new System.Drawing.Point(0, 93);
            this.pnlBiggestLeaksTitle.Name = "pnlBiggestLeaksTitle";
            this.pnlBiggestLeaksTitle.Size = new System.Drawing.Size(145, 58);
            this.pnlBiggestLeaksTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBiggestLeaksTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlBiggestLeaksTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlBiggestLeaksTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBiggestLeaksTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlBiggestLeaksTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlBiggestLeaksTitle.Style.GradientAngle = 90;
            this.pnlBiggestLeaksTitle.Style.WordWrap = true;
            this.pnlBiggestLeaksTitle.TabIndex = 3;
            this.pnlBiggestLeaksTitle.Text = "Biggest Leaks";
            // 
            // lbScoreDiff
            // 
            this.lbScoreDiff.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbScoreDiff.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbScoreDiff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbScoreDiff.Location = new System.Drawing.Point(742, 67);
            this.lbScoreDiff.Name = "lbScoreDiff";
            this.lbScoreDiff.Size = new System.Drawing.Size(57, 27);
            this.lbScoreDiff.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbScoreDiff.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbScoreDiff.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbScoreDiff.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbScoreDiff.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbScoreDiff.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbScoreDiff.Style.GradientAngle = 90;
            this.lbScoreDiff.TabIndex = 20;
            // 
            // lbScoreDiffLastTitle
            // 
            this.lbScoreDiffLastTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbScoreDiffLastTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbScoreDiffLastTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbScoreDiffLastTitle.Location = new System.Drawing.Point(742, 42);
            this.lbScoreDiffLastTitle.Name = "lbScoreDiffLastTitle";
            this.lbScoreDiffLastTitle.Size = new System.Drawing.Size(57, 26);
            this.lbScoreDiffLastTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbScoreDiffLastTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbScoreDiffLastTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbScoreDiffLastTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbScoreDiffLastTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbScoreDiffLastTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbScoreDiffLastTitle.Style.GradientAngle = 90;
            this.lbScoreDiffLastTitle.TabIndex = 19;
            this.lbScoreDiffLastTitle.Text = "Score +/-";
            // 
            // lbWinrateDiff
            // 
            this.lbWinrateDiff.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbWinrateDiff.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateDiff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWinrateDiff.Location = new System.Drawing.Point(847, 67);
            this.lbWinrateDiff.Name = "lbWinrateDiff";
            this.lbWinrateDiff.Size = new System.Drawing.Size(67, 27);
            this.lbWinrateDiff.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbWinrateDiff.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbWinrateDiff.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbWinrateDiff.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbWinrateDiff.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbWinrateDiff.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbWinrateDiff.Style.GradientAngle = 90;
            this.lbWinrateDiff.TabIndex = 22;
            // 
            // lbWinrateDiffLastTitle
            // 
            this.lbWinrateDiffLastTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbWinrateDiffLastTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbWinrateDiffLastTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWinrateDiffLastTitle.Location = new System.Drawing.Point(847, 42);
            this.lbWinrateDiffLastTitle.Name = "lbWinrateDiffLastTitle";
            this.lbWinrateDiffLastTitle.Size = new System.Drawing.Size(67, 26);
            this.lbWinrateDiffLastTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbWinrateDiffLastTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbWinrateDiffLastTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbWinrateDiffLastTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbWinrateDiffLastTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbWinrateDiffLastTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbWinrateDiffLastTitle.Style.GradientAngle = 90;
            this.lbWinrateDiffLastTitle.TabIndex = 21;
            this.lbWinrateDiffLastTitle.Text = "Winrate +/-";
            // 
            // tmrPressMove
            // 
            this.tmrPressMove.Tick += new System.EventHandler(this.tmrPressMove_Tick);
            // 
            // UCStep1_Step3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lbWinrateDiff);
            this.Controls.Add(this.lbWinrateDiffLastTitle);
            this.Controls.Add(this.lbWinrateLastTitle);
            this.Controls.Add(this.lbScoreDiff);
            this.Controls.Add(this.lbScoreDiffLastTitle);
            this.Controls.Add(this.lbPotLeaksLastTitle);
            this.Controls.Add(this.pnlBiggestLeaksTitle);
            this.Controls.Add(this.lbRunDateLast);
            this.Controls.Add(this.lbRunDateFirst);
            this.Controls.Add(this.panelEx15);
            this.Controls.Add(this.lbWinrateLast);
            this.Controls.Add(this.lbTotalScoreLast);
            this.Controls.Add(this.lbWinrateFirst);
            this.Controls.Add(this.lbPotentialLeaksLast);
            this.Controls.Add(this.pnlRecommendationsTitle);
            this.Controls.Add(this.lbTotScoreLastTitle);
            this.Controls.Add(this.lbTotalScoreFirst);
            this.Controls.Add(this.lbLeaksLast);
            this.Controls.Add(this.lbWinrateFirstTitle);
            this.Controls.Add(this.lbPotentialLeaksFirst);
            this.Controls.Add(this.lbLeaksLastTitle);
            this.Controls.Add(this.lbTotScoreFirstTitle);
            this.Controls.Add(this.lbLeaksFirst);
            this.Controls.Add(this.lbPotLeaksFirstTitle);
            this.Controls.Add(this.lbLeaksFirstTitle);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx13);
            this.Controls.Add(this.panelEx18);
            this.Name = "UCStep1_Step3";
            this.Size = new System.Drawing.Size(914, 205);
            this.Load += new System.EventHandler(this.UCStep1_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx13.ResumeLayout(false);
            this.panelEx13.PerformLayout();
            this.pnlBiggestLeaksParentFirst.ResumeLayout(false);
            this.pnlBiggestLeaksFirst.ResumeLayout(false);
            this.pnlBiggestLeaksFirst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftLeaksFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightLeaksFirst)).EndInit();
            this.panelEx15.ResumeLayout(false);
            this.panelEx15.PerformLayout();
            this.pnlAdviceParent.ResumeLayout(false);
            this.pnlAdviceParent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceUp)).EndInit();
            this.panelEx18.ResumeLayout(false);
            this.panelEx18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightLeaksLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftLeaksLast)).EndInit();
            this.pnlBiggestLeaksParentLast.ResumeLayout(false);
            this.pnlBiggestLeaksLast.ResumeLayout(false);
            this.pnlBiggestLeaksLast.PerformLayout();
            this.lbRunDateFirst.ResumeLayout(false);
            this.lbRunDateFirst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClean)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx pnlRecommendationsTitle;
        private DevComponents.DotNetBar.PanelEx lbLeaksFirstTitle;
        private DevComponents.DotNetBar.PanelEx lbPotLeaksFirstTitle;
        private DevComponents.DotNetBar.PanelEx lbLeaksFirst;
        private DevComponents.DotNetBar.PanelEx lbPotentialLeaksFirst;
        private DevComponents.DotNetBar.PanelEx lbTotalScoreFirst;
        private DevComponents.DotNetBar.PanelEx lbTotScoreFirstTitle;
        
        private DevComponents.DotNetBar.PanelEx lbWinrateFirst;
        private DevComponents.DotNetBar.PanelEx lbWinrateFirstTitle;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private DevComponents.DotNetBar.PanelEx panelEx18;
        private DevComponents.DotNetBar.PanelEx lbWinrateLast;
        private DevComponents.DotNetBar.PanelEx lbTotalScoreLast;
        private DevComponents.DotNetBar.PanelEx lbWinrateLastTitle;
        private DevComponents.DotNetBar.PanelEx lbPotentialLeaksLast;
        private DevComponents.DotNetBar.PanelEx lbTotScoreLastTitle;
        private DevComponents.DotNetBar.PanelEx lbLeaksLast;
        private DevComponents.DotNetBar.PanelEx lbPotLeaksLastTitle;
        private DevComponents.DotNetBar.PanelEx lbLeaksLastTitle;
        private DevComponents.DotNetBar.PanelEx lbRunDateFirst;
        private DevComponents.DotNetBar.PanelEx lbRunDateLast;
        
        private DevComponents.DotNetBar.PanelEx pnlBiggestLeaksFirst;
        private System.Windows.Forms.Label lbLeakNameFirst;
        private LBCheckBox cbLeakCheckBoxFirst;
        private PictureBox pbRightLeaksFirst;
        private PictureBox pbLeftLeaksFirst;
        private DevComponents.DotNetBar.PanelEx pnlBiggestLeaksParentFirst;
        private DevComponents.DotNetBar.PanelEx pnlBiggestLeaksParentLast;
        private DevComponents.DotNetBar.PanelEx pnlBiggestLeaksLast;
        private LBCheckBox cbLeakCheckBoxLast;
        private Label lbLeakNameLast;
        private PictureBox pbRightLeaksLast;
        private PictureBox pbLeftLeaksLast;
        private PictureBox pictureBox1;
        private PictureBox pbAdviceUp;
        private PictureBox pbAdviceDown;
        private DevComponents.DotNetBar.PanelEx pnlBiggestLeaksTitle;
        private DevComponents.DotNetBar.PanelEx lbScoreDiff;
        private DevComponents.DotNetBar.PanelEx lbScoreDiffLastTitle;
        private DevComponents.DotNetBar.PanelEx lbWinrateDiff;
        private DevComponents.DotNetBar.PanelEx lbWinrateDiffLastTitle;
        private System.Windows.Forms.Timer tmrPressMove;
        private System.Windows.Forms.Panel pnlAdviceParent;
        private System.Windows.Forms.Label lbAdvice;
        private System.Windows.Forms.Label lbPositionTitle;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lbStep;
        private System.Windows.Forms.PictureBox pbClean;
        private System.Windows.Forms.ToolTip toolTip;



    }
}
