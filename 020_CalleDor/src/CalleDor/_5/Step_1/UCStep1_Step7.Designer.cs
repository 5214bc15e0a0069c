namespace CalleDor._5.Step_1
{
    partial class UCStep1_Step7
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lbFiltersTitle = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lbStepTitle = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbRecommendationsTitle = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.pbLeftFilters = new System.Windows.Forms.PictureBox();
            this.pnlFilter1 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.pnlAdviceParent = new System.Windows.Forms.Panel();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.pbAdviceDown = new System.Windows.Forms.PictureBox();
            this.pbAdviceUp = new System.Windows.Forms.PictureBox();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.pbRightFilters = new System.Windows.Forms.PictureBox();
            this.pnlFiltersToMove = new System.Windows.Forms.Panel();
            this.lbFilter52 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter48 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter52 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter48 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter51 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter47 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter51 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter47 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter50 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter46 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter50 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter46 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter49 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter49 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter45 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter40 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter45 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter41 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter40 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter42 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter39 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter43 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter39 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter43 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter38 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter42 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter34 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter44 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter37 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter44 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter32 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter41 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter36 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter33 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter35 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter34 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter37 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter31 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter36 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter33 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter38 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter32 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter35 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter31 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter30 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter30 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter29 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter29 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter28 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter24 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter27 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter22 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter26 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter23 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter25 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter24 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter27 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter21 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter26 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter23 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter28 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter22 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter25 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter21 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter20 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter20 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter19 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter19 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter18 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter14 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter17 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter12 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter16 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter13 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter15 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter14 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter17 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter11 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter16 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter13 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter18 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter12 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter15 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter11 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter10 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter10 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter9 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter9 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter8 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter4 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter7 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter2 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter6 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter3 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter5 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter4 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter7 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter6 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter3 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter8 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter2 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFilter5 = new DevComponents.DotNetBar.PanelEx();
            this.pnlFiltersParent = new System.Windows.Forms.Panel();
            this.tmrPressMove = new System.Windows.Forms.Timer(this.components);
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftFilters)).BeginInit();
            this.panelEx7.SuspendLayout();
            this.pnlAdviceParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceUp)).BeginInit();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightFilters)).BeginInit();
            this.pnlFiltersToMove.SuspendLayout();
            this.pnlFiltersParent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lbFiltersTitle);
            this.panelEx1.Controls.Add(this.splitter1);
            this.panelEx1.Controls.Add(this.lbStepTitle);
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 25);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(145, 68);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 19;
            // 
            // lbFiltersTitle
            // 
            this.lbFiltersTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFiltersTitle.ForeColor = System.Drawing.Color.DarkRed;
            this.lbFiltersTitle.Location = new System.Drawing.Point(0, 37);
            this.lbFiltersTitle.Name = "lbFiltersTitle";
            this.lbFiltersTitle.Size = new System.Drawing.Size(145, 23);
            this.lbFiltersTitle.TabIndex = 8;
            this.lbFiltersTitle.Text = "Filters";
            this.lbFiltersTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Gray;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 28);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(145, 1);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // lbStepTitle
            // 
            this.lbStepTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepTitle.ForeColor = System.Drawing.Color.DarkRed;
            this.lbStepTitle.Location = new System.Drawing.Point(0, 0);
            this.lbStepTitle.Name = "lbStepTitle";
            this.lbStepTitle.Size = new System.Drawing.Size(145, 28);
            this.lbStepTitle.TabIndex = 6;
            this.lbStepTitle.Text = "Step 7";
            this.lbStepTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRecommendationsTitle
            // 
            this.lbRecommendationsTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbRecommendationsTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbRecommendationsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRecommendationsTitle.Location = new System.Drawing.Point(0, 92);
            this.lbRecommendationsTitle.Name = "lbRecommendationsTitle";
            this.lbRecommendationsTitle.Size = new System.Drawing.Size(145, 64);
            this.lbRecommendationsTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbRecommendationsTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbRecommendationsTitle.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbRecommendationsTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbRecommendationsTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbRecommendationsTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbRecommendationsTitle.Style.GradientAngle = 90;
            this.lbRecommendationsTitle.TabIndex = 28;
            this.lbRecommendationsTitle.Text = "Recommendations";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.pbLeftFilters);
            this.panelEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx2.Location = new System.Drawing.Point(144, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(21, 90);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 25;
            // 
            // pbLeftFilters
            // 
            this.pbLeftFilters.Image = global::CalleDor._5.Properties.Resources.left_arrow;
            this.pbLeftFilters.Location = new System.Drawing.Point(7, 44);
            this.pbLeftFilters.Name = "pbLeftFilters";
            this.pbLeftFilters.Size = new System.Drawing.Size(7, 12);
            this.pbLeftFilters.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLeftFilters.TabIndex = 5;
            this.pbLeftFilters.TabStop = false;
            this.pbLeftFilters.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbFilters_MouseDown);
            this.pbLeftFilters.MouseEnter += new System.EventHandler(this.pbFilters_MouseEnter);
            this.pbLeftFilters.MouseLeave += new System.EventHandler(this.pbFilters_MouseLeave);
            this.pbLeftFilters.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbFilters_MouseUp);
            // 
            // pnlFilter1
            // 
            this.pnlFilter1.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter1.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter1.Name = "pnlFilter1";
            this.pnlFilter1.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter1.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter1.Style.GradientAngle = 90;
            this.pnlFilter1.TabIndex = 29;
            // 
            // lbFilter1
            // 
            this.lbFilter1.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter1.Location = new System.Drawing.Point(0, 50);
            this.lbFilter1.Name = "lbFilter1";
            this.lbFilter1.Size = new System.Drawing.Size(162, 40);
            this.lbFilter1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter1.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter1.Style.GradientAngle = 90;
            this.lbFilter1.TabIndex = 30;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.pnlAdviceParent);
            this.panelEx7.Controls.Add(this.pbAdviceDown);
            this.panelEx7.Controls.Add(this.pbAdviceUp);
            this.panelEx7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx7.Location = new System.Drawing.Point(144, 92);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(770, 64);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx7.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx7.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 31;
            // 
            // pnlAdviceParent
            // 
            this.pnlAdviceParent.AutoScroll = true;
            this.pnlAdviceParent.Controls.Add(this.lbAdvice);
            this.pnlAdviceParent.Location = new System.Drawing.Point(23, 2);
            this.pnlAdviceParent.Name = "pnlAdviceParent";
            this.pnlAdviceParent.Size = new System.Drawing.Size(744, 59);
            this.pnlAdviceParent.TabIndex = 21;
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
            this.pbAdviceDown.Location = new System.Drawing.Point(5, 36);
            this.pbAdviceDown.Name = "pbAdviceDown";
            this.pbAdviceDown.Size = new System.Drawing.Size(12, 7);
            this.pbAdviceDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAdviceDown.TabIndex = 18;
            this.pbAdviceDown.TabStop = false;
            this.pbAdviceDown.Visible = false;
            this.pbAdviceDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceDown.MouseEnter += new System.EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceDown.MouseLeave += new System.EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // pbAdviceUp
            // 
            this.pbAdviceUp.Image = global::CalleDor._5.Properties.Resources.up_arrow;
            this.pbAdviceUp.Location = new System.Drawing.Point(5, 23);
            this.pbAdviceUp.Name = "pbAdviceUp";
            this.pbAdviceUp.Size = new System.Drawing.Size(12, 7);
            this.pbAdviceUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAdviceUp.TabIndex = 17;
            this.pbAdviceUp.TabStop = false;
            this.pbAdviceUp.Visible = false;
            this.pbAdviceUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceUp.MouseEnter += new System.EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceUp.MouseLeave += new System.EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.pbRightFilters);
            this.panelEx8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx8.Location = new System.Drawing.Point(893, 3);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(21, 90);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx8.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 26;
            // 
            // pbRightFilters
            // 
            this.pbRightFilters.Image = global::CalleDor._5.Properties.Resources.right_arrow;
            this.pbRightFilters.Location = new System.Drawing.Point(7, 44);
            this.pbRightFilters.Name = "pbRightFilters";
            this.pbRightFilters.Size = new System.Drawing.Size(7, 12);
            this.pbRightFilters.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRightFilters.TabIndex = 5;
            this.pbRightFilters.TabStop = false;
            this.pbRightFilters.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbFilters_MouseDown);
            this.pbRightFilters.MouseEnter += new System.EventHandler(this.pbFilters_MouseEnter);
            this.pbRightFilters.MouseLeave += new System.EventHandler(this.pbFilters_MouseLeave);
            this.pbRightFilters.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbFilters_MouseUp);
            // 
            // pnlFiltersToMove
            // 
            this.pnlFiltersToMove.BackColor = System.Drawing.SystemColors.Control;
            this.pnlFiltersToMove.Controls.Add(this.lbFilter52);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter48);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter52);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter48);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter51);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter47);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter51);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter47);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter50);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter46);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter50);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter46);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter49);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter49);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter45);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter40);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter45);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter41);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter40);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter42);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter39);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter43);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter39);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter43);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter38);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter42);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter34);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter44);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter37);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter44);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter32);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter41);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter36);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter33);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter35);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter34);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter37);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter31);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter36);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter33);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter38);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter32);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter35);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter31);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter30);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter30);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter29);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter29);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter28);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter24);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter27);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter22);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter26);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter23);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter25);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter24);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter27);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter21);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter26);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter23);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter28);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter22);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter25);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter21);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter20);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter20);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter19);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter19);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter18);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter14);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter17);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter12);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter16);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter13);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter15);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter14);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter17);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter11);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter16);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter13);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter18);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter12);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter15);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter11);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter10);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter10);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter9);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter9);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter8);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter4);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter7);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter2);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter6);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter3);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter5);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter4);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter7);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter1);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter6);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter3);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter8);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter2);
            this.pnlFiltersToMove.Controls.Add(this.pnlFilter5);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter1);
            this.pnlFiltersToMove.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltersToMove.Name = "pnlFiltersToMove";
            this.pnlFiltersToMove.Size = new System.Drawing.Size(8373, 90);
            this.pnlFiltersToMove.TabIndex = 32;
            // 
            // lbFilter52
            // 
            this.lbFilter52.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter52.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter52.Location = new System.Drawing.Point(8211, 50);
            this.lbFilter52.Name = "lbFilter52";
            this.lbFilter52.Size = new System.Drawing.Size(162, 40);
            this.lbFilter52.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter52.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter52.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter52.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter52.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter52.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter52.Style.GradientAngle = 90;
            this.lbFilter52.TabIndex = 131;
            // 
            // lbFilter48
            // 
            this.lbFilter48.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter48.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter48.Location = new System.Drawing.Point(7567, 50);
            this.lbFilter48.Name = "lbFilter48";
            this.lbFilter48.Size = new System.Drawing.Size(162, 40);
            this.lbFilter48.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter48.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter48.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter48.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter48.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter48.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter48.Style.GradientAngle = 90;
            this.lbFilter48.TabIndex = 123;
            // 
            // pnlFilter52
            // 
            this.pnlFilter52.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter52.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter52.Location = new System.Drawing.Point(8211, 0);
            this.pnlFilter52.Name = "pnlFilter52";
            this.pnlFilter52.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter52.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter52.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter52.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter52.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter52.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter52.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter52.Style.GradientAngle = 90;
            this.pnlFilter52.TabIndex = 130;
            // 
            // pnlFilter48
            // 
            this.pnlFilter48.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter48.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter48.Location = new System.Drawing.Point(7567, 0);
            this.pnlFilter48.Name = "pnlFilter48";
            this.pnlFilter48.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter48.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter48.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter48.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter48.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter48.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter48.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter48.Style.GradientAngle = 90;
            this.pnlFilter48.TabIndex = 122;
            // 
            // pnlFilter51
            // 
            this.pnlFilter51.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter51.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter51.Location = new System.Drawing.Point(8050, 0);
            this.pnlFilter51.Name = "pnlFilter51";
            this.pnlFilter51.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter51.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter51.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter51.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter51.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter51.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter51.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter51.Style.GradientAngle = 90;
            this.pnlFilter51.TabIndex = 128;
            // 
            // pnlFilter47
            // 
            this.pnlFilter47.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter47.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter47.Location = new System.Drawing.Point(7406, 0);
            this.pnlFilter47.Name = "pnlFilter47";
            this.pnlFilter47.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter47.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter47.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter47.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter47.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter47.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter47.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter47.Style.GradientAngle = 90;
            this.pnlFilter47.TabIndex = 120;
            // 
            // lbFilter51
            // 
            this.lbFilter51.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter51.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter51.Location = new System.Drawing.Point(8050, 50);
            this.lbFilter51.Name = "lbFilter51";
            this.lbFilter51.Size = new System.Drawing.Size(162, 40);
            this.lbFilter51.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter51.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter51.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter51.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter51.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter51.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter51.Style.GradientAngle = 90;
            this.lbFilter51.TabIndex = 129;
            // 
            // lbFilter47
            // 
            this.lbFilter47.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter47.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter47.Location = new System.Drawing.Point(7406, 50);
            this.lbFilter47.Name = "lbFilter47";
            this.lbFilter47.Size = new System.Drawing.Size(162, 40);
            this.lbFilter47.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter47.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter47.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter47.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter47.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter47.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter47.Style.GradientAngle = 90;
            this.lbFilter47.TabIndex = 121;
            // 
            // pnlFilter50
            // 
            this.pnlFilter50.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter50.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter50.Location = new System.Drawing.Point(7889, 0);
            this.pnlFilter50.Name = "pnlFilter50";
            this.pnlFilter50.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter50.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter50.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter50.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter50.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter50.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter50.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter50.Style.GradientAngle = 90;
            this.pnlFilter50.TabIndex = 126;
            // 
            // pnlFilter46
            // 
            this.pnlFilter46.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter46.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter46.Location = new System.Drawing.Point(7245, 0);
            this.pnlFilter46.Name = "pnlFilter46";
            this.pnlFilter46.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter46.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter46.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter46.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter46.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter46.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter46.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter46.Style.GradientAngle = 90;
            this.pnlFilter46.TabIndex = 118;
            // 
            // lbFilter50
            // 
            this.lbFilter50.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter50.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter50.Location = new System.Drawing.Point(7889, 50);
            this.lbFilter50.Name = "lbFilter50";
            this.lbFilter50.Size = new System.Drawing.Size(162, 40);
            this.lbFilter50.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter50.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter50.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter50.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter50.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter50.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter50.Style.GradientAngle = 90;
            this.lbFilter50.TabIndex = 127;
            // 
            // lbFilter46
            // 
            this.lbFilter46.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter46.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter46.Location = new System.Drawing.Point(7245, 50);
            this.lbFilter46.Name = "lbFilter46";
            this.lbFilter46.Size = new System.Drawing.Size(162, 40);
            this.lbFilter46.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter46.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter46.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter46.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter46.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter46.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter46.Style.GradientAngle = 90;
            this.lbFilter46.TabIndex = 119;
            // 
            // lbFilter49
            // 
            this.lbFilter49.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter49.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter49.Location = new System.Drawing.Point(7728, 50);
            this.lbFilter49.Name = "lbFilter49";
            this.lbFilter49.Size = new System.Drawing.Size(162, 40);
            this.lbFilter49.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter49.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter49.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter49.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter49.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter49.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter49.Style.GradientAngle = 90;
            this.lbFilter49.TabIndex = 125;
            // 
            // pnlFilter49
            // 
            this.pnlFilter49.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter49.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter49.Location = new System.Drawing.Point(7728, 0);
            this.pnlFilter49.Name = "pnlFilter49";
            this.pnlFilter49.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter49.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter49.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter49.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter49.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter49.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter49.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter49.Style.GradientAngle = 90;
            this.pnlFilter49.TabIndex = 124;
            // 
            // lbFilter45
            // 
            this.lbFilter45.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter45.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter45.Location = new System.Drawing.Point(7084, 50);
            this.lbFilter45.Name = "lbFilter45";
            this.lbFilter45.Size = new System.Drawing.Size(162, 40);
            this.lbFilter45.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter45.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter45.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter45.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter45.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter45.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter45.Style.GradientAngle = 90;
            this.lbFilter45.TabIndex = 117;
            // 
            // lbFilter40
            // 
            this.lbFilter40.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter40.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter40.Location = new System.Drawing.Point(6279, 50);
            this.lbFilter40.Name = "lbFilter40";
            this.lbFilter40.Size = new System.Drawing.Size(162, 40);
            this.lbFilter40.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter40.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter40.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter40.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter40.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter40.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter40.Style.GradientAngle = 90;
            this.lbFilter40.TabIndex = 107;
            // 
            // pnlFilter45
            // 
            this.pnlFilter45.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter45.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter45.Location = new System.Drawing.Point(7084, 0);
            this.pnlFilter45.Name = "pnlFilter45";
            this.pnlFilter45.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter45.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter45.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter45.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter45.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter45.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter45.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter45.Style.GradientAngle = 90;
            this.pnlFilter45.TabIndex = 116;
            // 
            // pnlFilter41
            // 
            this.pnlFilter41.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter41.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter41.Location = new System.Drawing.Point(6440, 0);
            this.pnlFilter41.Name = "pnlFilter41";
            this.pnlFilter41.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter41.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter41.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter41.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter41.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter41.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter41.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter41.Style.GradientAngle = 90;
            this.pnlFilter41.TabIndex = 108;
            // 
            // pnlFilter40
            // 
            this.pnlFilter40.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter40.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter40.Location = new System.Drawing.Point(6279, 0);
            this.pnlFilter40.Name = "pnlFilter40";
            this.pnlFilter40.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter40.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter40.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter40.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter40.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter40.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter40.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter40.Style.GradientAngle = 90;
            this.pnlFilter40.TabIndex = 106;
            // 
            // lbFilter42
            // 
            this.lbFilter42.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter42.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter42.Location = new System.Drawing.Point(6601, 50);
            this.lbFilter42.Name = "lbFilter42";
            this.lbFilter42.Size = new System.Drawing.Size(162, 40);
            this.lbFilter42.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter42.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter42.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter42.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter42.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter42.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter42.Style.GradientAngle = 90;
            this.lbFilter42.TabIndex = 111;
            // 
            // lbFilter39
            // 
            this.lbFilter39.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter39.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter39.Location = new System.Drawing.Point(6118, 50);
            this.lbFilter39.Name = "lbFilter39";
            this.lbFilter39.Size = new System.Drawing.Size(162, 40);
            this.lbFilter39.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter39.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter39.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter39.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter39.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter39.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter39.Style.GradientAngle = 90;
            this.lbFilter39.TabIndex = 105;
            // 
            // pnlFilter43
            // 
            this.pnlFilter43.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter43.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter43.Location = new System.Drawing.Point(6762, 0);
            this.pnlFilter43.Name = "pnlFilter43";
            this.pnlFilter43.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter43.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter43.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter43.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter43.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter43.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter43.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter43.Style.GradientAngle = 90;
            this.pnlFilter43.TabIndex = 112;
            // 
            // pnlFilter39
            // 
            this.pnlFilter39.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter39.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter39.Location = new System.Drawing.Point(6118, 0);
            this.pnlFilter39.Name = "pnlFilter39";
            this.pnlFilter39.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter39.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter39.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter39.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter39.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter39.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter39.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter39.Style.GradientAngle = 90;
            this.pnlFilter39.TabIndex = 104;
            // 
            // lbFilter43
            // 
            this.lbFilter43.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter43.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter43.Location = new System.Drawing.Point(6762, 50);
            this.lbFilter43.Name = "lbFilter43";
            this.lbFilter43.Size = new System.Drawing.Size(162, 40);
            this.lbFilter43.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter43.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter43.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter43.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter43.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter43.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter43.Style.GradientAngle = 90;
            this.lbFilter43.TabIndex = 113;
            // 
            // pnlFilter38
            // 
            this.pnlFilter38.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter38.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter38.Location = new System.Drawing.Point(5957, 0);
            this.pnlFilter38.Name = "pnlFilter38";
            this.pnlFilter38.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter38.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter38.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter38.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter38.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter38.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter38.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter38.Style.GradientAngle = 90;
            this.pnlFilter38.TabIndex = 102;
            // 
            // pnlFilter42
            // 
            this.pnlFilter42.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter42.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter42.Location = new System.Drawing.Point(6601, 0);
            this.pnlFilter42.Name = "pnlFilter42";
            this.pnlFilter42.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter42.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter42.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter42.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter42.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter42.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter42.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter42.Style.GradientAngle = 90;
            this.pnlFilter42.TabIndex = 110;
            // 
            // pnlFilter34
            // 
            this.pnlFilter34.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter34.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter34.Location = new System.Drawing.Point(5313, 0);
            this.pnlFilter34.Name = "pnlFilter34";
            this.pnlFilter34.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter34.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter34.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter34.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter34.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter34.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter34.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter34.Style.GradientAngle = 90;
            this.pnlFilter34.TabIndex = 94;
            // 
            // lbFilter44
            // 
            this.lbFilter44.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter44.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter44.Location = new System.Drawing.Point(6923, 50);
            this.lbFilter44.Name = "lbFilter44";
            this.lbFilter44.Size = new System.Drawing.Size(162, 40);
            this.lbFilter44.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter44.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter44.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter44.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter44.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter44.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter44.Style.GradientAngle = 90;
            this.lbFilter44.TabIndex = 115;
            // 
            // lbFilter37
            // 
            this.lbFilter37.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter37.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter37.Location = new System.Drawing.Point(5796, 50);
            this.lbFilter37.Name = "lbFilter37";
            this.lbFilter37.Size = new System.Drawing.Size(162, 40);
            this.lbFilter37.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter37.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter37.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter37.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter37.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter37.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter37.Style.GradientAngle = 90;
            this.lbFilter37.TabIndex = 101;
            // 
            // pnlFilter44
            // 
            this.pnlFilter44.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter44.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter44.Location = new System.Drawing.Point(6923, 0);
            this.pnlFilter44.Name = "pnlFilter44";
            this.pnlFilter44.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter44.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter44.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter44.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter44.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter44.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter44.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter44.Style.GradientAngle = 90;
            this.pnlFilter44.TabIndex = 114;
            // 
            // pnlFilter32
            // 
            this.pnlFilter32.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter32.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter32.Location = new System.Drawing.Point(4991, 0);
            this.pnlFilter32.Name = "pnlFilter32";
            this.pnlFilter32.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter32.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter32.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter32.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter32.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter32.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter32.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter32.Style.GradientAngle = 90;
            this.pnlFilter32.TabIndex = 90;
            // 
            // lbFilter41
            // 
            this.lbFilter41.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter41.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter41.Location = new System.Drawing.Point(6440, 50);
            this.lbFilter41.Name = "lbFilter41";
            this.lbFilter41.Size = new System.Drawing.Size(162, 40);
            this.lbFilter41.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter41.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter41.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter41.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter41.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter41.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter41.Style.GradientAngle = 90;
            this.lbFilter41.TabIndex = 109;
            // 
            // pnlFilter36
            // 
            this.pnlFilter36.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter36.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter36.Location = new System.Drawing.Point(5635, 0);
            this.pnlFilter36.Name = "pnlFilter36";
            this.pnlFilter36.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter36.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter36.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter36.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter36.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter36.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter36.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter36.Style.GradientAngle = 90;
            this.pnlFilter36.TabIndex = 98;
            // 
            // pnlFilter33
            // 
            this.pnlFilter33.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter33.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter33.Location = new System.Drawing.Point(5152, 0);
            this.pnlFilter33.Name = "pnlFilter33";
            this.pnlFilter33.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter33.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter33.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter33.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter33.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter33.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter33.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter33.Style.GradientAngle = 90;
            this.pnlFilter33.TabIndex = 92;
            // 
            // lbFilter35
            // 
            this.lbFilter35.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter35.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter35.Location = new System.Drawing.Point(5474, 50);
            this.lbFilter35.Name = "lbFilter35";
            this.lbFilter35.Size = new System.Drawing.Size(162, 40);
            this.lbFilter35.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter35.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter35.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter35.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter35.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter35.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter35.Style.GradientAngle = 90;
            this.lbFilter35.TabIndex = 97;
            // 
            // lbFilter34
            // 
            this.lbFilter34.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter34.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter34.Location = new System.Drawing.Point(5313, 50);
            this.lbFilter34.Name = "lbFilter34";
            this.lbFilter34.Size = new System.Drawing.Size(162, 40);
            this.lbFilter34.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter34.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter34.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter34.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter34.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter34.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter34.Style.GradientAngle = 90;
            this.lbFilter34.TabIndex = 95;
            // 
            // pnlFilter37
            // 
            this.pnlFilter37.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter37.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter37.Location = new System.Drawing.Point(5796, 0);
            this.pnlFilter37.Name = "pnlFilter37";
            this.pnlFilter37.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter37.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter37.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter37.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter37.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter37.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter37.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter37.Style.GradientAngle = 90;
            this.pnlFilter37.TabIndex = 100;
            // 
            // pnlFilter31
            // 
            this.pnlFilter31.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter31.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter31.Location = new System.Drawing.Point(4830, 0);
            this.pnlFilter31.Name = "pnlFilter31";
            this.pnlFilter31.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter31.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter31.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter31.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter31.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter31.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter31.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter31.Style.GradientAngle = 90;
            this.pnlFilter31.TabIndex = 88;
            // 
            // lbFilter36
            // 
            this.lbFilter36.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter36.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter36.Location = new System.Drawing.Point(5635, 50);
            this.lbFilter36.Name = "lbFilter36";
            this.lbFilter36.Size = new System.Drawing.Size(162, 40);
            this.lbFilter36.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter36.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter36.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter36.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter36.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter36.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter36.Style.GradientAngle = 90;
            this.lbFilter36.TabIndex = 99;
            // 
            // lbFilter33
            // 
            this.lbFilter33.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter33.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter33.Location = new System.Drawing.Point(5152, 50);
            this.lbFilter33.Name = "lbFilter33";
            this.lbFilter33.Size = new System.Drawing.Size(162, 40);
            this.lbFilter33.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter33.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter33.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter33.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter33.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter33.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter33.Style.GradientAngle = 90;
            this.lbFilter33.TabIndex = 93;
            // 
            // lbFilter38
            // 
            this.lbFilter38.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter38.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter38.Location = new System.Drawing.Point(5957, 50);
            this.lbFilter38.Name = "lbFilter38";
            this.lbFilter38.Size = new System.Drawing.Size(162, 40);
            this.lbFilter38.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter38.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter38.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter38.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter38.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter38.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter38.Style.GradientAngle = 90;
            this.lbFilter38.TabIndex = 103;
            // 
            // lbFilter32
            // 
            this.lbFilter32.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter32.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter32.Location = new System.Drawing.Point(4991, 50);
            this.lbFilter32.Name = "lbFilter32";
            this.lbFilter32.Size = new System.Drawing.Size(162, 40);
            this.lbFilter32.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter32.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter32.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter32.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter32.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter32.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter32.Style.GradientAngle = 90;
            this.lbFilter32.TabIndex = 91;
            // 
            // pnlFilter35
            // 
            this.pnlFilter35.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter35.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter35.Location = new System.Drawing.Point(5474, 0);
            this.pnlFilter35.Name = "pnlFilter35";
            this.pnlFilter35.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter35.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter35.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter35.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter35.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter35.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter35.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter35.Style.GradientAngle = 90;
            this.pnlFilter35.TabIndex = 96;
            // 
            // lbFilter31
            // 
            this.lbFilter31.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter31.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter31.Location = new System.Drawing.Point(4830, 50);
            this.lbFilter31.Name = "lbFilter31";
            this.lbFilter31.Size = new System.Drawing.Size(162, 40);
            this.lbFilter31.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter31.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter31.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter31.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter31.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter31.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter31.Style.GradientAngle = 90;
            this.lbFilter31.TabIndex = 89;
            // 
            // lbFilter30
            // 
            this.lbFilter30.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter30.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter30.Location = new System.Drawing.Point(4669, 50);
            this.lbFilter30.Name = "lbFilter30";
            this.lbFilter30.Size = new System.Drawing.Size(162, 40);
            this.lbFilter30.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter30.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter30.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter30.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter30.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter30.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter30.Style.GradientAngle = 90;
            this.lbFilter30.TabIndex = 87;
            // 
            // pnlFilter30
            // 
            this.pnlFilter30.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter30.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter30.Location = new System.Drawing.Point(4669, 0);
            this.pnlFilter30.Name = "pnlFilter30";
            this.pnlFilter30.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter30.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter30.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter30.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter30.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter30.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter30.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter30.Style.GradientAngle = 90;
            this.pnlFilter30.TabIndex = 86;
            // 
            // lbFilter29
            // 
            this.lbFilter29.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter29.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter29.Location = new System.Drawing.Point(4508, 50);
            this.lbFilter29.Name = "lbFilter29";
            this.lbFilter29.Size = new System.Drawing.Size(162, 40);
            this.lbFilter29.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter29.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter29.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter29.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter29.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter29.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter29.Style.GradientAngle = 90;
            this.lbFilter29.TabIndex = 85;
            // 
            // pnlFilter29
            // 
            this.pnlFilter29.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter29.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter29.Location = new System.Drawing.Point(4508, 0);
            this.pnlFilter29.Name = "pnlFilter29";
            this.pnlFilter29.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter29.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter29.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter29.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter29.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter29.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter29.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter29.Style.GradientAngle = 90;
            this.pnlFilter29.TabIndex = 83;
            // 
            // pnlFilter28
            // 
            this.pnlFilter28.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter28.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter28.Location = new System.Drawing.Point(4347, 0);
            this.pnlFilter28.Name = "pnlFilter28";
            this.pnlFilter28.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter28.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter28.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter28.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter28.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter28.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter28.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter28.Style.GradientAngle = 90;
            this.pnlFilter28.TabIndex = 82;
            // 
            // pnlFilter24
            // 
            this.pnlFilter24.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter24.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter24.Location = new System.Drawing.Point(3703, 0);
            this.pnlFilter24.Name = "pnlFilter24";
            this.pnlFilter24.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter24.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter24.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter24.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter24.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter24.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter24.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter24.Style.GradientAngle = 90;
            this.pnlFilter24.TabIndex = 74;
            // 
            // lbFilter27
            // 
            this.lbFilter27.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter27.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter27.Location = new System.Drawing.Point(4186, 50);
            this.lbFilter27.Name = "lbFilter27";
            this.lbFilter27.Size = new System.Drawing.Size(162, 40);
            this.lbFilter27.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter27.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter27.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter27.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter27.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter27.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter27.Style.GradientAngle = 90;
            this.lbFilter27.TabIndex = 81;
            // 
            // pnlFilter22
            // 
            this.pnlFilter22.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter22.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter22.Location = new System.Drawing.Point(3381, 0);
            this.pnlFilter22.Name = "pnlFilter22";
            this.pnlFilter22.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter22.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter22.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter22.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter22.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter22.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter22.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter22.Style.GradientAngle = 90;
            this.pnlFilter22.TabIndex = 70;
            // 
            // pnlFilter26
            // 
            this.pnlFilter26.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter26.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter26.Location = new System.Drawing.Point(4025, 0);
            this.pnlFilter26.Name = "pnlFilter26";
            this.pnlFilter26.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter26.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter26.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter26.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter26.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter26.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter26.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter26.Style.GradientAngle = 90;
            this.pnlFilter26.TabIndex = 78;
            // 
            // pnlFilter23
            // 
            this.pnlFilter23.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter23.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter23.Location = new System.Drawing.Point(3542, 0);
            this.pnlFilter23.Name = "pnlFilter23";
            this.pnlFilter23.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter23.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter23.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter23.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter23.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter23.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter23.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter23.Style.GradientAngle = 90;
            this.pnlFilter23.TabIndex = 72;
            // 
            // lbFilter25
            // 
            this.lbFilter25.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter25.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter25.Location = new System.Drawing.Point(3864, 50);
            this.lbFilter25.Name = "lbFilter25";
            this.lbFilter25.Size = new System.Drawing.Size(162, 40);
            this.lbFilter25.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter25.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter25.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter25.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter25.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter25.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter25.Style.GradientAngle = 90;
            this.lbFilter25.TabIndex = 77;
            // 
            // lbFilter24
            // 
            this.lbFilter24.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter24.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter24.Location = new System.Drawing.Point(3703, 50);
            this.lbFilter24.Name = "lbFilter24";
            this.lbFilter24.Size = new System.Drawing.Size(162, 40);
            this.lbFilter24.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter24.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter24.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter24.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter24.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter24.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter24.Style.GradientAngle = 90;
            this.lbFilter24.TabIndex = 75;
            // 
            // pnlFilter27
            // 
            this.pnlFilter27.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter27.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter27.Location = new System.Drawing.Point(4186, 0);
            this.pnlFilter27.Name = "pnlFilter27";
            this.pnlFilter27.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter27.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter27.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter27.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter27.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter27.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter27.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter27.Style.GradientAngle = 90;
            this.pnlFilter27.TabIndex = 80;
            // 
            // pnlFilter21
            // 
            this.pnlFilter21.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter21.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter21.Location = new System.Drawing.Point(3220, 0);
            this.pnlFilter21.Name = "pnlFilter21";
            this.pnlFilter21.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter21.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter21.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter21.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter21.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter21.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter21.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter21.Style.GradientAngle = 90;
            this.pnlFilter21.TabIndex = 68;
            // 
            // lbFilter26
            // 
            this.lbFilter26.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter26.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter26.Location = new System.Drawing.Point(4025, 50);
            this.lbFilter26.Name = "lbFilter26";
            this.lbFilter26.Size = new System.Drawing.Size(162, 40);
            this.lbFilter26.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter26.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter26.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter26.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter26.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter26.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter26.Style.GradientAngle = 90;
            this.lbFilter26.TabIndex = 79;
            // 
            // lbFilter23
            // 
            this.lbFilter23.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter23.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter23.Location = new System.Drawing.Point(3542, 50);
            this.lbFilter23.Name = "lbFilter23";
            this.lbFilter23.Size = new System.Drawing.Size(162, 40);
            this.lbFilter23.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter23.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter23.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter23.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter23.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter23.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter23.Style.GradientAngle = 90;
            this.lbFilter23.TabIndex = 73;
            // 
            // lbFilter28
            // 
            this.lbFilter28.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter28.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter28.Location = new System.Drawing.Point(4347, 50);
            this.lbFilter28.Name = "lbFilter28";
            this.lbFilter28.Size = new System.Drawing.Size(162, 40);
            this.lbFilter28.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter28.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter28.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter28.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter28.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter28.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter28.Style.GradientAngle = 90;
            this.lbFilter28.TabIndex = 84;
            // 
            // lbFilter22
            // 
            this.lbFilter22.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter22.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter22.Location = new System.Drawing.Point(3381, 50);
            this.lbFilter22.Name = "lbFilter22";
            this.lbFilter22.Size = new System.Drawing.Size(162, 40);
            this.lbFilter22.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter22.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter22.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter22.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter22.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter22.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter22.Style.GradientAngle = 90;
            this.lbFilter22.TabIndex = 71;
            // 
            // pnlFilter25
            // 
            this.pnlFilter25.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter25.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter25.Location = new System.Drawing.Point(3864, 0);
            this.pnlFilter25.Name = "pnlFilter25";
            this.pnlFilter25.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter25.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter25.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter25.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter25.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter25.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter25.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter25.Style.GradientAngle = 90;
            this.pnlFilter25.TabIndex = 76;
            // 
            // lbFilter21
            // 
            this.lbFilter21.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter21.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter21.Location = new System.Drawing.Point(3220, 50);
            this.lbFilter21.Name = "lbFilter21";
            this.lbFilter21.Size = new System.Drawing.Size(162, 40);
            this.lbFilter21.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter21.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter21.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter21.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter21.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter21.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter21.Style.GradientAngle = 90;
            this.lbFilter21.TabIndex = 69;
            // 
            // lbFilter20
            // 
            this.lbFilter20.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter20.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter20.Location = new System.Drawing.Point(3059, 50);
            this.lbFilter20.Name = "lbFilter20";
            this.lbFilter20.Size = new System.Drawing.Size(162, 40);
            this.lbFilter20.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter20.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter20.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter20.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter20.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter20.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter20.Style.GradientAngle = 90;
            this.lbFilter20.TabIndex = 67;
            // 
            // pnlFilter20
            // 
            this.pnlFilter20.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter20.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter20.Location = new System.Drawing.Point(3059, 0);
            this.pnlFilter20.Name = "pnlFilter20";
            this.pnlFilter20.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter20.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter20.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter20.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter20.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter20.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter20.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter20.Style.GradientAngle = 90;
            this.pnlFilter20.TabIndex = 66;
            // 
            // lbFilter19
            // 
            this.lbFilter19.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter19.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter19.Location = new System.Drawing.Point(2898, 50);
            this.lbFilter19.Name = "lbFilter19";
            this.lbFilter19.Size = new System.Drawing.Size(162, 40);
            this.lbFilter19.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter19.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter19.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter19.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter19.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter19.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter19.Style.GradientAngle = 90;
            this.lbFilter19.TabIndex = 65;
            // 
            // pnlFilter19
            // 
            this.pnlFilter19.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter19.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter19.Location = new System.Drawing.Point(2898, 0);
            this.pnlFilter19.Name = "pnlFilter19";
            this.pnlFilter19.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter19.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter19.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter19.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter19.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter19.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter19.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter19.Style.GradientAngle = 90;
            this.pnlFilter19.TabIndex = 64;
            // 
            // pnlFilter18
            // 
            this.pnlFilter18.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter18.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter18.Location = new System.Drawing.Point(2737, 0);
            this.pnlFilter18.Name = "pnlFilter18";
            this.pnlFilter18.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter18.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter18.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter18.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter18.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter18.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter18.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter18.Style.GradientAngle = 90;
            this.pnlFilter18.TabIndex = 62;
            // 
            // pnlFilter14
            // 
            this.pnlFilter14.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter14.Location = new System.Drawing.Point(2093, 0);
            this.pnlFilter14.Name = "pnlFilter14";
            this.pnlFilter14.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter14.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter14.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter14.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter14.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter14.Style.GradientAngle = 90;
            this.pnlFilter14.TabIndex = 54;
            // 
            // lbFilter17
            // 
            this.lbFilter17.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter17.Location = new System.Drawing.Point(2576, 50);
            this.lbFilter17.Name = "lbFilter17";
            this.lbFilter17.Size = new System.Drawing.Size(162, 40);
            this.lbFilter17.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter17.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter17.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter17.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter17.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter17.Style.GradientAngle = 90;
            this.lbFilter17.TabIndex = 61;
            // 
            // pnlFilter12
            // 
            this.pnlFilter12.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter12.Location = new System.Drawing.Point(1771, 0);
            this.pnlFilter12.Name = "pnlFilter12";
            this.pnlFilter12.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter12.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter12.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter12.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter12.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter12.Style.GradientAngle = 90;
            this.pnlFilter12.TabIndex = 50;
            // 
            // pnlFilter16
            // 
            this.pnlFilter16.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter16.Location = new System.Drawing.Point(2415, 0);
            this.pnlFilter16.Name = "pnlFilter16";
            this.pnlFilter16.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter16.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter16.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter16.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter16.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter16.Style.GradientAngle = 90;
            this.pnlFilter16.TabIndex = 58;
            // 
            // pnlFilter13
            // 
            this.pnlFilter13.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter13.Location = new System.Drawing.Point(1932, 0);
            this.pnlFilter13.Name = "pnlFilter13";
            this.pnlFilter13.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter13.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter13.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter13.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter13.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter13.Style.GradientAngle = 90;
            this.pnlFilter13.TabIndex = 52;
            // 
            // lbFilter15
            // 
            this.lbFilter15.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter15.Location = new System.Drawing.Point(2254, 50);
            this.lbFilter15.Name = "lbFilter15";
            this.lbFilter15.Size = new System.Drawing.Size(162, 40);
            this.lbFilter15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter15.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter15.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter15.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter15.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter15.Style.GradientAngle = 90;
            this.lbFilter15.TabIndex = 57;
            // 
            // lbFilter14
            // 
            this.lbFilter14.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter14.Location = new System.Drawing.Point(2093, 50);
            this.lbFilter14.Name = "lbFilter14";
            this.lbFilter14.Size = new System.Drawing.Size(162, 40);
            this.lbFilter14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter14.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter14.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter14.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter14.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter14.Style.GradientAngle = 90;
            this.lbFilter14.TabIndex = 55;
            // 
            // pnlFilter17
            // 
            this.pnlFilter17.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter17.Location = new System.Drawing.Point(2576, 0);
            this.pnlFilter17.Name = "pnlFilter17";
            this.pnlFilter17.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter17.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter17.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter17.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter17.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter17.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter17.Style.GradientAngle = 90;
            this.pnlFilter17.TabIndex = 60;
            // 
            // pnlFilter11
            // 
            this.pnlFilter11.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter11.Location = new System.Drawing.Point(1610, 0);
            this.pnlFilter11.Name = "pnlFilter11";
            this.pnlFilter11.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter11.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter11.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter11.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter11.Style.GradientAngle = 90;
            this.pnlFilter11.TabIndex = 48;
            // 
            // lbFilter16
            // 
            this.lbFilter16.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter16.Location = new System.Drawing.Point(2415, 50);
            this.lbFilter16.Name = "lbFilter16";
            this.lbFilter16.Size = new System.Drawing.Size(162, 40);
            this.lbFilter16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter16.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter16.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter16.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter16.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter16.Style.GradientAngle = 90;
            this.lbFilter16.TabIndex = 59;
            // 
            // lbFilter13
            // 
            this.lbFilter13.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter13.Location = new System.Drawing.Point(1932, 50);
            this.lbFilter13.Name = "lbFilter13";
            this.lbFilter13.Size = new System.Drawing.Size(162, 40);
            this.lbFilter13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter13.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter13.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter13.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter13.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter13.Style.GradientAngle = 90;
            this.lbFilter13.TabIndex = 53;
            // 
            // lbFilter18
            // 
            this.lbFilter18.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter18.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter18.Location = new System.Drawing.Point(2737, 50);
            this.lbFilter18.Name = "lbFilter18";
            this.lbFilter18.Size = new System.Drawing.Size(162, 40);
            this.lbFilter18.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter18.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter18.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter18.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter18.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter18.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter18.Style.GradientAngle = 90;
            this.lbFilter18.TabIndex = 63;
            // 
            // lbFilter12
            // 
            this.lbFilter12.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter12.Location = new System.Drawing.Point(1771, 50);
            this.lbFilter12.Name = "lbFilter12";
            this.lbFilter12.Size = new System.Drawing.Size(162, 40);
            this.lbFilter12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter12.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter12.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter12.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter12.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter12.Style.GradientAngle = 90;
            this.lbFilter12.TabIndex = 51;
            // 
            // pnlFilter15
            // 
            this.pnlFilter15.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter15.Location = new System.Drawing.Point(2254, 0);
            this.pnlFilter15.Name = "pnlFilter15";
            this.pnlFilter15.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter15.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter15.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter15.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter15.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter15.Style.GradientAngle = 90;
            this.pnlFilter15.TabIndex = 56;
            // 
            // lbFilter11
            // 
            this.lbFilter11.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter11.Location = new System.Drawing.Point(1610, 50);
            this.lbFilter11.Name = "lbFilter11";
            this.lbFilter11.Size = new System.Drawing.Size(162, 40);
            this.lbFilter11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter11.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter11.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter11.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter11.Style.GradientAngle = 90;
            this.lbFilter11.TabIndex = 49;
            // 
            // lbFilter10
            // 
            this.lbFilter10.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter10.Location = new System.Drawing.Point(1449, 50);
            this.lbFilter10.Name = "lbFilter10";
            this.lbFilter10.Size = new System.Drawing.Size(162, 40);
            this.lbFilter10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter10.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter10.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter10.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter10.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter10.Style.GradientAngle = 90;
            this.lbFilter10.TabIndex = 47;
            // 
            // pnlFilter10
            // 
            this.pnlFilter10.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter10.Location = new System.Drawing.Point(1449, 0);
            this.pnlFilter10.Name = "pnlFilter10";
            this.pnlFilter10.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter10.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter10.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter10.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter10.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter10.Style.GradientAngle = 90;
            this.pnlFilter10.TabIndex = 46;
            // 
            // lbFilter9
            // 
            this.lbFilter9.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter9.Location = new System.Drawing.Point(1288, 50);
            this.lbFilter9.Name = "lbFilter9";
            this.lbFilter9.Size = new System.Drawing.Size(162, 40);
            this.lbFilter9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter9.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter9.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter9.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter9.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter9.Style.GradientAngle = 90;
            this.lbFilter9.TabIndex = 45;
            // 
            // pnlFilter9
            // 
            this.pnlFilter9.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter9.Location = new System.Drawing.Point(1288, 0);
            this.pnlFilter9.Name = "pnlFilter9";
            this.pnlFilter9.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter9.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter9.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter9.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter9.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter9.Style.GradientAngle = 90;
            this.pnlFilter9.TabIndex = 44;
            // 
            // pnlFilter8
            // 
            this.pnlFilter8.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter8.Location = new System.Drawing.Point(1127, 0);
            this.pnlFilter8.Name = "pnlFilter8";
            this.pnlFilter8.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter8.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter8.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter8.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter8.Style.GradientAngle = 90;
            this.pnlFilter8.TabIndex = 43;
            // 
            // pnlFilter4
            // 
            this.pnlFilter4.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter4.Location = new System.Drawing.Point(483, 0);
            this.pnlFilter4.Name = "pnlFilter4";
            this.pnlFilter4.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter4.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter4.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter4.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter4.Style.GradientAngle = 90;
            this.pnlFilter4.TabIndex = 35;
            // 
            // lbFilter7
            // 
            this.lbFilter7.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter7.Location = new System.Drawing.Point(966, 50);
            this.lbFilter7.Name = "lbFilter7";
            this.lbFilter7.Size = new System.Drawing.Size(162, 40);
            this.lbFilter7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter7.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter7.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter7.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter7.Style.GradientAngle = 90;
            this.lbFilter7.TabIndex = 42;
            // 
            // pnlFilter2
            // 
            this.pnlFilter2.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter2.Location = new System.Drawing.Point(161, 0);
            this.pnlFilter2.Name = "pnlFilter2";
            this.pnlFilter2.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter2.Style.GradientAngle = 90;
            this.pnlFilter2.TabIndex = 31;
            // 
            // pnlFilter6
            // 
            this.pnlFilter6.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter6.Location = new System.Drawing.Point(805, 0);
            this.pnlFilter6.Name = "pnlFilter6";
            this.pnlFilter6.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter6.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter6.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter6.Style.GradientAngle = 90;
            this.pnlFilter6.TabIndex = 39;
            // 
            // pnlFilter3
            // 
            this.pnlFilter3.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter3.Location = new System.Drawing.Point(322, 0);
            this.pnlFilter3.Name = "pnlFilter3";
            this.pnlFilter3.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter3.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter3.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter3.Style.GradientAngle = 90;
            this.pnlFilter3.TabIndex = 33;
            // 
            // lbFilter5
            // 
            this.lbFilter5.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter5.Location = new System.Drawing.Point(644, 50);
            this.lbFilter5.Name = "lbFilter5";
            this.lbFilter5.Size = new System.Drawing.Size(162, 40);
            this.lbFilter5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter5.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter5.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter5.Style.GradientAngle = 90;
            this.lbFilter5.TabIndex = 38;
            // 
            // lbFilter4
            // 
            this.lbFilter4.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter4.Location = new System.Drawing.Point(483, 50);
            this.lbFilter4.Name = "lbFilter4";
            this.lbFilter4.Size = new System.Drawing.Size(162, 40);
            this.lbFilter4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter4.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter4.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter4.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter4.Style.GradientAngle = 90;
            this.lbFilter4.TabIndex = 36;
            // 
            // pnlFilter7
            // 
            this.pnlFilter7.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter7.Location = new System.Drawing.Point(966, 0);
            this.pnlFilter7.Name = "pnlFilter7";
            this.pnlFilter7.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter7.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter7.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter7.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter7.Style.GradientAngle = 90;
            this.pnlFilter7.TabIndex = 41;
            // 
            // lbFilter6
            // 
            this.lbFilter6.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter6.Location = new System.Drawing.Point(805, 50);
            this.lbFilter6.Name = "lbFilter6";
            this.lbFilter6.Size = new System.Drawing.Size(162, 40);
            this.lbFilter6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter6.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter6.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter6.Style.GradientAngle = 90;
            this.lbFilter6.TabIndex = 40;
            // 
            // lbFilter3
            // 
            this.lbFilter3.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter3.Location = new System.Drawing.Point(322, 50);
            this.lbFilter3.Name = "lbFilter3";
            this.lbFilter3.Size = new System.Drawing.Size(162, 40);
            this.lbFilter3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter3.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter3.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter3.Style.GradientAngle = 90;
            this.lbFilter3.TabIndex = 34;
            // 
            // lbFilter8
            // 
            this.lbFilter8.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter8.Location = new System.Drawing.Point(1127, 50);
            this.lbFilter8.Name = "lbFilter8";
            this.lbFilter8.Size = new System.Drawing.Size(162, 40);
            this.lbFilter8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter8.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter8.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter8.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter8.Style.GradientAngle = 90;
            this.lbFilter8.TabIndex = 44;
            // 
            // lbFilter2
            // 
            this.lbFilter2.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbFilter2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbFilter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFilter2.Location = new System.Drawing.Point(161, 50);
            this.lbFilter2.Name = "lbFilter2";
            this.lbFilter2.Size = new System.Drawing.Size(162, 40);
            this.lbFilter2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbFilter2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbFilter2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.lbFilter2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbFilter2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbFilter2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbFilter2.Style.GradientAngle = 90;
            this.lbFilter2.TabIndex = 32;
            // 
            // pnlFilter5
            // 
            this.pnlFilter5.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilter5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilter5.Location = new System.Drawing.Point(644, 0);
            this.pnlFilter5.Name = "pnlFilter5";
            this.pnlFilter5.Size = new System.Drawing.Size(162, 51);
            this.pnlFilter5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter5.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter5.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlFilter5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter5.Style.GradientAngle = 90;
            this.pnlFilter5.TabIndex = 37;
            // 
            // pnlFiltersParent
            // 
            this.pnlFiltersParent.Controls.Add(this.pnlFiltersToMove);
            this.pnlFiltersParent.Location = new System.Drawing.Point(164, 3);
            this.pnlFiltersParent.Name = "pnlFiltersParent";
            this.pnlFiltersParent.Size = new System.Drawing.Size(730, 90);
            this.pnlFiltersParent.TabIndex = 33;
            // 
            // tmrPressMove
            // 
            this.tmrPressMove.Tick += new System.EventHandler(this.tmrPressMove_Tick);
            // 
            // UCStep1_Step7
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnlFiltersParent);
            this.Controls.Add(this.panelEx8);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.lbRecommendationsTitle);
            this.Name = "UCStep1_Step7";
            this.Size = new System.Drawing.Size(914, 156);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftFilters)).EndInit();
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            this.pnlAdviceParent.ResumeLayout(false);
            this.pnlAdviceParent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceUp)).EndInit();
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightFilters)).EndInit();
            this.pnlFiltersToMove.ResumeLayout(false);
            this.pnlFiltersParent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
