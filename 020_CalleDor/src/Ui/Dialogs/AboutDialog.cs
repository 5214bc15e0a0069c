/*
 * Shows a fixed-border dialog with a red notice label and two actions, each built twice: a glass
 * button and a hover-label button share the same spot and size. The OK pair closes with
 * DialogResult.OK. The link pair closes with Yes after starting a process.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Glass;
using CalleDor.Controls;

namespace Ui.Dialogs
{
    internal class AboutDialog : Form
    {
        private IContainer components;
        private Label noticeLabel;
        private GlassButton okButton;
        private GlassButton linkButton;
        private HoverLabelButton okHoverButton;
        private HoverLabelButton linkHoverButton;

        public AboutDialog()
        {
           
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutDialog));
            this.noticeLabel = new Label();
            this.okButton = new GlassButton();
            this.linkButton = new GlassButton();
            this.linkHoverButton = new HoverLabelButton();
            this.okHoverButton = new HoverLabelButton();
            this.SuspendLayout();
            // 
            // noticeLabel
            // 
            this.noticeLabel.AutoSize = true;
            this.noticeLabel.Font = new Font(StringTable.StringTable.Get(10518), 8f, FontStyle.Bold | FontStyle.Underline);
            this.noticeLabel.ForeColor = Color.Red;
            this.noticeLabel.Location = new Point(27, 24);
            this.noticeLabel.Name = StringTable.StringTable.Get(10534);
            this.noticeLabel.Size = new Size(324, 13);
            this.noticeLabel.TabIndex = 0;
            this.noticeLabel.Text = StringTable.StringTable.Get(10550);
            // 
            // okButton
            // 
            this.okButton.BackColor = Color.FromArgb(242, 244, 244);
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.FadeOnFocus = true;
            this.okButton.Font = new Font(StringTable.StringTable.Get(10668), 8f, FontStyle.Bold);
            this.okButton.ForeColor = Color.Black;
            this.okButton.GlowColor = Color.Red;
            this.okButton.Location = new Point(12, 58);
            this.okButton.Name = StringTable.StringTable.Get(10684);
            this.okButton.OuterBorderColor = Color.DarkGray;
            this.okButton.ShineColor = Color.FromArgb(210, 210, 210);
            this.okButton.Size = new Size(156, 23);
            this.okButton.TabIndex = 27;
            this.okButton.Tag = StringTable.StringTable.Get(10712);
            this.okButton.Text = StringTable.StringTable.Get(10718);
            this.okButton.Click += new EventHandler(this.OnOkClick);
            // 
            // linkButton
            // 
            this.linkButton.BackColor = Color.FromArgb(242, 244, 244);
            this.linkButton.DialogResult = DialogResult.Yes;
            this.linkButton.FadeOnFocus = true;
            this.linkButton.Font = new Font(StringTable.StringTable.Get(10766), 8f, FontStyle.Bold);
            this.linkButton.ForeColor = Color.Black;
            this.linkButton.GlowColor = Color.Red;
            this.linkButton.Location = new Point(210, 58);
            this.linkButton.Name = StringTable.StringTable.Get(10782);
            this.linkButton.OuterBorderColor = Color.DarkGray;
            this.linkButton.ShineColor = Color.FromArgb(210, 210, 210);
            this.linkButton.Size = new Size(156, 23);
            this.linkButton.TabIndex = 28;
            this.linkButton.Tag = StringTable.StringTable.Get(10810);
            this.linkButton.Text = StringTable.StringTable.Get(10816);
            this.linkButton.Click += new EventHandler(this.OnLinkButtonClick);
            // 
            // linkHoverButton
            // 
            this.linkHoverButton.DialogResult = DialogResult.Yes;
            this.linkHoverButton.Font = new Font(StringTable.StringTable.Get(10834), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.linkHoverButton.Location = new Point(210, 58);
            this.linkHoverButton.Name = StringTable.StringTable.Get(10878);
            this.linkHoverButton.SetToggled(false);
            this.linkHoverButton.Size = new Size(156, 23);
            this.linkHoverButton.TabIndex = 30;
            this.linkHoverButton.Text = StringTable.StringTable.Get(10896);
            this.linkHoverButton.UseVisualStyleBackColor = true;
            this.linkHoverButton.Click += new EventHandler(this.OnLinkHoverButtonClick);
            // 
            // okHoverButton
            // 
            this.okHoverButton.DialogResult = DialogResult.OK;
            this.okHoverButton.Font = new Font(StringTable.StringTable.Get(10914), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.okHoverButton.Location = new Point(12, 58);
            this.okHoverButton.Name = StringTable.StringTable.Get(10958);
            this.okHoverButton.SetToggled(false);
            this.okHoverButton.Size = new Size(156, 23);
            this.okHoverButton.TabIndex = 29;
            this.okHoverButton.Text = StringTable.StringTable.Get(10990);
            this.okHoverButton.UseVisualStyleBackColor = true;
            // 
            // AboutDialog
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(378, 93);
            this.Controls.Add(this.linkHoverButton);
            this.Controls.Add(this.okHoverButton);
            this.Controls.Add(this.linkButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.noticeLabel);
            this.Font = new Font(StringTable.StringTable.Get(11038), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject(StringTable.StringTable.Get(11082));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringTable.Get(11106);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.StringTable.Get(11126);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OnLinkButtonClick(object c, EventArgs e)
        {
            // The first string-table entry is the file to start and the second is its argument
            // string; the hover twin's handler makes the same call with its own entries.
            Process.Start(StringTable.StringTable.Get(11156), StringTable.StringTable.Get(11184));
        }

        private void OnOkClick(object c, EventArgs e)
        {
        }

        private void OnLinkHoverButtonClick(object c, EventArgs e)
        {
            Process.Start(StringTable.StringTable.Get(11280), StringTable.StringTable.Get(11308));
        }
    }
}
