/*
 * Shows a small borderless modal dialog for exporting hands. Save opens a file dialog offering
 * .txt or .rtf; a confirmed path is stored in savedPath and isSaved is set before the form closes.
 * Cancel and the close box clear both fields and close. The hiding ShowDialog clears them before
 * showing, so a caller reads isSaved and savedPath after it returns. Calling the base
 * Form.ShowDialog through a Form reference skips that reset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JaldaVio;
using RangeModels;

namespace SettingsWindows
{
	internal class SaveDialogForm : FrmDPI
	{
		internal const int WmNcLButtonDown = 161;

		internal const int HtCaption = 2;

		private IContainer components;

		private Panel titlePanel;

		private Splitter titleSplitter;

		private PictureBox closePictureBox;

		private Label titleLabel;

		private Panel contentPanel;

		private PanelEx savePanel;

		private PanelEx cancelPanel;

		private SaveFileDialog saveFileDialog;

		private Point mouseDownLocation;

		private bool isDragging;

		/// <summary>
		/// True only once a path was chosen during the current showing.
		/// </summary>
		internal bool isSaved;

		internal string savedPath;

		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		internal static extern bool ReleaseCapture();

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only titlePanel gets drag handlers, so pressing on the title label does not move the
		/// form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.titlePanel = new Panel { Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(0, 41, 70) };
			this.titleLabel = new Label { Text = "Export hands", Location = new Point(8, 6), AutoSize = true, ForeColor = Color.FromArgb(135, 206, 235), Font = new Font("Tahoma", 10f, FontStyle.Bold) };
			this.closePictureBox = new PictureBox { Dock = DockStyle.Right, Width = 30, Image = HandRange2.CreateTextImage("X"), SizeMode = PictureBoxSizeMode.CenterImage };
			this.titlePanel.Controls.Add(this.titleLabel);
			this.titlePanel.Controls.Add(this.closePictureBox);
			this.titlePanel.MouseDown += this.TitleMouseDown;
			this.titlePanel.MouseMove += this.TitleMouseMove;
			this.titlePanel.MouseUp += this.TitleMouseUp;
			this.closePictureBox.Click += this.CloseClick;
			this.titleSplitter = new Splitter { Dock = DockStyle.Top, Height = 2, Enabled = false, BackColor = Color.FromArgb(135, 206, 235) };
			this.contentPanel = new Panel { Dock = DockStyle.Fill, BackColor = Color.FromArgb(22, 37, 55), Padding = new Padding(20) };
			this.savePanel = new PanelEx { Text = "Save to file…", Dock = DockStyle.Top, Height = 34, ForeColor = Color.White, Cursor = Cursors.Hand };
			this.cancelPanel = new PanelEx { Text = "Cancel", Dock = DockStyle.Bottom, Height = 34, ForeColor = Color.White, Cursor = Cursors.Hand };
			foreach (PanelEx panel in new PanelEx[] { this.savePanel, this.cancelPanel })
			{
				panel.Style.BackColor1.Color = Color.FromArgb(0, 61, 100);
				panel.Style.BackColor2.Color = Color.FromArgb(0, 41, 70);
				panel.Style.Alignment = StringAlignment.Center;
				this.contentPanel.Controls.Add(panel);
			}
			this.savePanel.Click += this.SaveClick;
			this.cancelPanel.Click += this.CancelClick;
			this.saveFileDialog = new SaveFileDialog { Filter = "Text (*.txt)|*.txt|Rich text with card images (*.rtf)|*.rtf", FileName = "hands.txt" };
			this.Controls.Add(this.contentPanel);
			this.Controls.Add(this.titleSplitter);
			this.Controls.Add(this.titlePanel);
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(300, 150);
			this.Text = "Export hands";
		}

		internal new void ShowDialog()
		{
			this.ResetFields();
			base.ShowDialog();
		}

		internal void ResetFields()
		{
			this.isSaved = false;
			this.savedPath = null;
		}

		private void TitleMouseDown(object sender, MouseEventArgs e)
		{
			this.isDragging = e.Button == MouseButtons.Left;
			this.mouseDownLocation = e.Location;
		}

		private void TitleMouseMove(object sender, MouseEventArgs e)
		{
			if (this.isDragging)
			{
				this.Location = new Point(this.Location.X + e.X - this.mouseDownLocation.X, this.Location.Y + e.Y - this.mouseDownLocation.Y);
			}
		}

		private void TitleMouseUp(object sender, MouseEventArgs e)
		{
			this.isDragging = false;
		}

		public SaveDialogForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Asks for the file; a chosen path is kept in savedPath and marks the dialog as saved.
		/// </summary>
		private void SaveClick(object sender, EventArgs e)
		{
			// Cancelling the file dialog leaves this dialog open with the fields unchanged.
			if (this.saveFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.savedPath = this.saveFileDialog.FileName;
				this.isSaved = true;
				this.Close();
			}
		}

		private void CancelClick(object sender, EventArgs e)
		{
			this.ResetFields();
			this.Close();
		}

		private void CloseClick(object sender, EventArgs e)
		{
			this.CancelClick(sender, e);
		}
	}
}
