/*
 * Shows a fixed-size message window with an image, three labels and an OK button, all built by
 * InitializeComponent. The button's DialogResult is OK, so clicking it closes a modally shown form
 * with that result.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CalleDor.Controls;

namespace MessageDialogs
{
	internal class MessageForm : Form
	{
		private IContainer components;
		private Label messageLabel;
		private PictureBox iconPictureBox;
		private Label titleLabel;
		private Label detailLabel;
		private HoverLabelButton okButton;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MessageForm));
			this.messageLabel = new Label();
			this.titleLabel = new Label();
			this.detailLabel = new Label();
			this.iconPictureBox = new PictureBox();
			this.okButton = new HoverLabelButton();
			((ISupportInitialize)this.iconPictureBox).BeginInit();
			base.SuspendLayout();
			this.messageLabel.AutoSize = true;
			this.messageLabel.Location = new Point(96, 12);
			this.messageLabel.Name = StringTable.StringTable.GetString(82898);
			this.messageLabel.Size = new Size(312, 13);
			this.messageLabel.TabIndex = 0;
			this.messageLabel.Text = StringTable.StringTable.GetString(82914);
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new Font(StringTable.StringTable.GetString(83046), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.titleLabel.Location = new Point(90, 35);
			this.titleLabel.Name = StringTable.StringTable.GetString(83090);
			this.titleLabel.Size = new Size(136, 13);
			this.titleLabel.TabIndex = 2;
			this.titleLabel.Text = StringTable.StringTable.GetString(83106);
			this.detailLabel.Font = new Font(StringTable.StringTable.GetString(83156), 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.detailLabel.Location = new Point(96, 49);
			this.detailLabel.Name = StringTable.StringTable.GetString(83200);
			this.detailLabel.Size = new Size(329, 40);
			this.detailLabel.TabIndex = 3;
			this.detailLabel.Text = StringTable.StringTable.GetString(83216);
			this.iconPictureBox.Image = CalleDor._5.Properties.Resources.BitmapResource105();
			this.iconPictureBox.Location = new Point(12, 12);
			this.iconPictureBox.Name = StringTable.StringTable.GetString(83468);
			this.iconPictureBox.Size = new System.Drawing.Size(80, 65);
			this.iconPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			this.iconPictureBox.TabIndex = 1;
			this.iconPictureBox.TabStop = false;
			this.okButton.Anchor = AnchorStyles.Bottom;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Font = new Font(StringTable.StringTable.GetString(83494), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.okButton.Location = new Point(173, 89);
			this.okButton.Name = StringTable.StringTable.GetString(83538);
			this.okButton.SetToggled(false);
			this.okButton.Size = new Size(76, 23);
			this.okButton.TabIndex = 4;
			this.okButton.Text = StringTable.StringTable.GetString(83550);
			this.okButton.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.ControlLightLight;
			base.ClientSize = new Size(422, 116);
			base.Controls.Add(this.okButton);
			base.Controls.Add(this.detailLabel);
			base.Controls.Add(this.titleLabel);
			base.Controls.Add(this.iconPictureBox);
			base.Controls.Add(this.messageLabel);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.StringTable.GetString(83558));
			base.Name = StringTable.StringTable.GetString(83582);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.GetString(83620);
			((ISupportInitialize)this.iconPictureBox).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal MessageForm()
		{
			this.components = null;
			this.InitializeComponent();
		}
	}
}
