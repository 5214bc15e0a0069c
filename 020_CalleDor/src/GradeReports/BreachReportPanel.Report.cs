using CalleDor._5.Properties;
using LeakRecord = CalleDor._5.Step_2.StatPreview;
using EntryStatus = CalleDor._5.ConfigSection;
using AppRuntime = CalleDor._;
using HistoryStore = CalleDor._5.LeakHistory;
using App.Snapshots;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GradeReports
{
	internal partial class BreachReportPanel : UserControl
	{
		/// <summary>
		/// Maps the selected period text to a group index and shows that group's records, selecting
		/// the first one or clearing the results when the group is empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPeriodChanged(object sender, EventArgs e)
		{
			// The groups list is stored in the combo box Tag, so there is nothing to show until it
			// has been set.
			if (modeComboBox.Tag == null)
			{
				return;
			}
			List<List<LeakRecord>> groups = modeComboBox.Tag as List<List<LeakRecord>>;
			// The five known texts map to indexes 0 to 4, and any other text falls through to
			// index 5.
			int index = (modeComboBox.Text.Equals(StringTable.o5Ga6BgERqv(8342)) ? 0 : (modeComboBox.Text.Equals(StringTable.o5Ga6BgERqv(8368)) ? 1 : (modeComboBox.Text.Equals(StringTable.o5Ga6BgERqv(8390)) ? 2 : (modeComboBox.Text.Equals(StringTable.o5Ga6BgERqv(8404)) ? 3 : (modeComboBox.Text.Equals(StringTable.o5Ga6BgERqv(8420)) ? 4 : 5)))));
			// Guards against a groups list shorter than six, so an unknown text mapped to 5 does
			// not index past the end.
			if (groups.Count > index)
			{
				List<LeakRecord> group = groups[index];
				AddAllStatPreviews(group);
				if (group.Count > 0)
				{
					OnPreviewMouseClick(group[0], null);
				}
				else
				{
					ClearResults();
				}
			}
		}

		/// <summary>
		/// Builds a copy of the groups with the same count and order, so group positions still line
		/// up with Categories.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<List<LeakRecord>> GetFilteredGroups()
		{
			List<List<LeakRecord>> list = new List<List<LeakRecord>>();
			List<List<LeakRecord>> source = (modeComboBox.Tag as List<List<LeakRecord>>);
			foreach (List<LeakRecord> current in source)
			{
				list.Add(new List<LeakRecord>());
				foreach (LeakRecord record in current)
				{
					// Scanning a group stops at the first record with both status flags false, so
					// records after it are dropped even if they would qualify.
					if (!record.ConfigSection.IsLeak && !record.ConfigSection.IsPotentialLeak)
					{
						break;
					}
					list[list.Count - 1].Add(record);
				}
			}
			return list;
		}

		/// <summary>
		/// Returns true if the user is registered. Otherwise the entry must fall in the first two
		/// categories, and its text before the separator, trimmed, must be in TrustedDomains.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsEntryAllowed(string entry)
		{
			// An entry that matches no category keeps index 0, so it counts as the first category.
			int categoryIndex = 0;
			int i = 0;
			while (i < Categories.Length)
			{
				string category = Categories[i];
				if (entry.ToLower().Contains(category.ToLower()))
				{
					categoryIndex = i;
					break;
				}
				i++;
			}
			// The separator must be present when this part is reached, because IndexOf returning
			// -1 makes Substring throw.
			return (LicenseState.Registered || (categoryIndex <= 1 && TrustedDomains.Contains(entry.Substring(0, entry.IndexOf(StringTable.o5Ga6BgERqv(8436))).Trim())));
		}

		/// <summary>
		/// Draws the summary box and then one table per non-empty group, two tables per row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Image RenderReportImage(bool showRegisteredMail)
		{
			List<List<LeakRecord>> groups = GetFilteredGroups();
			int nonEmptyGroups = 0;
			int rowCount = 0;
			// The height needs one row band per pair of groups, sized by the longer group of the
			// pair. For example, counts 3,5,0,2,4,1 give 5+2+4 = 11 rows.
			rowCount = Math.Max(groups[0].Count, groups[1].Count);
			rowCount += Math.Max(groups[2].Count, groups[3].Count);
			rowCount += Math.Max(groups[4].Count, groups[5].Count);
			foreach (List<LeakRecord> current in groups)
			{
				if (current.Count > 0)
				{
					nonEmptyGroups++;
				}
			}
			int groupSpacing = 100;
			// With 11 rows this gives (11+2)*23+100+200 = 599. If any group is non-empty it
			// becomes 549, so the bitmap is 400+549 = 949 pixels high.
			int extraHeight = (rowCount + 2) * 23 + groupSpacing + 200;
			if (nonEmptyGroups > 0)
			{
				extraHeight -= groupSpacing;
				extraHeight += 50;
			}
			Bitmap bitmap = new Bitmap(1080, 400 + extraHeight);
			Image image = bitmap;
			Graphics graphics = Graphics.FromImage(image);
			Font boldFont = new Font(Font, FontStyle.Bold);
			Font titleFont = new Font(Font.FontFamily, 16f, FontStyle.Bold);
			Font mailFont = new Font(Font.FontFamily, 13f, FontStyle.Regular);
			graphics.DrawImage(Resources.Step3_Back, 0, 0, Resources.Step3_Back.Width, Resources.Step3_Back.Height);
			string text = StringTable.o5Ga6BgERqv(8442);
			// Subtracting half the measured width from 540, the middle of the 1080-wide image,
			// centres the text.
			graphics.DrawString(text, titleFont, Brushes.White, (float)(int)Math.Round(540.0 - (double)graphics.MeasureString(text, titleFont).Width / 2.0), 65f);
			if (showRegisteredMail)
			{
				text = AppRuntime.Mainf.instance.GetRegisteredMail();
				graphics.DrawString(text, mailFont, Brushes.White, (float)(int)Math.Round(540.0 - (double)graphics.MeasureString(text, mailFont).Width / 2.0), 89f);
			}
			int boxX = 415;
			int y = 190;
			graphics.FillRectangle(Brushes.White, new Rectangle(boxX, y, 250, 145));
			graphics.DrawRectangle(Pens.Black, new Rectangle(boxX, y, 250, 145));
			graphics.FillRectangle(Brushes.Black, new Rectangle(boxX + 25, y - 10, 200, 20));
			graphics.DrawRectangle(Pens.Black, new Rectangle(boxX + 25, y - 10, 200, 20));
			graphics.DrawString(StringTable.o5Ga6BgERqv(8478), boldFont, Brushes.White, new PointF((float)(boxX + 70), (float)(y - 6)));
			graphics.DrawString(StringTable.o5Ga6BgERqv(8522), boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF((float)(boxX + 20), (float)(y + 35)));
			graphics.DrawString(correctCountLabel.Text, boldFont, Brushes.Black, new PointF((float)(boxX + 195), (float)(y + 35)));
			graphics.DrawString(StringTable.o5Ga6BgERqv(8558), boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF((float)(boxX + 20), (float)(y + 60)));
			graphics.DrawString(incorrectCountLabel.Text, boldFont, Brushes.Black, new PointF((float)(boxX + 195), (float)(y + 60)));
			graphics.DrawString(StringTable.o5Ga6BgERqv(8614), boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF((float)(boxX + 20), (float)(y + 85)));
			graphics.DrawString(thirdInfoLabel.Text, boldFont, Brushes.Black, new PointF((float)(boxX + 195), (float)(y + 85)));
			graphics.DrawString(StringTable.o5Ga6BgERqv(8642), boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF((float)(boxX + 20), (float)(y + 110)));
			graphics.DrawString(averageLabel.Text, boldFont, Brushes.Black, new PointF((float)(boxX + 195), (float)(y + 110)));
			// The separator line is drawn below the 145-high summary box, which starts 10 pixels
			// above y.
			y += 180;
			graphics.DrawLine(Pens.White, 0, y, image.Width, y);
			int tableX = 60;
			int categoryIndex = 0;
			int leftEnd = 0;
			bool leftColumn = true;
			int rowTop = y + 45;
			bool firstGroup = true;
			foreach (List<LeakRecord> group in groups)
			{
				if (group.Count == 0)
				{
					categoryIndex++;
					continue;
				}
				int margin = 70;
				// Tables alternate between x = 70 and x = 590. Empty groups are skipped, so a
				// category's column depends on how many non-empty groups come before it.
				tableX = (leftColumn ? margin : (margin + 520));
				// A left-column table after the first one starts a new row group spacing below the
				// longer table of the previous pair. A right-column table goes back to rowTop so it
				// lines up with its left neighbour.
				if (!firstGroup && leftColumn)
				{
					y = Math.Max(y, leftEnd) + groupSpacing;
				}
				else
				{
					leftEnd = y;
					y = rowTop;
				}
				firstGroup = false;
				leftColumn = !leftColumn;
				rowTop = y;
				// categoryIndex also advances for empty groups, so the category title comes from
				// the group's position.
				string category = Categories[categoryIndex++];
				graphics.FillRectangle(Brushes.Black, 0, image.Height - 7, image.Width, image.Height - 7);
				int x = tableX;
				int[] widths = new int[]
				{
					160,
					50,
					70,
					50,
					50
				};
				// This comes to 160+50+70+50+50+50 = 430, the total of the five cells at width
				// plus 10 each, so the category header spans the whole table.
				int headerWidth = widths[0] + widths[1] + widths[2] + widths[3] + widths[4] + 50;
				SizeF headerSize = graphics.MeasureString(category, boldFont);
				graphics.FillRectangle(Brushes.Black, (float)(x - 5), (float)(y - 5), (float)headerWidth, headerSize.Height + 10f);
				graphics.DrawRectangle(Pens.Black, (float)(x - 5), (float)(y - 5), (float)headerWidth, headerSize.Height + 10f);
				graphics.DrawLine(new Pen(Color.FromArgb(208, 31, 37)), (float)(x - 5), y - 5 + headerSize.Height + 10f - 2f, (float)(x - 5 + headerWidth), y - 5 + headerSize.Height + 10f - 2f);
				graphics.DrawString(category, boldFont, Brushes.White, (float)(x - 5 + headerWidth / 2) - headerSize.Width / 2f, (float)y);
				y += (int)(headerSize.Height + 10f);
				x = tableX;
				string[] headers = new string[]
				{
					StringTable.o5Ga6BgERqv(8674),
					StringTable.o5Ga6BgERqv(8686),
					StringTable.o5Ga6BgERqv(8700),
					StringTable.o5Ga6BgERqv(8714),
					StringTable.o5Ga6BgERqv(8730)
				};
				for (int i = 0; i < headers.Length; i++)
				{
					SizeF cellSize = graphics.MeasureString(headers[i], boldFont);
					graphics.FillRectangle(Brushes.Black, (float)(x - 5), (float)(y - 5), (float)(widths[i] + 10), cellSize.Height + 10f);
					graphics.DrawRectangle(Pens.Black, (float)(x - 5), (float)(y - 5), (float)(widths[i] + 10), cellSize.Height + 10f);
					graphics.DrawString(headers[i], boldFont, Brushes.White, (float)(x - 5 + (widths[i] + 10) / 2) - cellSize.Width / 2f, (float)y);
					x += widths[i] + 10;
				}
				// 23 is the fixed row height, the same value that sizes the bitmap per row.
				y += 23;
				foreach (LeakRecord record in group)
				{
					EntryStatus status = record.ConfigSection;
					x = tableX;
					for (int j = 0; j < headers.Length; j++)
					{
						// The pair text comes from one of two field pairs, chosen by the status
						// flag.
						string pairText = status.Is6Max
							? string.Concat(status.OptHigh1, StringTable.o5Ga6BgERqv(8754), status.OptLow1)
							: string.Concat(status.OptHigh2, StringTable.o5Ga6BgERqv(8744), status.OptLow2);
						string cellText;
						switch (j)
						{
						case 0:
							// The name field must contain the separator, or Substring throws on
							// the -1 index.
							cellText = status.StatName.Substring(0, status.StatName.IndexOf(StringTable.o5Ga6BgERqv(8764)));
							break;
						case 1:
							cellText = Math.Round(status.CurrentValue, 2).ToString();
							break;
						case 2:
							cellText = pairText;
							break;
						case 4:
							cellText = status.LISScore.ToString();
							break;
						default:
							cellText = "";
							break;
						}
						SizeF cellSize = graphics.MeasureString(cellText, boldFont);
						graphics.FillRectangle(new SolidBrush(Color.White), x - 5, y - 5, widths[j] + 10, 23);
						graphics.DrawRectangle(Pens.Black, x - 5, y - 5, widths[j] + 10, 23);
						// Column 3 has no text. It shows a drop icon instead, which is larger
						// (16x15 rather than 13x13) when the first status flag is set.
						if (j != 3)
						{
							graphics.DrawString(cellText, boldFont, Brushes.Black, new PointF(x + (widths[j] / 2 - cellSize.Width / 2f), (float)y));
						}
						else
						{
							Image dropImage = status.IsLeak ? Resources.drop : Resources.smallDrop;
							int dropWidth = 13;
							int dropHeight = 13;
							if (status.IsLeak)
							{
								dropWidth = 16;
								dropHeight = 15;
							}
							// Centres the icon in the 23-high cell, which starts 5 pixels above y.
							graphics.DrawImage(dropImage, x + (widths[j] / 2 - dropWidth / 2), y - 5 + 11 - dropHeight / 2, dropWidth, dropHeight);
						}
						x += widths[j] + 10;
					}
					y += 23;
				}
			}
			return image;
		}

		/// <summary>
		/// Rebuilds the history grid's columns from scratch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ConfigureResultsColumns()
		{
			History = new HistoryStore();
			History.HideShowGraphButton();
			History.Init(false, CalleDor._5.UCStep2Advanced.instance.frmLeakHistory.dgLeakHistory);
			History.dgLeakHistory.Columns.Clear();
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(8798), StringTable.o5Ga6BgERqv(8806));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(8852), StringTable.o5Ga6BgERqv(8860));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(8882), StringTable.o5Ga6BgERqv(8890));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(8912), StringTable.o5Ga6BgERqv(8920));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(8942), StringTable.o5Ga6BgERqv(8950));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(8972), StringTable.o5Ga6BgERqv(8980));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9002), StringTable.o5Ga6BgERqv(9010));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9032), StringTable.o5Ga6BgERqv(9040));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9062), StringTable.o5Ga6BgERqv(9070));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9084), StringTable.o5Ga6BgERqv(9094));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9108), StringTable.o5Ga6BgERqv(9118));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9132), StringTable.o5Ga6BgERqv(9142));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9156), StringTable.o5Ga6BgERqv(9166));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9180), StringTable.o5Ga6BgERqv(9190));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9204), StringTable.o5Ga6BgERqv(9218));
			// The format lookup uses a column name, which must match one of the names added above,
			// or the indexer returns null.
			History.dgLeakHistory.Columns[StringTable.o5Ga6BgERqv(9230)].DefaultCellStyle.Format = StringTable.o5Ga6BgERqv(9244);
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9250), StringTable.o5Ga6BgERqv(9264));
			History.dgLeakHistory.Columns[StringTable.o5Ga6BgERqv(9276)].DefaultCellStyle.Format = StringTable.o5Ga6BgERqv(9290);
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9296), StringTable.o5Ga6BgERqv(9306));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9320), StringTable.o5Ga6BgERqv(9330));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9364), StringTable.o5Ga6BgERqv(9374));
			History.dgLeakHistory.Columns.Add(StringTable.o5Ga6BgERqv(9388), StringTable.o5Ga6BgERqv(9398));
			History.dgLeakHistory.AutoResizeColumns();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnBackLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SendToBack();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFooterButtonClicked(object sender, EventArgs e)
		{
			StartReport();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void NavigateBack()
		{
			DateFilterDialog.FillFilterFromDefault();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
