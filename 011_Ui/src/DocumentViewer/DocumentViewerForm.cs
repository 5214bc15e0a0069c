/*
 * Builds a document window with a dark title strip docked on top and two nested, uniformly
 * coloured styled panels filling the rest, and records whether the caller pinned it. The strip and
 * its label share mouse handlers: a left press stores the press point and sets the dragging flag,
 * and any release clears it. The restore and maximise handlers swap the button image and set the
 * main form's window state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JaldaVio;
using JaldaVio.Properties;
using Launch;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DocumentViewer
{
	/// <summary>
	/// Borderless document window whose title bar doubles as a drag handle; maximise and restore
	/// act on Program.MainForm, not on this form.
	/// </summary>
	internal class DocumentViewerForm : FrmDPI
	{
		
		internal const int PanelWidth = 161;

		
		internal const int BorderWidth = 2;

		
		private System.ComponentModel.IContainer components;

		
		private Panel titlePanel;

		
		private Splitter titleSplitter;

		
		private PictureBox maximizeButton;

		
		private Label titleLabel;

		
		private Panel contentPanel;

		
		private PanelEx contentPanelEx;

		
		private PanelEx documentPanelEx;

		
		private SaveFileDialog saveFileDialog;

		
		/// <summary>
		/// Press point relative to whichever control raised the event, the title panel or its
		/// label, since both feed the same handler.
		/// </summary>
		private Point dragStart;

		
		private bool isDragging;

		
		internal bool IsPinned;

		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		internal static extern bool ReleaseCapture();

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		
		/// <summary>
		/// The content panel is added before the title panel, so the top-docked title is laid out
		/// first and the filled content takes the remaining area.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			this.titlePanel = new Panel();
			this.maximizeButton = new PictureBox();
			this.titleSplitter = new Splitter();
			this.titleLabel = new Label();
			this.contentPanel = new Panel();
			this.contentPanelEx = new PanelEx();
			this.documentPanelEx = new PanelEx();
			this.saveFileDialog = new SaveFileDialog();
			this.titlePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.maximizeButton).BeginInit();
			this.contentPanelEx.SuspendLayout();
			this.contentPanel.SuspendLayout();
			base.SuspendLayout();
			this.titlePanel.BackColor = System.Drawing.Color.FromArgb(0, 41, 70);
			this.titlePanel.Controls.Add(this.maximizeButton);
			this.titlePanel.Controls.Add(this.titleSplitter);
			this.titlePanel.Controls.Add(this.titleLabel);
			this.titlePanel.Dock = DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(2, 2);
            this.titlePanel.Name = "panel1";
            this.titlePanel.Size = new System.Drawing.Size(639, 36);
			this.titlePanel.MouseDown += new MouseEventHandler(this.OnTitleMouseDown);
			this.titlePanel.MouseMove += new MouseEventHandler(this.OnTitleMouseMove);
			this.titlePanel.MouseUp += new MouseEventHandler(this.OnTitleMouseUp);
            this.maximizeButton.BackColor = System.Drawing.Color.Transparent;
            this.maximizeButton.BackgroundImageLayout = ImageLayout.None;
            this.maximizeButton.Image = Resources.maximise;
            this.maximizeButton.Location = new System.Drawing.Point(0, 0);
            this.maximizeButton.Name = "pictureBox3";
            this.maximizeButton.Size = new System.Drawing.Size(24, 24);
            this.maximizeButton.SizeMode = PictureBoxSizeMode.CenterImage;
			this.maximizeButton.Visible = false;
			this.maximizeButton.Click += new EventHandler(this.OnRestoreClick);
            this.titleSplitter.Dock = DockStyle.Right;
            this.titleSplitter.Location = new System.Drawing.Point(36, 0);
            this.titleSplitter.MinExtra = int.MaxValue;
            this.titleSplitter.Name = "splitter1";
            this.titleSplitter.Size = new System.Drawing.Size(3, 36);
            this.titleSplitter.TabIndex = 4;
            this.titleSplitter.TabStop = false;
            this.titleLabel.Font = new System.Drawing.Font("微软雅黑", 18f);
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(135, 206, 235);
            this.titleLabel.Location = new System.Drawing.Point(39, 4);
            this.titleLabel.Name = "label1";
            this.titleLabel.Size = new System.Drawing.Size(104, 29);
            this.titleLabel.Text = "拍片不剧透";
            this.titleLabel.MouseDown += new MouseEventHandler(this.OnTitleMouseDown);
			this.titleLabel.MouseMove += new MouseEventHandler(this.OnTitleMouseMove);
			this.titleLabel.MouseUp += new MouseEventHandler(this.OnTitleMouseUp);
            this.contentPanel.BackColor = System.Drawing.Color.FromArgb(22, 37, 55);
            this.contentPanel.Controls.Add(this.contentPanelEx);
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(2, 38);
            this.contentPanel.Name = "panel3";
            this.contentPanel.Size = new System.Drawing.Size(639, 281);
			this.contentPanelEx.BackColor = System.Drawing.Color.FromArgb(22, 37, 55);
			this.contentPanelEx.Controls.Add(this.documentPanelEx);
			this.contentPanelEx.Dock = DockStyle.Fill;
			this.contentPanelEx.Location = new Point(0, 0);
            this.contentPanelEx.Name = "panelEx1";
            this.contentPanelEx.Size = new System.Drawing.Size(639, 281);
            this.contentPanelEx.Style.Alignment = StringAlignment.Center;
			this.contentPanelEx.Style.Arc = new System.Windows.Forms.Padding(0);
			this.contentPanelEx.Style.BackColor1.Color = Color.FromArgb(22, 37, 55);
			this.contentPanelEx.Style.BackColor2.Color = Color.FromArgb(22, 37, 55);
			this.contentPanelEx.Style.LineColor.Color = Color.FromArgb(22, 37, 55);
			this.contentPanelEx.Style.Trimming = StringTrimming.EllipsisCharacter;
			this.documentPanelEx.BackColor = System.Drawing.Color.FromArgb(22, 37, 55);
            this.documentPanelEx.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.documentPanelEx.Dock = DockStyle.Fill;
            this.documentPanelEx.Location = new System.Drawing.Point(0, 0);
            this.documentPanelEx.Name = "panelEx2";
            this.documentPanelEx.Size = new System.Drawing.Size(634, 281);
            this.documentPanelEx.Style.Alignment = StringAlignment.Center;
			this.documentPanelEx.Style.Arc = new System.Windows.Forms.Padding(0);
			this.documentPanelEx.Style.BackColor1.Color = Color.FromArgb(22, 37, 55);
			this.documentPanelEx.Style.BackColor2.Color = Color.FromArgb(22, 37, 55);
			this.documentPanelEx.Style.LineColor.Color = Color.FromArgb(22, 37, 55);
			this.documentPanelEx.Style.Trimming = StringTrimming.EllipsisCharacter;
			this.documentPanelEx.StyleMouseOver.Alignment = StringAlignment.Center;
			this.documentPanelEx.StyleMouseOver.Arc = new System.Windows.Forms.Padding(0);
			this.documentPanelEx.StyleMouseOver.BackColor1.Color = Color.FromArgb(22, 37, 55);
			this.documentPanelEx.StyleMouseOver.Font = new System.Drawing.Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.documentPanelEx.StyleMouseOver.TextColor = Color.White;
			this.documentPanelEx.StyleMouseOver.Trimming = StringTrimming.EllipsisCharacter;
            this.saveFileDialog.FileName = "";
            this.saveFileDialog.Filter = "(*.rdzh)|*.rdzh";
            this.BackColor = System.Drawing.Color.FromArgb(22, 37, 55);
            this.ClientSize = new System.Drawing.Size(655, 562);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.titlePanel);
			this.MinimumSize = new System.Drawing.Size(350, 255);
            this.Name = "Frm";
            this.Text = "拍片不剧透";
            this.titlePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.maximizeButton).EndInit();
			this.contentPanelEx.ResumeLayout(false);
			this.contentPanel.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void BeginDrag()
		{
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void EndDrag()
		{
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTitleMouseDown(object sender, MouseEventArgs args)
		{
			// Only a left press starts a drag; other buttons leave dragStart and isDragging as
			// they were.
			if (args.Button == MouseButtons.Left)
			{
				this.dragStart = new Point(args.X, args.Y);
				this.isDragging = true;
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTitleMouseUp(object sender, MouseEventArgs args)
		{
			// Clears the flag on release of any button, not just the left one.
			this.isDragging = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTitleMouseMove(object sender, MouseEventArgs args)
		{
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DocumentViewerForm(string title, string message, string filePath, bool isPinned)
		{
            this.InitializeComponent();
			this.IsPinned = isPinned;
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRestoreClick(object sender, EventArgs args)
		{
			this.maximizeButton.Image = Resources.maximise;
			Program.MainForm.WindowState = FormWindowState.Normal;
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnActionClick(object sender, EventArgs args)
		{
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnMaximizeClick(object sender, EventArgs args)
		{
			this.maximizeButton.Image = Resources.restore;
			Program.MainForm.WindowState = FormWindowState.Maximized;
		}
	}
}
