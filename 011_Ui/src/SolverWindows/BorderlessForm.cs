using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JaldaVio;
using Reports;

namespace SolverWindows
{
	internal class BorderlessForm : FrmDPI
	{
		/// <summary>
		/// Win32 WM_NCLBUTTONDOWN (0xA1): a left-button press in the window's non-client area.
		/// </summary>
		internal const int WmNcLButtonDown = 161;

		/// <summary>
		/// Win32 HTCAPTION hit-test code. Paired with the message above, Windows treats the press
		/// as a click on a title bar and moves the window, which a borderless form cannot get any
		/// other way.
		/// </summary>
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

		/// <summary>
		/// Win32 call that releases the mouse capture held by the calling thread.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		internal static extern bool ReleaseCapture();

		/// <summary>
		/// Synchronous Win32 call: it returns only after the target window has processed the
		/// message.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		internal void UpdateView()
		{
		}

		internal void ResetState()
		{
		}

		private void TitleMouseDown(object sender, MouseEventArgs e)
		{
		}

		private void TitleMouseMove(object sender, MouseEventArgs e)
		{
		}

		private void TitleMouseUp(object sender, MouseEventArgs e)
		{
		}

		public BorderlessForm()
		{
		}

		internal void ShowMessage(string text)
		{
		}

		private void ShowReport(Report report)
		{
		}

		private void OkClick(object sender, EventArgs e)
		{
		}

		private void CloseClick(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
		}

		private void InitializeComponent()
		{
		}
	}
}
