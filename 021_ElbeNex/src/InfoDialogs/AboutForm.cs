/*
 * Shows a fixed-size tool window with a logo, three labels and an OK button. The button's
 * DialogResult closes the dialog when it is shown modally, and all texts, fonts and names come
 * from the StringTable lookup.
 */
using System.Windows.Forms;
using ElbeNex.Properties;
using Widgets;

namespace InfoDialogs
{
    internal class AboutForm : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal AboutForm() {
            this.components = null;
            this.InitializeComponent();
        }

        #region Non-public methods
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // The container is disposed only on an explicit dispose and only when one exists,
            // while base cleanup runs in every case.
            bool skipDispose = !disposing || this.components == null;
            if (!skipDispose)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control with layout suspended and wraps the picture box setup in BeginInit
        /// and EndInit. Because of AutoSize, the picture box takes the bitmap's size rather than
        /// the 80 by 65 given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.infoLabel = new System.Windows.Forms.Label();
            this.captionLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.okButton = new HoverButton();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            this.infoLabel.AutoSize = true;
            this.infoLabel.Location = new System.Drawing.Point(96, 12);
            this.infoLabel.Name = StringTable.StringTable.n6IpLpbJd(113498);
            this.infoLabel.Size = new System.Drawing.Size(312, 13);
            this.infoLabel.TabIndex = 0;
            this.infoLabel.Text = StringTable.StringTable.n6IpLpbJd(113514);
            this.captionLabel.AutoSize = true;
            this.captionLabel.Font = new System.Drawing.Font(StringTable.StringTable.n6IpLpbJd(113646), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.captionLabel.Location = new System.Drawing.Point(90, 35);
            this.captionLabel.Name = StringTable.StringTable.n6IpLpbJd(113690);
            this.captionLabel.Size = new System.Drawing.Size(136, 13);
            this.captionLabel.TabIndex = 2;
            this.captionLabel.Text = StringTable.StringTable.n6IpLpbJd(113706);
            this.descriptionLabel.Font = new System.Drawing.Font(StringTable.StringTable.n6IpLpbJd(113756), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionLabel.Location = new System.Drawing.Point(96, 49);
            this.descriptionLabel.Name = StringTable.StringTable.n6IpLpbJd(113800);
            this.descriptionLabel.Size = new System.Drawing.Size(329, 40);
            this.descriptionLabel.TabIndex = 3;
            this.descriptionLabel.Text = StringTable.StringTable.n6IpLpbJd(113816);
            this.logoPictureBox.Image = ((System.Drawing.Image)(Resources.LoadBitmap077()));
            this.logoPictureBox.Location = new System.Drawing.Point(12, 12);
            this.logoPictureBox.Name = StringTable.StringTable.n6IpLpbJd(114068);
            this.logoPictureBox.Size = new System.Drawing.Size(80, 65);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logoPictureBox.TabIndex = 1;
            this.logoPictureBox.TabStop = false;
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Font = new System.Drawing.Font(StringTable.StringTable.n6IpLpbJd(114094), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.okButton.Location = new System.Drawing.Point(173, 89);
            this.okButton.Name = StringTable.StringTable.n6IpLpbJd(114138);
            this.okButton.IsActivated = false;
            this.okButton.Size = new System.Drawing.Size(76, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = StringTable.StringTable.n6IpLpbJd(114150);
            this.okButton.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(422, 116);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.infoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.n6IpLpbJd(114158))));
            this.Name = StringTable.StringTable.n6IpLpbJd(114182);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.StringTable.n6IpLpbJd(114220);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Label captionLabel;
        private System.Windows.Forms.Label descriptionLabel;
        private HoverButton okButton;
        #endregion
    }

}
