/*
 * Shows a fixed dialog with a red message and two pairs of buttons, each pair being one glass and
 * one hover button placed at the same spot. The OK pair sits at (12,58) and the Yes pair at
 * (210,58). Each Yes button starts a process from StringTable values and then closes the dialog
 * with DialogResult.Yes, and each OK button closes it with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Glass;
using ElbeNex.Properties;
using Widgets;

namespace Prompts
{
    class ConfirmForm : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ConfirmForm() {
            this.components = null;
            this.InitializeComponent();
        }

        #region Event handling
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnYesGlassButtonClick(object sender, EventArgs e)
        {
            // This runs before the dialog closes with Yes, so the process is started first, using
            // this handler's own pair of StringTable entries.
            Process.Start(StringTable.StringTable.n6IpLpbJd(114468), StringTable.StringTable.n6IpLpbJd(114496));
        }

        /// <summary>
        /// Does nothing; closing with OK comes from the button's DialogResult alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnOkGlassButtonClick(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnYesButtonClick(object sender, EventArgs e)
        {
            Process.Start(StringTable.StringTable.n6IpLpbJd(114618), StringTable.StringTable.n6IpLpbJd(114646));
        }
        #endregion

        #region Non-public methods
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            bool skipDispose = !disposing || this.components == null;
            if (!skipDispose)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The hover buttons are added to Controls before the glass buttons, so where they overlap
        /// the hover buttons sit in front.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfirmForm));
            this.messageLabel = new Label();
            this.okGlassButton = new GlassButton();
            this.yesGlassButton = new GlassButton();
            this.yesButton = new HoverButton();
            this.okButton = new HoverButton();
            this.SuspendLayout();
            this.messageLabel.AutoSize = true;
            this.messageLabel.Font = new Font(StringTable.StringTable.n6IpLpbJd(114768), 8F, FontStyle.Bold | FontStyle.Underline);
            this.messageLabel.ForeColor = Color.Red;
            this.messageLabel.Location = new Point(27, 24);
            this.messageLabel.Name = StringTable.StringTable.n6IpLpbJd(114784);
            this.messageLabel.Size = new Size(324, 13);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = StringTable.StringTable.n6IpLpbJd(114800);
            this.okGlassButton.BackColor = Color.FromArgb(242, 244, 244);
            this.okGlassButton.DialogResult = DialogResult.OK;
            this.okGlassButton.FadeOnFocus = true;
            this.okGlassButton.Font = new Font(StringTable.StringTable.n6IpLpbJd(114918), 8F, FontStyle.Bold);
            this.okGlassButton.ForeColor = Color.Black;
            this.okGlassButton.GlowColor = Color.Red;
            this.okGlassButton.Location = new Point(12, 58);
            this.okGlassButton.Name = StringTable.StringTable.n6IpLpbJd(114934);
            this.okGlassButton.OuterBorderColor = Color.DarkGray;
            this.okGlassButton.ShineColor = Color.FromArgb(210, 210, 210);
            this.okGlassButton.Size = new Size(156, 23);
            this.okGlassButton.TabIndex = 27;
            this.okGlassButton.Tag = StringTable.StringTable.n6IpLpbJd(114962);
            this.okGlassButton.Text = StringTable.StringTable.n6IpLpbJd(114968);
            this.okGlassButton.Click += new EventHandler(this.OnOkGlassButtonClick);
            this.yesGlassButton.BackColor = Color.FromArgb(242, 244, 244);
            this.yesGlassButton.DialogResult = DialogResult.Yes;
            this.yesGlassButton.FadeOnFocus = true;
            this.yesGlassButton.Font = new Font(StringTable.StringTable.n6IpLpbJd(115016), 8F, FontStyle.Bold);
            this.yesGlassButton.ForeColor = Color.Black;
            this.yesGlassButton.GlowColor = Color.Red;
            this.yesGlassButton.Location = new Point(210, 58);
            this.yesGlassButton.Name = StringTable.StringTable.n6IpLpbJd(115032);
            this.yesGlassButton.OuterBorderColor = Color.DarkGray;
            this.yesGlassButton.ShineColor = Color.FromArgb(210, 210, 210);
            this.yesGlassButton.Size = new Size(156, 23);
            this.yesGlassButton.TabIndex = 28;
            this.yesGlassButton.Tag = StringTable.StringTable.n6IpLpbJd(115060);
            this.yesGlassButton.Text = StringTable.StringTable.n6IpLpbJd(115066);
            this.yesGlassButton.Click += new EventHandler(this.OnYesGlassButtonClick);
            this.yesButton.DialogResult = DialogResult.Yes;
            this.yesButton.Font = new Font(StringTable.StringTable.n6IpLpbJd(115084), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.yesButton.Location = new Point(210, 58);
            this.yesButton.Name = StringTable.StringTable.n6IpLpbJd(115128);
            this.yesButton.IsActivated = false;
            this.yesButton.Size = new Size(156, 23);
            this.yesButton.TabIndex = 30;
            this.yesButton.Text = StringTable.StringTable.n6IpLpbJd(115146);
            this.yesButton.UseVisualStyleBackColor = true;
            this.yesButton.Click += new EventHandler(this.OnYesButtonClick);
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Font = new Font(StringTable.StringTable.n6IpLpbJd(115164), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.okButton.Location = new Point(12, 58);
            this.okButton.Name = StringTable.StringTable.n6IpLpbJd(115208);
            this.okButton.IsActivated = false;
            this.okButton.Size = new Size(156, 23);
            this.okButton.TabIndex = 29;
            this.okButton.Text = StringTable.StringTable.n6IpLpbJd(115240);
            this.okButton.UseVisualStyleBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(378, 93);
            this.Controls.Add(this.yesButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.yesGlassButton);
            this.Controls.Add(this.okGlassButton);
            this.Controls.Add(this.messageLabel);
            this.Font = new Font(StringTable.StringTable.n6IpLpbJd(115288), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject(StringTable.StringTable.n6IpLpbJd(115332))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringTable.n6IpLpbJd(115356);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.StringTable.n6IpLpbJd(115376);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Fields
        private IContainer components;
        private Label messageLabel;
        private GlassButton okGlassButton;
        private GlassButton yesGlassButton;
        private HoverButton okButton;
        private HoverButton yesButton;
        #endregion
    }
}
