using System;
using System.Windows.Forms;
using System.Drawing;

namespace CalleDor._5.Step_1.Simple {
    partial class UCStep1SimpleLeak {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lbDiff = new System.Windows.Forms.Label();
            this.pbDiff = new System.Windows.Forms.PictureBox();
            this.pnlAdvice = new DevComponents.DotNetBar.PanelEx();
            this.llbRegister = new System.Windows.Forms.LinkLabel();
            this.lbStep = new System.Windows.Forms.Label();
            this.pbExpandCollapse = new System.Windows.Forms.PictureBox();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.pbModule = new System.Windows.Forms.PictureBox();
            this.pbLeak = new System.Windows.Forms.PictureBox();
            this.lbLeakNb = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiff)).BeginInit();
            this.pnlAdvice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbExpandCollapse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeak)).BeginInit();
            this.pbLeak.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lbDiff);
            this.panelEx1.Controls.Add(this.pbDiff);
            this.panelEx1.Controls.Add(this.pnlAdvice);
            this.panelEx1.Controls.Add(this.pbModule);
            this.panelEx1.Controls.Add(this.pbLeak);
            this.panelEx1.Controls.Add(this.lbTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1020, 64);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // lbDiff
            // 
            this.lbDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDiff.AutoSize = true;
            this.lbDiff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiff.ForeColor = System.Drawing.Color.Green;
            this.lbDiff.Location = new System.Drawing.Point(875, 27);
            this.lbDiff.Name = "lbDiff";
            this.lbDiff.Size = new System.Drawing.Size(21, 13);
            this.lbDiff.TabIndex = 57;
            this.lbDiff.Text = "+3";
            this.lbDiff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDiff.Visible = false;
            // 
            // pbDiff
            // 
            this.pbDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDiff.Image = global::CalleDor._5.Properties.Resources.arrow_red_up;
            this.pbDiff.Location = new System.Drawing.Point(862, 24);
            this.pbDiff.Name = "pbDiff";
            this.pbDiff.Size = new System.Drawing.Size(13, 17);
            this.pbDiff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbDiff.TabIndex = 56;
            this.pbDiff.TabStop = false;
            this.pbDiff.Visible = false;
            // 
            // pnlAdvice
            // 
            this.pnlAdvice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlAdvice.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAdvice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlAdvice.Controls.Add(this.llbRegister);
            this.pnlAdvice.Controls.Add(this.lbStep);
            this.pnlAdvice.Controls.Add(this.pbExpandCollapse);
            this.pnlAdvice.Controls.Add(this.lbAdvice);
            this.pnlAdvice.Location = new System.Drawing.Point(191, 3);
            this.pnlAdvice.Name = "pnlAdvice";
            this.pnlAdvice.Size = new System.Drawing.Size(639, 58);
            this.pnlAdvice.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAdvice.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlAdvice.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlAdvice.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlAdvice.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlAdvice.Style.GradientAngle = 90;
            this.pnlAdvice.TabIndex = 55;
            // 
            // llbRegister
            // 
            this.llbRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llbRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llbRegister.ForeColor = System.Drawing.Color.Black;
            this.llbRegister.LinkArea = new System.Windows.Forms.LinkArea(78, 107);
            this.llbRegister.Location = new System.Drawing.Point(0, 0);
            this.llbRegister.Name = "llbRegister";
            this.llbRegister.Size = new System.Drawing.Size(639, 58);
            this.llbRegister.TabIndex = 76;
            this.llbRegister.TabStop = true;
            this.llbRegister.Text = "This is a Leak Buster Indentified Leak. To see more information on this leak, Ple" +
                "ase Click Here To Register";
            this.llbRegister.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbRegister.UseCompatibleTextRendering = true;
            this.llbRegister.Visible = false;
            this.llbRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbRegister_LinkClicked);
            // 
            // lbStep
            // 
            this.lbStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStep.AutoSize = true;
            this.lbStep.BackColor = System.Drawing.Color.Black;
            this.lbStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStep.ForeColor = System.Drawing.Color.White;
            this.lbStep.Location = new System.Drawing.Point(587, 2);
            this.lbStep.Name = "lbStep";
            this.lbStep.Padding = new System.Windows.Forms.Padding(1, 1, 4, 0);
            this.lbStep.Size = new System.Drawing.Size(49, 14);
            this.lbStep.TabIndex = 60;
            this.lbStep.Text = "Step 1";
            // 
            // pbExpandCollapse
            // 
            this.pbExpandCollapse.Image = global::CalleDor._5.Properties.Resources.red_expand;
            this.pbExpandCollapse.Location = new System.Drawing.Point(564, 50);
            this.pbExpandCollapse.Name = "pbExpandCollapse";
            this.pbExpandCollapse.Size = new System.Drawing.Size(11, 6);
            this.pbExpandCollapse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbExpandCollapse.TabIndex = 59;
            this.pbExpandCollapse.TabStop = false;
            this.pbExpandCollapse.Visible = false;
            this.pbExpandCollapse.Click += new System.EventHandler(this.btExpandCollapse_Click);
            this.pbExpandCollapse.MouseEnter += new System.EventHandler(this.pbModule_MouseEnter);
            this.pbExpandCollapse.MouseLeave += new System.EventHandler(this.pbModule_MouseLeave);
            // 
            // lbAdvice
            // 
            this.lbAdvice.AutoSize = true;
            this.lbAdvice.BackColor = System.Drawing.Color.Transparent;
            this.lbAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAdvice.ForeColor = System.Drawing.Color.Black;
            this.lbAdvice.Location = new System.Drawing.Point(4, 4);
            this.lbAdvice.MaximumSize = new System.Drawing.Size(490, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new System.Drawing.Size(51, 16);
            this.lbAdvice.TabIndex = 0;
            this.lbAdvice.Text = "label2";
            // 
            // pbModule
            // 
            this.pbModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbModule.Image = global::CalleDor._5.Properties.Resources.video8;
            this.pbModule.Location = new System.Drawing.Point(945, 24);
            this.pbModule.Name = "pbModule";
            this.pbModule.Size = new System.Drawing.Size(20, 20);
            this.pbModule.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbModule.TabIndex = 52;
            this.pbModule.TabStop = false;
            this.pbModule.Visible = false;
            this.pbModule.Click += new System.EventHandler(this.pbModule_Click);
            this.pbModule.MouseEnter += new System.EventHandler(this.pbModule_MouseEnter);
            this.pbModule.MouseLeave += new System.EventHandler(this.pbModule_MouseLeave);
            // 
            // pbLeak
            // 
            this.pbLeak.Controls.Add(this.lbLeakNb);
            this.pbLeak.Image = global::CalleDor._5.Properties.Resources.water_drop__2_;
            this.pbLeak.Location = new System.Drawing.Point(12, 11);
            this.pbLeak.Name = "pbLeak";
            this.pbLeak.Size = new System.Drawing.Size(28, 40);
            this.pbLeak.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLeak.TabIndex = 1;
            this.pbLeak.TabStop = false;
            // 
            // lbLeakNb
            // 
            this.lbLeakNb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLeakNb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeakNb.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLeakNb.Location = new System.Drawing.Point(0, 0);
            this.lbLeakNb.Name = "lbLeakNb";
            this.lbLeakNb.Padding = new System.Windows.Forms.Padding(3, 13, 0, 0);
            this.lbLeakNb.Size = new System.Drawing.Size(28, 40);
            this.lbLeakNb.TabIndex = 56;
            this.lbLeakNb.Text = "20";
            this.lbLeakNb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(72, 2);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(102, 58);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "3-Bet:";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTitle.DoubleClick += new System.EventHandler(this.lbTitle_DoubleClick);
            // 
            // UCStep1SimpleLeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelEx1);
            this.Name = "UCStep1SimpleLeak";
            this.Size = new System.Drawing.Size(1020, 64);
            this.Load += new System.EventHandler(this.UCStep1SimpleLeak_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiff)).EndInit();
            this.pnlAdvice.ResumeLayout(false);
            this.pnlAdvice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbExpandCollapse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeak)).EndInit();
            this.pbLeak.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private PictureBox pbLeak;
        private Label lbTitle;
        private Label lbAdvice;
        private PictureBox pbModule;
        private DevComponents.DotNetBar.PanelEx pnlAdvice;
        private Label lbLeakNb;
        private PictureBox pbDiff;
        private Label lbDiff;
        private ToolTip toolTip1;
        private PictureBox pbExpandCollapse;
        private Label lbStep;
        private LinkLabel llbRegister;
    }
}
