using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JaldaVio;

namespace SettingsWindows
{
	internal class SaveDialogForm : FrmDPI
	{
		/// <summary>
		/// Same Win32 values as in the other borderless forms: non-client left-button-down and the
		/// caption hit-test code.
		/// </summary>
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
		/// Internal fields, so the owner can read the outcome directly.
		/// </summary>
		internal bool isSaved;

		internal string savedPath;

		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		internal static extern bool ReleaseCapture();

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		protected override void Dispose(bool disposing)
		{
		}

		private void InitializeComponent()
		{
		}

		/// <summary>
		/// This hides Form.ShowDialog rather than overriding it. A call through a Form-typed
		/// reference runs the base method instead, and this version returns no DialogResult.
		/// </summary>
		internal new void ShowDialog()
		{
		}

		internal void ResetFields()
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

		public SaveDialogForm()
		{
		}

		private void SaveClick(object sender, EventArgs e)
		{
		}

		private void CancelClick(object sender, EventArgs e)
		{
		}

		private void CloseClick(object sender, EventArgs e)
		{
		}
	}
}
