using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Models;

namespace Ui.Charts;

/// <summary>
/// Plots the hand combinations in a ZedGraph chart.
/// </summary>
internal class ComboChartControl : UserControl
{
	private IContainer components;
	private ZedGraph.ZedGraphControl zedGraphControl;
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent(){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ComboChartControl(){ }
	/// <summary>
	/// The list is bound as it is passed in. Its order sets the point indexes that FormatPointValue
	/// receives.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void BindCombinations(List<PlayerEntry> allCombos){ }
	/// <summary>
	/// The signature matches ZedGraph's point-value tooltip callback. pointIndex refers to the
	/// bound list.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private string FormatPointValue(ZedGraph.ZedGraphControl sender,ZedGraph.GraphPane pane,ZedGraph.CurveItem curve,int pointIndex){ return null; }
}
