/*
 * Shows a fixed-size ZedGraph line chart built from rows of strings. The constructor creates the
 * control through Initialize and picks a title from multiple and stakes. It then sorts the rows
 * with SortByPeriod and makes an X-axis text label from columns 2 and 3 and two Y values from
 * columns 0 and 1, plotted in blue and red. The whole build runs between switching to English
 * culture and restoring it.
 */
using ZedGraph;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Graphs
{
	internal class GraphForm : Form
	{
		/// <summary>
		/// Selection sort in place, using an ordinal comparison of a key built from columns 2 and 3
		/// plus table strings, and it returns the same list it was given. Ordinal text order puts
		/// "10" before "9", since '1' is below '9'.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public List<string[]> SortByPeriod(List<string[]> allData)
		{
			// An empty or one-row list skips the loop unchanged, and every row needs at least four
			// columns or indexing throws.
			for (int i = 0; i < allData.Count - 1; i++)
			{
				int index = i;
				for (int j = index + 1; j < allData.Count; j++)
				{
					if (string.CompareOrdinal(allData[j][2] + StringTable.StringTable.Get(50666) + allData[j][3] + StringTable.StringTable.Get(50674), allData[index][2] + StringTable.StringTable.Get(50680) + allData[index][3] + StringTable.StringTable.Get(50688)) < 0)
					{
						index = j;
					}
				}
				string[] value = allData[i];
				allData[i] = allData[index];
				allData[index] = value;
			}
			return allData;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GraphForm(List<string[]> allData, bool multiple, string stakes)
		{
			this.components = null;
			// Paired with RestoreCulture at the end, so double.Parse below runs under English
			// culture.
			Busy.LocaleSwitcher.ApplyEnglishCulture();
			this.Initialize();
			string title;
			if (multiple)
			{
				// With multiple set, stakes chooses one of two fixed titles, and a null stakes
				// throws here. Otherwise stakes is appended to a fixed prefix.
				if (!stakes.Equals(StringTable.StringTable.Get(50694)))
				{
					title = StringTable.StringTable.Get(50706);
				}
				else
				{
					title = StringTable.StringTable.Get(50758);
				}
			}
			else
			{
				title = StringTable.StringTable.Get(50818) + stakes;
			}
			// Sorting comes before the labels are built, so the X-axis order follows the period
			// key.
			allData = this.SortByPeriod(allData);
			GraphPane graphPane = this.graphControl.GraphPane;
			graphPane.Title.Text = title;
			graphPane.Title.FontSpec.Size = 13f;
			graphPane.XAxis.Title.Text = StringTable.StringTable.Get(50852);
			graphPane.XAxis.Title.FontSpec.Size = 12f;
			// AddCurve gets null X values on this text axis, so point n sits at position n under
			// TextLabels[n].
			graphPane.XAxis.Type = AxisType.Text;
			graphPane.Legend.Position = LegendPos.BottomFlushLeft;
			graphPane.YAxis.Title.Text = "";
			List<string> list = new List<string>();
			List<double> list2 = new List<double>();
			List<double> list3 = new List<double>();
			foreach (string[] array in allData)
			{
				// Row {"12.5", "3", "A", "B"} gives a label made from "A" and "B", 12.5 on the
				// blue curve and 3 on the red one. Non-numeric text in column 0 or 1 throws
				// FormatException.
				string arg = array[0];
				string arg2 = array[1];
				string str = array[2];
				string arg3 = array[3];
				list.Add(str + StringTable.StringTable.Get(50880) + arg3 + StringTable.StringTable.Get(50888));
				list2.Add(double.Parse(arg));
				list3.Add(double.Parse(arg2));
			}
			graphPane.XAxis.MajorTic.IsBetweenLabels = false;
			graphPane.XAxis.Scale.FontSpec.Size = 10f;
			graphPane.YAxis.Scale.FontSpec.Size = 10f;
			graphPane.XAxis.Scale.TextLabels = list.ToArray();
			graphPane.AddCurve(StringTable.StringTable.Get(50894), null, list2.ToArray(), Color.Blue);
			graphPane.AddCurve(StringTable.StringTable.Get(50910), null, list3.ToArray(), Color.Red);
			graphPane.XAxis.Scale.MinGrace = 2000.0;
			// Recomputes the axis ranges from the curves just added so the scales fit the data.
			this.graphControl.AxisChange();
			Busy.LocaleSwitcher.RestoreCulture();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Control and client area are both 978 by 599 with a fixed tool-window border, so the
		/// chart fills a window that cannot be resized.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Initialize()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GraphForm));
			this.graphControl = new ZedGraphControl();
			base.SuspendLayout();
			this.graphControl.Dock = DockStyle.Fill;
			this.graphControl.Location = new Point(0, 0);
			this.graphControl.Name = StringTable.StringTable.Get(50924);
			this.graphControl.ScrollGrace = 0.0;
			this.graphControl.ScrollMaxX = 0.0;
			this.graphControl.ScrollMaxY = 0.0;
			this.graphControl.ScrollMaxY2 = 0.0;
			this.graphControl.ScrollMinX = 0.0;
			this.graphControl.ScrollMinY = 0.0;
			this.graphControl.ScrollMinY2 = 0.0;
			this.graphControl.Size = new Size(978, 599);
			this.graphControl.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(978, 599);
			base.Controls.Add(this.graphControl);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = ((Icon)(resources.GetObject(StringTable.StringTable.Get(50934))));
			base.Name = StringTable.StringTable.Get(50958);
			base.StartPosition = FormStartPosition.CenterScreen;
			base.Text = StringTable.StringTable.Get(50994);
			base.ResumeLayout(false);
		}

		private List<string[]> dataList;

		private IContainer components;

		private ZedGraphControl graphControl;
	}
}
