/*
 * Shows a borderless, centred splash window with a dark title bar holding an icon and the program
 * name above a "starting" message. InitializeComponent builds the controls, lays them out, then
 * sets the form's border, position and size and hooks Load. The title bar and its label act as
 * drag handles: the three mouse handlers share mouseOffset and isDragging to move the form while
 * the left button is held.
 */
using JaldaVio;
using JaldaVio.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DraggableForms
{
  internal class DraggableSplashForm : FrmDPI
  {
    internal const int WmNcLButtonDown = 161;
    internal const int HtCaption = 2;
    /// <summary>
    /// The point inside the pressed control where the left button went down, kept to measure how
    /// far the mouse has moved since.
    /// </summary>
    private Point mouseOffset;
    /// <summary>
    /// True only between a left-button press on a drag handle and the next button release.
    /// </summary>
    private bool isDragging;
    private IContainer components;
    private Panel panelMain;
    private Splitter splitter;
    private PictureBox pictureBox;
    private Label labelTitle;
    private Panel panelContent;

    [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
    internal static extern bool ReleaseCapture();

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void InitializeControls()
    {
      this.panelMain = new Panel() { Dock = DockStyle.Top, Height = 36, BackColor = Color.FromArgb(0, 41, 70) };
      // The icon sits at 6,6 and the title at 36,6, leaving a 6-pixel gap after the 24-pixel icon
      // inside the 36-pixel bar.
      this.pictureBox = new PictureBox() { Location = new Point(6, 6), Size = new Size(24, 24), Image = Resources.calculator_icon };
      this.labelTitle = new Label() { Text = "JaldaVio", Location = new Point(36, 6), AutoSize = true, Font = new Font("Tahoma", 13f), ForeColor = Color.FromArgb(135, 206, 235) };
      this.splitter = new Splitter() { Dock = DockStyle.Top, Height = 2, Enabled = false, BackColor = Color.FromArgb(135, 206, 235) };
      this.panelContent = new Panel() { Dock = DockStyle.Fill, BackColor = Color.FromArgb(22, 37, 55) };
      this.panelContent.Controls.Add(new Label() { Text = "Equity calculator starting…", Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter });
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void SetupLayout()
    {
      this.panelMain.Controls.Add(this.pictureBox);
      this.panelMain.Controls.Add(this.labelTitle);
      // Only the bar and the title label start drags; pressing on the icon does nothing.
      foreach (Control control in new Control[2]{ this.panelMain, this.labelTitle })
      {
        control.MouseDown += new MouseEventHandler(this.HandleMouseDown);
        control.MouseMove += new MouseEventHandler(this.HandleMouseMove);
        control.MouseUp += new MouseEventHandler(this.HandleMouseUp);
      }
      // WinForms docks the last-added control first, so the bar takes the top, the 2-pixel
      // splitter goes under it, and the content panel fills what is left.
      this.Controls.Add(this.panelContent);
      this.Controls.Add(this.splitter);
      this.Controls.Add(this.panelMain);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseDown(object sender, MouseEventArgs e)
    {
      // Any other button leaves isDragging false, so that press cannot move the window.
      this.isDragging = e.Button == MouseButtons.Left;
      this.mouseOffset = e.Location;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseMove(object sender, MouseEventArgs e)
    {
      if (!this.isDragging)
        return;
      // Adds the mouse's offset from the press point to the form position. For example, a press at
      // (10,5) and a move to (14,8) shift the form by (4,3). The handle moves with the form, so
      // the press point stays under the cursor.
      this.Location = new Point(this.Location.X + e.X - this.mouseOffset.X, this.Location.Y + e.Y - this.mouseOffset.Y);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseUp(object sender, MouseEventArgs e)
    {
      this.isDragging = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DraggableSplashForm()
    {
      this.InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleLoad(object sender, EventArgs e)
    {
      // Raises the splash above other windows once it first loads.
      this.BringToFront();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      // Disposes the component container before the base form releases its own resources.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.components = new Container();
      this.InitializeControls();
      this.SetupLayout();
      this.FormBorderStyle = FormBorderStyle.None;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.ShowInTaskbar = false;
      this.ClientSize = new Size(360, 140);
      this.Text = "JaldaVio";
      this.Load += new EventHandler(this.HandleLoad);
    }
  }
}
