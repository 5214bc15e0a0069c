using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace JaldaVio;

/// <summary>
/// Base window for the other forms in this file set; they derive from it to share its load handling
/// and FixDPI.
/// </summary>
public class FrmDPI : Form
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static List<Control> GetAllControls(Control control){ List<Control> list = new List<Control>(); CollectControls(control, list); return list; }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void CollectControls(Control control,IList<Control> ctrlList){ foreach (Control child in control.Controls) { ctrlList.Add(child); CollectControls(child, ctrlList); } }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent(){ }
	/// <summary>
	/// Public and static, so callers can pass any control tree, not only a form that derives from
	/// this class. On a screen above 96 dpi the fonts shrink back so text keeps to the fixed layout.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void FixDPI(Control ctrlParent)
	{
		float dpi;
		using (Graphics graphics = ctrlParent.CreateGraphics()) dpi = graphics.DpiX;
		if (dpi <= 96f) return;
		foreach (Control control in GetAllControls(ctrlParent)) control.Font = new Font(control.Font.FontFamily, control.Font.Size * 96f / dpi, control.Font.Style);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void OnLoad(EventArgs e){ FixDPI(this); base.OnLoad(e); }
	[MethodImpl(MethodImplOptions.NoInlining)]
	public FrmDPI(){ }
}
