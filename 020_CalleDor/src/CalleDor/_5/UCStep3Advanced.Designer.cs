namespace CalleDor._5
{
    partial class UCStep3Advanced
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep3Advanced));
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.label4 = new System.Windows.Forms.Label();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.pbOverallScore = new System.Windows.Forms.PictureBox();
            this.lbAverageScore = new System.Windows.Forms.Label();
            this.splitter6 = new System.Windows.Forms.Splitter();
            this.lbOverallGradeTitle = new System.Windows.Forms.Label();
            this.lbSampleSizeTitle = new System.Windows.Forms.Label();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.lbSampleSize = new System.Windows.Forms.Label();
            this.splitter7 = new System.Windows.Forms.Splitter();
            this.label5 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lbTotalAmount = new System.Windows.Forms.Label();
            this.lbTotScoreTitle = new System.Windows.Forms.Label();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.lbTotalScore = new System.Windows.Forms.Label();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lbBB100 = new System.Windows.Forms.Label();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lbPotLeaks = new System.Windows.Forms.Label();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.lbPotentialLeaksTitle = new System.Windows.Forms.Label();
            this.pnlAdvice = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlFilters = new DevComponents.DotNetBar.ExpandablePanel();
            this.lbFilters = new System.Windows.Forms.ListBox();
            this.btSecondAdviceModule = new DevComponents.DotNetBar.PanelEx();
            this.btFirstAdviceModule = new DevComponents.DotNetBar.PanelEx();
            this.btSwitchExternalModule = new CalleDor.@_.LBButton();
            this.btHistory = new DevComponents.DotNetBar.PanelEx();
            this.btExport = new CalleDor.@_.LBButton();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lbLeaks = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lbLeaksTitle = new System.Windows.Forms.Label();
            this.pnlStatsTitle = new DevComponents.DotNetBar.PanelEx();
            this.pbAccuracy = new System.Windows.Forms.PictureBox();
            this.lbAccuracy = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btImport = new DevComponents.DotNetBar.PanelEx();
            this.cbPositions = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbPositionTitle = new System.Windows.Forms.Label();
            this.lbHeaderLeak = new System.Windows.Forms.Label();
            this.lbHeaderOptimalRangeGrande = new System.Windows.Forms.Label();
            this.lbHeaderWinrateImpact = new System.Windows.Forms.Label();
            this.pbMaxMinStats = new System.Windows.Forms.PictureBox();
            this.pnlStatsParent = new DevComponents.DotNetBar.PanelEx();
            this.lbNoHands = new System.Windows.Forms.Label();
            this.pnlStats = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.lkSimpleMode = new System.Windows.Forms.LinkLabel();
            this.zgAccuracy = new ZedGraph.ZedGraphControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOverallScore)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.pnlAdvice.SuspendLayout();
            this.pnlFilters.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.pnlStatsTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAccuracy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaxMinStats)).BeginInit();
            this.pnlStatsParent.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitter4
            // 
            this.splitter4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter4.Location = new System.Drawing.Point(0, 39);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(128, 1);
            this.splitter4.TabIndex = 32;
            this.splitter4.TabStop = false;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 39);
            this.label4.TabIndex = 31;
            this.label4.Text = "$";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.pbOverallScore);
            this.panelEx5.Controls.Add(this.lbAverageScore);
            this.panelEx5.Controls.Add(this.splitter6);
            this.panelEx5.Controls.Add(this.lbOverallGradeTitle);
            this.panelEx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx5.Location = new System.Drawing.Point(396, 14);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(142, 89);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 43;
            // 
            // pbOverallScore
            // 
            this.pbOverallScore.Location = new System.Drawing.Point(32, 41);
            this.pbOverallScore.Name = "pbOverallScore";
            this.pbOverallScore.Size = new System.Drawing.Size(75, 46);
            this.pbOverallScore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOverallScore.TabIndex = 32;
            this.pbOverallScore.TabStop = false;
            // 
            // lbAverageScore
            // 
            this.lbAverageScore.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAverageScore.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.lbAverageScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbAverageScore.Location = new System.Drawing.Point(0, 40);
            this.lbAverageScore.Name = "lbAverageScore";
            this.lbAverageScore.Size = new System.Drawing.Size(142, 49);
            this.lbAverageScore.TabIndex = 31;
            this.lbAverageScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAverageScore.Visible = false;
            // 
            // splitter6
            // 
            this.splitter6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter6.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter6.Location = new System.Drawing.Point(0, 39);
            this.splitter6.Name = "splitter6";
            this.splitter6.Size = new System.Drawing.Size(142, 1);
            this.splitter6.TabIndex = 29;
            this.splitter6.TabStop = false;
            // 
            // lbOverallGradeTitle
            // 
            this.lbOverallGradeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbOverallGradeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOverallGradeTitle.Location = new System.Drawing.Point(0, 0);
            this.lbOverallGradeTitle.Name = "lbOverallGradeTitle";
            this.lbOverallGradeTitle.Size = new System.Drawing.Size(142, 39);
            this.lbOverallGradeTitle.TabIndex = 28;
            this.lbOverallGradeTitle.Text = "OVERALL GRADE";
            this.lbOverallGradeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSampleSizeTitle
            // 
            this.lbSampleSizeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSampleSizeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSampleSizeTitle.Location = new System.Drawing.Point(0, 0);
            this.lbSampleSizeTitle.Name = "lbSampleSizeTitle";
            this.lbSampleSizeTitle.Size = new System.Drawing.Size(123, 39);
            this.lbSampleSizeTitle.TabIndex = 31;
            this.lbSampleSizeTitle.Text = "SAMPLE SIZE";
            this.lbSampleSizeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter5
            // 
            this.splitter5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter5.Location = new System.Drawing.Point(0, 39);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(128, 1);
            this.splitter5.TabIndex = 30;
            this.splitter5.TabStop = false;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.lbSampleSize);
            this.panelEx6.Controls.Add(this.splitter7);
            this.panelEx6.Controls.Add(this.lbSampleSizeTitle);
            this.panelEx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx6.Location = new System.Drawing.Point(791, 14);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(123, 89);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx6.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 46;
            // 
            // lbSampleSize
            // 
            this.lbSampleSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSampleSize.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold);
            this.lbSampleSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbSampleSize.Location = new System.Drawing.Point(0, 40);
            this.lbSampleSize.Margin = new System.Windows.Forms.Padding(0);
            this.lbSampleSize.Name = "lbSampleSize";
            this.lbSampleSize.Size = new System.Drawing.Size(123, 49);
            this.lbSampleSize.TabIndex = 33;
            this.lbSampleSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter7
            // 
            this.splitter7.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter7.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter7.Location = new System.Drawing.Point(0, 39);
            this.splitter7.Name = "splitter7";
            this.splitter7.Size = new System.Drawing.Size(123, 1);
            this.splitter7.TabIndex = 32;
            this.splitter7.TabStop = false;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 39);
            this.label5.TabIndex = 29;
            this.label5.Text = "BB/100";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lbTotalAmount);
            this.panelEx1.Controls.Add(this.splitter4);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(664, 14);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(128, 89);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 45;
            // 
            // lbTotalAmount
            // 
            this.lbTotalAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTotalAmount.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold);
            this.lbTotalAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotalAmount.Location = new System.Drawing.Point(0, 40);
            this.lbTotalAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lbTotalAmount.Name = "lbTotalAmount";
            this.lbTotalAmount.Size = new System.Drawing.Size(128, 49);
            this.lbTotalAmount.TabIndex = 33;
            this.lbTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTotScoreTitle
            // 
            this.lbTotScoreTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTotScoreTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotScoreTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTotScoreTitle.Name = "lbTotScoreTitle";
            this.lbTotScoreTitle.Size = new System.Drawing.Size(132, 39);
            this.lbTotScoreTitle.TabIndex = 31;
            this.lbTotScoreTitle.Text = "TOTAL SCORE";
            this.lbTotScoreTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.lbTotalScore);
            this.panelEx11.Controls.Add(this.splitter3);
            this.panelEx11.Controls.Add(this.lbTotScoreTitle);
            this.panelEx11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx11.Location = new System.Drawing.Point(267, 14);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(132, 89);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx11.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx11.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 42;
            // 
            // lbTotalScore
            // 
            this.lbTotalScore.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTotalScore.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.lbTotalScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotalScore.Location = new System.Drawing.Point(0, 40);
            this.lbTotalScore.Name = "lbTotalScore";
            this.lbTotalScore.Size = new System.Drawing.Size(132, 49);
            this.lbTotalScore.TabIndex = 33;
            this.lbTotalScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter3
            // 
            this.splitter3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Location = new System.Drawing.Point(0, 39);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(132, 1);
            this.splitter3.TabIndex = 32;
            this.splitter3.TabStop = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lbBB100);
            this.panelEx3.Controls.Add(this.splitter5);
            this.panelEx3.Controls.Add(this.label5);
            this.panelEx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx3.Location = new System.Drawing.Point(537, 14);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(128, 89);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 44;
            // 
            // lbBB100
            // 
            this.lbBB100.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBB100.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.lbBB100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbBB100.Location = new System.Drawing.Point(0, 40);
            this.lbBB100.Margin = new System.Windows.Forms.Padding(0);
            this.lbBB100.Name = "lbBB100";
            this.lbBB100.Size = new System.Drawing.Size(128, 49);
            this.lbBB100.TabIndex = 31;
            this.lbBB100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAdvice
            // 
            this.lbAdvice.BackColor = System.Drawing.Color.Transparent;
            this.lbAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAdvice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbAdvice.Location = new System.Drawing.Point(17, 11);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new System.Drawing.Size(835, 83);
            this.lbAdvice.TabIndex = 0;
            this.lbAdvice.Text = resources.GetString("lbAdvice.Text");
            this.lbAdvice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lbPotLeaks);
            this.panelEx2.Controls.Add(this.splitter2);
            this.panelEx2.Controls.Add(this.lbPotentialLeaksTitle);
            this.panelEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx2.Location = new System.Drawing.Point(139, 14);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(129, 89);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 41;
            // 
            // lbPotLeaks
            // 
            this.lbPotLeaks.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbPotLeaks.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.lbPotLeaks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbPotLeaks.Location = new System.Drawing.Point(0, 40);
            this.lbPotLeaks.Name = "lbPotLeaks";
            this.lbPotLeaks.Size = new System.Drawing.Size(129, 49);
            this.lbPotLeaks.TabIndex = 31;
            this.lbPotLeaks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 39);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(129, 1);
            this.splitter2.TabIndex = 30;
            this.splitter2.TabStop = false;
            // 
            // lbPotentialLeaksTitle
            // 
            this.lbPotentialLeaksTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbPotentialLeaksTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPotentialLeaksTitle.Location = new System.Drawing.Point(0, 0);
            this.lbPotentialLeaksTitle.Name = "lbPotentialLeaksTitle";
            this.lbPotentialLeaksTitle.Size = new System.Drawing.Size(129, 39);
            this.lbPotentialLeaksTitle.TabIndex = 29;
            this.lbPotentialLeaksTitle.Text = "POTENTIAL LEAKS";
            this.lbPotentialLeaksTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAdvice
            // 
            this.pnlAdvice.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAdvice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlAdvice.Controls.Add(this.pnlFilters);
            this.pnlAdvice.Controls.Add(this.btSecondAdviceModule);
            this.pnlAdvice.Controls.Add(this.btFirstAdviceModule);
            this.pnlAdvice.Controls.Add(this.btSwitchExternalModule);
            this.pnlAdvice.Controls.Add(this.btHistory);
            this.pnlAdvice.Controls.Add(this.btExport);
            this.pnlAdvice.Controls.Add(this.lbAdvice);
            this.pnlAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAdvice.Location = new System.Drawing.Point(19, 113);
            this.pnlAdvice.Name = "pnlAdvice";
            this.pnlAdvice.Size = new System.Drawing.Size(895, 164);
            // 
            // 
            // 
            this.pnlAdvice.Style.BackColor = System.Drawing.Color.White;
            this.pnlAdvice.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            this.pnlAdvice.Style.BackColorGradientAngle = 90;
            this.pnlAdvice.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderBottomWidth = 1;
            this.pnlAdvice.Style.BorderColor = System.Drawing.Color.Black;
            this.pnlAdvice.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderLeftWidth = 1;
            this.pnlAdvice.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderRightWidth = 1;
            this.pnlAdvice.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderTopWidth = 1;
            this.pnlAdvice.Style.Class = "";
            this.pnlAdvice.Style.CornerDiameter = 3;
            this.pnlAdvice.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlAdvice.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAdvice.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlAdvice.Style.TextColor = System.Drawing.Color.Black;
            this.pnlAdvice.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.pnlAdvice.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.pnlAdvice.StyleMouseOver.Class = "";
            this.pnlAdvice.TabIndex = 40;
            this.pnlAdvice.Text = "LEAK BUSTER ADVICE";
            // 
            // pnlFilters
            // 
            this.pnlFilters.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlFilters.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilters.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.pnlFilters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlFilters.Controls.Add(this.lbFilters);
            this.pnlFilters.Expanded = false;
            this.pnlFilters.ExpandedBounds = new System.Drawing.Rectangle(705, 24, 150, 104);
            this.pnlFilters.Location = new System.Drawing.Point(732, 102);
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Size = new System.Drawing.Size(150, 26);
            this.pnlFilters.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilters.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.pnlFilters.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.pnlFilters.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilters.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.pnlFilters.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlFilters.Style.GradientAngle = 90;
            this.pnlFilters.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilters.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.pnlFilters.TabIndex = 6;
            this.pnlFilters.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilters.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(244)))), ((int)(((byte)(239)))));
            this.pnlFilters.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.pnlFilters.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilters.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.pnlFilters.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilters.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilters.TitleStyle.GradientAngle = 90;
            this.pnlFilters.TitleStyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilters.TitleStyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.pnlFilters.TitleText = "Filters";
            this.pnlFilters.Visible = false;
            // 
            // lbFilters
            // 
            this.lbFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFilters.FormattingEnabled = true;
            this.lbFilters.Location = new System.Drawing.Point(0, 26);
            this.lbFilters.Name = "lbFilters";
            this.lbFilters.Size = new System.Drawing.Size(150, 4);
            this.lbFilters.TabIndex = 1;
            this.lbFilters.DoubleClick += new System.EventHandler(this.lbFilters_DoubleClick);
            // 
            // btSecondAdviceModule
            // 
            this.btSecondAdviceModule.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btSecondAdviceModule.CanvasColor = System.Drawing.SystemColors.Control;
            this.btSecondAdviceModule.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btSecondAdviceModule.Location = new System.Drawing.Point(326, 118);
            this.btSecondAdviceModule.Name = "btSecondAdviceModule";
            this.btSecondAdviceModule.Size = new System.Drawing.Size(238, 24);
            this.btSecondAdviceModule.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btSecondAdviceModule.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btSecondAdviceModule.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btSecondAdviceModule.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btSecondAdviceModule.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btSecondAdviceModule.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSecondAdviceModule.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btSecondAdviceModule.Style.GradientAngle = 90;
            this.btSecondAdviceModule.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btSecondAdviceModule.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btSecondAdviceModule.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btSecondAdviceModule.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btSecondAdviceModule.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btSecondAdviceModule.TabIndex = 10;
            this.btSecondAdviceModule.Text = "Video / Module";
            this.btSecondAdviceModule.Visible = false;
            this.btSecondAdviceModule.Click += new System.EventHandler(this.btAdviceModule_Click);
            // 
            // btFirstAdviceModule
            // 
            this.btFirstAdviceModule.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btFirstAdviceModule.CanvasColor = System.Drawing.SystemColors.Control;
            this.btFirstAdviceModule.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btFirstAdviceModule.Location = new System.Drawing.Point(326, 102);
            this.btFirstAdviceModule.Name = "btFirstAdviceModule";
            this.btFirstAdviceModule.Size = new System.Drawing.Size(238, 28);
            this.btFirstAdviceModule.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btFirstAdviceModule.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btFirstAdviceModule.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btFirstAdviceModule.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btFirstAdviceModule.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btFirstAdviceModule.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFirstAdviceModule.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btFirstAdviceModule.Style.GradientAngle = 90;
            this.btFirstAdviceModule.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btFirstAdviceModule.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btFirstAdviceModule.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btFirstAdviceModule.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btFirstAdviceModule.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btFirstAdviceModule.TabIndex = 9;
            this.btFirstAdviceModule.Text = "Video / Module";
            this.btFirstAdviceModule.Click += new System.EventHandler(this.btAdviceModule_Click);
            // 
            // btSwitchExternalModule
            // 
            this.btSwitchExternalModule.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btSwitchExternalModule.BackgroundImage = global::CalleDor._5.Properties.Resources.video;
            this.btSwitchExternalModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSwitchExternalModule.Image = global::CalleDor._5.Properties.Resources.video;
            this.btSwitchExternalModule.Location = new System.Drawing.Point(288, 102);
            this.btSwitchExternalModule.Name = "btSwitchExternalModule";
            this.btSwitchExternalModule.On = false;
            this.btSwitchExternalModule.Size = new System.Drawing.Size(32, 28);
            this.btSwitchExternalModule.TabIndex = 9;
            this.btSwitchExternalModule.UseVisualStyleBackColor = true;
            this.btSwitchExternalModule.Click += new System.EventHandler(this.btSwitchExternalModule_Click);
            // 
            // btHistory
            // 
            this.btHistory.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btHistory.CanvasColor = System.Drawing.SystemColors.Control;
            this.btHistory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btHistory.Location = new System.Drawing.Point(7, 102);
            this.btHistory.Name = "btHistory";
            this.btHistory.Size = new System.Drawing.Size(148, 28);
            this.btHistory.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btHistory.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btHistory.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btHistory.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btHistory.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btHistory.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btHistory.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btHistory.Style.GradientAngle = 90;
            this.btHistory.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btHistory.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btHistory.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btHistory.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btHistory.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btHistory.TabIndex = 7;
            this.btHistory.Text = "Leak History";
            this.btHistory.Click += new System.EventHandler(this.btHistory_Click);
            // 
            // btExport
            // 
            this.btExport.BackgroundImage = global::CalleDor._5.Properties.Resources.export_small;
            this.btExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExport.Image = global::CalleDor._5.Properties.Resources.video;
            this.btExport.Location = new System.Drawing.Point(584, 102);
            this.btExport.Name = "btExport";
            this.btExport.On = false;
            this.btExport.Size = new System.Drawing.Size(32, 28);
            this.btExport.TabIndex = 4;
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.lbLeaks);
            this.panelEx4.Controls.Add(this.splitter1);
            this.panelEx4.Controls.Add(this.lbLeaksTitle);
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(19, 14);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(121, 89);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx4.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 39;
            // 
            // lbLeaks
            // 
            this.lbLeaks.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeaks.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.lbLeaks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbLeaks.Location = new System.Drawing.Point(0, 40);
            this.lbLeaks.Name = "lbLeaks";
            this.lbLeaks.Size = new System.Drawing.Size(121, 49);
            this.lbLeaks.TabIndex = 30;
            this.lbLeaks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 39);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(121, 1);
            this.splitter1.TabIndex = 29;
            this.splitter1.TabStop = false;
            // 
            // lbLeaksTitle
            // 
            this.lbLeaksTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeaksTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeaksTitle.Location = new System.Drawing.Point(0, 0);
            this.lbLeaksTitle.Name = "lbLeaksTitle";
            this.lbLeaksTitle.Size = new System.Drawing.Size(121, 39);
            this.lbLeaksTitle.TabIndex = 28;
            this.lbLeaksTitle.Text = "LEAKS";
            this.lbLeaksTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlStatsTitle
            // 
            this.pnlStatsTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlStatsTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlStatsTitle.Controls.Add(this.pbAccuracy);
            this.pnlStatsTitle.Controls.Add(this.lbAccuracy);
            this.pnlStatsTitle.Controls.Add(this.label9);
            this.pnlStatsTitle.Controls.Add(this.btImport);
            this.pnlStatsTitle.Controls.Add(this.cbPositions);
            this.pnlStatsTitle.Controls.Add(this.lbPositionTitle);
            this.pnlStatsTitle.Controls.Add(this.lbHeaderLeak);
            this.pnlStatsTitle.Controls.Add(this.lbHeaderOptimalRangeGrande);
            this.pnlStatsTitle.Controls.Add(this.lbHeaderWinrateImpact);
            this.pnlStatsTitle.Controls.Add(this.pbMaxMinStats);
            this.pnlStatsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlStatsTitle.Location = new System.Drawing.Point(19, 283);
            this.pnlStatsTitle.Name = "pnlStatsTitle";
            this.pnlStatsTitle.Size = new System.Drawing.Size(895, 36);
            this.pnlStatsTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlStatsTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlStatsTitle.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pnlStatsTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlStatsTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlStatsTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlStatsTitle.Style.GradientAngle = 90;
            this.pnlStatsTitle.TabIndex = 38;
            // 
            // pbAccuracy
            // 
            this.pbAccuracy.BackColor = System.Drawing.Color.Transparent;
            this.pbAccuracy.Location = new System.Drawing.Point(470, 11);
            this.pbAccuracy.Name = "pbAccuracy";
            this.pbAccuracy.Size = new System.Drawing.Size(91, 25);
            this.pbAccuracy.TabIndex = 15;
            this.pbAccuracy.TabStop = false;
            // 
            // lbAccuracy
            // 
            this.lbAccuracy.BackColor = System.Drawing.Color.Transparent;
            this.lbAccuracy.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAccuracy.Location = new System.Drawing.Point(470, 0);
            this.lbAccuracy.Name = "lbAccuracy";
            this.lbAccuracy.Size = new System.Drawing.Size(91, 18);
            this.lbAccuracy.TabIndex = 16;
            this.lbAccuracy.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(329, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 30);
            this.label9.TabIndex = 14;
            this.label9.Text = "STATS";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btImport
            // 
            this.btImport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btImport.CanvasColor = System.Drawing.SystemColors.Control;
            this.btImport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btImport.Location = new System.Drawing.Point(208, 9);
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(94, 21);
            this.btImport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btImport.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.btImport.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.btImport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btImport.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btImport.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImport.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btImport.Style.GradientAngle = 90;
            this.btImport.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btImport.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.btImport.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.btImport.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btImport.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.btImport.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.btImport.TabIndex = 11;
            this.btImport.Text = "Find Leaks";
            this.btImport.Click += new System.EventHandler(this.btImport_Click);
            // 
            // cbPositions
            // 
            this.cbPositions.DisplayMember = "Text";
            this.cbPositions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPositions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPositions.FormattingEnabled = true;
            this.cbPositions.ItemHeight = 15;
            this.cbPositions.Location = new System.Drawing.Point(81, 9);
            this.cbPositions.Name = "cbPositions";
            this.cbPositions.Size = new System.Drawing.Size(121, 21);
            this.cbPositions.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbPositions.TabIndex = 9;
            this.cbPositions.SelectedIndexChanged += new System.EventHandler(this.cbPositions_SelectedIndexChanged);
            // 
            // lbPositionTitle
            // 
            this.lbPositionTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPositionTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPositionTitle.Location = new System.Drawing.Point(3, 3);
            this.lbPositionTitle.Name = "lbPositionTitle";
            this.lbPositionTitle.Size = new System.Drawing.Size(72, 30);
            this.lbPositionTitle.TabIndex = 8;
            this.lbPositionTitle.Text = "Position:";
            this.lbPositionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbHeaderLeak
            // 
            this.lbHeaderLeak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHeaderLeak.AutoSize = true;
            this.lbHeaderLeak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHeaderLeak.Location = new System.Drawing.Point(819, 11);
            this.lbHeaderLeak.Name = "lbHeaderLeak";
            this.lbHeaderLeak.Size = new System.Drawing.Size(35, 13);
            this.lbHeaderLeak.TabIndex = 6;
            this.lbHeaderLeak.Text = "Leak";
            // 
            // lbHeaderOptimalRangeGrande
            // 
            this.lbHeaderOptimalRangeGrande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHeaderOptimalRangeGrande.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHeaderOptimalRangeGrande.Location = new System.Drawing.Point(586, 3);
            this.lbHeaderOptimalRangeGrande.Name = "lbHeaderOptimalRangeGrande";
            this.lbHeaderOptimalRangeGrande.Size = new System.Drawing.Size(121, 30);
            this.lbHeaderOptimalRangeGrande.TabIndex = 7;
            this.lbHeaderOptimalRangeGrande.Text = "Optimal Range Grade";
            this.lbHeaderOptimalRangeGrande.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHeaderWinrateImpact
            // 
            this.lbHeaderWinrateImpact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHeaderWinrateImpact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHeaderWinrateImpact.Location = new System.Drawing.Point(718, 0);
            this.lbHeaderWinrateImpact.Name = "lbHeaderWinrateImpact";
            this.lbHeaderWinrateImpact.Size = new System.Drawing.Size(85, 36);
            this.lbHeaderWinrateImpact.TabIndex = 5;
            this.lbHeaderWinrateImpact.Text = "Winrate Impact Score";
            this.lbHeaderWinrateImpact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbMaxMinStats
            // 
            this.pbMaxMinStats.Image = global::CalleDor._5.Properties.Resources.arrowUp;
            this.pbMaxMinStats.Location = new System.Drawing.Point(880, 2);
            this.pbMaxMinStats.Name = "pbMaxMinStats";
            this.pbMaxMinStats.Size = new System.Drawing.Size(13, 13);
            this.pbMaxMinStats.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMaxMinStats.TabIndex = 0;
            this.pbMaxMinStats.TabStop = false;
            this.pbMaxMinStats.Click += new System.EventHandler(this.pbMaxMinStats_Click);
            this.pbMaxMinStats.MouseEnter += new System.EventHandler(this.pbMaxMinStats_MouseEnter);
            this.pbMaxMinStats.MouseLeave += new System.EventHandler(this.pbMaxMinStats_MouseLeave);
            // 
            // pnlStatsParent
            // 
            this.pnlStatsParent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left))));
            this.pnlStatsParent.AutoScroll = true;
            this.pnlStatsParent.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlStatsParent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlStatsParent.Controls.Add(this.lbNoHands);
            this.pnlStatsParent.Controls.Add(this.pnlStats);
            this.pnlStatsParent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlStatsParent.Location = new System.Drawing.Point(19, 319);
            this.pnlStatsParent.Name = "pnlStatsParent";
            this.pnlStatsParent.Size = new System.Drawing.Size(895, 273);
            this.pnlStatsParent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlStatsParent.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlStatsParent.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pnlStatsParent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlStatsParent.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlStatsParent.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlStatsParent.Style.GradientAngle = 90;
            this.pnlStatsParent.TabIndex = 37;
            // 
            // lbNoHands
            // 
            this.lbNoHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoHands.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNoHands.ForeColor = System.Drawing.Color.DarkRed;
            this.lbNoHands.Location = new System.Drawing.Point(0, 0);
            this.lbNoHands.Name = "lbNoHands";
            this.lbNoHands.Size = new System.Drawing.Size(895, 273);
            this.lbNoHands.TabIndex = 0;
            this.lbNoHands.Text = "No Hands Found";
            this.lbNoHands.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNoHands.Visible = false;
            // 
            // pnlStats
            // 
            this.pnlStats.AutoScroll = true;
            this.pnlStats.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlStats.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStats.Location = new System.Drawing.Point(0, 0);
            this.pnlStats.Name = "pnlStats";
            this.pnlStats.Size = new System.Drawing.Size(895, 273);
            this.pnlStats.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(-14, 94);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // zg1
            // 
            this.zg1.BackColor = System.Drawing.Color.Transparent;
            this.zg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zg1.Location = new System.Drawing.Point(716, 122);
            this.zg1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.zg1.Name = "zg1";
            this.zg1.ScrollGrace = 0D;
            this.zg1.ScrollMaxX = 0D;
            this.zg1.ScrollMaxY = 0D;
            this.zg1.ScrollMaxY2 = 0D;
            this.zg1.ScrollMinX = 0D;
            this.zg1.ScrollMinY = 0D;
            this.zg1.ScrollMinY2 = 0D;
            this.zg1.Size = new System.Drawing.Size(198, 155);
            this.zg1.TabIndex = 47;
            this.zg1.Visible = false;
            // 
            // lkSimpleMode
            // 
            this.lkSimpleMode.ActiveLinkColor = System.Drawing.Color.Black;
            this.lkSimpleMode.AutoSize = true;
            this.lkSimpleMode.BackColor = System.Drawing.Color.DarkRed;
            this.lkSimpleMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lkSimpleMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkSimpleMode.ForeColor = System.Drawing.Color.White;
            this.lkSimpleMode.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkSimpleMode.LinkColor = System.Drawing.Color.White;
            this.lkSimpleMode.Location = new System.Drawing.Point(19, 122);
            this.lkSimpleMode.Name = "lkSimpleMode";
            this.lkSimpleMode.Size = new System.Drawing.Size(138, 15);
            this.lkSimpleMode.TabIndex = 11;
            this.lkSimpleMode.TabStop = true;
            this.lkSimpleMode.Text = "Switch to Simple Mode";
            this.lkSimpleMode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkSimpleMode_LinkClicked);
            // 
            // zgAccuracy
            // 
            this.zgAccuracy.BackColor = System.Drawing.Color.Transparent;
            this.zgAccuracy.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zgAccuracy.Location = new System.Drawing.Point(0, 0);
            this.zgAccuracy.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.zgAccuracy.Name = "zgAccuracy";
            this.zgAccuracy.ScrollGrace = 0D;
            this.zgAccuracy.ScrollMaxX = 0D;
            this.zgAccuracy.ScrollMaxY = 0D;
            this.zgAccuracy.ScrollMaxY2 = 0D;
            this.zgAccuracy.ScrollMinX = 0D;
            this.zgAccuracy.ScrollMinY = 0D;
            this.zgAccuracy.ScrollMinY2 = 0D;
            this.zgAccuracy.Size = new System.Drawing.Size(91, 27);
            this.zgAccuracy.TabIndex = 49;
            this.zgAccuracy.Visible = false;
            // 
            // UCStep3Advanced
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lkSimpleMode);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.pnlStatsTitle);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx11);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.pnlAdvice);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.pnlStatsParent);
            this.Controls.Add(this.zg1);
            this.Controls.Add(this.zgAccuracy);
            this.Name = "UCStep3Advanced";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 55);
            this.Size = new System.Drawing.Size(933, 663);
            this.Load += new System.EventHandler(this.UCStep3Advanced_Load);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOverallScore)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.pnlAdvice.ResumeLayout(false);
            this.pnlFilters.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.pnlStatsTitle.ResumeLayout(false);
            this.pnlStatsTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAccuracy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaxMinStats)).EndInit();
            this.pnlStatsParent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Splitter splitter6;
        private System.Windows.Forms.Label lbOverallGradeTitle;
        private System.Windows.Forms.Label lbSampleSizeTitle;
        private System.Windows.Forms.Splitter splitter5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.Splitter splitter7;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lbTotScoreTitle;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private System.Windows.Forms.Splitter splitter3;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label lbAdvice;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Label lbPotentialLeaksTitle;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlAdvice;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lbLeaksTitle;
        private DevComponents.DotNetBar.PanelEx pnlStatsTitle;
        private DevComponents.DotNetBar.PanelEx pnlStatsParent;
        private CalleDor.@_.LBButton btExport;
        private DevComponents.DotNetBar.ExpandablePanel pnlFilters;
        private DevComponents.DotNetBar.PanelEx btHistory;
        private System.Windows.Forms.Label lbAverageScore;
        private System.Windows.Forms.Label lbSampleSize;
        private System.Windows.Forms.Label lbTotalAmount;
        private System.Windows.Forms.Label lbTotalScore;
        private System.Windows.Forms.Label lbBB100;
        private System.Windows.Forms.Label lbPotLeaks;
        private System.Windows.Forms.Label lbLeaks;
        private System.Windows.Forms.Panel pnlStats;
        private System.Windows.Forms.ListBox lbFilters;
        private CalleDor.@_.LBButton btSwitchExternalModule;
        private System.Windows.Forms.PictureBox pbMaxMinStats;
        private System.Windows.Forms.Button button1;
        private DevComponents.DotNetBar.PanelEx btSecondAdviceModule;
        private DevComponents.DotNetBar.PanelEx btFirstAdviceModule;
        private System.Windows.Forms.PictureBox pbOverallScore;
        private System.Windows.Forms.Label lbHeaderLeak;
        private System.Windows.Forms.Label lbHeaderOptimalRangeGrande;
        private System.Windows.Forms.Label lbHeaderWinrateImpact;
        private ZedGraph.ZedGraphControl zg1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPositions;
        private System.Windows.Forms.Label lbPositionTitle;
        private System.Windows.Forms.LinkLabel lkSimpleMode;
        private DevComponents.DotNetBar.PanelEx btImport;
        private ZedGraph.ZedGraphControl zgAccuracy;
        private System.Windows.Forms.Label lbNoHands;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbAccuracy;
        private System.Windows.Forms.Label lbAccuracy;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
