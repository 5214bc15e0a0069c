using System.Windows.Forms;

namespace CalleDor._5.Step_1
{
    partial class UCStep1_Step8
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lbFiltersTitle = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lbStepTitle = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbRecommendationsTitle = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.pbLeftFilters = new System.Windows.Forms.PictureBox();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.pnlAdviceParent = new System.Windows.Forms.Panel();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.pbAdviceDown = new System.Windows.Forms.PictureBox();
            this.pbAdviceUp = new System.Windows.Forms.PictureBox();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.pbRightFilters = new System.Windows.Forms.PictureBox();
            this.pnlFiltersToMove = new System.Windows.Forms.Panel();
            this.pnlFiltersParent = new System.Windows.Forms.Panel();
            this.tmrPressMove = new System.Windows.Forms.Timer(this.components);
            this.lbScenarioParent = new DevComponents.DotNetBar.PanelEx();
            this.pbRightStreet = new System.Windows.Forms.PictureBox();
            this.pbLeftStreet = new System.Windows.Forms.PictureBox();
            this.lbStreet = new System.Windows.Forms.Label();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftFilters)).BeginInit();
            this.panelEx7.SuspendLayout();
            this.pnlAdviceParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdviceUp)).BeginInit();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightFilters)).BeginInit();
            this.pnlFiltersParent.SuspendLayout();
            this.lbScenarioParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftStreet)).BeginInit();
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
            this.lbFiltersTitle.Text = "Biggest Loss";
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
            this.lbStepTitle.Text = "Step 8";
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
            this.panelEx2.Location = new System.Drawing.Point(271, 3);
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
            this.pbLeftFilters.Location = new System.Drawing.Point(7, 51);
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
            this.pbRightFilters.Location = new System.Drawing.Point(7, 51);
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
            this.pnlFiltersToMove.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltersToMove.Name = "pnlFiltersToMove";
            this.pnlFiltersToMove.Size = new System.Drawing.Size(8373, 90);
            this.pnlFiltersToMove.TabIndex = 32;
            // 
            // pnlFiltersParent
            // 
            this.pnlFiltersParent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFiltersParent.Controls.Add(this.pnlFiltersToMove);
            this.pnlFiltersParent.Location = new System.Drawing.Point(290, 3);
            this.pnlFiltersParent.Name = "pnlFiltersParent";
            this.pnlFiltersParent.Size = new System.Drawing.Size(604, 90);
            this.pnlFiltersParent.TabIndex = 33;
            // 
            // tmrPressMove
            // 
            this.tmrPressMove.Tick += new System.EventHandler(this.tmrPressMove_Tick);
            // 
            // lbScenarioParent
            // 
            this.lbScenarioParent.CanvasColor = System.Drawing.SystemColors.Control;
            this.lbScenarioParent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbScenarioParent.Controls.Add(this.pbRightStreet);
            this.lbScenarioParent.Controls.Add(this.pbLeftStreet);
            this.lbScenarioParent.Controls.Add(this.lbStreet);
            this.lbScenarioParent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbScenarioParent.Location = new System.Drawing.Point(144, 25);
            this.lbScenarioParent.Name = "lbScenarioParent";
            this.lbScenarioParent.Size = new System.Drawing.Size(128, 68);
            this.lbScenarioParent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lbScenarioParent.Style.BackColor1.Color = System.Drawing.Color.White;
            this.lbScenarioParent.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.lbScenarioParent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lbScenarioParent.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.lbScenarioParent.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.lbScenarioParent.Style.GradientAngle = 90;
            this.lbScenarioParent.TabIndex = 35;
            // 
            // pbRightStreet
            // 
            this.pbRightStreet.Image = global::CalleDor._5.Properties.Resources.right_arrow1;
            this.pbRightStreet.Location = new System.Drawing.Point(113, 29);
            this.pbRightStreet.Name = "pbRightStreet";
            this.pbRightStreet.Size = new System.Drawing.Size(7, 12);
            this.pbRightStreet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRightStreet.TabIndex = 8;
            this.pbRightStreet.TabStop = false;
            this.pbRightStreet.Click += new System.EventHandler(this.pbStreet_Click);
            this.pbRightStreet.MouseEnter += new System.EventHandler(this.pbFilters_MouseEnter);
            this.pbRightStreet.MouseLeave += new System.EventHandler(this.pbFilters_MouseLeave);
            // 
            // pbLeftStreet
            // 
            this.pbLeftStreet.Image = global::CalleDor._5.Properties.Resources.left_arrow;
            this.pbLeftStreet.Location = new System.Drawing.Point(8, 29);
            this.pbLeftStreet.Name = "pbLeftStreet";
            this.pbLeftStreet.Size = new System.Drawing.Size(7, 12);
            this.pbLeftStreet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLeftStreet.TabIndex = 7;
            this.pbLeftStreet.TabStop = false;
            this.pbLeftStreet.Click += new System.EventHandler(this.pbStreet_Click);
            this.pbLeftStreet.MouseEnter += new System.EventHandler(this.pbFilters_MouseEnter);
            this.pbLeftStreet.MouseLeave += new System.EventHandler(this.pbFilters_MouseLeave);
            // 
            // lbStreet
            // 
            this.lbStreet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStreet.Location = new System.Drawing.Point(0, 0);
            this.lbStreet.Name = "lbStreet";
            this.lbStreet.Size = new System.Drawing.Size(128, 68);
            this.lbStreet.TabIndex = 9;
            this.lbStreet.Text = "Preflop";
            this.lbStreet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UCStep1_Step8
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.lbScenarioParent);
            this.Controls.Add(this.pnlFiltersParent);
            this.Controls.Add(this.panelEx8);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.lbRecommendationsTitle);
            this.Name = "UCStep1_Step8";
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
            this.pnlFiltersParent.ResumeLayout(false);
            this.lbScenarioParent.ResumeLayout(false);
            this.lbScenarioParent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftStreet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private ToolTip toolTip1;
        private DevComponents.DotNetBar.PanelEx lbRecommendationsTitle;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private PictureBox pbLeftFilters;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private PictureBox pbRightFilters;
        private Panel pnlFiltersToMove;
        private Panel pnlFiltersParent;
        private Timer tmrPressMove;
        private PictureBox pbAdviceDown;
        private PictureBox pbAdviceUp;
        private Panel pnlAdviceParent;
        private Label lbAdvice;
        private Label lbFiltersTitle;
        private Splitter splitter1;
        private Label lbStepTitle;
        private DevComponents.DotNetBar.PanelEx lbScenarioParent;
        private PictureBox pbRightStreet;
        private PictureBox pbLeftStreet;
        private Label lbStreet;
    }
}
