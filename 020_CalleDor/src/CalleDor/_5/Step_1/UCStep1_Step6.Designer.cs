namespace CalleDor._5.Step_1
{
    partial class UCStep1_Step6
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

        private static void ApplyPanelStyle(DevComponents.DotNetBar.PanelEx panel, System.Drawing.Color foreColor)
        {
            panel.CanvasColor = System.Drawing.SystemColors.Control;
            panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel.Style.BackColor1.Color = System.Drawing.Color.White;
            panel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            panel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panel.Style.BorderColor.Color = System.Drawing.Color.Black;
            panel.Style.ForeColor.Color = foreColor;
            panel.Style.GradientAngle = 90;
        }

        private static void SetupPanel(DevComponents.DotNetBar.PanelEx panel, string name, int x, int y, int width, int height, int tabIndex, string text, bool wordWrap)
        {
            ApplyPanelStyle(panel, System.Drawing.Color.Black);
            panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panel.Location = new System.Drawing.Point(x, y);
            panel.Name = name;
            panel.Size = new System.Drawing.Size(width, height);
            panel.TabIndex = tabIndex;
            if (wordWrap)
                panel.Style.WordWrap = true;
            if (text != null)
                panel.Text = text;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lbStepTitle = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbRecommendationsTitle = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.pbLeftFilters = new System.Windows.Forms.PictureBox();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.pnlAdviceParent = new System.Windows.Forms.Panel();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.pbAdviceDown = new System.Windows.Forms.PictureBox();
            this.pbAdviceUp = new System.Windows.Forms.PictureBox();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.pbRightFilters = new System.Windows.Forms.PictureBox();
            this.pnlFiltersToMove = new System.Windows.Forms.Panel();
            this.lbFilter12 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter11 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter10 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter9 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter8 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter7 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter6 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter5 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter4 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter3 = new DevComponents.DotNetBar.PanelEx();
            this.lbFilter2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx18 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx17 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx16 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx15 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx13 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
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
            ApplyPanelStyle(this.panelEx1, System.Drawing.Color.DarkRed);
            this.panelEx1.Controls.Add(this.splitter1);
            this.panelEx1.Controls.Add(this.lbStepTitle);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 25);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(145, 68);
            this.panelEx1.TabIndex = 19;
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
            this.lbStepTitle.Text = "Step 6";
            this.lbStepTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(0, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 23);
            this.label2.TabIndex = 8;
            this.label2.Text = "3-Bet";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRecommendationsTitle
            // 
            SetupPanel(this.lbRecommendationsTitle, "lbRecommendationsTitle", 0, 92, 145, 64, 28, "Recommendations", false);
            // 
            // panelEx2
            // 
            SetupPanel(this.panelEx2, "panelEx2", 144, 3, 21, 90, 25, null, false);
            this.panelEx2.Controls.Add(this.pbLeftFilters);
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
            // panelEx3
            // 
            SetupPanel(this.panelEx3, "panelEx3", 0, 0, 162, 51, 29, "3-Bet", false);
            // 
            // lbFilter1
            // 
            SetupPanel(this.lbFilter1, "lbFilter1", 0, 50, 162, 40, 30, null, false);
            // 
            // panelEx7
            // 
            SetupPanel(this.panelEx7, "panelEx7", 144, 92, 770, 64, 31, null, false);
            this.panelEx7.Controls.Add(this.pnlAdviceParent);
            this.panelEx7.Controls.Add(this.pbAdviceDown);
            this.panelEx7.Controls.Add(this.pbAdviceUp);
            // 
            // pnlAdviceParent
            // 
            this.pnlAdviceParent.AutoScroll = true;
            this.pnlAdviceParent.Controls.Add(this.lbAdvice);
            this.pnlAdviceParent.Location = new System.Drawing.Point(23, 2);
            this.pnlAdviceParent.Name = "pnlAdviceParent";
            this.pnlAdviceParent.Size = new System.Drawing.Size(744, 59);
            this.pnlAdviceParent.TabIndex = 20;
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
            this.pbAdviceDown.TabIndex = 15;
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
            this.pbAdviceUp.TabIndex = 14;
            this.pbAdviceUp.TabStop = false;
            this.pbAdviceUp.Visible = false;
            this.pbAdviceUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbAdviceArrow_MouseClick);
            this.pbAdviceUp.MouseEnter += new System.EventHandler(this.pbAdviceArrow_MouseEnter);
            this.pbAdviceUp.MouseLeave += new System.EventHandler(this.pbAdviceArrow_MouseLeave);
            // 
            // panelEx8
            // 
            SetupPanel(this.panelEx8, "panelEx8", 893, 3, 21, 90, 26, null, false);
            this.panelEx8.Controls.Add(this.pbRightFilters);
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
            this.pnlFiltersToMove.Controls.Add(this.lbFilter12);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter11);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter10);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter9);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter8);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter7);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter6);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter5);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter4);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter3);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter2);
            this.pnlFiltersToMove.Controls.Add(this.panelEx18);
            this.pnlFiltersToMove.Controls.Add(this.panelEx9);
            this.pnlFiltersToMove.Controls.Add(this.panelEx17);
            this.pnlFiltersToMove.Controls.Add(this.panelEx16);
            this.pnlFiltersToMove.Controls.Add(this.panelEx15);
            this.pnlFiltersToMove.Controls.Add(this.panelEx14);
            this.pnlFiltersToMove.Controls.Add(this.panelEx13);
            this.pnlFiltersToMove.Controls.Add(this.panelEx12);
            this.pnlFiltersToMove.Controls.Add(this.panelEx11);
            this.pnlFiltersToMove.Controls.Add(this.panelEx10);
            this.pnlFiltersToMove.Controls.Add(this.panelEx6);
            this.pnlFiltersToMove.Controls.Add(this.panelEx3);
            this.pnlFiltersToMove.Controls.Add(this.lbFilter1);
            this.pnlFiltersToMove.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltersToMove.Name = "pnlFiltersToMove";
            this.pnlFiltersToMove.Size = new System.Drawing.Size(1976, 90);
            this.pnlFiltersToMove.TabIndex = 32;
            // 
            // lbFilter12 .. lbFilter2
            // 
            SetupPanel(this.lbFilter12, "lbFilter12", 1801, 50, 175, 40, 41, null, false);
            SetupPanel(this.lbFilter11, "lbFilter11", 1627, 50, 175, 40, 40, null, false);
            SetupPanel(this.lbFilter10, "lbFilter10", 1449, 50, 179, 40, 39, null, false);
            SetupPanel(this.lbFilter9, "lbFilter9", 1288, 50, 162, 40, 38, null, false);
            SetupPanel(this.lbFilter8, "lbFilter8", 1127, 50, 162, 40, 37, null, false);
            SetupPanel(this.lbFilter7, "lbFilter7", 966, 50, 162, 40, 36, null, false);
            SetupPanel(this.lbFilter6, "lbFilter6", 805, 50, 162, 40, 35, null, false);
            SetupPanel(this.lbFilter5, "lbFilter5", 644, 50, 162, 40, 34, null, false);
            SetupPanel(this.lbFilter4, "lbFilter4", 483, 50, 162, 40, 33, null, false);
            SetupPanel(this.lbFilter3, "lbFilter3", 322, 50, 162, 40, 32, null, false);
            SetupPanel(this.lbFilter2, "lbFilter2", 161, 50, 162, 40, 31, null, false);
            // 
            // filter headers
            // 
            SetupPanel(this.panelEx18, "panelEx18", 1801, 0, 175, 51, 40, "3-Bet high SC's from blinds vs Cold called high SC's from blinds", true);
            SetupPanel(this.panelEx9, "panelEx9", 1627, 0, 175, 51, 39, "3-Bet low SC's from blinds vs Cold called low SC's from blinds", true);
            SetupPanel(this.panelEx17, "panelEx17", 1449, 0, 179, 51, 39, "3-Bet reasonable hands from blinds vs Cold called reasonable hands from blinds", true);
            SetupPanel(this.panelEx16, "panelEx16", 1288, 0, 162, 51, 38, "3-Bet 22-55 from blinds to steal vs Cold called 22-55 from blinds to steal", true);
            SetupPanel(this.panelEx15, "panelEx15", 1127, 0, 162, 51, 37, "4-Bet less than AQ+ / TT+", true);
            SetupPanel(this.panelEx14, "panelEx14", 966, 0, 162, 51, 36, "3-Bet low SC's", true);
            SetupPanel(this.panelEx13, "panelEx13", 805, 0, 162, 51, 35, "3-Bet high SC's", true);
            SetupPanel(this.panelEx12, "panelEx12", 644, 0, 162, 51, 34, "3-Bet SQZD w/ non-premium", true);
            SetupPanel(this.panelEx11, "panelEx11", 483, 0, 162, 51, 33, "3-Bet w/ non-premium", true);
            SetupPanel(this.panelEx10, "panelEx10", 322, 0, 162, 51, 32, "Call-3 Bet w/ less than AQ+ TT+", true);
            SetupPanel(this.panelEx6, "panelEx6", 161, 0, 162, 51, 31, "Call-3 Bet", false);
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
            // UCStep1_Step6
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnlFiltersParent);
            this.Controls.Add(this.panelEx8);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.lbRecommendationsTitle);
            this.Name = "UCStep1_Step6";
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

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.PanelEx lbRecommendationsTitle;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.PictureBox pbLeftFilters;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx lbFilter1;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private System.Windows.Forms.PictureBox pbRightFilters;
        private System.Windows.Forms.Panel pnlFiltersToMove;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx17;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.PanelEx lbFilter2;
        private DevComponents.DotNetBar.PanelEx panelEx18;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx lbFilter4;
        private DevComponents.DotNetBar.PanelEx lbFilter3;
        private DevComponents.DotNetBar.PanelEx lbFilter12;
        private DevComponents.DotNetBar.PanelEx lbFilter11;
        private DevComponents.DotNetBar.PanelEx lbFilter10;
        private DevComponents.DotNetBar.PanelEx lbFilter9;
        private DevComponents.DotNetBar.PanelEx lbFilter8;
        private DevComponents.DotNetBar.PanelEx lbFilter7;
        private DevComponents.DotNetBar.PanelEx lbFilter6;
        private DevComponents.DotNetBar.PanelEx lbFilter5;
        private System.Windows.Forms.Panel pnlFiltersParent;
        private System.Windows.Forms.Timer tmrPressMove;
        private System.Windows.Forms.PictureBox pbAdviceDown;
        private System.Windows.Forms.PictureBox pbAdviceUp;
        private System.Windows.Forms.Panel pnlAdviceParent;
        private System.Windows.Forms.Label lbAdvice;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lbStepTitle;
        private System.Windows.Forms.Label label2;
    }
}
