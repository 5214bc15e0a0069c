/*
 * Fills a panel with a square grid of labels, one for each ordered pair of lookup names, and gives
 * each label a record, its text and mouse handlers. The constructor and BuildGrid together make
 * sure that filter-change events are only handled once the combos have been set to their first
 * entries.
 */
#pragma warning disable CA1416

using System;
using System.Drawing;
using System.Windows.Forms;

namespace CellGrid
{
	internal partial class BoardView : UserControl
	{
		public BoardView()
		{
			InitializeComponent();
			// These handlers are detached here and re-attached in BuildGrid after the indexes are
			// reset, so that the reset does not trigger them.
			gameTypeCombo.SelectedIndexChanged -= new EventHandler(OnFilterModeChanged);
			playerNameCombo.SelectedIndexChanged -= new EventHandler(OnFilterModeChanged);
		}

		public void BuildGrid()
		{
			int num = 0;
			gameTypeCombo.SelectedIndex = 0;
			playerNameCombo.SelectedIndex = 0;
			gameTypeCombo.SelectedIndexChanged += new EventHandler(OnFilterModeChanged);
			playerNameCombo.SelectedIndexChanged += new EventHandler(OnFilterModeChanged);
			for (int i = 0; i < cellGrid.Columns.Count; i++)
			{
				cellGrid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			}
			int num2 = 0;
			int num4 = 39;
			int num5 = 30;
			// Columns run from the last name to the first, and rows do the same, giving N×N labels
			// that are 39 wide and 30 high.
			for (int j = DataRecords.RecordBatch.LookupNames.Length - 1; j >= 0; j--)
			{
				bool pairPassed = false;
				num2 = 0;
				for (int k = DataRecords.RecordBatch.LookupNames.Length - 1; k >= 0; k--)
				{
					// The name with the higher index always comes first. For names A, B and C,
					// column C reads "CC", then "CB" and "CA" with the 322398 suffix, and column A
					// reads "CA" and "BA" with the 322404 suffix, then "AA".
					string text = DataRecords.RecordBatch.LookupNames[(j <= k) ? k : j];
					string strTwo = DataRecords.RecordBatch.LookupNames[(j <= k) ? j : k];
					string text2 = text + strTwo;
					if (pairPassed)
					{
						text2 += Resources2.StringTable.UKeqML7TX(322398);
					}
					else if (text == strTwo)
					{
						pairPassed = true;
					}
					else
					{
						text2 += Resources2.StringTable.UKeqML7TX(322404);
					}
					Widgets.CellLabel cellLabel = new Widgets.CellLabel();
					cellLabel.Text = text2;
					cellLabel.Size = new Size(num4, num5);
					cellLabel.TextAlign = ContentAlignment.MiddleCenter;
					cellLabel.Location = new Point(num, num2);
					cellLabel.BackColor = Color.White;
					cellLabel.Font = new Font(Resources2.StringTable.UKeqML7TX(322410), 7f, FontStyle.Bold);
					cellLabel.BorderStyle = BorderStyle.FixedSingle;
					cellLabel.MouseEnter += new EventHandler(OnSeatEnter);
					cellLabel.MouseLeave += new EventHandler(OnSeatLeave);
					cellLabel.MouseDown += new MouseEventHandler(OnSeatMouseDown);
					cellLabel.MouseUp += new MouseEventHandler(OnSeatMouseUp);
					cellLabel.MouseClick += new MouseEventHandler(OnCellMouseClick);
					DataRecords.RecordBatch record = new DataRecords.RecordBatch(text2);
					// The label is the record's position in gridItems, which runs 0 to N²−1. The
					// four lists stay parallel by index.
					record.Label = gridItems.Count.ToString();
					gridItems.Add(record);
					itemIds.Add(record.Label);
					handKeys.Add(text2);
					cellLabels.Add(cellLabel);
					cellLabel.Tag = record;
					num2 += num5;
					cellPanel.Controls.Add(cellLabel);
				}
				num += num4;
			}
			isBuilt = true;
		}
	}
}
