namespace CalleDor._5
{
    partial class UCStep2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgSimple = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CStat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COptimalRangeGrade = new System.Windows.Forms.DataGridViewImageColumn();
            this.CWinrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAdvice = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlSimple = new System.Windows.Forms.Panel();
            this.lkAdvancedMode = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btImport = new DevComponents.DotNetBar.PanelEx();
            this.pnlAdvice = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlFilters = new DevComponents.DotNetBar.ExpandablePanel();
            this.lbFilters = new System.Windows.Forms.ListBox();
            this.btSecondAdviceModule = new DevComponents.DotNetBar.PanelEx();
            this.btFirstAdviceModule = new DevComponents.DotNetBar.PanelEx();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.btExport = new CalleDor.@_.LBButton();
            this.btSwitchExternalModule = new CalleDor.@_.LBButton();
            this.btHistory = new DevComponents.DotNetBar.PanelEx();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ucStep2Advanced1 = new UCStep2Advanced();
            ((System.ComponentModel.ISupportInitialize)(this.dgSimple)).BeginInit();
            this.pnlSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlAdvice.SuspendLayout();
            this.pnlFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgSimple
            // 
            this.dgSimple.AllowUserToAddRows = false;
            this.dgSimple.AllowUserToDeleteRows = false;
            this.dgSimple.AllowUserToResizeRows = false;
            this.dgSimple.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgSimple.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSimple.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSimple.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSimple.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CStat,
            this.CValue,
            this.CRange,
            this.COptimalRangeGrade,
            this.CWinrate,
            this.CAdvice});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSimple.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgSimple.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(205)))));
            this.dgSimple.HighlightSelectedColumnHeaders = false;
            this.dgSimple.Location = new System.Drawing.Point(19, 8);
            this.dgSimple.Name = "dgSimple";
            this.dgSimple.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSimple.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgSimple.RowHeadersVisible = false;
            this.dgSimple.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSimple.Size = new System.Drawing.Size(572, 472);
            this.dgSimple.TabIndex = 0;
            this.dgSimple.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSimple_CellEnter);
            this.dgSimple.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgSimple_Scroll);
            this.dgSimple.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgSimple_SortCompare);
            // 
            // CStat
            // 
            this.CStat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CStat.DefaultCellStyle = dataGridViewCellStyle2;
            this.CStat.FillWeight = 152.0356F;
            this.CStat.Frozen = true;
            this.CStat.HeaderText = "Stat";
            this.CStat.Name = "CStat";
            this.CStat.ReadOnly = true;
            this.CStat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CStat.Width = 195;
            // 
            // CValue
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CValue.DefaultCellStyle = dataGridViewCellStyle3;
            this.CValue.FillWeight = 26.19285F;
            this.CValue.HeaderText = "Value";
            this.CValue.Name = "CValue";
            this.CValue.ReadOnly = true;
            this.CValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CRange
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CRange.DefaultCellStyle = dataGridViewCellStyle4;
            this.CRange.FillWeight = 41.19285F;
            this.CRange.HeaderText = "Range";
            this.CRange.Name = "CRange";
            this.CRange.ReadOnly = true;
            this.CRange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // COptimalRangeGrade
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = resources.GetObject("dataGridViewCellStyle5.NullValue");
            this.COptimalRangeGrade.DefaultCellStyle = dataGridViewCellStyle5;
            this.COptimalRangeGrade.FillWeight = 26.19285F;
            this.COptimalRangeGrade.HeaderText = "Optimal Range Grade";
            this.COptimalRangeGrade.Name = "COptimalRangeGrade";
            this.COptimalRangeGrade.ReadOnly = true;
            this.COptimalRangeGrade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.COptimalRangeGrade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // CWinrate
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N2";
            this.CWinrate.DefaultCellStyle = dataGridViewCellStyle6;
            this.CWinrate.FillWeight = 26.19285F;
            this.CWinrate.HeaderText = "Winrate Impact Score";
            this.CWinrate.Name = "CWinrate";
            this.CWinrate.ReadOnly = true;
            // 
            // CAdvice
            // 
            this.CAdvice.FillWeight = 24.19285F;
            this.CAdvice.HeaderText = "Leak";
            this.CAdvice.Name = "CAdvice";
            this.CAdvice.ReadOnly = true;
            this.CAdvice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // pnlSimple
            // 
            this.pnlSimple.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSimple.Controls.Add(this.lkAdvancedMode);
            this.pnlSimple.Controls.Add(this.pictureBox1);
            this.pnlSimple.Controls.Add(this.btImport);
            this.pnlSimple.Controls.Add(this.pnlAdvice);
            this.pnlSimple.Controls.Add(this.btExport);
            this.pnlSimple.Controls.Add(this.btSwitchExternalModule);
            this.pnlSimple.Controls.Add(this.dgSimple);
            this.pnlSimple.Controls.Add(this.btHistory);
            this.pnlSimple.Location = new System.Drawing.Point(0, 110);
            this.pnlSimple.Name = "pnlSimple";
            this.pnlSimple.Size = new System.Drawing.Size(933, 553);
            this.pnlSimple.TabIndex = 1;
            // 
            // lkAdvancedMode
            // 
            this.lkAdvancedMode.ActiveLinkColor = System.Drawing.Color.Black;
            this.lkAdvancedMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lkAdvancedMode.BackColor = System.Drawing.Color.DarkRed;
            this.lkAdvancedMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lkAdvancedMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkAdvancedMode.ForeColor = System.Drawing.Color.White;
            this.lkAdvancedMode.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkAdvancedMode.LinkColor = System.Drawing.Color.White;
            this.lkAdvancedMode.Location = new System.Drawing.Point(677, 8);
            this.lkAdvancedMode.Name = "lkAdvancedMode";
            this.lkAdvancedMode.Size = new System.Drawing.Size(171, 17);
            this.lkAdvancedMode.TabIndex = 44;
            this.lkAdvancedMode.TabStop = true;
            this.lkAdvancedMode.Text = "View in Advanced Mode";
            this.lkAdvancedMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lkAdvancedMode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkSimpleMode_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CalleDor._5.Properties.Resources.LEAK_BUSTER_LOGO_3_copy;
            this.pictureBox1.Location = new System.Drawing.Point(636, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(244, 182);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 43;
            this.pictureBox1.TabStop = false;
            // 
            // btImport
            // 
            this.btImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btImport.CanvasColor = System.Drawing.SystemColors.Control;
            this.btImport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btImport.Location = new System.Drawing.Point(643, 453);
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(148, 27);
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
            this.btImport.TabIndex = 42;
            this.btImport.Text = "Find Leaks";
            this.btImport.Click += new System.EventHandler(this.btImport_Click);
            // 
            // pnlAdvice
            // 
            this.pnlAdvice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlAdvice.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAdvice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlAdvice.Controls.Add(this.pnlFilters);
            this.pnlAdvice.Controls.Add(this.btSecondAdviceModule);
            this.pnlAdvice.Controls.Add(this.btFirstAdviceModule);
            this.pnlAdvice.Controls.Add(this.lbAdvice);
            this.pnlAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAdvice.Location = new System.Drawing.Point(605, 222);
            this.pnlAdvice.Name = "pnlAdvice";
            this.pnlAdvice.Size = new System.Drawing.Size(314, 224);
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
            this.pnlAdvice.StyleMouseDown.Class = "";
            this.pnlAdvice.StyleMouseOver.Class = "";
            this.pnlAdvice.TabIndex = 41;
            this.pnlAdvice.Text = "LEAK BUSTER ADVICE";
            // 
            // pnlFilters
            // 
            this.pnlFilters.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilters.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.pnlFilters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlFilters.Controls.Add(this.lbFilters);
            this.pnlFilters.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFilters.Expanded = false;
            this.pnlFilters.ExpandedBounds = new System.Drawing.Rectangle(0, 105, 310, 156);
            this.pnlFilters.Location = new System.Drawing.Point(0, 178);
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Size = new System.Drawing.Size(310, 26);
            this.pnlFilters.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilters.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.pnlFilters.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.pnlFilters.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilters.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.pnlFilters.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            this.pnlFilters.TitleText = "          Filters";
            this.pnlFilters.Visible = false;
            // 
            // lbFilters
            // 
            this.lbFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFilters.FormattingEnabled = true;
            this.lbFilters.Location = new System.Drawing.Point(0, 26);
            this.lbFilters.Name = "lbFilters";
            this.lbFilters.Size = new System.Drawing.Size(310, 4);
            this.lbFilters.TabIndex = 1;
            this.lbFilters.DoubleClick += new System.EventHandler(this.lbFilters_DoubleClick);
            // 
            // btSecondAdviceModule
            // 
            this.btSecondAdviceModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btSecondAdviceModule.CanvasColor = System.Drawing.SystemColors.Control;
            this.btSecondAdviceModule.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btSecondAdviceModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSecondAdviceModule.Location = new System.Drawing.Point(36, 143);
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
            this.btFirstAdviceModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFirstAdviceModule.CanvasColor = System.Drawing.SystemColors.Control;
            this.btFirstAdviceModule.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btFirstAdviceModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFirstAdviceModule.Location = new System.Drawing.Point(36, 124);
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
            this.btFirstAdviceModule.Visible = false;
            this.btFirstAdviceModule.Click += new System.EventHandler(this.btAdviceModule_Click);
            // 
            // lbAdvice
            // 
            this.lbAdvice.BackColor = System.Drawing.Color.Transparent;
            this.lbAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAdvice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbAdvice.Location = new System.Drawing.Point(3, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new System.Drawing.Size(304, 118);
            this.lbAdvice.TabIndex = 0;
            this.lbAdvice.Text = resources.GetString("lbAdvice.Text");
            this.lbAdvice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btExport
            // 
            this.btExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btExport.BackgroundImage = global::CalleDor._5.Properties.Resources.export_small;
            this.btExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExport.Image = global::CalleDor._5.Properties.Resources.video;
            this.btExport.Location = new System.Drawing.Point(887, 453);
            this.btExport.Name = "btExport";
            this.btExport.On = false;
            this.btExport.Size = new System.Drawing.Size(32, 27);
            this.btExport.TabIndex = 4;
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // 
            // btSwitchExternalModule
            // 
            this.btSwitchExternalModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btSwitchExternalModule.BackgroundImage = global::CalleDor._5.Properties.Resources.video;
            this.btSwitchExternalModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSwitchExternalModule.Image = global::CalleDor._5.Properties.Resources.video;
            this.btSwitchExternalModule.Location = new System.Drawing.Point(605, 453);
            this.btSwitchExternalModule.Name = "btSwitchExternalModule";
            this.btSwitchExternalModule.On = false;
            this.btSwitchExternalModule.Size = new System.Drawing.Size(32, 27);
            this.btSwitchExternalModule.TabIndex = 9;
            this.btSwitchExternalModule.UseVisualStyleBackColor = true;
            this.btSwitchExternalModule.Click += new System.EventHandler(this.btSwitchExternalModule_Click);
            // 
            // btHistory
            // 
            this.btHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btHistory.CanvasColor = System.Drawing.SystemColors.Control;
            this.btHistory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btHistory.Location = new System.Drawing.Point(797, 453);
            this.btHistory.Name = "btHistory";
            this.btHistory.Size = new System.Drawing.Size(84, 27);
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
            // ucStep2Advanced1
            // 
            this.ucStep2Advanced1.BackColor = System.Drawing.SystemColors.Control;
            this.ucStep2Advanced1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStep2Advanced1.Location = new System.Drawing.Point(0, 0);
            this.ucStep2Advanced1.Name = "ucStep2Advanced1";
            this.ucStep2Advanced1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.ucStep2Advanced1.Size = new System.Drawing.Size(933, 663);
            this.ucStep2Advanced1.TabIndex = 2;
            // 
            // UCStep2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.pnlSimple);
            this.Controls.Add(this.ucStep2Advanced1);
            this.Name = "UCStep2";
            this.Size = new System.Drawing.Size(933, 663);
            ((System.ComponentModel.ISupportInitialize)(this.dgSimple)).EndInit();
            this.pnlSimple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlAdvice.ResumeLayout(false);
            this.pnlFilters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgSimple;
        private System.Windows.Forms.Panel pnlSimple;
        private UCStep2Advanced ucStep2Advanced1;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlAdvice;
        private DevComponents.DotNetBar.ExpandablePanel pnlFilters;
        private System.Windows.Forms.ListBox lbFilters;
        private DevComponents.DotNetBar.PanelEx btSecondAdviceModule;
        private DevComponents.DotNetBar.PanelEx btFirstAdviceModule;
        private System.Windows.Forms.Label lbAdvice;
        private CalleDor.@_.LBButton btExport;
        private CalleDor.@_.LBButton btSwitchExternalModule;
        private DevComponents.DotNetBar.PanelEx btHistory;
        private DevComponents.DotNetBar.PanelEx btImport;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel lkAdvancedMode;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn CStat;
        private System.Windows.Forms.DataGridViewTextBoxColumn CValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRange;
        private System.Windows.Forms.DataGridViewImageColumn COptimalRangeGrade;
        private System.Windows.Forms.DataGridViewTextBoxColumn CWinrate;
        private System.Windows.Forms.DataGridViewImageColumn CAdvice;
    }
}
