/*
 * Lays out step-navigation controls in three styles: a bubble bar that starts hidden, a row of
 * push buttons with steps 4 to 7 disabled, and glass buttons for steps 1 to 5. The numbered bubble
 * and push buttons carry their step number as a string Tag, and the push-row Contact Us button
 * takes 8. No click handler is attached to any control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalleDor._5
{
    internal class Temp : Form
    {
        private DevComponents.DotNetBar.BubbleBar bubbleBar1;
        private DevComponents.DotNetBar.BubbleBarTab bubbleBarTab1;
        private DevComponents.DotNetBar.BubbleButton bubBtnStep1;
        private DevComponents.DotNetBar.BubbleButton bubBtnStep2;
        private DevComponents.DotNetBar.BubbleButton bubBtnStep3;
        private DevComponents.DotNetBar.BubbleButton bubBtnStep4;
        private DevComponents.DotNetBar.BubbleButton bubBtnStep5;
        private DevComponents.DotNetBar.BubbleButton bubBtnStep6;
        private DevComponents.DotNetBar.BubbleButton bubBtnStep7;
        private DevComponents.DotNetBar.BubbleButton bubbleButton1;
        private DevComponents.DotNetBar.ButtonX btnStep7;
        private DevComponents.DotNetBar.ButtonX btnContact;
        private DevComponents.DotNetBar.ButtonX btnStep6;
        private DevComponents.DotNetBar.ButtonX btnStep5;
        private DevComponents.DotNetBar.ButtonX btnStep4;
        private DevComponents.DotNetBar.ButtonX btnStep3;
        private DevComponents.DotNetBar.ButtonX btnStep2;
        private DevComponents.DotNetBar.ButtonX btnStep1;
        private Glass.GlassButton glassButton1;
        private Glass.GlassButton glassButton2;
        private Glass.GlassButton glassButton3;
        private Glass.GlassButton glassButton4;
        private Glass.GlassButton glassButton5;

        /// Clean up any resources being used.
        /// true if managed resources should be disposed; otherwise, false.
        protected override void Dispose(bool disposing)
        {
            // components owns bubbleBarTab1, since that tab was built with it, so disposing
            // components releases the tab along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// bubbleBar1 is set up between BeginInit and EndInit so that its settings are applied as
        /// one batch, and SuspendLayout holds layout until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Temp));
            this.bubbleBar1 = new DevComponents.DotNetBar.BubbleBar();
            this.bubbleBarTab1 = new DevComponents.DotNetBar.BubbleBarTab(this.components);
            this.bubBtnStep1 = new DevComponents.DotNetBar.BubbleButton();
            this.bubBtnStep2 = new DevComponents.DotNetBar.BubbleButton();
            this.bubBtnStep3 = new DevComponents.DotNetBar.BubbleButton();
            this.bubBtnStep4 = new DevComponents.DotNetBar.BubbleButton();
            this.bubBtnStep5 = new DevComponents.DotNetBar.BubbleButton();
            this.bubBtnStep6 = new DevComponents.DotNetBar.BubbleButton();
            this.bubBtnStep7 = new DevComponents.DotNetBar.BubbleButton();
            this.bubbleButton1 = new DevComponents.DotNetBar.BubbleButton();
            this.btnStep7 = new DevComponents.DotNetBar.ButtonX();
            this.btnContact = new DevComponents.DotNetBar.ButtonX();
            this.btnStep6 = new DevComponents.DotNetBar.ButtonX();
            this.btnStep5 = new DevComponents.DotNetBar.ButtonX();
            this.btnStep4 = new DevComponents.DotNetBar.ButtonX();
            this.btnStep3 = new DevComponents.DotNetBar.ButtonX();
            this.btnStep2 = new DevComponents.DotNetBar.ButtonX();
            this.btnStep1 = new DevComponents.DotNetBar.ButtonX();
            this.glassButton1 = new Glass.GlassButton();
            this.glassButton2 = new Glass.GlassButton();
            this.glassButton3 = new Glass.GlassButton();
            this.glassButton4 = new Glass.GlassButton();
            this.glassButton5 = new Glass.GlassButton();

            ((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).BeginInit();

            this.SuspendLayout();
            //
            // bubbleBar1
            //
            this.bubbleBar1.Alignment = DevComponents.DotNetBar.eBubbleButtonAlignment.Top;
            this.bubbleBar1.AntiAlias = true;
            this.bubbleBar1.BackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.bubbleBar1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.bubbleBar1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.bubbleBar1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.bubbleBar1.ButtonBackAreaStyle.BackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.bubbleBar1.ButtonBackAreaStyle.BackColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.bubbleBar1.ButtonBackAreaStyle.BorderBottomWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderLeftWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderRightWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.BorderTopWidth = 1;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingBottom = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingLeft = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingRight = 3;
            this.bubbleBar1.ButtonBackAreaStyle.PaddingTop = 3;
            this.bubbleBar1.ImageSizeNormal = new System.Drawing.Size(24, 24);
            this.bubbleBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.bubbleBar1.Location = new System.Drawing.Point(12, 12);
            this.bubbleBar1.MouseOverTabColors.BorderColor = System.Drawing.SystemColors.Highlight;
            this.bubbleBar1.Name = "bubbleBar1";
            this.bubbleBar1.SelectedTab = this.bubbleBarTab1;
            this.bubbleBar1.SelectedTabColors.BorderColor = System.Drawing.Color.Black;
            this.bubbleBar1.Size = new System.Drawing.Size(363, 32);
            this.bubbleBar1.TabIndex = 18;
            this.bubbleBar1.Tabs.Add(this.bubbleBarTab1);
            this.bubbleBar1.Text = "bubbleBar1";
            this.bubbleBar1.TooltipFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bubbleBar1.TooltipTextColor = System.Drawing.Color.Red;
            this.bubbleBar1.Visible = false;
            //
            // bubbleBarTab1
            //
            this.bubbleBarTab1.BackColor = System.Drawing.Color.FromArgb(221, 230, 247);
            this.bubbleBarTab1.BackColor2 = System.Drawing.Color.FromArgb(138, 168, 228);
            this.bubbleBarTab1.Buttons.AddRange(new DevComponents.DotNetBar.BubbleButton[] {
												    this.bubBtnStep1,
												    this.bubBtnStep2,
												    this.bubBtnStep3,
												    this.bubBtnStep4,
												    this.bubBtnStep5,
												    this.bubBtnStep6,
												    this.bubBtnStep7,
												    this.bubbleButton1});
            this.bubbleBarTab1.DarkBorderColor = System.Drawing.Color.FromArgb(190, 105, 105, 105);
            this.bubbleBarTab1.LightBorderColor = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.bubbleBarTab1.Name = "bubbleBarTab1";
            this.bubbleBarTab1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.bubbleBarTab1.Text = "bubbleBarTab1";
            this.bubbleBarTab1.TextColor = System.Drawing.Color.Black;
            //
            // bubBtnStep1
            //
            this.bubBtnStep1.Image = ((System.Drawing.Image)(resources.GetObject("bubBtnStep1.Image")));
            this.bubBtnStep1.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubBtnStep1.ImageLarge")));
            this.bubBtnStep1.Name = "bubBtnStep1";
            this.bubBtnStep1.Tag = "1";
            this.bubBtnStep1.TagString = "1";
            this.bubBtnStep1.TooltipText = "Step 1 (Setup)";		
            //
            // bubBtnStep2
            //
            this.bubBtnStep2.Image = ((System.Drawing.Image)(resources.GetObject("bubBtnStep2.Image")));
            this.bubBtnStep2.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubBtnStep2.ImageLarge")));
            this.bubBtnStep2.Name = "bubBtnStep2";
            this.bubBtnStep2.Tag = "2";
            this.bubBtnStep2.TagString = "2";
            this.bubBtnStep2.TooltipText = "Step 2 (Leak Buster)";
            //
            // bubBtnStep3
            //
            this.bubBtnStep3.Image = ((System.Drawing.Image)(resources.GetObject("bubBtnStep3.Image")));
            this.bubBtnStep3.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubBtnStep3.ImageLarge")));
            this.bubBtnStep3.Name = "bubBtnStep3";
            this.bubBtnStep3.Tag = "3";
            this.bubBtnStep3.TagString = "3";
            this.bubBtnStep3.TooltipText = "Step 3 (Postition)";
            //
            // bubBtnStep4
            //
            this.bubBtnStep4.Image = ((System.Drawing.Image)(resources.GetObject("bubBtnStep4.Image")));
            this.bubBtnStep4.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubBtnStep4.ImageLarge")));
            this.bubBtnStep4.Name = "bubBtnStep4";
            this.bubBtnStep4.Tag = "4";
            this.bubBtnStep4.TagString = "4";
            this.bubBtnStep4.TooltipText = "Step 4 (Trouble Hands)";
            //
            // bubBtnStep5
            //
            this.bubBtnStep5.Image = ((System.Drawing.Image)(resources.GetObject("bubBtnStep5.Image")));
            this.bubBtnStep5.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubBtnStep5.ImageLarge")));
            this.bubBtnStep5.Name = "bubBtnStep5";
            this.bubBtnStep5.Tag = "5";
            this.bubBtnStep5.TagString = "5";
            this.bubBtnStep5.TooltipText = "Step 5 (3-bet)";
            //
            // bubBtnStep6
            //
            this.bubBtnStep6.Image = ((System.Drawing.Image)(resources.GetObject("bubBtnStep6.Image")));
            this.bubBtnStep6.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubBtnStep6.ImageLarge")));
            this.bubBtnStep6.Name = "bubBtnStep6";
            this.bubBtnStep6.Tag = "6";
            this.bubBtnStep6.TagString = "6";
            this.bubBtnStep6.TooltipText = "Step 6 (Filters)";
            //
            // bubBtnStep7
            //
            this.bubBtnStep7.Image = ((System.Drawing.Image)(resources.GetObject("bubBtnStep7.Image")));
            this.bubBtnStep7.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubBtnStep7.ImageLarge")));
            this.bubBtnStep7.Name = "bubBtnStep7";
            this.bubBtnStep7.Tag = "7";
            this.bubBtnStep7.TagString = "7";
            this.bubBtnStep7.TooltipText = "Step 7 (Biggest Loss)";
            //
            // bubbleButton1
            //
            this.bubbleButton1.Image = ((System.Drawing.Image)(resources.GetObject("bubbleButton1.Image")));
            this.bubbleButton1.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bubbleButton1.ImageLarge")));
            this.bubbleButton1.Name = "bubbleButton1";
            this.bubbleButton1.TooltipText = "Contact Us";
            //
            // btnStep7
            //
            this.btnStep7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStep7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStep7.Enabled = false;
            this.btnStep7.Location = new System.Drawing.Point(581, 164);
            this.btnStep7.Name = "btnStep7";
            this.btnStep7.Size = new System.Drawing.Size(90, 45);
            this.btnStep7.TabIndex = 32;
            this.btnStep7.Tag = "7";
            this.btnStep7.Text = " Step 7           (Biggest Loss)";
            //
            // btnContact
            //
            this.btnContact.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnContact.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnContact.Location = new System.Drawing.Point(674, 164);
            this.btnContact.Name = "btnContact";
            this.btnContact.Size = new System.Drawing.Size(90, 45);
            this.btnContact.TabIndex = 33;
            this.btnContact.Tag = "8";
            this.btnContact.Text = "Contact Us";
            //
            // btnStep6
            //
            this.btnStep6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStep6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStep6.Enabled = false;
            this.btnStep6.Location = new System.Drawing.Point(488, 164);
            this.btnStep6.Name = "btnStep6";
            this.btnStep6.Size = new System.Drawing.Size(90, 45);
            this.btnStep6.TabIndex = 31;
            this.btnStep6.Tag = "6";
            this.btnStep6.Text = " Step 6           (Filters)";
            //
            // btnStep5
            //
            this.btnStep5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStep5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStep5.Enabled = false;
            this.btnStep5.Location = new System.Drawing.Point(395, 164);
            this.btnStep5.Name = "btnStep5";
            this.btnStep5.Size = new System.Drawing.Size(90, 45);
            this.btnStep5.TabIndex = 30;
            this.btnStep5.Tag = "5";
            this.btnStep5.Text = "  Step 5            ( 3 - Bet )";
            //
            // btnStep4
            //
            this.btnStep4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStep4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStep4.Enabled = false;
            this.btnStep4.Location = new System.Drawing.Point(302, 164);
            this.btnStep4.Name = "btnStep4";
            this.btnStep4.Size = new System.Drawing.Size(90, 45);
            this.btnStep4.TabIndex = 29;
            this.btnStep4.Tag = "4";
            this.btnStep4.Text = " Step 4           (Trouble Hands)";
            //
            // btnStep3
            //
            this.btnStep3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStep3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStep3.Location = new System.Drawing.Point(209, 164);
            this.btnStep3.Name = "btnStep3";
            this.btnStep3.Size = new System.Drawing.Size(90, 45);
            this.btnStep3.TabIndex = 28;
            this.btnStep3.Tag = "3";
            this.btnStep3.Text = " Step 3           (Postition)";
            //
            // btnStep2
            //
            this.btnStep2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStep2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStep2.Location = new System.Drawing.Point(116, 164);
            this.btnStep2.Name = "btnStep2";
            this.btnStep2.Size = new System.Drawing.Size(90, 45);
            this.btnStep2.TabIndex = 27;
            this.btnStep2.Tag = "2";
            this.btnStep2.Text = " Step 2           (Leak Buster)";
            //
            // btnStep1
            //
            this.btnStep1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStep1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStep1.Location = new System.Drawing.Point(23, 164);
            this.btnStep1.Name = "btnStep1";
            this.btnStep1.Size = new System.Drawing.Size(90, 45);
            this.btnStep1.TabIndex = 26;
            this.btnStep1.Tag = "1";
            this.btnStep1.Text = " Step 1        (Setup)";
            //
            // glassButton1
            //
            this.glassButton1.BackColor = System.Drawing.Color.FromArgb(242, 244, 244);
            this.glassButton1.FadeOnFocus = true;
            this.glassButton1.Font = new System.Drawing.Font("Tahoma", 8f);
            this.glassButton1.ForeColor = System.Drawing.Color.Black;
            this.glassButton1.GlowColor = System.Drawing.Color.FromArgb(255, 248, 10);
            this.glassButton1.Location = new System.Drawing.Point(23, 91);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton1.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.glassButton1.Size = new System.Drawing.Size(98, 45);
            this.glassButton1.TabIndex = 34;
            this.glassButton1.Text = " Step 1  (Setup)";
            //
            // glassButton2
            //
            this.glassButton2.BackColor = System.Drawing.Color.FromArgb(242, 244, 244);
            this.glassButton2.FadeOnFocus = true;
            this.glassButton2.Font = new System.Drawing.Font("Tahoma", 8f);
            this.glassButton2.ForeColor = System.Drawing.Color.Black;
            this.glassButton2.GlowColor = System.Drawing.Color.FromArgb(255, 248, 10);
            this.glassButton2.Location = new System.Drawing.Point(121, 91);
            this.glassButton2.Name = "glassButton2";
            this.glassButton2.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton2.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.glassButton2.Size = new System.Drawing.Size(98, 45);
            this.glassButton2.TabIndex = 35;
            this.glassButton2.Text = "       Step2        (Leak Buster)";
            //
            // glassButton3
            //
            this.glassButton3.BackColor = System.Drawing.Color.FromArgb(242, 244, 244);
            this.glassButton3.FadeOnFocus = true;
            this.glassButton3.Font = new System.Drawing.Font("Tahoma", 8f);
            this.glassButton3.ForeColor = System.Drawing.Color.Black;
            this.glassButton3.GlowColor = System.Drawing.Color.FromArgb(255, 248, 10);
            this.glassButton3.Location = new System.Drawing.Point(219, 91);
            this.glassButton3.Name = "glassButton3";
            this.glassButton3.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton3.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.glassButton3.Size = new System.Drawing.Size(98, 45);
            this.glassButton3.TabIndex = 36;
            this.glassButton3.Text = "       Step 3        (Postition)";
            //
            // glassButton4
            //
            this.glassButton4.BackColor = System.Drawing.Color.FromArgb(242, 244, 244);
            this.glassButton4.FadeOnFocus = true;
            this.glassButton4.Font = new System.Drawing.Font("Tahoma", 8f);
            this.glassButton4.ForeColor = System.Drawing.Color.Black;
            this.glassButton4.GlowColor = System.Drawing.Color.FromArgb(255, 248, 10);
            this.glassButton4.Location = new System.Drawing.Point(317, 91);
            this.glassButton4.Name = "glassButton4";
            this.glassButton4.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton4.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.glassButton4.Size = new System.Drawing.Size(98, 45);
            this.glassButton4.TabIndex = 37;
            this.glassButton4.Text = "     Step 4      (Trouble Hands)";
            //
            // glassButton5
            //
            this.glassButton5.BackColor = System.Drawing.Color.FromArgb(242, 244, 244);
            this.glassButton5.FadeOnFocus = true;
            this.glassButton5.Font = new System.Drawing.Font("Tahoma", 8f);
            this.glassButton5.ForeColor = System.Drawing.Color.Black;
            this.glassButton5.GlowColor = System.Drawing.Color.FromArgb(255, 248, 10);
            this.glassButton5.Location = new System.Drawing.Point(421, 91);
            this.glassButton5.Name = "glassButton5";
            this.glassButton5.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton5.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.glassButton5.Size = new System.Drawing.Size(98, 45);
            this.glassButton5.TabIndex = 38;
            this.glassButton5.Text = "  Step 5            ( 3 - Bet )";
            //
            // Temp
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(821, 264);
            this.Controls.Add(this.glassButton5);
            this.Controls.Add(this.glassButton4);
            this.Controls.Add(this.glassButton3);
            this.Controls.Add(this.glassButton2);
            this.Controls.Add(this.glassButton1);
            this.Controls.Add(this.btnStep7);
            this.Controls.Add(this.btnContact);
            this.Controls.Add(this.btnStep6);
            this.Controls.Add(this.btnStep5);
            this.Controls.Add(this.btnStep4);
            this.Controls.Add(this.btnStep3);
            this.Controls.Add(this.btnStep2);
            this.Controls.Add(this.btnStep1);
            this.Controls.Add(this.bubbleBar1);
            this.Name = "Temp";
            this.Text = "Temp";
            ((System.ComponentModel.ISupportInitialize)(this.bubbleBar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Stays null until InitializeComponent assigns it, which is why Dispose checks it before
        /// use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Temp()
        {
            InitializeComponent();
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {

        }
    }
}
