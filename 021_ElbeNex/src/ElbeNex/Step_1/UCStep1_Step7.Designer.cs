using ElbeNex.Step_1;
using System;

using System.Runtime.CompilerServices;

namespace ElbeNex.Step_1
{
    public partial class UCStep1_Step7
    {
        //UserControl überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        //Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        //Das Bearbeiten ist mit dem Windows Form-Designer möglich.
        //Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lPolzerProzent = new System.Windows.Forms.Label();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.pbScrollLeft = new System.Windows.Forms.PictureBox();
            this.panelGrid = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new System.Windows.Forms.Panel();
            this.lResultDescription = new System.Windows.Forms.Label();
            this.pbResultLeft = new System.Windows.Forms.PictureBox();
            this.pbResultRight = new System.Windows.Forms.PictureBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.pbScrollRight = new System.Windows.Forms.PictureBox();
            this.PanelGraphics = new System.Windows.Forms.Panel();
            this.scrollablePanelex = new System.Windows.Forms.Panel();
            this.timerScroll = new System.Windows.Forms.Timer(this.components);
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScrollLeft)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultRight)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScrollRight)).BeginInit();
            this.PanelGraphics.SuspendLayout();
            this.scrollablePanelex.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lPolzerProzent);
            this.panelEx3.Controls.Add(this.splitter4);
            this.panelEx3.Controls.Add(this.label1);
            this.panelEx3.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx3.Location = new System.Drawing.Point(0, 25);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(145, 68);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 19;
            // 
            // lPolzerProzent
            // 
            this.lPolzerProzent.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPolzerProzent.ForeColor = System.Drawing.Color.DarkRed;
            this.lPolzerProzent.Location = new System.Drawing.Point(0, 37);
            this.lPolzerProzent.Name = "lPolzerProzent";
            this.lPolzerProzent.Size = new System.Drawing.Size(145, 23);
            this.lPolzerProzent.TabIndex = 8;
            this.lPolzerProzent.Text = "";
            this.lPolzerProzent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter4
            // 
            this.splitter4.BackColor = System.Drawing.Color.Gray;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter4.Location = new System.Drawing.Point(0, 28);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(145, 1);
            this.splitter4.TabIndex = 7;
            this.splitter4.TabStop = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 28);
            this.label1.TabIndex = 6;
            this.label1.Text = "Difference from Optimal (%)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 92);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(145, 52);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 28;
            this.panelEx1.Text = "Street";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.pbScrollLeft);
            this.panelEx4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(144, 3);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(21, 90);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx4.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 25;
            // 
            // pbScrollLeft
            // 
            this.pbScrollLeft.Image = global::ElbeNex.Properties.Resources.LoadBitmap070();
            this.pbScrollLeft.Location = new System.Drawing.Point(7, 44);
            this.pbScrollLeft.Name = "pbScrollLeft";
            this.pbScrollLeft.Size = new System.Drawing.Size(7, 12);
            this.pbScrollLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbScrollLeft.TabIndex = 5;
            this.pbScrollLeft.TabStop = false;
            this.pbScrollLeft.MouseLeave += new System.EventHandler(this.mouseLeave);
            this.pbScrollLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbScrollDown);
            this.pbScrollLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbScrollUp);
            this.pbScrollLeft.MouseEnter += new System.EventHandler(this.mouseEnter);
            // 
            // panelGrid
            // 
            this.panelGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelGrid.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(162, 51);
            this.panelGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGrid.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelGrid.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGrid.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelGrid.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelGrid.Style.GradientAngle = 90;
            this.panelGrid.TabIndex = 29;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx8.Location = new System.Drawing.Point(0, 50);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(162, 40);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx8.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 30;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.panelEx7);
            this.panelEx6.Controls.Add(this.pbResultLeft);
            this.panelEx6.Controls.Add(this.pbResultRight);
            this.panelEx6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx6.Location = new System.Drawing.Point(144, 92);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(770, 52);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx6.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 31;
            // 
            // panelEx7
            // 
            this.panelEx7.AutoScroll = true;
            this.panelEx7.Controls.Add(this.lResultDescription);
            this.panelEx7.Location = new System.Drawing.Point(23, 2);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(744, 49);
            this.panelEx7.TabIndex = 21;
            // 
            // lResultDescription
            // 
            this.lResultDescription.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lResultDescription.Location = new System.Drawing.Point(0, 0);
            this.lResultDescription.Name = "lResultDescription";
            this.lResultDescription.Size = new System.Drawing.Size(724, 31);
            this.lResultDescription.TabIndex = 0;
            // 
            // pbResultLeft
            // 
            this.pbResultLeft.Image = global::ElbeNex.Properties.Resources.LoadBitmap036();
            this.pbResultLeft.Location = new System.Drawing.Point(5, 30);
            this.pbResultLeft.Name = "pbResultLeft";
            this.pbResultLeft.Size = new System.Drawing.Size(12, 7);
            this.pbResultLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbResultLeft.TabIndex = 18;
            this.pbResultLeft.TabStop = false;
            this.pbResultLeft.Visible = false;
            this.pbResultLeft.MouseLeave += new System.EventHandler(this.pbLeft_MouseLeave);
            this.pbResultLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbResult_Click);
            this.pbResultLeft.MouseEnter += new System.EventHandler(this.pbLeft_MouseEnter);
            // 
            // pbResultRight
            // 
            this.pbResultRight.Image = global::ElbeNex.Properties.Resources.LoadBitmap104();
            this.pbResultRight.Location = new System.Drawing.Point(5, 17);
            this.pbResultRight.Name = "pbResultRight";
            this.pbResultRight.Size = new System.Drawing.Size(12, 7);
            this.pbResultRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbResultRight.TabIndex = 17;
            this.pbResultRight.TabStop = false;
            this.pbResultRight.Visible = false;
            this.pbResultRight.MouseLeave += new System.EventHandler(this.pbLeft_MouseLeave);
            this.pbResultRight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbResult_Click);
            this.pbResultRight.MouseEnter += new System.EventHandler(this.pbLeft_MouseEnter);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.pbScrollRight);
            this.panelEx2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx2.Location = new System.Drawing.Point(893, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(21, 90);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 26;
            // 
            // pbScrollRight
            // 
            this.pbScrollRight.Image = global::ElbeNex.Properties.Resources.LoadBitmap087();
            this.pbScrollRight.Location = new System.Drawing.Point(7, 44);
            this.pbScrollRight.Name = "pbScrollRight";
            this.pbScrollRight.Size = new System.Drawing.Size(7, 12);
            this.pbScrollRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbScrollRight.TabIndex = 5;
            this.pbScrollRight.TabStop = false;
            this.pbScrollRight.MouseLeave += new System.EventHandler(this.mouseLeave);
            this.pbScrollRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbScrollDown);
            this.pbScrollRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbScrollUp);
            this.pbScrollRight.MouseEnter += new System.EventHandler(this.mouseEnter);
            // 
            // PanelGraphics
            // 
            this.PanelGraphics.BackColor = System.Drawing.SystemColors.Control;
            this.PanelGraphics.Controls.Add(this.panelGrid);
            this.PanelGraphics.Controls.Add(this.panelEx8);
            this.PanelGraphics.Location = new System.Drawing.Point(0, 0);
            this.PanelGraphics.Name = "PanelGraphics";
            this.PanelGraphics.Size = new System.Drawing.Size(8373, 90);
            this.PanelGraphics.TabIndex = 32;
            // 
            // scrollablePanelex
            // 
            this.scrollablePanelex.Controls.Add(this.PanelGraphics);
            this.scrollablePanelex.Location = new System.Drawing.Point(164, 3);
            this.scrollablePanelex.Name = "scrollablePanelex";
            this.scrollablePanelex.Size = new System.Drawing.Size(730, 90);
            this.scrollablePanelex.TabIndex = 33;
            // 
            // timerScroll
            // 
            this.timerScroll.Tick += new System.EventHandler(this.timerScroll_Tick);
            // 
            // UCStep1_Step7
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.scrollablePanelex);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx1);
            this.Name = "UCStep1_Step7";
            this.Size = new System.Drawing.Size(914, 93);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScrollLeft)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.panelEx7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbResultLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultRight)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScrollRight)).EndInit();
            this.PanelGraphics.ResumeLayout(false);
            this.scrollablePanelex.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.PictureBox pbScrollLeft;
        private DevComponents.DotNetBar.PanelEx panelGrid;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.PictureBox pbScrollRight;
        private System.Windows.Forms.Panel PanelGraphics;
        private System.Windows.Forms.Panel scrollablePanelex;
        private System.Windows.Forms.Timer timerScroll;
        private System.Windows.Forms.PictureBox pbResultLeft;
        private System.Windows.Forms.PictureBox pbResultRight;
        private System.Windows.Forms.Panel panelEx7;
        private System.Windows.Forms.Label lResultDescription;
        private System.Windows.Forms.Label lPolzerProzent;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.Label label1;
    }
}
