using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using CalleDor._5;
using CalleDor.@_;

namespace CalleDor._5
{
    partial class UCStep5
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep5));
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.pnlAnalysis = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbAdviceTitle = new System.Windows.Forms.Label();
            this.pnlAdvice = new System.Windows.Forms.Panel();
            this.btStep4Video = new CalleDor.@_.LBButton();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.bGroup4 = new CalleDor.@_.LBButton();
            this.bGroup3 = new CalleDor.@_.LBButton();
            this.bGroup2 = new CalleDor.@_.LBButton();
            this.bGroup1 = new CalleDor.@_.LBButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lkExportData = new System.Windows.Forms.LinkLabel();
            this.dgHands = new LBGrid();
            this.CHand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CPFR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Column49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column53 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlAnalysis.SuspendLayout();
            this.pnlAdvice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgHands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgHandHistories)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAnalysis
            // 
            this.pnlAnalysis.BackColor = System.Drawing.Color.Transparent;
            this.pnlAnalysis.CanvasColor = global::System.Drawing.SystemColors.Control;
            this.pnlAnalysis.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlAnalysis.Controls.Add(this.lbAdviceTitle);
            this.pnlAnalysis.Controls.Add(this.pnlAdvice);
            this.pnlAnalysis.Controls.Add(this.bGroup4);
            this.pnlAnalysis.Controls.Add(this.bGroup3);
            this.pnlAnalysis.Controls.Add(this.bGroup2);
            this.pnlAnalysis.Controls.Add(this.bGroup1);
            this.pnlAnalysis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.pnlAnalysis.Location = new System.Drawing.Point(618, 9);
            this.pnlAnalysis.Name = "pnlAnalysis";
            this.pnlAnalysis.Size = new System.Drawing.Size(305, 324);
            // 
            // 
            // 
            this.pnlAnalysis.Style.BackColor = System.Drawing.Color.White;
            this.pnlAnalysis.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.pnlAnalysis.Style.BackColorGradientAngle = 90;
            this.pnlAnalysis.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Vertical;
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
            this.pnlAnalysis.Style.TextShadowColor = global::System.Drawing.SystemColors.ActiveBorder;
            this.pnlAnalysis.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.pnlAnalysis.StyleMouseDown.Class = "";
            this.pnlAnalysis.StyleMouseOver.Class = "";
            this.pnlAnalysis.TabIndex = 43;
            this.pnlAnalysis.Text = "LEAK BUSTER ANALYSIS";
            // 
            // lbAdviceTitle
            // 
            this.lbAdviceTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lbAdviceTitle.Location = new System.Drawing.Point(3, 0);
            this.lbAdviceTitle.Name = "lbAdviceTitle";
            this.lbAdviceTitle.Size = new System.Drawing.Size(287, 32);
            this.lbAdviceTitle.TabIndex = 45;
            this.lbAdviceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAdvice
            // 
            this.pnlAdvice.AutoScroll = true;
            this.pnlAdvice.Controls.Add(this.btStep4Video);
            this.pnlAdvice.Controls.Add(this.lbAdvice);
            this.pnlAdvice.Location = new System.Drawing.Point(3, 35);
            this.pnlAdvice.Name = "pnlAdvice";
            this.pnlAdvice.Size = new System.Drawing.Size(287, 230);
            this.pnlAdvice.TabIndex = 44;
            // 
            // btStep4Video
            // 
            this.btStep4Video.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStep4Video.Location = new System.Drawing.Point(79, 3);
            this.btStep4Video.Name = "btStep4Video";
            this.btStep4Video.On = false;
            this.btStep4Video.Size = new System.Drawing.Size(135, 22);
            this.btStep4Video.TabIndex = 59;
            this.btStep4Video.Text = "Launch Step 4 Video";
            this.btStep4Video.UseVisualStyleBackColor = true;
            this.btStep4Video.Visible = false;
            this.btStep4Video.Click += new System.EventHandler(this.btStep4Video_Click);
            // 
            // lbAdvice
            // 
            this.lbAdvice.AutoSize = true;
            this.lbAdvice.Location = new System.Drawing.Point(0, 0);
            this.lbAdvice.MaximumSize = new System.Drawing.Size(270, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new System.Drawing.Size(0, 13);
            this.lbAdvice.TabIndex = 5;
            // 
            // bGroup4
            // 
            this.bGroup4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bGroup4.Location = new System.Drawing.Point(223, 271);
            this.bGroup4.Name = "bGroup4";
            this.bGroup4.On = false;
            this.bGroup4.Size = new System.Drawing.Size(67, 23);
            this.bGroup4.TabIndex = 3;
            this.bGroup4.Text = "Group 4";
            this.bGroup4.UseVisualStyleBackColor = true;
            this.bGroup4.Click += new System.EventHandler(this.bGroup_Click);
            // 
            // bGroup3
            // 
            this.bGroup3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bGroup3.Location = new System.Drawing.Point(150, 271);
            this.bGroup3.Name = "bGroup3";
            this.bGroup3.On = false;
            this.bGroup3.Size = new System.Drawing.Size(67, 23);
            this.bGroup3.TabIndex = 2;
            this.bGroup3.Text = "Group 3";
            this.bGroup3.UseVisualStyleBackColor = true;
            this.bGroup3.Click += new System.EventHandler(this.bGroup_Click);
            // 
            // bGroup2
            // 
            this.bGroup2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bGroup2.Location = new System.Drawing.Point(76, 271);
            this.bGroup2.Name = "bGroup2";
            this.bGroup2.On = false;
            this.bGroup2.Size = new System.Drawing.Size(67, 23);
            this.bGroup2.TabIndex = 1;
            this.bGroup2.Text = "Group 2";
            this.bGroup2.UseVisualStyleBackColor = true;
            this.bGroup2.Click += new System.EventHandler(this.bGroup_Click);
            // 
            // bGroup1
            // 
            this.bGroup1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.bGroup1.Location = new System.Drawing.Point(3, 271);
            this.bGroup1.Name = "bGroup1";
            this.bGroup1.On = false;
            this.bGroup1.Size = new System.Drawing.Size(67, 23);
            this.bGroup1.TabIndex = 0;
            this.bGroup1.Text = "Group 1";
            this.bGroup1.UseVisualStyleBackColor = true;
            this.bGroup1.Click += new System.EventHandler(this.bGroup_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox1.Image = global::CalleDor._5.Properties.Resources.export_small;
            this.pictureBox1.Location = new System.Drawing.Point(15, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(13, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 44;
            this.pictureBox1.TabStop = false;
            // 
            // lkExportData
            // 
            this.lkExportData.BackColor = System.Drawing.Color.DimGray;
            this.lkExportData.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkExportData.LinkColor = System.Drawing.Color.White;
            this.lkExportData.Location = new System.Drawing.Point(11, 11);
            this.lkExportData.Name = "lkExportData";
            this.lkExportData.Size = new System.Drawing.Size(145, 18);
            this.lkExportData.TabIndex = 46;
            this.lkExportData.TabStop = true;
            this.lkExportData.Text = "[Export Data]";
            this.lkExportData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lkExportData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkExportData_LinkClicked);
            // 
            // dgHands
            // 
            this.dgHands.AllowUserToAddRows = false;
            this.dgHands.AllowUserToDeleteRows = false;
            this.dgHands.AllowUserToResizeColumns = false;
            this.dgHands.AllowUserToResizeRows = false;
            this.dgHands.BackgroundColor = global::System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgHands.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgHands.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CHand,
            this.CAmount,
            this.CCC,
            this.CPFR,
            this.CIP,
            this.COOP});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgHands.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgHands.GridColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(205)))));
            this.dgHands.Location = new System.Drawing.Point(8, 9);
            this.dgHands.Name = "dgHands";
            this.dgHands.ReadOnly = true;
            this.dgHands.RowHeadersVisible = false;
            this.dgHands.ShowCellToolTips = false;
            this.dgHands.Size = new System.Drawing.Size(603, 324);
            this.dgHands.TabIndex = 0;
            this.dgHands.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgHands_CellClick);
            this.dgHands.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgHands_CellMouseEnter);
            this.dgHands.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgHands_CellMouseUp);
            // 
            // CHand
            // 
            this.CHand.FillWeight = 170F;
            this.CHand.HeaderText = "";
            this.CHand.Name = "CHand";
            this.CHand.ReadOnly = true;
            this.CHand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CHand.Width = 147;
            // 
            // CAmount
            // 
            this.CAmount.HeaderText = "bb/100";
            this.CAmount.Name = "CAmount";
            this.CAmount.ReadOnly = true;
            this.CAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAmount.Width = 91;
            // 
            // CCC
            // 
            this.CCC.HeaderText = "CC";
            this.CCC.Name = "CCC";
            this.CCC.ReadOnly = true;
            this.CCC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CCC.Width = 90;
            // 
            // CPFR
            // 
            this.CPFR.HeaderText = "PFR";
            this.CPFR.Name = "CPFR";
            this.CPFR.ReadOnly = true;
            this.CPFR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CPFR.Width = 90;
            // 
            // CIP
            // 
            this.CIP.HeaderText = "IP";
            this.CIP.Name = "CIP";
            this.CIP.ReadOnly = true;
            this.CIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CIP.Width = 90;
            // 
            // COOP
            // 
            this.COOP.HeaderText = "OOP";
            this.COOP.Name = "COOP";
            this.COOP.ReadOnly = true;
            this.COOP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.COOP.Width = 92;
            // 
            // dgHandHistories
            // 
            this.dgHandHistories.AllowUserToAddRows = false;
            this.dgHandHistories.AllowUserToDeleteRows = false;
            this.dgHandHistories.AllowUserToResizeColumns = false;
            this.dgHandHistories.AllowUserToResizeRows = false;
            this.dgHandHistories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgHandHistories.BackgroundColor = global::System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgHandHistories.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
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
            this.Column49,
            this.Column52,
            this.Column53,
            this.Column54});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgHandHistories.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgHandHistories.GridColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(205)))));
            this.dgHandHistories.HighlightSelectedColumnHeaders = false;
            this.dgHandHistories.Location = new System.Drawing.Point(8, 343);
            this.dgHandHistories.MultiSelect = false;
            this.dgHandHistories.Name = "dgHandHistories";
            this.dgHandHistories.ReadOnly = true;
            this.dgHandHistories.RowHeadersVisible = false;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Red;
            this.dgHandHistories.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgHandHistories.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgHandHistories.Size = new System.Drawing.Size(915, 262);
            this.dgHandHistories.TabIndex = 42;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle4.NullValue")));
            this.Column35.DefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle7.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle5.NullValue")));
            this.Column37.DefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle8.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle6.NullValue")));
            this.Column39.DefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle9.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle7.NullValue")));
            this.Column41.DefaultCellStyle = dataGridViewCellStyle9;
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
            dataGridViewCellStyle10.Format = "$0.00";
            this.CAmountWon.DefaultCellStyle = dataGridViewCellStyle10;
            this.CAmountWon.HeaderText = "$";
            this.CAmountWon.Name = "CAmountWon";
            this.CAmountWon.ReadOnly = true;
            // 
            // Column44
            // 
            this.Column44.DataPropertyName = "NetAmountWon";
            dataGridViewCellStyle11.Format = "0.00";
            this.Column44.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column44.HeaderText = "bbs";
            this.Column44.Name = "Column44";
            this.Column44.ReadOnly = true;
            // 
            // Column45
            // 
            this.Column45.DataPropertyName = "FrmtEVDiff";
            dataGridViewCellStyle12.Format = "$0.00";
            this.Column45.DefaultCellStyle = dataGridViewCellStyle12;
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
            // Column49
            // 
            this.Column49.DataPropertyName = "FrmtEquityPct";
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.Column49.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column49.HeaderText = "Equity %";
            this.Column49.Name = "Column49";
            this.Column49.ReadOnly = true;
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
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle14.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle12.NullValue")));
            this.Column53.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column53.HeaderText = "Cards";
            this.Column53.Name = "Column53";
            this.Column53.ReadOnly = true;
            this.Column53.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column53.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column54
            // 
            this.Column54.DataPropertyName = "FrmtWinnerNetAmountWon";
            dataGridViewCellStyle15.Format = "$0.00";
            this.Column54.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column54.HeaderText = "$ Won";
            this.Column54.Name = "Column54";
            this.Column54.ReadOnly = true;
            // 
            // UCStep5
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = global::System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lkExportData);
            this.Controls.Add(this.pnlAnalysis);
            this.Controls.Add(this.dgHands);
            this.Controls.Add(this.dgHandHistories);
            this.Name = "UCStep5";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 55);
            this.Size = new System.Drawing.Size(933, 663);
            this.pnlAnalysis.ResumeLayout(false);
            this.pnlAdvice.ResumeLayout(false);
            this.pnlAdvice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgHands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgHandHistories)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LBGrid dgHands;
        private LBGrid dgHandHistories;
        private GroupPanel pnlAnalysis;
        private LBButton bGroup1;
        private LBButton bGroup4;
        private LBButton bGroup3;
        private LBButton bGroup2;
        private Panel pnlAdvice;
        private Label lbAdvice;
        private Label lbAdviceTitle;
        private ToolTip toolTip1;
        private LBButton btStep4Video;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column34;
        private DataGridViewImageColumn Column35;
        private DataGridViewTextBoxColumn Column36;
        private DataGridViewImageColumn Column37;
        private DataGridViewTextBoxColumn Column38;
        private DataGridViewImageColumn Column39;
        private DataGridViewTextBoxColumn Column40;
        private DataGridViewImageColumn Column41;
        private DataGridViewTextBoxColumn Column42;
        private DataGridViewTextBoxColumn CAmountWon;
        private DataGridViewTextBoxColumn Column44;
        private DataGridViewTextBoxColumn Column45;
        private DataGridViewTextBoxColumn Column47;
        private DataGridViewTextBoxColumn Column48;
        private DataGridViewTextBoxColumn Column50;
        private DataGridViewTextBoxColumn Column51;
        private DataGridViewTextBoxColumn Column49;
        private DataGridViewTextBoxColumn Column52;
        private DataGridViewImageColumn Column53;
        private DataGridViewTextBoxColumn Column54;
        private PictureBox pictureBox1;
        private LinkLabel lkExportData;
        private DataGridViewTextBoxColumn CHand;
        private DataGridViewTextBoxColumn CAmount;
        private DataGridViewTextBoxColumn CCC;
        private DataGridViewTextBoxColumn CPFR;
        private DataGridViewTextBoxColumn CIP;
        private DataGridViewTextBoxColumn COOP;
        
    }
}
