#pragma warning disable 1591

namespace CalleDor._5
{
    partial class UCStep9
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
            if (disposing && components != null)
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep9));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgHands = new CalleDor._5.LBGrid();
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnlAdviceShadow = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlLogoShadow = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgOpponents = new CalleDor._5.LBGrid();
            this.COppOpponent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COppWins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COppLosses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COppLargestLoss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COppAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlDesc = new System.Windows.Forms.Panel();
            this.lbDesc = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOpponents)).BeginInit();
            this.pnlDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.dgHands);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.expandableSplitter1);
            this.panel1.Controls.Add(this.pnlAdviceShadow);
            this.panel1.Controls.Add(this.pnlLogoShadow);
            this.panel1.Controls.Add(this.dgOpponents);
            this.panel1.Location = new System.Drawing.Point(0, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(930, 535);
            // 
            // 
            // 
            this.panel1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(233)))), ((int)(((byte)(224)))));
            this.panel1.Style.BackColor2 = System.Drawing.Color.Silver;
            this.panel1.Style.BackColorGradientAngle = 90;
            this.panel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderBottomWidth = 1;
            this.panel1.Style.BorderColor = System.Drawing.Color.Gray;
            this.panel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderLeftWidth = 1;
            this.panel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderRightWidth = 1;
            this.panel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderTopWidth = 1;
            this.panel1.Style.Class = "";
            this.panel1.Style.CornerDiameter = 4;
            this.panel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.panel1.StyleMouseOver.Class = "";
            this.panel1.TabIndex = 41;
            // 
            // dgHands
            // 
            this.dgHands.AllowUserToAddRows = false;
            this.dgHands.AllowUserToDeleteRows = false;
            this.dgHands.AllowUserToResizeColumns = false;
            this.dgHands.AllowUserToResizeRows = false;
            this.dgHands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgHands.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgHands.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgHands.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgHands.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(205)))));
            this.dgHands.HighlightSelectedColumnHeaders = false;
            this.dgHands.Location = new System.Drawing.Point(0, 403);
            this.dgHands.MultiSelect = false;
            this.dgHands.Name = "dgHands";
            this.dgHands.ReadOnly = true;
            this.dgHands.RowHeadersVisible = false;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.Red;
            this.dgHands.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgHands.Size = new System.Drawing.Size(928, 128);
            this.dgHands.TabIndex = 41;
            this.dgHands.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgHands_CellMouseDoubleClick);
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Time";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column34
            // 
            this.Column34.HeaderText = "Stakes";
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            // 
            // Column35
            // 
            this.Column35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle17.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle1.NullValue")));
            this.Column35.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column35.HeaderText = "Cards";
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            this.Column35.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column35.Width = 5;
            // 
            // Column36
            // 
            this.Column36.HeaderText = "";
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            this.Column36.Width = 5;
            // 
            // Column37
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle18.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle2.NullValue")));
            this.Column37.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column37.HeaderText = "Flop";
            this.Column37.Name = "Column37";
            this.Column37.ReadOnly = true;
            this.Column37.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column38
            // 
            this.Column38.HeaderText = "";
            this.Column38.Name = "Column38";
            this.Column38.ReadOnly = true;
            this.Column38.Width = 5;
            // 
            // Column39
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle19.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle3.NullValue")));
            this.Column39.DefaultCellStyle = dataGridViewCellStyle19;
            this.Column39.HeaderText = "Turn";
            this.Column39.Name = "Column39";
            this.Column39.ReadOnly = true;
            this.Column39.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column40
            // 
            this.Column40.HeaderText = "";
            this.Column40.Name = "Column40";
            this.Column40.ReadOnly = true;
            this.Column40.Width = 5;
            // 
            // Column41
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle23.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle4.NullValue")));
            this.Column41.DefaultCellStyle = dataGridViewCellStyle23;
            this.Column41.HeaderText = "River";
            this.Column41.Name = "Column41";
            this.Column41.ReadOnly = true;
            this.Column41.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column42
            // 
            this.Column42.HeaderText = "";
            this.Column42.Name = "Column42";
            this.Column42.ReadOnly = true;
            this.Column42.Width = 5;
            // 
            // CAmountWon
            // 
            dataGridViewCellStyle24.Format = "$0.00";
            this.CAmountWon.DefaultCellStyle = dataGridViewCellStyle24;
            this.CAmountWon.HeaderText = "$";
            this.CAmountWon.Name = "CAmountWon";
            this.CAmountWon.ReadOnly = true;
            // 
            // Column44
            // 
            dataGridViewCellStyle25.Format = "0.00";
            this.Column44.DefaultCellStyle = dataGridViewCellStyle25;
            this.Column44.HeaderText = "bbs";
            this.Column44.Name = "Column44";
            this.Column44.ReadOnly = true;
            // 
            // Column45
            // 
            this.Column45.HeaderText = "EV $ Diff";
            this.Column45.Name = "Column45";
            this.Column45.ReadOnly = true;
            // 
            // Column47
            // 
            this.Column47.HeaderText = "Pos";
            this.Column47.Name = "Column47";
            this.Column47.ReadOnly = true;
            // 
            // Column48
            // 
            this.Column48.HeaderText = "Facing Preflop";
            this.Column48.Name = "Column48";
            this.Column48.ReadOnly = true;
            // 
            // Column50
            // 
            this.Column50.HeaderText = "Action";
            this.Column50.Name = "Column50";
            this.Column50.ReadOnly = true;
            // 
            // Column51
            // 
            this.Column51.HeaderText = "All-In";
            this.Column51.Name = "Column51";
            this.Column51.ReadOnly = true;
            // 
            // Column49
            // 
            this.Column49.HeaderText = "Equity %";
            this.Column49.Name = "Column49";
            this.Column49.ReadOnly = true;
            // 
            // Column52
            // 
            this.Column52.HeaderText = "Winner";
            this.Column52.Name = "Column52";
            this.Column52.ReadOnly = true;
            // 
            // Column53
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle26.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle7.NullValue")));
            this.Column53.DefaultCellStyle = dataGridViewCellStyle26;
            this.Column53.HeaderText = "Cards";
            this.Column53.Name = "Column53";
            this.Column53.ReadOnly = true;
            this.Column53.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column53.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column54
            // 
            this.Column54.HeaderText = "$ Won";
            this.Column54.Name = "Column54";
            this.Column54.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(3, 594);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(913, 60);
            this.panel2.TabIndex = 42;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(47)))), ((int)(((byte)(57)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter1.Expandable = false;
            this.expandableSplitter1.ExpandActionDoubleClick = true;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(47)))), ((int)(((byte)(57)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(233)))), ((int)(((byte)(249)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(125)))), ((int)(((byte)(188)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(47)))), ((int)(((byte)(57)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(47)))), ((int)(((byte)(57)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 397);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(928, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 40;
            this.expandableSplitter1.TabStop = false;
            // 
            // pnlAdviceShadow
            // 
            this.pnlAdviceShadow.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.pnlAdviceShadow.CanvasColor = System.Drawing.Color.Transparent;
            this.pnlAdviceShadow.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlAdviceShadow.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.pnlAdviceShadow.Location = new System.Drawing.Point(1000, 352);
            this.pnlAdviceShadow.Name = "pnlAdviceShadow";
            this.pnlAdviceShadow.Size = new System.Drawing.Size(260, 207);
            // 
            // 
            // 
            this.pnlAdviceShadow.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.pnlAdviceShadow.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuUnusedSide;
            this.pnlAdviceShadow.Style.BackColorGradientAngle = 90;
            this.pnlAdviceShadow.Style.BorderBottomWidth = 1;
            this.pnlAdviceShadow.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            this.pnlAdviceShadow.Style.BorderLeftWidth = 1;
            this.pnlAdviceShadow.Style.BorderRightWidth = 1;
            this.pnlAdviceShadow.Style.BorderTopWidth = 1;
            this.pnlAdviceShadow.Style.Class = "";
            this.pnlAdviceShadow.Style.CornerDiameter = 10;
            this.pnlAdviceShadow.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlAdviceShadow.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlAdviceShadow.Style.TextColor = System.Drawing.Color.DarkRed;
            this.pnlAdviceShadow.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlAdviceShadow.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            // 
            // 
            // 
            this.pnlAdviceShadow.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.pnlAdviceShadow.StyleMouseOver.Class = "";
            this.pnlAdviceShadow.TabIndex = 17;
            this.pnlAdviceShadow.Visible = false;
            // 
            // pnlLogoShadow
            // 
            this.pnlLogoShadow.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.pnlLogoShadow.CanvasColor = System.Drawing.Color.Transparent;
            this.pnlLogoShadow.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlLogoShadow.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.pnlLogoShadow.Location = new System.Drawing.Point(1000, 56);
            this.pnlLogoShadow.Name = "pnlLogoShadow";
            this.pnlLogoShadow.Size = new System.Drawing.Size(276, 213);
            // 
            // 
            // 
            this.pnlLogoShadow.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.pnlLogoShadow.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuUnusedSide;
            this.pnlLogoShadow.Style.BackColorGradientAngle = 90;
            this.pnlLogoShadow.Style.BorderBottomWidth = 1;
            this.pnlLogoShadow.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            this.pnlLogoShadow.Style.BorderLeftWidth = 1;
            this.pnlLogoShadow.Style.BorderRightWidth = 1;
            this.pnlLogoShadow.Style.BorderTopWidth = 1;
            this.pnlLogoShadow.Style.Class = "";
            this.pnlLogoShadow.Style.CornerDiameter = 10;
            this.pnlLogoShadow.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlLogoShadow.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlLogoShadow.Style.TextColor = System.Drawing.Color.DarkRed;
            this.pnlLogoShadow.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlLogoShadow.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            // 
            // 
            // 
            this.pnlLogoShadow.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.pnlLogoShadow.StyleMouseOver.Class = "";
            this.pnlLogoShadow.TabIndex = 18;
            // 
            // dgOpponents
            // 
            this.dgOpponents.AllowUserToAddRows = false;
            this.dgOpponents.AllowUserToDeleteRows = false;
            this.dgOpponents.AllowUserToResizeColumns = false;
            this.dgOpponents.AllowUserToResizeRows = false;
            this.dgOpponents.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgOpponents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOpponents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COppOpponent,
            this.COppWins,
            this.COppLosses,
            this.COppLargestLoss,
            this.COppAmount});
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgOpponents.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgOpponents.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgOpponents.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(205)))));
            this.dgOpponents.HighlightSelectedColumnHeaders = false;
            this.dgOpponents.Location = new System.Drawing.Point(0, 0);
            this.dgOpponents.MultiSelect = false;
            this.dgOpponents.Name = "dgOpponents";
            this.dgOpponents.ReadOnly = true;
            this.dgOpponents.RowHeadersVisible = false;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.Red;
            this.dgOpponents.RowsDefaultCellStyle = dataGridViewCellStyle28;
            this.dgOpponents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgOpponents.Size = new System.Drawing.Size(928, 397);
            this.dgOpponents.TabIndex = 38;
            this.dgOpponents.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgOpponents_CellMouseEnter);
            this.dgOpponents.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgOpponents_CellMouseLeave);
            this.dgOpponents.SelectionChanged += new System.EventHandler(this.dgOpponents_SelectionChanged);
            // 
            // COppOpponent
            // 
            this.COppOpponent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.COppOpponent.DefaultCellStyle = dataGridViewCellStyle29;
            this.COppOpponent.HeaderText = "Opponent";
            this.COppOpponent.Name = "COppOpponent";
            this.COppOpponent.ReadOnly = true;
            this.COppOpponent.Width = 79;
            // 
            // COppWins
            // 
            this.COppWins.HeaderText = "Wins";
            this.COppWins.Name = "COppWins";
            this.COppWins.ReadOnly = true;
            // 
            // COppLosses
            // 
            this.COppLosses.HeaderText = "Losses";
            this.COppLosses.Name = "COppLosses";
            this.COppLosses.ReadOnly = true;
            // 
            // COppLargestLoss
            // 
            this.COppLargestLoss.HeaderText = "Largest Loss";
            this.COppLargestLoss.Name = "COppLargestLoss";
            this.COppLargestLoss.ReadOnly = true;
            // 
            // COppAmount
            // 
            this.COppAmount.HeaderText = "Amount ($)";
            this.COppAmount.Name = "COppAmount";
            this.COppAmount.ReadOnly = true;
            // 
            // pnlDesc
            // 
            this.pnlDesc.BackgroundImage = global::CalleDor._5.Properties.Resources.back;
            this.pnlDesc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDesc.Controls.Add(this.lbDesc);
            this.pnlDesc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDesc.Location = new System.Drawing.Point(0, 537);
            this.pnlDesc.Name = "pnlDesc";
            this.pnlDesc.Size = new System.Drawing.Size(933, 71);
            this.pnlDesc.TabIndex = 42;
            // 
            // lbDesc
            // 
            this.lbDesc.BackColor = System.Drawing.Color.Transparent;
            this.lbDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDesc.Location = new System.Drawing.Point(0, 0);
            this.lbDesc.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.lbDesc.Name = "lbDesc";
            this.lbDesc.Size = new System.Drawing.Size(933, 71);
            this.lbDesc.TabIndex = 0;
            this.lbDesc.Text = resources.GetString("lbDesc.Text");
            // 
            // UCStep9
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlDesc);
            this.Controls.Add(this.panel1);
            this.Name = "UCStep9";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 55);
            this.Size = new System.Drawing.Size(933, 663);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgHands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOpponents)).EndInit();
            this.pnlDesc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel panel1;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlAdviceShadow;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlLogoShadow;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private LBGrid dgHands;
        private LBGrid dgOpponents;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlDesc;
        private System.Windows.Forms.Label lbDesc;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Column49;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column52;
        private System.Windows.Forms.DataGridViewImageColumn Column53;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column54;
        private System.Windows.Forms.DataGridViewTextBoxColumn COppOpponent;
        private System.Windows.Forms.DataGridViewTextBoxColumn COppWins;
        private System.Windows.Forms.DataGridViewTextBoxColumn COppLosses;
        private System.Windows.Forms.DataGridViewTextBoxColumn COppLargestLoss;
        private System.Windows.Forms.DataGridViewTextBoxColumn COppAmount;


    }
}

#pragma warning restore 1591
