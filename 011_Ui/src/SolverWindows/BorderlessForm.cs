/*
 * Shows a borderless, draggable window outside the taskbar that displays either a plain message or
 * an equity report formatted as text. ShowMessage and ShowReport both reset the title and labels
 * and set the message, then call UpdateView, which copies the message to the label and shows and
 * raises the window. OK and the close box only hide the window, so the same instance can be shown
 * again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JaldaVio;
using HandHistoryFormatting;
using RangeModels;
using Reports;

namespace SolverWindows
{
	internal class BorderlessForm : FrmDPI
	{
		internal const int WmNcLButtonDown = 161;

		internal const int HtCaption = 2;

		private Point mouseDownLocation;

		private bool isDragging;

		private string message;

		private IContainer components;

		private Panel titlePanel;

		private Splitter titleSplitter;

		private PictureBox iconPictureBox;

		private Label titleLabel;

		private PanelEx contentPanel;

		private Label messageLabel;

		private Label detailLabel;

		private PictureBox closePictureBox;

		private PictureBox minimizePictureBox;

		private Panel buttonPanel;

		private PictureBox okPictureBox;

		private PanelEx footerPanel;

		private PictureBox logoPictureBox;

		private Panel bottomPanel;

		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		internal static extern bool ReleaseCapture();

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		internal void UpdateView()
		{
			this.messageLabel.Text = this.message;
			if (!this.Visible)
			{
				this.Show();
			}
			this.BringToFront();
		}

		/// <summary>
		/// Leaves messageLabel unchanged until UpdateView copies message into it.
		/// </summary>
		internal void ResetState()
		{
			this.message = "";
			this.titleLabel.Text = "Equity";
			this.detailLabel.Text = "";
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

		public BorderlessForm()
		{
			this.InitializeComponent();
			this.ResetState();
		}

		internal void ShowMessage(string text)
		{
			this.ResetState();
			this.message = text;
			this.UpdateView();
		}

		internal void ShowReport(Report report)
		{
			this.ResetState();
			this.message = HandHistoryFormatting.HandHistoryExporter.FormatSection(report, "Equity per player");
			// The detail line reads e.g. "3 players", or stays empty when the report has no entry
			// list.
			this.detailLabel.Text = report.Entries == null ? "" : report.Entries.Count + " players";
			this.UpdateView();
		}

		private void OkClick(object sender, EventArgs e)
		{
			this.Hide();
		}

		private void CloseClick(object sender, EventArgs e)
		{
			this.Hide();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The fill panel is added first, so it is laid out last and takes the space left by the
		/// button bar, splitter and title bar. Only titlePanel drags the window. The message label
		/// uses the monospaced Courier New.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.titlePanel = new Panel { Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(0, 41, 70) };
			this.iconPictureBox = new PictureBox { Location = new Point(4, 3), Size = new Size(24, 24), Image = JaldaVio.Properties.Resources.equityLB };
			this.titleLabel = new Label { Location = new Point(32, 6), AutoSize = true, ForeColor = Color.FromArgb(135, 206, 235), Font = new Font("Tahoma", 10f, FontStyle.Bold) };
			this.closePictureBox = new PictureBox { Dock = DockStyle.Right, Width = 30, Image = HandRange2.CreateTextImage("X"), SizeMode = PictureBoxSizeMode.CenterImage };
			this.minimizePictureBox = new PictureBox { Dock = DockStyle.Right, Width = 30, Image = HandRange2.CreateTextImage("_"), SizeMode = PictureBoxSizeMode.CenterImage };
			this.titleSplitter = new Splitter { Dock = DockStyle.Top, Height = 2, Enabled = false, BackColor = Color.FromArgb(135, 206, 235) };
			this.titlePanel.Controls.AddRange(new Control[] { this.iconPictureBox, this.titleLabel, this.minimizePictureBox, this.closePictureBox });
			this.titlePanel.MouseDown += this.TitleMouseDown;
			this.titlePanel.MouseMove += this.TitleMouseMove;
			this.titlePanel.MouseUp += this.TitleMouseUp;
			this.closePictureBox.Click += this.CloseClick;
			this.minimizePictureBox.Click += (sender, e) => this.WindowState = FormWindowState.Minimized;
			this.contentPanel = new PanelEx { Dock = DockStyle.Fill };
			this.contentPanel.Style.BackColor1.Color = Color.FromArgb(22, 37, 55);
			this.contentPanel.Style.BackColor2.Color = Color.FromArgb(22, 37, 55);
			this.contentPanel.BackColor = Color.FromArgb(22, 37, 55);
			this.messageLabel = new Label { Dock = DockStyle.Fill, ForeColor = Color.White, Font = new Font("Courier New", 9f), Padding = new Padding(8) };
			this.detailLabel = new Label { Dock = DockStyle.Bottom, Height = 20, ForeColor = Color.FromArgb(135, 206, 235), Padding = new Padding(8, 0, 0, 0) };
			this.contentPanel.Controls.Add(this.messageLabel);
			this.contentPanel.Controls.Add(this.detailLabel);
			this.okPictureBox = new PictureBox { Dock = DockStyle.Right, Width = 40, Image = HandRange2.CreateTextImage("OK"), SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
			this.okPictureBox.Click += this.OkClick;
			this.logoPictureBox = new PictureBox { Dock = DockStyle.Left, Width = 30, Image = JaldaVio.Properties.Resources.calculator_icon, SizeMode = PictureBoxSizeMode.CenterImage };
			this.buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = 30, BackColor = Color.FromArgb(0, 41, 70) };
			this.buttonPanel.Controls.Add(this.okPictureBox);
			this.buttonPanel.Controls.Add(this.logoPictureBox);
			this.Controls.Add(this.contentPanel);
			this.Controls.Add(this.buttonPanel);
			this.Controls.Add(this.titleSplitter);
			this.Controls.Add(this.titlePanel);
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(420, 280);
			this.Text = "Equity";
		}
	}
}
