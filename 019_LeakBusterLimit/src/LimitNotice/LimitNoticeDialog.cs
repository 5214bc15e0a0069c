/*
 * Builds a fixed-size notice with a logo, message, agreement checkbox and two buttons, and reports
 * the user's choice through DialogResult. Continue returns Retry and only works once the checkbox
 * is ticked; Buy starts an external process and returns OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LimitNotice
{
    internal class LimitNoticeDialog : Form
    {
        private IContainer components;
        private PictureBox logoPictureBox;
        private Buttons.StateButton buyButton;
        private Buttons.StateButton continueButton;
        private System.Windows.Forms.Label messageLabel;
        private CheckBox agreeCheckBox;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LimitNoticeDialog()
        {
            components = null;
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ContinueButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog; Retry lets the caller tell
            // this choice apart from Buy's OK.
            DialogResult = DialogResult.Retry;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BuyButton_Click(object sender, EventArgs e)
        {
            // The process starts first, so if Process.Start throws, DialogResult is never set and
            // the dialog stays open.
            Process.Start(Resources2.StringTable.UKeqML7TX(504418));
            DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AgreeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // InitializeComponent starts Continue disabled, so it is usable only while the box is
            // checked.
            continueButton.Enabled = agreeCheckBox.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            bool skip = !disposing || components == null;
            if (!skip)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            logoPictureBox = new PictureBox();
            buyButton = new Buttons.StateButton();
            continueButton = new Buttons.StateButton();
            messageLabel = new System.Windows.Forms.Label();
            agreeCheckBox = new CheckBox();
            ((ISupportInitialize)logoPictureBox).BeginInit();
            SuspendLayout();
            logoPictureBox.Image = (Image)LeakBusterLimit.Properties.Resources.LoadBitmap30();
            logoPictureBox.InitialImage = (Image)LeakBusterLimit.Properties.Resources.LoadBitmap30();
            logoPictureBox.Location = new Point(12, 12);
            logoPictureBox.Name = Resources2.StringTable.UKeqML7TX(504554);
            logoPictureBox.Size = new Size(47, 48);
            logoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            logoPictureBox.TabIndex = 0;
            logoPictureBox.TabStop = false;
            buyButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            buyButton.Font = new Font(Resources2.StringTable.UKeqML7TX(504580), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            buyButton.Location = new Point(410, 108);
            buyButton.Name = Resources2.StringTable.UKeqML7TX(504624);
            buyButton.IsChecked = false;
            buyButton.Size = new Size(135, 23);
            buyButton.TabIndex = 10;
            buyButton.Text = Resources2.StringTable.UKeqML7TX(504660);
            buyButton.UseVisualStyleBackColor = true;
            buyButton.Click += new EventHandler(BuyButton_Click);
            continueButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            continueButton.Enabled = false;
            continueButton.Font = new Font(Resources2.StringTable.UKeqML7TX(504694), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            continueButton.Location = new Point(269, 108);
            continueButton.Name = Resources2.StringTable.UKeqML7TX(504738);
            continueButton.IsChecked = false;
            continueButton.Size = new Size(135, 23);
            continueButton.TabIndex = 9;
            continueButton.Text = Resources2.StringTable.UKeqML7TX(504762);
            continueButton.UseVisualStyleBackColor = true;
            continueButton.Click += new EventHandler(ContinueButton_Click);
            messageLabel.BackColor = Color.Transparent;
            messageLabel.Font = new Font(Resources2.StringTable.UKeqML7TX(504796), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            messageLabel.Location = new Point(65, 9);
            messageLabel.Name = Resources2.StringTable.UKeqML7TX(504840);
            messageLabel.Size = new Size(480, 58);
            messageLabel.TabIndex = 11;
            messageLabel.Text = Resources2.StringTable.UKeqML7TX(504858);
            messageLabel.TextAlign = ContentAlignment.MiddleLeft;
            agreeCheckBox.AutoSize = true;
            agreeCheckBox.Font = new Font(Resources2.StringTable.UKeqML7TX(505230), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            agreeCheckBox.Location = new Point(68, 73);
            agreeCheckBox.Name = Resources2.StringTable.UKeqML7TX(505274);
            agreeCheckBox.Size = new Size(301, 17);
            agreeCheckBox.TabIndex = 12;
            agreeCheckBox.Text = Resources2.StringTable.UKeqML7TX(505296);
            agreeCheckBox.UseVisualStyleBackColor = true;
            agreeCheckBox.CheckedChanged += new EventHandler(AgreeCheckBox_CheckedChanged);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(557, 143);
            Controls.Add(agreeCheckBox);
            Controls.Add(messageLabel);
            Controls.Add(buyButton);
            Controls.Add(continueButton);
            Controls.Add(logoPictureBox);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Resources2.StringTable.UKeqML7TX(505396);
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources2.StringTable.UKeqML7TX(505418);
            ((ISupportInitialize)logoPictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
