using System;
using System.Collections;
using System.Collections.Generic;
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
	private static List<Control> GetAllControls(Control control){ return null; }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void CollectControls(Control control,IList<Control> ctrlList){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent(){ }
	/// <summary>
	/// Public and static, so callers can pass any control tree, not only a form that derives from
	/// this class.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void FixDPI(Control ctrlParent){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void OnLoad(EventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	public FrmDPI(){ }
}
