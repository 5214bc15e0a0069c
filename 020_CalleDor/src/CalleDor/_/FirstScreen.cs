/*
 * A fixed layout of a single rounded, gradient-filled panel holding three word-wrapped labels
 * whose text comes from the form's resources, plus five glass buttons. Two buttons carry
 * DialogResult values (Yes for "Buy Now", OK for the trial button), so a caller reading the form's
 * result can tell which one was chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CalleDor._
{
    internal class FirstScreen : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel panel1;
        private Glass.GlassButton glassButton3;
        private Glass.GlassButton glassButton2;
        private Glass.GlassButton glassButton1;
        private DevComponents.DotNetBar.LabelX lbVideoAdvice;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Glass.GlassButton btnHud;
        private Glass.GlassButton glassButton4;

        public FirstScreen()
        {
            InitializeComponent();            
        }

        private void glassButton4_Click(object sender, EventArgs e)
        {
           
        }

        private void btnHud_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // No component container is ever created here, so this guard skips it and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstScreen));
            this.panel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.glassButton4 = new Glass.GlassButton();
            this.btnHud = new Glass.GlassButton();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lbVideoAdvice = new DevComponents.DotNetBar.LabelX();
            this.glassButton3 = new Glass.GlassButton();
            this.glassButton2 = new Glass.GlassButton();
            this.glassButton1 = new Glass.GlassButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.Controls.Add(this.glassButton4);
            this.panel1.Controls.Add(this.btnHud);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.lbVideoAdvice);
            this.panel1.Controls.Add(this.glassButton3);
            this.panel1.Controls.Add(this.glassButton2);
            this.panel1.Controls.Add(this.glassButton1);
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(582, 263);
            this.panel1.Style.BackColor = System.Drawing.Color.FromArgb(238, 241, 246);
            this.panel1.Style.BackColor2 = System.Drawing.Color.FromArgb(213, 220, 231);
            this.panel1.Style.BackColorGradientAngle = 90;
            this.panel1.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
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
            this.panel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel1.StyleMouseDown.Class = "";
            this.panel1.StyleMouseOver.Class = "";
            this.panel1.TabIndex = 2;
            // 
            // glassButton4
            // 
            this.glassButton4.BackColor = System.Drawing.Color.FromArgb(242, 244, 244);
            this.glassButton4.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.glassButton4.FadeOnFocus = true;
            this.glassButton4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.glassButton4.ForeColor = System.Drawing.Color.Black;
            this.glassButton4.GlowColor = System.Drawing.Color.Red;
            this.glassButton4.Location = new System.Drawing.Point(447, 229);
            this.glassButton4.Name = "glassButton4";
            this.glassButton4.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton4.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.glassButton4.Size = new System.Drawing.Size(126, 23);
            this.glassButton4.TabIndex = 26;
            this.glassButton4.Tag = "3";
            this.glassButton4.Text = "Buy Now";
            // 
            // btnHud
            // 
            this.btnHud.BackColor = System.Drawing.Color.FromArgb(242, 244, 244);
            this.btnHud.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnHud.FadeOnFocus = true;
            this.btnHud.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnHud.ForeColor = System.Drawing.Color.Black;
            this.btnHud.GlowColor = System.Drawing.Color.Red;
            this.btnHud.Location = new System.Drawing.Point(5, 229);
            this.btnHud.Name = "btnHud";
            this.btnHud.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.btnHud.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btnHud.Size = new System.Drawing.Size(273, 23);
            this.btnHud.TabIndex = 25;
            this.btnHud.Tag = "3";
            this.btnHud.Text = "Click to use trial version of Leak Buster";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelX2.Location = new System.Drawing.Point(7, 131);
            this.labelX2.Name = "labelX2";
            this.labelX2.SingleLineColor = System.Drawing.SystemColors.ButtonFace;
            this.labelX2.Size = new System.Drawing.Size(566, 86);
            this.labelX2.TabIndex = 19;
            this.labelX2.Text = resources.GetString("labelX2.Text");
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.WordWrap = true;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelX1.Location = new System.Drawing.Point(7, 68);
            this.labelX1.Name = "labelX1";
            this.labelX1.SingleLineColor = System.Drawing.SystemColors.ButtonFace;
            this.labelX1.Size = new System.Drawing.Size(566, 57);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = resources.GetString("labelX1.Text");
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.WordWrap = true;
            // 
            // lbVideoAdvice
            // 
            this.lbVideoAdvice.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbVideoAdvice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lbVideoAdvice.BackgroundStyle.Class = "";
            this.lbVideoAdvice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lbVideoAdvice.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbVideoAdvice.Location = new System.Drawing.Point(5, 5);
            this.lbVideoAdvice.Name = "lbVideoAdvice";
            this.lbVideoAdvice.SingleLineColor = System.Drawing.SystemColors.ButtonFace;
            this.lbVideoAdvice.Size = new System.Drawing.Size(566, 57);
            this.lbVideoAdvice.TabIndex = 17;
            this.lbVideoAdvice.Text = resources.GetString("lbVideoAdvice.Text");
            this.lbVideoAdvice.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lbVideoAdvice.WordWrap = true;
            // 
            // glassButton3
            // 
            this.glassButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.glassButton3.BackColor = System.Drawing.Color.FromArgb(242, 244, 244);
            this.glassButton3.FadeOnFocus = true;
            this.glassButton3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.glassButton3.ForeColor = System.Drawing.Color.Black;
            this.glassButton3.GlowColor = System.Drawing.Color.Red;
            this.glassButton3.Location = new System.Drawing.Point(308, 616);
            this.glassButton3.Name = "glassButton3";
            this.glassButton3.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton3.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.glassButton3.Size = new System.Drawing.Size(99, 32);
            this.glassButton3.TabIndex = 16;
            this.glassButton3.Text = "Leak History";
            // 
            // glassButton2
            // 
            this.glassButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.glassButton2.BackColor = System.Drawing.Color.FromArgb(242, 244, 244);
            this.glassButton2.FadeOnFocus = true;
            this.glassButton2.GlowColor = System.Drawing.Color.Red;
            this.glassButton2.Image = ((System.Drawing.Image)(resources.GetObject("glassButton2.Image")));
            this.glassButton2.Location = new System.Drawing.Point(234, 616);
            this.glassButton2.Name = "glassButton2";
            this.glassButton2.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton2.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.glassButton2.Size = new System.Drawing.Size(44, 32);
            this.glassButton2.TabIndex = 15;
            // 
            // glassButton1
            // 
            this.glassButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.glassButton1.BackColor = System.Drawing.Color.FromArgb(242, 244, 244);
            this.glassButton1.FadeOnFocus = true;
            this.glassButton1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.glassButton1.ForeColor = System.Drawing.Color.Black;
            this.glassButton1.GlowColor = System.Drawing.Color.Red;
            this.glassButton1.Location = new System.Drawing.Point(105, 616);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton1.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.glassButton1.Size = new System.Drawing.Size(99, 32);
            this.glassButton1.TabIndex = 14;
            this.glassButton1.Text = "Import Stats";
            // 
            // FirstScreen
            // 
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Name = "FirstScreen";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
