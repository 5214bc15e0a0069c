/*
 * A two-state toggle drawn as a single picture, starting in the off state. A click flips the
 * state, SetState sets it from code, and both paths redraw the icon and then raise StateChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ToggleControls
{
	internal class ToggleIconButton : UserControl
	{
		private IContainer components;
		private PictureBox pictureBox1;
		private bool isOn;

		public event EventHandler StateChanged;

		public ToggleIconButton()
		{
			InitializeComponent();
		}

		public bool IsOn()
		{
			return isOn;
		}

		public void SetState(bool l)
		{
			isOn = l;
			UpdateIcon();
			// This raises StateChanged with null event args even when the new value equals the old
			// one, so handlers should read IsOn() rather than the args.
			if (StateChanged != null) StateChanged(this, null);
		}

		private void OnIconClick(object sender, EventArgs e)
		{
			// A click passes the click's own EventArgs on to StateChanged, unlike SetState.
			isOn = !isOn;
			UpdateIcon();
			if (StateChanged != null) StateChanged(this, e);
		}

		private void UpdateIcon()
		{
			// True shows LoadBitmap066 and false shows LoadBitmap067. LoadBitmap067 is also the
			// image set in InitializeComponent, which matches isOn starting as false.
			pictureBox1.Image = isOn
				? ElbeNex.Properties.Resources.LoadBitmap066()
				: ElbeNex.Properties.Resources.LoadBitmap067();
		}

		/// <summary>
		/// Shows the hand cursor while the pointer is over the icon, and OnIconMouseLeave restores
		/// the default cursor.
		/// </summary>
		private void OnIconMouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void OnIconMouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			pictureBox1 = new PictureBox();
			((ISupportInitialize) (pictureBox1)).BeginInit();
			SuspendLayout();
			// 
			// pictureBox1
			// 
			pictureBox1.Image = ElbeNex.Properties.Resources.LoadBitmap067();
			pictureBox1.Location = new Point(0, 0);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(13, 13);
			pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			pictureBox1.TabIndex = 11;
			pictureBox1.TabStop = false;
			pictureBox1.MouseLeave += OnIconMouseLeave;
			pictureBox1.Click += OnIconClick;
			pictureBox1.MouseEnter += OnIconMouseEnter;
			// 
			// ToggleIconButton
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.Transparent;
			Controls.Add(pictureBox1);
			Name = "HudCheckBox";
			Size = new Size(13, 13);
			((ISupportInitialize) (pictureBox1)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
