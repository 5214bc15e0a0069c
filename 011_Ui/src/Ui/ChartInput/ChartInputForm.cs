/*
 * Shows a borderless dialog for an equity percentage and a combination count. The constructor
 * stores both numbers, builds the controls and hooks dragging and closing to the header. It then
 * shows the numbers clamped to the up-down ranges. Clicking the hint label closes the dialog with
 * OK, and clicking the header X closes it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Ui.ChartInput;

internal class ChartInputForm : JaldaVio.FrmDPI
{
	internal const int WmNcLButtonDown=161;
	internal const int HitTestCaption=2;
	private Point mouseDownLocation;
	private bool isDragging;
	private float initialValue;
	private int initialCount;
	private IContainer components;
	private Panel headerPanel;
	private Splitter headerSplitter;
	private PictureBox iconPictureBox;
	private Label titleLabel;
	private Label valueLabel;
	private Label countLabel;
	private NumericUpDown valueUpDown;
	private NumericUpDown countUpDown;
	private Label hintLabel;
	private DevComponents.DotNetBar.PanelEx contentPanel;
	private PictureBox closePictureBox;
	[DllImport("user32.dll", EntryPoint="ReleaseCapture")]
	internal static extern bool ReleaseCapture();
	[DllImport("user32.dll", EntryPoint="SendMessage")]
	internal static extern int SendMessage(nint hWnd,int msg,int wParam,int lParam);
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void InitializeComponent()
	{
		components = new Container();
		headerPanel = new Panel { Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(0, 41, 70) };
		iconPictureBox = new PictureBox { Location = new Point(4, 3), Size = new Size(24, 24), Image = JaldaVio.Properties.Resources.icon_range };
		titleLabel = new Label { Text = "Combo chart", Location = new Point(32, 6), AutoSize = true, ForeColor = Color.FromArgb(135, 206, 235), Font = new Font("Tahoma", 10f, FontStyle.Bold) };
		closePictureBox = new PictureBox { Dock = DockStyle.Right, Width = 30, Image = RangeModels.HandRange2.CreateTextImage("X"), SizeMode = PictureBoxSizeMode.CenterImage };
		headerPanel.Controls.AddRange(new Control[] { iconPictureBox, titleLabel, closePictureBox });
		headerSplitter = new Splitter { Dock = DockStyle.Top, Height = 2, Enabled = false, BackColor = Color.FromArgb(135, 206, 235) };
		contentPanel = new DevComponents.DotNetBar.PanelEx { Dock = DockStyle.Fill };
		contentPanel.Style.BackColor1.Color = contentPanel.Style.BackColor2.Color = Color.FromArgb(22, 37, 55);
		contentPanel.BackColor = Color.FromArgb(22, 37, 55);
		valueLabel = new Label { Text = "Equity %:", Location = new Point(12, 14), AutoSize = true, ForeColor = Color.White };
		countLabel = new Label { Text = "Combinations:", Location = new Point(12, 44), AutoSize = true, ForeColor = Color.White };
		valueUpDown = new NumericUpDown { Location = new Point(110, 12), Width = 90, DecimalPlaces = 2, Maximum = 100 };
		countUpDown = new NumericUpDown { Location = new Point(110, 42), Width = 90, Maximum = 1326 };
		hintLabel = new Label { Text = "OK shows the chart of the seat's combinations.", Location = new Point(12, 76), AutoSize = true, ForeColor = Color.FromArgb(135, 206, 235), Cursor = Cursors.Hand };
		hintLabel.Click += OnOkClick;
		contentPanel.Controls.AddRange(new Control[] { valueLabel, countLabel, valueUpDown, countUpDown, hintLabel });
		Controls.Add(contentPanel);
		Controls.Add(headerSplitter);
		Controls.Add(headerPanel);
		FormBorderStyle = FormBorderStyle.None;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new Size(300, 140);
		Text = "Combo chart";
	}
	/// <summary>
	/// Puts the values given to the constructor into the up-down controls.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void ResetLayout(){ valueUpDown.Value = (decimal)Math.Max(0f, Math.Min(100f, initialValue)); countUpDown.Value = Math.Max(0, Math.Min(1326, initialCount)); }
	/// <summary>
	/// Only a left press starts a drag, and the press point is in the pressed control's own
	/// coordinates.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseDown(object sender,MouseEventArgs e){ isDragging = e.Button == MouseButtons.Left; mouseDownLocation = e.Location; }
	/// <summary>
	/// Shifts the form by the cursor's offset from the press point, so the grabbed spot stays under
	/// the cursor. For example, a press at (10,5) followed by a move to (14,8) moves the form by
	/// (4,3).
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseMove(object sender,MouseEventArgs e){ if (isDragging) Location = new Point(Location.X + e.X - mouseDownLocation.X, Location.Y + e.Y - mouseDownLocation.Y); }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseUp(object sender,MouseEventArgs e){ isDragging = false; }
	/// <summary>
	/// InitializeComponent has to come first, because the other two calls use the controls it
	/// creates. After that, a value of 120 shows as 100 and a count of -3 shows as 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ChartInputForm(float value,int count){ initialValue = value; initialCount = count; InitializeComponent(); InitializeLayout(); ResetLayout(); }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnOkClick(object sender,EventArgs e){ DialogResult = DialogResult.OK; }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnCloseClick(object sender,EventArgs e){ DialogResult = DialogResult.Cancel; }
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing){ if (disposing && components != null) components.Dispose(); base.Dispose(disposing); }
	/// <summary>
	/// The title label gets the drag handlers too, because a press on the label does not reach the
	/// header panel.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeLayout(){ foreach (Control control in new Control[] { headerPanel, titleLabel }) { control.MouseDown += OnHeaderMouseDown; control.MouseMove += OnHeaderMouseMove; control.MouseUp += OnHeaderMouseUp; } closePictureBox.Click += OnCloseClick; }
}
