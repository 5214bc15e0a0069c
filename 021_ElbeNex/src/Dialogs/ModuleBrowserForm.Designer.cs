using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Dialogs
{
    partial class ModuleBrowserForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private PanelEx headerPanel;
        private PanelEx modeButton;
        private Splitter headerSplitter;
        private System.Windows.Forms.SplitContainer modulesSplitContainer;
        private System.Windows.Forms.Panel leftModulesPanel;
        private PanelEx moduleButtonTemplate;
        private PanelEx leftHeaderPanel;
        private PictureBox leftHeaderPicture;
        private System.Windows.Forms.Panel rightModulesPanel;
        private PanelEx rightHeaderPanel;
        private PictureBox rightHeaderPicture;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ModuleBrowserForm));
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.headerPanel = new PanelEx();
            this.modeButton = new PanelEx();
            this.headerSplitter = new Splitter();
            this.modulesSplitContainer = new System.Windows.Forms.SplitContainer();
            this.leftModulesPanel = new System.Windows.Forms.Panel();
            this.moduleButtonTemplate = new PanelEx();
            this.leftHeaderPanel = new PanelEx();
            this.leftHeaderPicture = new PictureBox();
            this.rightModulesPanel = new System.Windows.Forms.Panel();
            this.rightHeaderPanel = new PanelEx();
            this.rightHeaderPicture = new PictureBox();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.modulesSplitContainer.Panel1.SuspendLayout();
            this.modulesSplitContainer.Panel2.SuspendLayout();
            this.modulesSplitContainer.SuspendLayout();
            this.leftModulesPanel.SuspendLayout();
            this.leftHeaderPanel.SuspendLayout();
            ((ISupportInitialize)(this.leftHeaderPicture)).BeginInit();
            this.rightHeaderPanel.SuspendLayout();
            ((ISupportInitialize)(this.rightHeaderPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = DockStyle.Fill;
            this.mainSplitContainer.Location = new Point(0, 0);
            this.mainSplitContainer.Name = StringTable.StringTable.n6IpLpbJd(4452);
            this.mainSplitContainer.Orientation = Orientation.Horizontal;
            this.mainSplitContainer.Panel1.Controls.Add(this.headerPanel);
            this.mainSplitContainer.Panel1.Controls.Add(this.headerSplitter);
            this.mainSplitContainer.Panel2.Controls.Add(this.modulesSplitContainer);
            this.mainSplitContainer.Size = new Size(775, 478);
            this.mainSplitContainer.SplitterWidth = 1;
            this.mainSplitContainer.TabIndex = 16;
            // 
            // headerPanel
            // 
            this.headerPanel.CanvasColor = SystemColors.Control;
            this.headerPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.headerPanel.Controls.Add(this.modeButton);
            this.headerPanel.Dock = DockStyle.Fill;
            this.headerPanel.Location = new Point(0, 0);
            this.headerPanel.Name = StringTable.StringTable.n6IpLpbJd(4486);
            this.headerPanel.Size = new Size(775, 47);
            this.headerPanel.Style.Alignment = StringAlignment.Center;
            this.headerPanel.Style.BackColor1.Color = Color.FromArgb(238, 241, 246);
            this.headerPanel.Style.BackColor2.Color = Color.Gray;
            this.headerPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.headerPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.headerPanel.Style.GradientAngle = 90;
            this.headerPanel.TabIndex = 18;
            // 
            // modeButton
            // 
            this.modeButton.Anchor = AnchorStyles.Top;
            this.modeButton.CanvasColor = SystemColors.Control;
            this.modeButton.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.modeButton.Font = new Font(StringTable.StringTable.n6IpLpbJd(4506), 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.modeButton.Location = new Point(215, 11);
            this.modeButton.Name = StringTable.StringTable.n6IpLpbJd(4550);
            this.modeButton.Size = new Size(345, 28);
            this.modeButton.Style.Alignment = StringAlignment.Center;
            this.modeButton.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
            this.modeButton.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
            this.modeButton.Style.Border = eBorderType.SingleLine;
            this.modeButton.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.modeButton.Style.Font = new Font(StringTable.StringTable.n6IpLpbJd(4570), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.modeButton.Style.ForeColor.Color = Color.DarkRed;
            this.modeButton.Style.GradientAngle = 90;
            this.modeButton.StyleMouseOver.Alignment = StringAlignment.Center;
            this.modeButton.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
            this.modeButton.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
            this.modeButton.StyleMouseOver.Border = eBorderType.SingleLine;
            this.modeButton.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
            this.modeButton.TabIndex = 13;
            this.modeButton.Text = StringTable.StringTable.n6IpLpbJd(4614);
            this.modeButton.Click += new EventHandler(this.ModeButton_Click);
            // 
            // headerSplitter
            // 
            this.headerSplitter.Dock = DockStyle.Bottom;
            this.headerSplitter.Location = new Point(0, 47);
            this.headerSplitter.Name = StringTable.StringTable.n6IpLpbJd(4706);
            this.headerSplitter.Size = new Size(775, 3);
            this.headerSplitter.TabIndex = 17;
            this.headerSplitter.TabStop = false;
            // 
            // modulesSplitContainer
            // 
            this.modulesSplitContainer.Dock = DockStyle.Fill;
            this.modulesSplitContainer.FixedPanel = FixedPanel.Panel1;
            this.modulesSplitContainer.IsSplitterFixed = true;
            this.modulesSplitContainer.Location = new Point(0, 0);
            this.modulesSplitContainer.Name = StringTable.StringTable.n6IpLpbJd(4728);
            this.modulesSplitContainer.Panel1.Controls.Add(this.leftModulesPanel);
            this.modulesSplitContainer.Panel1.Controls.Add(this.leftHeaderPanel);
            this.modulesSplitContainer.Panel2.Controls.Add(this.rightModulesPanel);
            this.modulesSplitContainer.Panel2.Controls.Add(this.rightHeaderPanel);
            this.modulesSplitContainer.Size = new Size(775, 427);
            this.modulesSplitContainer.SplitterDistance = 387;
            this.modulesSplitContainer.SplitterWidth = 1;
            this.modulesSplitContainer.TabIndex = 0;
            // 
            // leftModulesPanel
            // 
            this.leftModulesPanel.AutoScroll = true;
            this.leftModulesPanel.BackColor = SystemColors.Control;
            this.leftModulesPanel.Controls.Add(this.moduleButtonTemplate);
            this.leftModulesPanel.Dock = DockStyle.Fill;
            this.leftModulesPanel.Location = new Point(0, 33);
            this.leftModulesPanel.Name = StringTable.StringTable.n6IpLpbJd(4762);
            this.leftModulesPanel.Size = new Size(387, 394);
            this.leftModulesPanel.TabIndex = 2;
            // 
            // moduleButtonTemplate
            // 
            this.moduleButtonTemplate.Anchor = AnchorStyles.Top;
            this.moduleButtonTemplate.CanvasColor = SystemColors.Control;
            this.moduleButtonTemplate.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.moduleButtonTemplate.Font = new Font(StringTable.StringTable.n6IpLpbJd(4784), 4F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.moduleButtonTemplate.Location = new Point(17, 37);
            this.moduleButtonTemplate.Name = StringTable.StringTable.n6IpLpbJd(4828);
            this.moduleButtonTemplate.Size = new Size(345, 30);
            this.moduleButtonTemplate.Style.Alignment = StringAlignment.Center;
            this.moduleButtonTemplate.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
            this.moduleButtonTemplate.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
            this.moduleButtonTemplate.Style.Border = eBorderType.SingleLine;
            this.moduleButtonTemplate.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.moduleButtonTemplate.Style.Font = new Font(StringTable.StringTable.n6IpLpbJd(4864), 7.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.moduleButtonTemplate.Style.ForeColor.Color = Color.Black;
            this.moduleButtonTemplate.Style.GradientAngle = 90;
            this.moduleButtonTemplate.StyleMouseOver.Alignment = StringAlignment.Center;
            this.moduleButtonTemplate.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
            this.moduleButtonTemplate.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
            this.moduleButtonTemplate.StyleMouseOver.Border = eBorderType.SingleLine;
            this.moduleButtonTemplate.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
            this.moduleButtonTemplate.TabIndex = 12;
            this.moduleButtonTemplate.Text = StringTable.StringTable.n6IpLpbJd(4908);
            this.moduleButtonTemplate.Visible = false;
            // 
            // leftHeaderPanel
            // 
            this.leftHeaderPanel.CanvasColor = SystemColors.Control;
            this.leftHeaderPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.leftHeaderPanel.Controls.Add(this.leftHeaderPicture);
            this.leftHeaderPanel.Dock = DockStyle.Top;
            this.leftHeaderPanel.Location = new Point(0, 0);
            this.leftHeaderPanel.Name = StringTable.StringTable.n6IpLpbJd(4936);
            this.leftHeaderPanel.Size = new Size(387, 33);
            this.leftHeaderPanel.Style.Alignment = StringAlignment.Center;
            this.leftHeaderPanel.Style.BackColor1.Color = Color.FromArgb(238, 241, 246);
            this.leftHeaderPanel.Style.BackColor2.Color = Color.Gray;
            this.leftHeaderPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.leftHeaderPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.leftHeaderPanel.Style.GradientAngle = 90;
            this.leftHeaderPanel.TabIndex = 1;
            // 
            // leftHeaderPicture
            // 
            this.leftHeaderPicture.Dock = DockStyle.Fill;
            this.leftHeaderPicture.Image = (Image)ElbeNex.Properties.Resources.LoadBitmap109();
            this.leftHeaderPicture.Location = new Point(0, 0);
            this.leftHeaderPicture.Name = StringTable.StringTable.n6IpLpbJd(4956);
            this.leftHeaderPicture.Size = new Size(387, 33);
            this.leftHeaderPicture.SizeMode = PictureBoxSizeMode.CenterImage;
            this.leftHeaderPicture.TabIndex = 0;
            this.leftHeaderPicture.TabStop = false;
            // 
            // rightModulesPanel
            // 
            this.rightModulesPanel.AutoScroll = true;
            this.rightModulesPanel.BackColor = SystemColors.Control;
            this.rightModulesPanel.Dock = DockStyle.Fill;
            this.rightModulesPanel.Location = new Point(0, 33);
            this.rightModulesPanel.Name = StringTable.StringTable.n6IpLpbJd(4982);
            this.rightModulesPanel.Size = new Size(387, 394);
            this.rightModulesPanel.TabIndex = 3;
            // 
            // rightHeaderPanel
            // 
            this.rightHeaderPanel.CanvasColor = SystemColors.Control;
            this.rightHeaderPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.rightHeaderPanel.Controls.Add(this.rightHeaderPicture);
            this.rightHeaderPanel.Dock = DockStyle.Top;
            this.rightHeaderPanel.Location = new Point(0, 0);
            this.rightHeaderPanel.Name = StringTable.StringTable.n6IpLpbJd(5006);
            this.rightHeaderPanel.Size = new Size(387, 33);
            this.rightHeaderPanel.Style.Alignment = StringAlignment.Center;
            this.rightHeaderPanel.Style.BackColor1.Color = Color.FromArgb(238, 241, 246);
            this.rightHeaderPanel.Style.BackColor2.Color = Color.Gray;
            this.rightHeaderPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.rightHeaderPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.rightHeaderPanel.Style.GradientAngle = 90;
            this.rightHeaderPanel.TabIndex = 2;
            // 
            // rightHeaderPicture
            // 
            this.rightHeaderPicture.Dock = DockStyle.Fill;
            this.rightHeaderPicture.Image = (Image)ElbeNex.Properties.Resources.LoadBitmap079();
            this.rightHeaderPicture.Location = new Point(0, 0);
            this.rightHeaderPicture.Name = StringTable.StringTable.n6IpLpbJd(5026);
            this.rightHeaderPicture.Size = new Size(387, 33);
            this.rightHeaderPicture.SizeMode = PictureBoxSizeMode.CenterImage;
            this.rightHeaderPicture.TabIndex = 0;
            this.rightHeaderPicture.TabStop = false;
            // 
            // ModuleBrowserForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(775, 478);
            this.Controls.Add(this.mainSplitContainer);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject(StringTable.StringTable.n6IpLpbJd(5052))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringTable.n6IpLpbJd(5076);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.StringTable.n6IpLpbJd(5112);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.modulesSplitContainer.Panel1.ResumeLayout(false);
            this.modulesSplitContainer.Panel2.ResumeLayout(false);
            this.modulesSplitContainer.ResumeLayout(false);
            this.leftModulesPanel.ResumeLayout(false);
            this.leftHeaderPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.leftHeaderPicture)).EndInit();
            this.rightHeaderPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.rightHeaderPicture)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
