/*
 * Draws a ZedGraph bar chart with one bar per PlayerEntry, labelled by Name and as tall as Seat.
 * BindCombinations rebuilds the chart on each call and keeps the list, which FormatPointValue
 * reads for the hover text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Models;

namespace Ui.Charts;

internal class ComboChartControl : UserControl
{
	private IContainer components;
	private ZedGraph.ZedGraphControl zedGraphControl;
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing){ if (disposing && components != null) components.Dispose(); base.Dispose(disposing); }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		components = new Container();
		zedGraphControl = new ZedGraph.ZedGraphControl { Dock = DockStyle.Fill, IsShowPointValues = true };
		zedGraphControl.PointValueEvent += FormatPointValue;
		Controls.Add(zedGraphControl);
		Size = new System.Drawing.Size(480, 320);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ComboChartControl(){ InitializeComponent(); }
	/// <summary>
	/// Starts as an empty list, so hover text before any binding is empty instead of failing.
	/// </summary>
	private List<PlayerEntry> combinations = new List<PlayerEntry>();
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void BindCombinations(List<PlayerEntry> allCombos)
	{
		// The list is kept by reference. Later changes to it reach the hover text, but not the
		// bars, whose arrays are built once per call.
		combinations = allCombos;
		ZedGraph.GraphPane pane = zedGraphControl.GraphPane;
		pane.CurveList.Clear();
		pane.Title.Text = "Hand combinations";
		pane.XAxis.Title.Text = "Hands";
		pane.YAxis.Title.Text = "Combinations";
		pane.XAxis.Type = ZedGraph.AxisType.Text;
		pane.XAxis.Scale.TextLabels = allCombos.ConvertAll(combo => combo.Name).ToArray();
		pane.AddBar("Combinations", null, allCombos.ConvertAll(combo => (double)combo.Seat).ToArray(), System.Drawing.Color.SteelBlue);
		zedGraphControl.AxisChange();
		zedGraphControl.Invalidate();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private string FormatPointValue(ZedGraph.ZedGraphControl sender,ZedGraph.GraphPane pane,ZedGraph.CurveItem curve,int pointIndex){ return pointIndex < combinations.Count ? combinations[pointIndex].Name + ": " + combinations[pointIndex].Seat + " combinations" : ""; }
}
