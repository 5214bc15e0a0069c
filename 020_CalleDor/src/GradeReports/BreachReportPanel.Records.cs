/*
 * Turns the rows of a history grid into a date-sorted list of stat records, scores each stat entry
 * for leak state, and lays out the advice panels for the selected entry. UpdateAlertState stores
 * Score first and then calls EstimateRiskScore, which averages its band result with that Score. It
 * then sets the leak flags and the current advice fields. BuildPreviewItems and ShowStation read
 * those fields, so UpdateAlertState must run on an entry before either sees it. ShowStation sizes
 * each panel through FitPanelText, which calls ShrinkFontToFit, and finishes with CenterPanels.
 * The handlers share selectedStation, expandedMode and isDemo, and OnSettingsClicked re-renders
 * through ShowStation.
 */
using System;
using LeakRecord = CalleDor._5.Step_2.StatPreview;
using EntryStatus = CalleDor._5.ConfigSection;
using CourseResult = CalleDor._.HEMData;
using App.Snapshots;
using AppRuntime = CalleDor._;
using SettingsDialogs;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dh6IXn5gDLUUUFyejWZ;
using Dj9mMfo3IkuZC4lQ64;
using G2F1T8qZr7mVm8OYp7J;
using ksGQjJqSQHZnaQXxso7;
using CalleDor;
using N26CJV5iamYtmVcF049;
using R1DRVwS3OVHv6frTd5T;
using tWCk1bqVIbT8Cth7UTV;

namespace GradeReports
{
	internal partial class BreachReportPanel : UserControl
	{
		/// <summary>
		/// Keeps only rows whose name cell, trimmed and lowercased, equals screen_name lowercased,
		/// and whose cell 1 matches one of two fixed strings chosen by hero. It returns them with
		/// one record per ImportDate, in ascending date order. A null screen_name throws at ToLower
		/// once a row has both cells set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<CourseResult> ReadSortedRecords(string screen_name, bool hero)
		{
			var records = new List<CourseResult>();
			foreach (DataGridViewRow dataGridViewRow in Instance.History.dgLeakHistory.Rows)
			{
				var record = new CourseResult();
				// These two cells are parsed for every row before the name filter; an empty or
				// non-numeric value there is read as 0. Cell 9 loses the prefix its amount was
				// written with.
				float parsedCell;
				float.TryParse(Convert.ToString(dataGridViewRow.Cells[4].Value), out parsedCell);
				record.CL_bb100 = parsedCell;
				string amountCell = Convert.ToString(dataGridViewRow.Cells[9].Value);
				float.TryParse(amountCell.StartsWith(StringTable.o5Ga6BgERqv(7864)) ? amountCell.Substring(StringTable.o5Ga6BgERqv(7864).Length) : amountCell, out parsedCell);
				record.Score = parsedCell;
				// A row with a null name or type cell is skipped without a record.
				if (dataGridViewRow.Cells[0].Value == null || dataGridViewRow.Cells[1].Value == null)
				{
				}
				else if (dataGridViewRow.Cells[0].Value.ToString().ToLower().Trim().Equals(screen_name.ToLower()) && (dataGridViewRow.Cells[1].Value.ToString().ToLower().Equals(StringTable.o5Ga6BgERqv(7942)) && hero || dataGridViewRow.Cells[1].Value.ToString().ToLower().Equals(StringTable.o5Ga6BgERqv(7960)) && !hero))
				{
					// DateTime.Parse throws on a cell that is not a date, and the throw leaves
					// this method.
					record.ImportDate = DateTime.Parse((dataGridViewRow.Cells[5].Value).ToString());
					// Stat columns are positional: column 11 is index 0 (CL_VPIP) and column 42 is
					// index 31 (CL_BBfoldtosteal). Columns past 42 are read but match no branch
					// and are dropped.
					int firstStatColumn = 11;
					for (int column = firstStatColumn; column < Instance.History.dgLeakHistory.Columns.Count; ++column)
					{
						// A null cell leaves that stat at the record's default value.
						if (dataGridViewRow.Cells[column].Value == null)
						{
						}
						else
						{
							int statIndex = column - firstStatColumn;
							float value = float.NaN;
							// TryParse overwrites the NaN start value with 0 when the text is not
							// a number, so a non-numeric cell stores 0, not NaN.
							float.TryParse((dataGridViewRow.Cells[column].Value).ToString(), out value);
							if (statIndex == 0)
							{
								record.CL_VPIP = value;
							}
							else if (statIndex == 1)
							{
								record.CL_PFR = value;
							}
							else if (statIndex == 2)
							{
								record.CL_PFRatio = value;
							}
							else if (statIndex == 3)
							{
								record.CL_3Bet = value;
							}
							else if (statIndex == 4)
							{
								record.CL_3BetCall = value;
							}
							else if (statIndex == 5)
							{
								record.CL_4BetRange = value;
							}
							else if (statIndex == 6)
							{
								record.CL_Sqz = value;
							}
							else if (statIndex == 7)
							{
								record.CL_WTSD = value;
							}
							else if (statIndex == 8)
							{
								record.CL_WSD = value;
							}
							else if (statIndex == 9)
							{
								record.CL_WWSF = value;
							}
							else if (statIndex == 10)
							{
								record.CL_Agg = value;
							}
							else if (statIndex == 11)
							{
								record.CL_Agg2 = value;
							}
							else if (statIndex == 12)
							{
								record.CL_FlopAgg = value;
							}
							else if (statIndex == 13)
							{
								record.CL_TurnAgg = value;
							}
							else if (statIndex == 14)
							{
								record.CL_RiverAgg = value;
							}
							else if (statIndex == 15)
							{
								record.CL_FlopCbet = value;
							}
							else if (statIndex == 16)
							{
								record.CL_FlopCBetSuccess2 = value;
							}
							else if (statIndex == 17)
							{
								record.CL_TurnCbet = value;
							}
							else if (statIndex == 18)
							{
								record.CL_FlopFoldvsCbet = value;
							}
							else if (statIndex == 19)
							{
								record.CL_FlopvsRaiseFold2 = value;
							}
							else if (statIndex == 20)
							{
								record.CL_StealPct = value;
							}
							else if (statIndex == 21)
							{
								record.CL_EarlyUOPFR = value;
							}
							else if (statIndex == 22)
							{
								record.CL_MiddleUOPFR = value;
							}
							else if (statIndex == 23)
							{
								record.CL_CutoffUOPFR = value;
							}
							else if (statIndex == 24)
							{
								record.CL_ButtonUOPFR = value;
							}
							else if (statIndex == 25)
							{
								record.CL_SBUOPFR = value;
							}
							else if (statIndex == 26)
							{
								record.CL_PreflopPositionalAwareness = value;
							}
							else if (statIndex == 27)
							{
								record.CL_RiverCallEfficiency = value;
							}
							else if (statIndex == 28)
							{
								record.CL_SBReraiseSteal = value;
							}
							else if (statIndex == 29)
							{
								record.CL_BBReraiseSteal = value;
							}
							else if (statIndex == 30)
							{
								record.CL_SBfoldtosteal = value;
							}
							else if (statIndex == 31)
							{
								record.CL_BBfoldtosteal = value;
							}
						}
					}
					records.Add(record);
				}
			}
			// Every record whose ImportDate was already seen earlier in the list is collected and
			// then removed. Only the first row per date survives the scan order.
			var seenDates = new List<DateTime>();
			var duplicates = new List<CourseResult>();
			foreach (CourseResult existing in records)
			{
				if (seenDates.Contains(existing.ImportDate))
				{
					duplicates.Add(existing);
				}
				else
				{
					seenDates.Add(existing.ImportDate);
				}
			}
			while (duplicates.Count > 0)
			{
				records.Remove(duplicates[0]);
				duplicates.RemoveAt(0);
			}
			// Selection sort ascending by ImportDate. With dates Mar, Jan, Feb, pass 0 swaps Jan
			// to the front, giving Jan, Mar, Feb. Pass 1 swaps Feb into place, giving Jan, Feb,
			// Mar.
			for (int i = 0; i < records.Count - 1; i++)
			{
				int j = i;
				for (int k = i + 1; k < records.Count; k++)
				{
					if (records[k].ImportDate < records[j].ImportDate)
					{
						j = k;
					}
				}
				if (j != i)
				{
					CourseResult temp = records[i];
					records[i] = records[j];
					records[j] = temp;
				}
			}
			return records;
		}

		/// <summary>
		/// Flattens the nested preview lists in their given order into one list of display items.
		/// Each item copies flags, scores and the current advice from the entry's ConfigSection, so
		/// those fields must already be filled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<PreviewItem> BuildPreviewItems(List<List<LeakRecord>> orderedStatPreviewsPos)
		{
			List<PreviewItem> items = new List<PreviewItem>();
			foreach (List<LeakRecord> leakRecords in orderedStatPreviewsPos)
			{
				foreach (LeakRecord statsOutput in leakRecords)
				{
					EntryStatus status = statsOutput.ConfigSection;
					PreviewItem item = new PreviewItem();
					item.IsLeak = status.IsLeak;
					item.IsPotentialLeak = status.IsPotentialLeak;
					item.Score = status.LISScore;
					item.Name = status.StatName;
					item.Value = status.CurrentValue;
					// IsHigh uses the same mode switch as UpdateAlertState: OptHigh1 when Is6Max
					// is set, otherwise OptHigh2. A value exactly at the limit is not high.
					item.IsHigh = (status.Is6Max 
                              && (status.CurrentValue > status.OptHigh1)) || 
                        !status.Is6Max && status.CurrentValue > status.OptHigh2;
					item.AdviceTitleNB = status.CurrentAdviceTitleNB;
					item.AdviceNB = status.CurrentAdviceNB;
					item.AdviceLink = status.CurrentAdviceLink;
					items.Add(item);
				}
			}
			return items;
		}

		/// <summary>
		/// Classifies one entry in the mode given by raise and fills its scores, leak flags and
		/// current advice. The flags are only ever set here and never reset to false, except where
		/// both end up set. An entry already flagged by an earlier call stays flagged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateAlertState(EntryStatus statsOutput, bool raise)
		{
			statsOutput.Is6Max = raise;
			// Each limit pair is chosen by the raise flag, which is stored first so later readers
			// of Is6Max see the same mode used here.
			double firstLimit = raise ? statsOutput.ScrHigh1 : statsOutput.ScrHigh2;
			double secondLimit = raise ? statsOutput.ScrLow1 : statsOutput.ScrLow2;
			double upperPercent = raise ? statsOutput.OptHigh1 : statsOutput.OptHigh2;
			double lowerPercent = raise ? statsOutput.OptLow1 : statsOutput.OptLow2;
			string buildup_player = (raise ? statsOutput.Multi1H : statsOutput.Multi2H).ToString();
			buildup_player = buildup_player + StringTable.o5Ga6BgERqv(8034) + 
                          (raise ? statsOutput.Multi1L : statsOutput.Multi2L);
			// The score must be stored before EstimateRiskScore runs, because that method averages
			// its band result with Score.
			int score = AppRuntime.Mainf.GetMultiplierIndex((float)statsOutput.CurrentValue, (float)firstLimit, (float)secondLimit, buildup_player);
			statsOutput.Score = score;
			float riskScore = EstimateRiskScore(statsOutput);
			statsOutput.LISScore = riskScore;
			// 25 / 3.125 is 8. Below a Score of 8, LISScore under 8.5 marks a potential leak and
			// under 7 a leak. At 8 or more, the cut-offs drop to 7 and 5. For example, Score 6
			// with LISScore 7.5 is potential only, while Score 10 with LISScore 4 is a leak.
			if (statsOutput.Score < 25 / 3.125d && statsOutput.LISScore < 8.5)
				statsOutput.IsPotentialLeak = true;
			if (statsOutput.Score < 25 / 3.125d && statsOutput.LISScore < 7)
				statsOutput.IsLeak = true;
			if (statsOutput.Score >= 25 / 3.125d && statsOutput.LISScore < 7)
				statsOutput.IsPotentialLeak = true;
			if (statsOutput.Score >= 25 / 3.125d && statsOutput.LISScore < 5)
				statsOutput.IsLeak = true;
			// When both flags end up set, only IsLeak is kept, so at most one of the two is
			// ever true on exit.
			if (statsOutput.IsPotentialLeak && statsOutput.IsLeak)
				statsOutput.IsPotentialLeak = false;
			if (statsOutput.IsLeak || statsOutput.IsPotentialLeak)
			{
				// The midpoint of the optimal band decides which side's advice applies. With
				// bounds 20 and 30 the midpoint is 25, so a value of 27 shows high advice. A value
				// of exactly 25 sets neither side, so the title and link become empty.
				double midpoint = lowerPercent + (upperPercent - lowerPercent) / 2;
				statsOutput.ShowingAdviceHigh = statsOutput.CurrentValue > midpoint;
				statsOutput.ShowingAdviceLow = statsOutput.CurrentValue < midpoint;
				// Only a value inside the optimal band takes the in-range text. A value outside
				// the band keeps any CurrentAdviceNB already present and falls back to the plain
				// side text only when that is null or empty.
				if (statsOutput.CurrentValue >= lowerPercent && statsOutput.CurrentValue <= upperPercent)
					statsOutput.CurrentAdviceNB = statsOutput.ShowingAdviceHigh ? statsOutput.AdviceHighLeakInRangeNB : statsOutput.AdviceLowLeakInRangeNB;
				if (statsOutput.CurrentAdviceNB == null || statsOutput.CurrentAdviceNB.Equals(""))
					statsOutput.CurrentAdviceNB = statsOutput.ShowingAdviceHigh ? statsOutput.AdviceHighNB : statsOutput.ShowingAdviceLow ? statsOutput.AdviceLowNB : "";

				statsOutput.CurrentAdviceTitleNB = statsOutput.ShowingAdviceHigh ? statsOutput.AdviceHighTitleNB : statsOutput.ShowingAdviceLow ? statsOutput.AdviceLowTitleNB : "";
				statsOutput.CurrentAdviceLink = statsOutput.ShowingAdviceHigh ? statsOutput.AdviceHighLink : statsOutput.ShowingAdviceLow ? statsOutput.AdviceLowLink : "";
			}
		}

		/// <summary>
		/// Maps the entry's current value to a step from 1 to 10 and returns the average of that
		/// step and Score, never below 1. Any exception inside returns -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private float EstimateRiskScore(EntryStatus statsOutput)
		{
			try
			{
				// Lists that are too short are replaced with zero-filled lists of 3 or 4 pairs.
				// These are the numbered lists, while the computation below reads the unnumbered
				// IdealRanges, RangesL and RangesH lists and their values.
				if (statsOutput.IdealRanges1.Count < 3)
				{
					statsOutput.IdealRanges1 = new List<double[]>();
					statsOutput.IdealRangesValues1 = new List<double>();
					for (int i = 0; i < 3; i++)
					{
						statsOutput.IdealRanges1.Add(new double[] { 0, 0 });
						statsOutput.IdealRangesValues1.Add(0);
					}
				}
				if (statsOutput.IdealRanges2.Count < 3)
				{
					statsOutput.IdealRanges2 = new List<double[]>();
					statsOutput.IdealRangesValues2 = new List<double>();
					for (int i = 0; i < 3; i++)
					{
						statsOutput.IdealRanges2.Add(new double[] { 0, 0 });
						statsOutput.IdealRangesValues2.Add(0);
					}
				}
				if (statsOutput.Ranges1H.Count < 4)
				{
					statsOutput.Ranges1H = new List<double[]>();
					statsOutput.Ranges1HValues = new List<double>();
					for (int i = 0; i < 4; i++)
					{
						statsOutput.Ranges1H.Add(new double[] { 0, 0 });
						statsOutput.Ranges1HValues.Add(0);
					}
				}
				if (statsOutput.Ranges2H.Count < 4)
				{
					statsOutput.Ranges2H = new List<double[]>();
					statsOutput.Ranges2HValues = new List<double>();
					for (int i = 0; i < 4; i++)
					{
						statsOutput.Ranges2H.Add(new double[] { 0, 0 });
						statsOutput.Ranges2HValues.Add(0);
					}
				}
				if (statsOutput.Ranges1L.Count < 4)
				{
					statsOutput.Ranges1L = new List<double[]>();
					statsOutput.Ranges1LValues = new List<double>();
					for (int i = 0; i < 4; i++)
					{
						statsOutput.Ranges1L.Add(new double[] { 0, 0 });
						statsOutput.Ranges1LValues.Add(0);
					}
				}
				if (statsOutput.Ranges2L.Count < 4)
				{
					statsOutput.Ranges2L = new List<double[]>();
					statsOutput.Ranges2LValues = new List<double>();
					for (int i = 0; i < 4; i++)
					{
						statsOutput.Ranges2L.Add(new double[] { 0, 0 });
						statsOutput.Ranges2LValues.Add(0);
					}
				}
				// The means use the first three values of each list, so those lists need at least
				// three entries or the catch returns -1.
				var meanFirst = (statsOutput.IdealRangesValues[0] + statsOutput.IdealRangesValues[1] + statsOutput.IdealRangesValues[2]) / 3d;
				var meanSecond = (statsOutput.RangesHValues[0] + statsOutput.RangesHValues[1] + statsOutput.RangesHValues[2]) / 3d;
				// The low ranges are reversed and then followed by the ideal and high ranges. The
				// value list is built the same way so that index i in both lists refers to the
				// same range.
				List<double[]> ranges = new List<double[]>();
				ranges.AddRange(statsOutput.RangesL);
				ranges.Reverse();
				ranges.AddRange(statsOutput.IdealRanges);
				ranges.AddRange(statsOutput.RangesH);
				List<double> rangeValues = new List<double>();
				rangeValues.AddRange(statsOutput.RangesLValues);
				rangeValues.Reverse();
				rangeValues.AddRange(statsOutput.IdealRangesValues);
				rangeValues.AddRange(statsOutput.RangesHValues);
				List<double[]> bands = new List<double[]>();
				double baseMean = meanFirst;
				// Band width is 30% of the ideal mean, made positive. For example, an ideal mean
				// of 10 gives a width of 3.
				double bandWidth = baseMean * 0.3;
				if (bandWidth < 0)
					bandWidth = -bandWidth;
				// Nine bands step down from meanSecond and are labelled 9 to 1. With meanSecond 9
				// and width 3, they run [6,9]→9, [3,6]→8, [0,3]→7 and so on down to [-18,-15]→1. A
				// width of 0 makes every band the single point meanSecond.
				for (int i = 9; i >= 1; i--)
				{
					double min = Math.Min((meanSecond - bandWidth), meanSecond);
					double max = Math.Max((meanSecond - bandWidth), meanSecond);
					bands.Add(new double[] { min, max, i });
					meanSecond -= bandWidth;
				}
				// The first range that contains the current value supplies the value to score,
				// with both ends inclusive. If no range matches, the value stays NaN and every
				// comparison below fails.
				double matchedValue = Double.NaN;
				for (int i = 0; i < ranges.Count; ++i)
				{
					if (statsOutput.CurrentValue >= ranges[i][0] && statsOutput.CurrentValue <= ranges[i][1])
					{
						matchedValue = rangeValues[i];
						break;
					}
				}
				float result = 0;
				for (int i = 0; i < bands.Count; ++i)
				{
					double[] range = bands[i];
					// A matched value above the top band scores 10. Adjacent bands share edges, so
					// a value on an edge takes the higher label because the loop meets that band
					// first.
					if (i == 0 && matchedValue > range[1])
					{
						result = 10;
						break;
					}
					if (matchedValue >= range[0] && matchedValue <= range[1])
					{
						result = (float)range[2];
						break;
					}
				}
				// No band hit, including the NaN case, leaves 0 here, which is raised to 1.
				if (result < 1)
					result = 1;
				// For example, band 8 averaged with Score 6 gives 7.
				result = (result + (float)statsOutput.Score) / 2;
				if (result < 1)
					result = 1;
				return result;
			}
			catch (Exception)
			{
			}
			return -1;
		}

		/// <summary>
		/// Makes station the current selection, lists the names of its high and low filters, and
		/// arranges the advice panels. Everything is hidden first so each branch only has to show
		/// what it needs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowStation(EntryStatus station)
		{
			selectedStation = station;
			ResetGraphPane(station);
			itemList.Items.Clear();
			// Filter numbers index stepNames with an offset of 1. Low filters already listed as
			// high are skipped, so each name appears once.
			foreach (int activated_t in station.FiltersHigh)
			{
				itemList.Items.Add(AppRuntime.Mainf.stepNames[activated_t + 1]);
			}
			foreach (int deactivated_t in station.FiltersLow)
			{
				if (station.FiltersHigh.Contains(deactivated_t))
				{
				}
				else
					itemList.Items.Add(AppRuntime.Mainf.stepNames[deactivated_t + 1]);
			}
			// Fixed offsets: one panel sits at y 102, and the two-panel layout starts at y 88.
			// CenterPanels later replaces x.
			var topPoint = new Point(326, 102);
			var topPoint2 = new Point(326, 88);
			var h1 = resultsPanel.Height;
			var h2 = secondaryPanel.Height;
			headerLabel.Text = station.CurrentAdviceTitle;
			secondaryPanel.Hide();
			primaryPanel.Hide();
			primaryPanel.Location = topPoint;
			primaryPanel.Height = h1;
			// In the normal mode, only the side picked by UpdateAlertState is shown, and only if
			// its title is not empty.
			if (!expandedMode)
			{
				if (station.ShowingAdviceHigh)
				{
					primaryPanel.Visible = !station.AdviceHighTitle.Equals("");
					FitPanelText(primaryPanel, station.AdviceHighTitle);
					primaryPanel.Tag = station.AdviceHighLink;
				}
				else if (station.ShowingAdviceLow)
				{
					primaryPanel.Visible = !station.AdviceLowTitle.Equals("");
					FitPanelText(primaryPanel, station.AdviceLowTitle);
					primaryPanel.Tag = station.AdviceLowLink;
				}
			}
			else
			{
				// In the expanded mode, both titles are shown in separate panels only when both
				// are present and their links differ. Otherwise a single panel shows the high
				// title, or the low title when the high one is empty.
				if (!station.AdviceHighTitle.Equals(""))
				{
					if (!station.AdviceLowTitle.Equals(""))
					{
						if (!station.AdviceHighLink.Equals(station.AdviceLowLink))
						{
							primaryPanel.Show();
							secondaryPanel.Show();
							primaryPanel.Location = topPoint2;
							primaryPanel.Height = h2;
							FitPanelText(primaryPanel, station.AdviceHighTitle);
							primaryPanel.Tag = station.AdviceHighLink;
							FitPanelText(secondaryPanel, station.AdviceLowTitle);
							secondaryPanel.Tag = station.AdviceLowLink;
						}
						else
						{
							primaryPanel.Show();
							FitPanelText(primaryPanel, station.AdviceHighTitle);
							primaryPanel.Tag = station.AdviceHighLink;
						}
					}
					else
					{
						primaryPanel.Show();
						FitPanelText(primaryPanel, station.AdviceHighTitle);
						primaryPanel.Tag = station.AdviceHighLink;
					}
				}
				else
				{
					if (!station.AdviceLowTitle.Equals(""))
					{
						primaryPanel.Show();
						FitPanelText(primaryPanel, station.AdviceLowTitle);
						primaryPanel.Tag = station.AdviceLowLink;
					}
				}
			}
			// A panel left hidden is still shown, but empty and with a null Tag, which
			// OnPreviewPanelClicked treats as nothing to open.
			if (!primaryPanel.Visible)
			{
				FitPanelText(primaryPanel, "");
				primaryPanel.Tag = null;
				primaryPanel.Show();
			}
			detailsPanel.Visible = itemList.Items.Count > 0;
			// Runs last because it centres by the widths set above.
			CenterPanels();
		}

		/// <summary>
		/// Resets the panel to 8pt and a width of 238, then widens it to the measured text plus 20
		/// px, capped at 440. Text measuring 300 gives a width of 320, and text measuring 500 is
		/// capped at 440. ShrinkFontToFit then makes the text fit that width.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FitPanelText(DevComponents.DotNetBar.PanelEx label, string labelText)
		{
			label.Font = new Font(label.Font.FontFamily, 8f);
			label.Width = 238;
			Graphics g = label.CreateGraphics();
			SizeF ss = g.MeasureString(labelText, label.Font);
			ss.Width += 20;
			int maxWidth = 440;
			if (ss.Width > label.Width || ss.Width > maxWidth)
			{
				if (ss.Width > maxWidth)
					ss.Width = maxWidth;
				label.Width = (int)ss.Width;
			}
			label.Text = labelText;
			ShrinkFontToFit(label);
		}

		/// <summary>
		/// Centres both panels in resultGroup. It then places the caption 6 px left of, and the
		/// results panel 6 px right of, whichever panel is wider, counting the secondary panel only
		/// while it is visible.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CenterPanels()
		{
			var m = resultGroup.Width / 2;
			primaryPanel.Location = new Point(m - primaryPanel.Width / 2, primaryPanel.Location.Y);
			secondaryPanel.Location = new Point(m - secondaryPanel.Width / 2, secondaryPanel.Location.Y);
			DevComponents.DotNetBar.PanelEx p = secondaryPanel.Width > primaryPanel.Width && secondaryPanel.Visible
				? secondaryPanel : primaryPanel;
			captionLabel.Location = new Point(p.Left - (captionLabel.Width + 6), captionLabel.Location.Y);
			resultsPanel.Location = new Point(p.Right + 6, resultsPanel.Location.Y);
		}

		/// <summary>
		/// Replaces the panel's font with a bold one sized to fit its current width. For example,
		/// text 260 px wide at 8pt in a 238 px panel steps down to 7.5pt and is measured again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShrinkFontToFit(DevComponents.DotNetBar.PanelEx label)
		{
			string labelText = label.Text;
			float currentSize = 8.0f;
			Font f = new Font(label.Font.FontFamily, currentSize, FontStyle.Bold);
			Graphics g = label.CreateGraphics();
			bool done = false;
			// Shrinks in half-point steps from 8pt until the bold text fits; it stops at 0.5pt.
			while (!done && currentSize > 0.5f)
			{
				var size = g.MeasureString(labelText, f);
				if (size.Width <= label.Width)
				{
					done = true;
					break;
				}
				currentSize -= 0.5f;
				f = new Font(label.Font.FontFamily, currentSize, FontStyle.Bold);
			}
			// The chosen font goes to both Font and Style.Font so the panel draws with it.
			label.Font = f;
			label.Text = labelText;
			label.Style.Font = f;
			label.Refresh();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRefreshRequested(object sender, EventArgs e)
		{
			StartReport();
		}

		/// <summary>
		/// Opens the settings dialog modally and takes the expanded-mode flag from it. It then
		/// redraws the selection and restores the list's scroll position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSettingsClicked(object sender, EventArgs e)
		{
			int scroll = itemsPanel.VerticalScroll.Value;
			SettingsDialog settingsDialog = new SettingsDialog(true, expandedMode, isDemo);
			settingsDialog.ShowDialog();
			expandedMode = settingsDialog.ShowBB100;
			if (selectedStation != null)
				ShowStation(selectedStation);
			itemsPanel.Refresh();
			// The saved offset is clamped to the new Maximum, because the list height may have
			// changed with the redraw.
			itemsPanel.VerticalScroll.Value = Math.Min(scroll, itemsPanel.VerticalScroll.Maximum);
			itemsPanel.Refresh();
			itemsPanel.Invalidate();
			itemsPanel.Update();
		}

		/// <summary>
		/// Runs the filter named by the selected list entry. A negative SelectedIndex means nothing
		/// is selected, and it does nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnStationSelected(object sender, EventArgs e)
		{
			ListBox dropdown = sender as ListBox;
			if (!(dropdown.SelectedIndex < 0))
			{
				// The text comes from itemList, not from the sender, so it matters which list this
				// handler is attached to.
				AppRuntime.Mainf.instance.RunFilter(itemList.Text);
			}
		}

		/// <summary>
		/// Opens the action stored in the clicked panel's Tag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPreviewPanelClicked(object sender, EventArgs e)
		{
			if ((sender as DevComponents.DotNetBar.PanelEx).Tag == null)
				return;
			string actionName = (sender as DevComponents.DotNetBar.PanelEx).Tag.ToString();
			// Outside demo mode, panel text ending in a fixed string swaps the Tag for a fixed
			// action name.
			if (!isDemo && (sender as DevComponents.DotNetBar.PanelEx).Text.ToLower().Trim().EndsWith(StringTable.o5Ga6BgERqv(8082)))
				actionName = StringTable.o5Ga6BgERqv(8106);
			AppRuntime.Mainf.OpenItem(actionName);
		}

		/// <summary>
		/// Proceeds to step 3 only when modeComboBox.Tag holds a nested preview list with at least
		/// one non-empty inner list. A null Tag, or only empty lists, shows an error box instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ValidateAndProceed()
		{
			bool hasGraphData = true;
			if (modeComboBox.Tag != null)
			{
				hasGraphData = false;
				var s = modeComboBox.Tag as List<List<LeakRecord>>;
				for (int i = 0; i < s.Count; i++)
				{
					if (s[i].Count > 0)
					{
						hasGraphData = true;
						break;
					}
				}
			}
			else
				hasGraphData = false;
			if (!hasGraphData)
			{
				MessageBox.Show(StringTable.o5Ga6BgERqv(8266),
					StringTable.o5Ga6BgERqv(8320), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
				CalleDor._.Mainf.instance.RunStep(3, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnProceedClicked(object sender, EventArgs e)
		{
			ValidateAndProceed();
		}
	}
}
