using LBGrid = CalleDor._5.LBGrid;

namespace CalleDor._5
{
    partial class UCStep6
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep6));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlHands = new System.Windows.Forms.Panel();
            this.pnlFilters3 = new System.Windows.Forms.Panel();
            this.btnDate = new CalleDor._.LBButton();
            this.cbDataType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lbDateTypeTitle = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlFilters2 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.rbCF3BetHighScs = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.rbCF3BetLowScs = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rbCF3BetReasonable = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rbCF3Bet2255 = new System.Windows.Forms.RadioButton();
            this.pnlFilters1 = new System.Windows.Forms.Panel();
            this.rbQF3BetHighScs = new System.Windows.Forms.RadioButton();
            this.rbQF4BetLessThanAQTT = new System.Windows.Forms.RadioButton();
            this.rbQF3BetLowScs = new System.Windows.Forms.RadioButton();
            this.rbQ3BetFSqzdNonPremium = new System.Windows.Forms.RadioButton();
            this.rbQF3BetNonPremium = new System.Windows.Forms.RadioButton();
            this.rbQFCall3BetLessThanAQTT = new System.Windows.Forms.RadioButton();
            this.rbQFCall3Bet = new System.Windows.Forms.RadioButton();
            this.rbQF3Bet = new System.Windows.Forms.RadioButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbKeyNeg12 = new System.Windows.Forms.PictureBox();
            this.pbKeyPos12 = new System.Windows.Forms.PictureBox();
            this.pbKeyNeg2 = new System.Windows.Forms.PictureBox();
            this.pbKeyPos2 = new System.Windows.Forms.PictureBox();
            this.pbKeyNeg1 = new System.Windows.Forms.PictureBox();
            this.pbKeyPos1 = new System.Windows.Forms.PictureBox();
            this.pnlAnalysis = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlAdvice = new System.Windows.Forms.Panel();
            this.btStep5Video = new CalleDor._.LBButton();
            this.lbTotAmount2 = new System.Windows.Forms.Label();
            this.lbTotAmount1 = new System.Windows.Forms.Label();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgHandHistories = new LBGrid();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column37 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column39 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column41 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAmountWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEquity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column53 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlFilters3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlFilters2.SuspendLayout();
            this.pnlFilters1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyNeg12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyPos12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyNeg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyPos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyNeg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyPos1)).BeginInit();
            this.pnlAnalysis.SuspendLayout();
            this.pnlAdvice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHandHistories)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHands
            // 
            this.pnlHands.BackColor = System.Drawing.Color.Transparent;
            this.pnlHands.Location = new System.Drawing.Point(2, 37);
            this.pnlHands.Name = "pnlHands";
            this.pnlHands.Size = new System.Drawing.Size(507, 390);
            this.pnlHands.TabIndex = 0;
            // 
            // pnlFilters3
            // 
            this.pnlFilters3.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilters3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFilters3.Controls.Add(this.btnDate);
            this.pnlFilters3.Controls.Add(this.cbDataType);
            this.pnlFilters3.Controls.Add(this.label9);
            this.pnlFilters3.Controls.Add(this.lbDateTypeTitle);
            this.pnlFilters3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilters3.Location = new System.Drawing.Point(515, 360);
            this.pnlFilters3.Name = "pnlFilters3";
            this.pnlFilters3.Size = new System.Drawing.Size(189, 67);
            this.pnlFilters3.TabIndex = 15;
            this.pnlFilters3.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFilters_Paint);
            // 
            // btnDate
            // 
            this.btnDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDate.Location = new System.Drawing.Point(6, 36);
            this.btnDate.Name = "btnDate";
            this.btnDate.On = false;
            this.btnDate.Size = new System.Drawing.Size(173, 22);
            this.btnDate.TabIndex = 57;
            this.btnDate.Text = "All Hands (Filter)";
            this.btnDate.UseVisualStyleBackColor = true;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // cbDataType
            // 
            this.cbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataType.FormattingEnabled = true;
            this.cbDataType.Items.AddRange(new object[] {
            "6-MAX",
            "Full Ring",
            "Stake Level"});
            this.cbDataType.Location = new System.Drawing.Point(79, 7);
            this.cbDataType.Name = "cbDataType";
            this.cbDataType.Size = new System.Drawing.Size(100, 21);
            this.cbDataType.TabIndex = 2;
            this.cbDataType.SelectedIndexChanged += new System.EventHandler(this.cbDataType_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Game Type:";
            // 
            // lbDateTypeTitle
            // 
            this.lbDateTypeTitle.AutoSize = true;
            this.lbDateTypeTitle.Location = new System.Drawing.Point(3, 10);
            this.lbDateTypeTitle.Name = "lbDateTypeTitle";
            this.lbDateTypeTitle.Size = new System.Drawing.Size(70, 13);
            this.lbDateTypeTitle.TabIndex = 0;
            this.lbDateTypeTitle.Text = "Data Type:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(68, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Quick Filters";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.pnlFilters2);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.pnlFilters1);
            this.splitContainer1.Panel1.Controls.Add(this.splitter1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlFilters3);
            this.splitContainer1.Panel2.Controls.Add(this.label18);
            this.splitContainer1.Panel2.Controls.Add(this.label17);
            this.splitContainer1.Panel2.Controls.Add(this.label16);
            this.splitContainer1.Panel2.Controls.Add(this.label15);
            this.splitContainer1.Panel2.Controls.Add(this.label14);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.pbKeyNeg12);
            this.splitContainer1.Panel2.Controls.Add(this.pbKeyPos12);
            this.splitContainer1.Panel2.Controls.Add(this.pbKeyNeg2);
            this.splitContainer1.Panel2.Controls.Add(this.pbKeyPos2);
            this.splitContainer1.Panel2.Controls.Add(this.pbKeyNeg1);
            this.splitContainer1.Panel2.Controls.Add(this.pbKeyPos1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlAnalysis);
            this.splitContainer1.Panel2.Controls.Add(this.pnlHands);
            this.splitContainer1.Size = new System.Drawing.Size(933, 433);
            this.splitContainer1.SplitterDistance = 222;
            this.splitContainer1.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(46, 231);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "Comparison Filters";
            this.label3.Visible = false;
            // 
            // pnlFilters2
            // 
            this.pnlFilters2.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilters2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFilters2.Controls.Add(this.label13);
            this.pnlFilters2.Controls.Add(this.label12);
            this.pnlFilters2.Controls.Add(this.label11);
            this.pnlFilters2.Controls.Add(this.label10);
            this.pnlFilters2.Controls.Add(this.label7);
            this.pnlFilters2.Controls.Add(this.rbCF3BetHighScs);
            this.pnlFilters2.Controls.Add(this.label6);
            this.pnlFilters2.Controls.Add(this.rbCF3BetLowScs);
            this.pnlFilters2.Controls.Add(this.label5);
            this.pnlFilters2.Controls.Add(this.rbCF3BetReasonable);
            this.pnlFilters2.Controls.Add(this.label4);
            this.pnlFilters2.Controls.Add(this.rbCF3Bet2255);
            this.pnlFilters2.Location = new System.Drawing.Point(6, 249);
            this.pnlFilters2.Name = "pnlFilters2";
            this.pnlFilters2.Size = new System.Drawing.Size(210, 178);
            this.pnlFilters2.TabIndex = 4;
            this.pnlFilters2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFilters_Paint);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1, 157);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(159, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "Cold called high SC's from blinds";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(155, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "Cold called low SC's from blinds";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(1, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(199, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "Cold called reasonable hands from blinds";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(179, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Cold called 22-55 from blinds to steal";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(145, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "vs";
            // 
            // rbCF3BetHighScs
            // 
            this.rbCF3BetHighScs.AutoCheck = false;
            this.rbCF3BetHighScs.AutoSize = true;
            this.rbCF3BetHighScs.Location = new System.Drawing.Point(3, 136);
            this.rbCF3BetHighScs.Name = "rbCF3BetHighScs";
            this.rbCF3BetHighScs.Size = new System.Drawing.Size(146, 17);
            this.rbCF3BetHighScs.TabIndex = 24;
            this.rbCF3BetHighScs.Text = "3-bet high sc's from blinds";
            this.rbCF3BetHighScs.UseVisualStyleBackColor = true;
            this.rbCF3BetHighScs.Click += new System.EventHandler(this.rbCF_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(140, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "vs";
            // 
            // rbCF3BetLowScs
            // 
            this.rbCF3BetLowScs.AutoCheck = false;
            this.rbCF3BetLowScs.AutoSize = true;
            this.rbCF3BetLowScs.Location = new System.Drawing.Point(3, 91);
            this.rbCF3BetLowScs.Name = "rbCF3BetLowScs";
            this.rbCF3BetLowScs.Size = new System.Drawing.Size(142, 17);
            this.rbCF3BetLowScs.TabIndex = 21;
            this.rbCF3BetLowScs.Text = "3-bet low sc's from blinds";
            this.rbCF3BetLowScs.UseVisualStyleBackColor = true;
            this.rbCF3BetLowScs.Click += new System.EventHandler(this.rbCF_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(187, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "vs";
            // 
            // rbCF3BetReasonable
            // 
            this.rbCF3BetReasonable.AutoCheck = false;
            this.rbCF3BetReasonable.AutoSize = true;
            this.rbCF3BetReasonable.Location = new System.Drawing.Point(3, 47);
            this.rbCF3BetReasonable.Name = "rbCF3BetReasonable";
            this.rbCF3BetReasonable.Size = new System.Drawing.Size(189, 17);
            this.rbCF3BetReasonable.TabIndex = 18;
            this.rbCF3BetReasonable.Text = "3-bet reasonable hands from blinds";
            this.rbCF3BetReasonable.UseVisualStyleBackColor = true;
            this.rbCF3BetReasonable.Click += new System.EventHandler(this.rbCF_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(167, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "vs";
            // 
            // rbCF3Bet2255
            // 
            this.rbCF3Bet2255.AutoCheck = false;
            this.rbCF3Bet2255.AutoSize = true;
            this.rbCF3Bet2255.Location = new System.Drawing.Point(3, 3);
            this.rbCF3Bet2255.Name = "rbCF3Bet2255";
            this.rbCF3Bet2255.Size = new System.Drawing.Size(169, 17);
            this.rbCF3Bet2255.TabIndex = 15;
            this.rbCF3Bet2255.Text = "3-bet 22-55 from blinds to steal";
            this.rbCF3Bet2255.UseVisualStyleBackColor = true;
            this.rbCF3Bet2255.Click += new System.EventHandler(this.rbCF_Click);
            // 
            // pnlFilters1
            // 
            this.pnlFilters1.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilters1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFilters1.Controls.Add(this.rbQF3BetHighScs);
            this.pnlFilters1.Controls.Add(this.rbQF4BetLessThanAQTT);
            this.pnlFilters1.Controls.Add(this.rbQF3BetLowScs);
            this.pnlFilters1.Controls.Add(this.rbQ3BetFSqzdNonPremium);
            this.pnlFilters1.Controls.Add(this.rbQF3BetNonPremium);
            this.pnlFilters1.Controls.Add(this.rbQFCall3BetLessThanAQTT);
            this.pnlFilters1.Controls.Add(this.rbQFCall3Bet);
            this.pnlFilters1.Controls.Add(this.rbQF3Bet);
            this.pnlFilters1.Location = new System.Drawing.Point(6, 37);
            this.pnlFilters1.Name = "pnlFilters1";
            this.pnlFilters1.Size = new System.Drawing.Size(210, 190);
            this.pnlFilters1.TabIndex = 3;
            this.pnlFilters1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFilters_Paint);
            // 
            // rbQF3BetHighScs
            // 
            this.rbQF3BetHighScs.AutoCheck = false;
            this.rbQF3BetHighScs.AutoSize = true;
            this.rbQF3BetHighScs.Location = new System.Drawing.Point(3, 120);
            this.rbQF3BetHighScs.Name = "rbQF3BetHighScs";
            this.rbQF3BetHighScs.Size = new System.Drawing.Size(96, 17);
            this.rbQF3BetHighScs.TabIndex = 0;
            this.rbQF3BetHighScs.Text = "3-bet high SC's";
            this.rbQF3BetHighScs.UseVisualStyleBackColor = true;
            this.rbQF3BetHighScs.VisibleChanged += new System.EventHandler(this.rbQFAllCards_VisibleChanged);
            this.rbQF3BetHighScs.Click += new System.EventHandler(this.rbQF_Click);
            // 
            // rbQF4BetLessThanAQTT
            // 
            this.rbQF4BetLessThanAQTT.AutoCheck = false;
            this.rbQF4BetLessThanAQTT.AutoSize = true;
            this.rbQF4BetLessThanAQTT.Location = new System.Drawing.Point(3, 166);
            this.rbQF4BetLessThanAQTT.Name = "rbQF4BetLessThanAQTT";
            this.rbQF4BetLessThanAQTT.Size = new System.Drawing.Size(149, 17);
            this.rbQF4BetLessThanAQTT.TabIndex = 14;
            this.rbQF4BetLessThanAQTT.Text = "4-bet less than AQ+ / TT+";
            this.rbQF4BetLessThanAQTT.UseVisualStyleBackColor = true;
            this.rbQF4BetLessThanAQTT.Click += new System.EventHandler(this.rbQF_Click);
            // 
            // rbQF3BetLowScs
            // 
            this.rbQF3BetLowScs.AutoCheck = false;
            this.rbQF3BetLowScs.AutoSize = true;
            this.rbQF3BetLowScs.Location = new System.Drawing.Point(3, 143);
            this.rbQF3BetLowScs.Name = "rbQF3BetLowScs";
            this.rbQF3BetLowScs.Size = new System.Drawing.Size(93, 17);
            this.rbQF3BetLowScs.TabIndex = 13;
            this.rbQF3BetLowScs.Text = "3-Bet low SC's";
            this.rbQF3BetLowScs.UseVisualStyleBackColor = true;
            this.rbQF3BetLowScs.Click += new System.EventHandler(this.rbQF_Click);
            // 
            // rbQ3BetFSqzdNonPremium
            // 
            this.rbQ3BetFSqzdNonPremium.AutoCheck = false;
            this.rbQ3BetFSqzdNonPremium.AutoSize = true;
            this.rbQ3BetFSqzdNonPremium.Location = new System.Drawing.Point(3, 97);
            this.rbQ3BetFSqzdNonPremium.Name = "rbQ3BetFSqzdNonPremium";
            this.rbQ3BetFSqzdNonPremium.Size = new System.Drawing.Size(162, 17);
            this.rbQ3BetFSqzdNonPremium.TabIndex = 12;
            this.rbQ3BetFSqzdNonPremium.Text = "3-Bet SQZD w/ non-premium";
            this.rbQ3BetFSqzdNonPremium.UseVisualStyleBackColor = true;
            this.rbQ3BetFSqzdNonPremium.Click += new System.EventHandler(this.rbQF_Click);
            // 
            // rbQF3BetNonPremium
            // 
            this.rbQF3BetNonPremium.AutoCheck = false;
            this.rbQF3BetNonPremium.AutoSize = true;
            this.rbQF3BetNonPremium.Location = new System.Drawing.Point(3, 74);
            this.rbQF3BetNonPremium.Name = "rbQF3BetNonPremium";
            this.rbQF3BetNonPremium.Size = new System.Drawing.Size(129, 17);
            this.rbQF3BetNonPremium.TabIndex = 11;
            this.rbQF3BetNonPremium.Text = "3-Bet w/ non-premium";
            this.rbQF3BetNonPremium.UseVisualStyleBackColor = true;
            this.rbQF3BetNonPremium.Click += new System.EventHandler(this.rbQF_Click);
            // 
            // rbQFCall3BetLessThanAQTT
            // 
            this.rbQFCall3BetLessThanAQTT.AutoCheck = false;
            this.rbQFCall3BetLessThanAQTT.AutoSize = true;
            this.rbQFCall3BetLessThanAQTT.Location = new System.Drawing.Point(3, 51);
            this.rbQFCall3BetLessThanAQTT.Name = "rbQFCall3BetLessThanAQTT";
            this.rbQFCall3BetLessThanAQTT.Size = new System.Drawing.Size(181, 17);
            this.rbQFCall3BetLessThanAQTT.TabIndex = 10;
            this.rbQFCall3BetLessThanAQTT.Text = "Call-3 Bet w/ less than AQ+ TT+ ";
            this.rbQFCall3BetLessThanAQTT.UseVisualStyleBackColor = true;
            this.rbQFCall3BetLessThanAQTT.Click += new System.EventHandler(this.rbQF_Click);
            // 
            // rbQFCall3Bet
            // 
            this.rbQFCall3Bet.AutoCheck = false;
            this.rbQFCall3Bet.AutoSize = true;
            this.rbQFCall3Bet.Location = new System.Drawing.Point(3, 28);
            this.rbQFCall3Bet.Name = "rbQFCall3Bet";
            this.rbQFCall3Bet.Size = new System.Drawing.Size(70, 17);
            this.rbQFCall3Bet.TabIndex = 6;
            this.rbQFCall3Bet.Text = "Call-3 Bet";
            this.rbQFCall3Bet.UseVisualStyleBackColor = true;
            this.rbQFCall3Bet.Click += new System.EventHandler(this.rbQF_Click);
            // 
            // rbQF3Bet
            // 
            this.rbQF3Bet.AutoCheck = false;
            this.rbQF3Bet.AutoSize = true;
            this.rbQF3Bet.Checked = true;
            this.rbQF3Bet.Location = new System.Drawing.Point(3, 5);
            this.rbQF3Bet.Name = "rbQF3Bet";
            this.rbQF3Bet.Size = new System.Drawing.Size(50, 17);
            this.rbQF3Bet.TabIndex = 5;
            this.rbQF3Bet.TabStop = true;
            this.rbQF3Bet.Text = "3-Bet";
            this.rbQF3Bet.UseVisualStyleBackColor = true;
            this.rbQF3Bet.Click += new System.EventHandler(this.rbQF_Click);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.DarkGray;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(221, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 433);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(590, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 12);
            this.label18.TabIndex = 56;
            this.label18.Text = "Both filters $ Lost";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(453, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 12);
            this.label17.TabIndex = 55;
            this.label17.Text = "Both filters $ Won";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(318, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 12);
            this.label16.TabIndex = 54;
            this.label16.Text = "2nd Filter $ Lost";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(185, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(87, 12);
            this.label15.TabIndex = 53;
            this.label15.Text = "2nd Filter $ Won";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(106, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 12);
            this.label14.TabIndex = 52;
            this.label14.Text = "$ Lost";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(31, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "$ Won";
            // 
            // pbKeyNeg12
            // 
            this.pbKeyNeg12.BackColor = System.Drawing.Color.Black;
            this.pbKeyNeg12.Location = new System.Drawing.Point(561, 5);
            this.pbKeyNeg12.Name = "pbKeyNeg12";
            this.pbKeyNeg12.Size = new System.Drawing.Size(25, 15);
            this.pbKeyNeg12.TabIndex = 50;
            this.pbKeyNeg12.TabStop = false;
            // 
            // pbKeyPos12
            // 
            this.pbKeyPos12.BackColor = System.Drawing.Color.Blue;
            this.pbKeyPos12.Location = new System.Drawing.Point(422, 5);
            this.pbKeyPos12.Name = "pbKeyPos12";
            this.pbKeyPos12.Size = new System.Drawing.Size(25, 15);
            this.pbKeyPos12.TabIndex = 49;
            this.pbKeyPos12.TabStop = false;
            // 
            // pbKeyNeg2
            // 
            this.pbKeyNeg2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pbKeyNeg2.Location = new System.Drawing.Point(287, 5);
            this.pbKeyNeg2.Name = "pbKeyNeg2";
            this.pbKeyNeg2.Size = new System.Drawing.Size(25, 15);
            this.pbKeyNeg2.TabIndex = 48;
            this.pbKeyNeg2.TabStop = false;
            // 
            // pbKeyPos2
            // 
            this.pbKeyPos2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(160)))), ((int)(((byte)(86)))));
            this.pbKeyPos2.Location = new System.Drawing.Point(157, 5);
            this.pbKeyPos2.Name = "pbKeyPos2";
            this.pbKeyPos2.Size = new System.Drawing.Size(25, 15);
            this.pbKeyPos2.TabIndex = 47;
            this.pbKeyPos2.TabStop = false;
            // 
            // pbKeyNeg1
            // 
            this.pbKeyNeg1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(143)))));
            this.pbKeyNeg1.Location = new System.Drawing.Point(78, 5);
            this.pbKeyNeg1.Name = "pbKeyNeg1";
            this.pbKeyNeg1.Size = new System.Drawing.Size(25, 15);
            this.pbKeyNeg1.TabIndex = 46;
            this.pbKeyNeg1.TabStop = false;
            // 
            // pbKeyPos1
            // 
            this.pbKeyPos1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(215)))), ((int)(((byte)(189)))));
            this.pbKeyPos1.Location = new System.Drawing.Point(3, 5);
            this.pbKeyPos1.Name = "pbKeyPos1";
            this.pbKeyPos1.Size = new System.Drawing.Size(25, 15);
            this.pbKeyPos1.TabIndex = 45;
            this.pbKeyPos1.TabStop = false;
            this.pbKeyPos1.Click += new System.EventHandler(this.pbKeyPos1_Click);
            // 
            // pnlAnalysis
            // 
            this.pnlAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.pnlAnalysis.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAnalysis.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlAnalysis.Controls.Add(this.pnlAdvice);
            this.pnlAnalysis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.pnlAnalysis.Location = new System.Drawing.Point(515, 27);
            this.pnlAnalysis.Name = "pnlAnalysis";
            this.pnlAnalysis.Size = new System.Drawing.Size(189, 327);
            this.pnlAnalysis.Style.BackColor = System.Drawing.Color.White;
            this.pnlAnalysis.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.pnlAnalysis.Style.BackColorGradientAngle = 90;
            this.pnlAnalysis.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.pnlAnalysis.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAnalysis.Style.BorderBottomWidth = 1;
            this.pnlAnalysis.Style.BorderColor = System.Drawing.Color.Black;
            this.pnlAnalysis.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAnalysis.Style.BorderLeftWidth = 1;
            this.pnlAnalysis.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAnalysis.Style.BorderRightWidth = 1;
            this.pnlAnalysis.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAnalysis.Style.BorderTopWidth = 1;
            this.pnlAnalysis.Style.Class = "";
            this.pnlAnalysis.Style.CornerDiameter = 10;
            this.pnlAnalysis.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlAnalysis.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlAnalysis.Style.TextColor = System.Drawing.Color.DarkRed;
            this.pnlAnalysis.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlAnalysis.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.pnlAnalysis.StyleMouseDown.Class = "";
            this.pnlAnalysis.StyleMouseOver.Class = "";
            this.pnlAnalysis.TabIndex = 44;
            this.pnlAnalysis.Text = "LEAK BUSTER ANALYSIS";
            // 
            // pnlAdvice
            // 
            this.pnlAdvice.AutoScroll = true;
            this.pnlAdvice.Controls.Add(this.btStep5Video);
            this.pnlAdvice.Controls.Add(this.lbTotAmount2);
            this.pnlAdvice.Controls.Add(this.lbTotAmount1);
            this.pnlAdvice.Controls.Add(this.lbAdvice);
            this.pnlAdvice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAdvice.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.pnlAdvice.Location = new System.Drawing.Point(0, 0);
            this.pnlAdvice.Name = "pnlAdvice";
            this.pnlAdvice.Size = new System.Drawing.Size(177, 300);
            this.pnlAdvice.TabIndex = 45;
            // 
            // btStep5Video
            // 
            this.btStep5Video.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStep5Video.Location = new System.Drawing.Point(4, 41);
            this.btStep5Video.Name = "btStep5Video";
            this.btStep5Video.On = false;
            this.btStep5Video.Size = new System.Drawing.Size(149, 22);
            this.btStep5Video.TabIndex = 58;
            this.btStep5Video.Text = "Launch Step 5 Video";
            this.btStep5Video.UseVisualStyleBackColor = true;
            this.btStep5Video.Visible = false;
            this.btStep5Video.Click += new System.EventHandler(this.lbStep5Video_Click);
            // 
            // lbTotAmount2
            // 
            this.lbTotAmount2.AutoSize = true;
            this.lbTotAmount2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbTotAmount2.Location = new System.Drawing.Point(92, 14);
            this.lbTotAmount2.Name = "lbTotAmount2";
            this.lbTotAmount2.Size = new System.Drawing.Size(78, 13);
            this.lbTotAmount2.TabIndex = 6;
            this.lbTotAmount2.Text = "-$20002.421";
            this.lbTotAmount2.Visible = false;
            // 
            // lbTotAmount1
            // 
            this.lbTotAmount1.AutoSize = true;
            this.lbTotAmount1.Font = new System.Drawing.Font("Tahoma", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lbTotAmount1.Location = new System.Drawing.Point(4, 14);
            this.lbTotAmount1.Name = "lbTotAmount1";
            this.lbTotAmount1.Size = new System.Drawing.Size(87, 13);
            this.lbTotAmount1.TabIndex = 0;
            this.lbTotAmount1.Text = "Total Amount:";
            this.lbTotAmount1.Visible = false;
            // 
            // lbAdvice
            // 
            this.lbAdvice.AutoSize = true;
            this.lbAdvice.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lbAdvice.Location = new System.Drawing.Point(3, 16);
            this.lbAdvice.MaximumSize = new System.Drawing.Size(149, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new System.Drawing.Size(0, 14);
            this.lbAdvice.TabIndex = 5;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel2.Controls.Add(this.dgHandHistories);
            this.splitContainer2.Size = new System.Drawing.Size(933, 608);
            this.splitContainer2.SplitterDistance = 433;
            this.splitContainer2.TabIndex = 5;
            // 
            // dgHandHistories
            // 
            this.dgHandHistories.AllowUserToAddRows = false;
            this.dgHandHistories.AllowUserToDeleteRows = false;
            this.dgHandHistories.AllowUserToResizeColumns = false;
            this.dgHandHistories.AllowUserToResizeRows = false;
            this.dgHandHistories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgHandHistories.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgHandHistories.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgHandHistories.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgHandHistories.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column34,
            this.Column35,
            this.Column36,
            this.Column37,
            this.Column38,
            this.Column39,
            this.Column40,
            this.Column41,
            this.Column42,
            this.CAmountWon,
            this.Column44,
            this.Column45,
            this.Column47,
            this.Column48,
            this.Column50,
            this.Column51,
            this.CEquity,
            this.Column52,
            this.Column53,
            this.Column54});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgHandHistories.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgHandHistories.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(205)))));
            this.dgHandHistories.HighlightSelectedColumnHeaders = false;
            this.dgHandHistories.Location = new System.Drawing.Point(0, 0);
            this.dgHandHistories.MultiSelect = false;
            this.dgHandHistories.Name = "dgHandHistories";
            this.dgHandHistories.ReadOnly = true;
            this.dgHandHistories.RowHeadersVisible = false;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Red;
            this.dgHandHistories.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgHandHistories.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgHandHistories.Size = new System.Drawing.Size(933, 171);
            this.dgHandHistories.TabIndex = 43;
            this.dgHandHistories.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgHandHistories_CellMouseDoubleClick);
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "HandTimeStamp";
            this.Column6.HeaderText = "Time";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column34
            // 
            this.Column34.DataPropertyName = "GameTypeDescription";
            this.Column34.HeaderText = "Stakes";
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            // 
            // Column35
            // 
            this.Column35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.Column35.DataPropertyName = "HoleCardsIm";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
            this.Column35.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column35.HeaderText = "Cards";
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            this.Column35.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column35.Width = 5;
            // 
            // Column36
            // 
            this.Column36.DataPropertyName = "PreFlopPlayerActionType";
            this.Column36.HeaderText = "";
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            this.Column36.Width = 5;
            // 
            // Column37
            // 
            this.Column37.DataPropertyName = "FlopIm";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle3.NullValue");
            this.Column37.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column37.HeaderText = "Flop";
            this.Column37.Name = "Column37";
            this.Column37.ReadOnly = true;
            this.Column37.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column38
            // 
            this.Column38.DataPropertyName = "FlopplayerActionType";
            this.Column38.HeaderText = "";
            this.Column38.Name = "Column38";
            this.Column38.ReadOnly = true;
            this.Column38.Width = 5;
            // 
            // Column39
            // 
            this.Column39.DataPropertyName = "TurnIm";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.NullValue = resources.GetObject("dataGridViewCellStyle4.NullValue");
            this.Column39.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column39.HeaderText = "Turn";
            this.Column39.Name = "Column39";
            this.Column39.ReadOnly = true;
            this.Column39.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column40
            // 
            this.Column40.DataPropertyName = "TurnplayerActionType";
            this.Column40.HeaderText = "";
            this.Column40.Name = "Column40";
            this.Column40.ReadOnly = true;
            this.Column40.Width = 5;
            // 
            // Column41
            // 
            this.Column41.DataPropertyName = "RiverIm";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.NullValue = resources.GetObject("dataGridViewCellStyle5.NullValue");
            this.Column41.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column41.HeaderText = "River";
            this.Column41.Name = "Column41";
            this.Column41.ReadOnly = true;
            this.Column41.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column42
            // 
            this.Column42.DataPropertyName = "RiverplayerActionType";
            this.Column42.HeaderText = "";
            this.Column42.Name = "Column42";
            this.Column42.ReadOnly = true;
            this.Column42.Width = 5;
            // 
            // CAmountWon
            // 
            this.CAmountWon.DataPropertyName = "FrmtNetAmountWon";
            dataGridViewCellStyle6.Format = "$0.00";
            dataGridViewCellStyle6.NullValue = null;
            this.CAmountWon.DefaultCellStyle = dataGridViewCellStyle6;
            this.CAmountWon.HeaderText = "$";
            this.CAmountWon.Name = "CAmountWon";
            this.CAmountWon.ReadOnly = true;
            // 
            // Column44
            // 
            this.Column44.DataPropertyName = "NetAmountWon";
            dataGridViewCellStyle7.Format = "0.00";
            this.Column44.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column44.HeaderText = "bbs";
            this.Column44.Name = "Column44";
            this.Column44.ReadOnly = true;
            // 
            // Column45
            // 
            this.Column45.DataPropertyName = "FrmtEVDiff";
            dataGridViewCellStyle8.Format = "$0.00";
            this.Column45.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column45.HeaderText = "EV $ Diff";
            this.Column45.Name = "Column45";
            this.Column45.ReadOnly = true;
            // 
            // Column47
            // 
            this.Column47.DataPropertyName = "PositionType";
            this.Column47.HeaderText = "Pos";
            this.Column47.Name = "Column47";
            this.Column47.ReadOnly = true;
            // 
            // Column48
            // 
            this.Column48.DataPropertyName = "Preflopaction";
            this.Column48.HeaderText = "Facing Preflop";
            this.Column48.Name = "Column48";
            this.Column48.ReadOnly = true;
            // 
            // Column50
            // 
            this.Column50.DataPropertyName = "Action";
            this.Column50.HeaderText = "Action";
            this.Column50.Name = "Column50";
            this.Column50.ReadOnly = true;
            // 
            // Column51
            // 
            this.Column51.DataPropertyName = "FrmtAllIn";
            this.Column51.HeaderText = "All-In";
            this.Column51.Name = "Column51";
            this.Column51.ReadOnly = true;
            // 
            // CEquity
            // 
            this.CEquity.DataPropertyName = "FrmtEquityPct";
            dataGridViewCellStyle9.Format = "N2";
            this.CEquity.DefaultCellStyle = dataGridViewCellStyle9;
            this.CEquity.HeaderText = "Equity %";
            this.CEquity.Name = "CEquity";
            this.CEquity.ReadOnly = true;
            // 
            // Column52
            // 
            this.Column52.DataPropertyName = "FrmtWinner";
            this.Column52.HeaderText = "Winner";
            this.Column52.Name = "Column52";
            this.Column52.ReadOnly = true;
            // 
            // Column53
            // 
            this.Column53.DataPropertyName = "OpponentHoleCardsIm";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle10.NullValue = resources.GetObject("dataGridViewCellStyle10.NullValue");
            this.Column53.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column53.HeaderText = "Cards";
            this.Column53.Name = "Column53";
            this.Column53.ReadOnly = true;
            this.Column53.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column53.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column54
            // 
            this.Column54.DataPropertyName = "FrmtWinnerNetAmountWon";
            dataGridViewCellStyle11.Format = "$0.00";
            dataGridViewCellStyle11.NullValue = null;
            this.Column54.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column54.HeaderText = "$ Won";
            this.Column54.Name = "Column54";
            this.Column54.ReadOnly = true;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 100;
            // 
            // UCStep6
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.splitContainer2);
            this.Name = "UCStep6";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 55);
            this.Size = new System.Drawing.Size(933, 663);
            this.Load += new System.EventHandler(this.UCStep5_Load);
            this.pnlFilters3.ResumeLayout(false);
            this.pnlFilters3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlFilters2.ResumeLayout(false);
            this.pnlFilters2.PerformLayout();
            this.pnlFilters1.ResumeLayout(false);
            this.pnlFilters1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyNeg12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyPos12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyNeg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyPos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyNeg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyPos1)).EndInit();
            this.pnlAnalysis.ResumeLayout(false);
            this.pnlAdvice.ResumeLayout(false);
            this.pnlAdvice.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgHandHistories)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHands;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel pnlFilters1;
        private System.Windows.Forms.Panel pnlFilters2;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlAnalysis;
        private System.Windows.Forms.RadioButton rbQF3BetHighScs;
        private System.Windows.Forms.RadioButton rbQFCall3Bet;
        private System.Windows.Forms.RadioButton rbQF3Bet;
        private LBGrid dgHandHistories;
        private System.Windows.Forms.RadioButton rbQF4BetLessThanAQTT;
        private System.Windows.Forms.RadioButton rbQF3BetLowScs;
        private System.Windows.Forms.RadioButton rbQ3BetFSqzdNonPremium;
        private System.Windows.Forms.RadioButton rbQF3BetNonPremium;
        private System.Windows.Forms.RadioButton rbQFCall3BetLessThanAQTT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbCF3Bet2255;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rbCF3BetHighScs;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rbCF3BetLowScs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rbCF3BetReasonable;
        private System.Windows.Forms.Panel pnlFilters3;
        public System.Windows.Forms.ComboBox cbDataType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbDateTypeTitle;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlAdvice;
        private System.Windows.Forms.Label lbAdvice;
        private System.Windows.Forms.Label lbTotAmount2;
        private System.Windows.Forms.Label lbTotAmount1;
        private System.Windows.Forms.PictureBox pbKeyPos1;
        private System.Windows.Forms.PictureBox pbKeyNeg2;
        private System.Windows.Forms.PictureBox pbKeyPos2;
        private System.Windows.Forms.PictureBox pbKeyNeg1;
        private System.Windows.Forms.PictureBox pbKeyNeg12;
        private System.Windows.Forms.PictureBox pbKeyPos12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private CalleDor._.LBButton btnDate;
        private CalleDor._.LBButton btStep5Video;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column34;
        private System.Windows.Forms.DataGridViewImageColumn Column35;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column36;
        private System.Windows.Forms.DataGridViewImageColumn Column37;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column38;
        private System.Windows.Forms.DataGridViewImageColumn Column39;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column40;
        private System.Windows.Forms.DataGridViewImageColumn Column41;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column42;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAmountWon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column44;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column45;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column47;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column48;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column50;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column51;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEquity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column52;
        private System.Windows.Forms.DataGridViewImageColumn Column53;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column54;
    }
}
