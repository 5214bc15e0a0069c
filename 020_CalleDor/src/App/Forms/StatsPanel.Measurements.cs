/*
 * Reads player statistic rows from the shared results grid into per-date stat records, and scores
 * single stat readings against their range bounds. BuildMatchList filters grid rows by player name
 * and type, drops repeated dates and sorts the rest by date. UpdatePreviewState sets Rating from
 * Mainf.GetMultiplierIndex and then Score from ComputeWeight, which averages in that Rating,
 * before it sets the flags and the advice text. ToStatRows copies those fields into ReportItems,
 * so it depends on UpdatePreviewState having run for each reading. RefreshDisplay stores the
 * chosen reading, redraws its chart and fills the drill list and title labels.
 */
using DevComponents.DotNetBar;
using CalleDor._;
using CalleDor._5;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace App.Forms
{
	internal partial class StatsPanel : UserControl
	{
		/// <summary>
		/// When stake is non-null, its values replace both playerName and matchFirstType, so the
		/// passed arguments only count for a null stake. A row matches when its trimmed, lowercased
		/// cell 0 equals the name and its cell 1 equals whichever of two table strings
		/// matchFirstType selects.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<PokerHandRules.PlayerStats> BuildMatchList(string playerName, bool matchFirstType, Stake stake)
		{
			List<PokerHandRules.PlayerStats> matches = new List<PokerHandRules.PlayerStats>();
			PokerHandRules.PlayerStats stats;
			int firstStatColumn;
			int column;
			int statIndex;
			float value;
			List<DateTime> seenDates;
			List<PokerHandRules.PlayerStats> duplicates;
			int i;
			int minIndex;
			int j;
			PokerHandRules.PlayerStats swap;
			List<PokerHandRules.PlayerStats> result;
			if (stake != null)
			{
				matchFirstType = stake.NameAndCurrencyAndGameType.ToLower().Contains(StringTable.StringTable.G5uvKZJvJ(138756));
				// The name is lowercased, three table substrings are removed and the result is
				// trimmed.
				playerName = stake.Name.ToLower().Replace(StringTable.StringTable.G5uvKZJvJ(138770), "")
					.Replace(StringTable.StringTable.G5uvKZJvJ(138784), "")
					.Replace(StringTable.StringTable.G5uvKZJvJ(138806), "")
					.Trim();
				if (playerName.Contains(StringTable.StringTable.G5uvKZJvJ(138812)))
				{
					// The name is cut at the index of a table string, and its first character is
					// then replaced by another table string.
					playerName = playerName.Substring(0, playerName.IndexOf(StringTable.StringTable.G5uvKZJvJ(138818)));
					playerName = StringTable.StringTable.G5uvKZJvJ(138824) + playerName.Substring(1);
				}
			}
			// Rows come from the grid on the static Instance, not from this panel's own controls.
			foreach (DataGridViewRow row in Instance.Results.mainGrid.Rows)
			{
				stats = new PokerHandRules.PlayerStats();
				// Only rows with both the name and type cells null are skipped, and cells 4 and 9
				// are parsed before the match test, so every other row reaches float.Parse.
				if (row.Cells[0].Value == null && row.Cells[1].Value == null)
				{
					continue;
				}
				stats.ActivePercent = float.Parse(row.Cells[4].Value.ToString());
				stats.RaisePercent = float.Parse(row.Cells[9].Value.ToString());
				if ((row.Cells[0].Value.ToString().ToLower().Trim().Equals(playerName.ToLower()) && ((row.Cells[1].Value.ToString().ToLower().Equals(StringTable.StringTable.G5uvKZJvJ(138830)) && matchFirstType) || (row.Cells[1].Value.ToString().ToLower().Equals(StringTable.StringTable.G5uvKZJvJ(138848)) && !matchFirstType))))
				{
					stats.Date = DateTime.Parse(row.Cells[5].Value.ToString());
					// Columns from 11 onward map in order to fields through statIndex = column -
					// 11. For example, column 13 gives index 2 and fills AggressionPercent. A null
					// cell leaves its field at the default.
					firstStatColumn = 11;
					column = firstStatColumn;
					while (column < Instance.Results.mainGrid.Columns.Count)
					{
						if (row.Cells[column].Value == null)
						{
							column++;
							continue;
						}
						statIndex = column - firstStatColumn;
						value = float.NaN;
						// A cell that does not parse stores 0, because TryParse overwrites the NaN
						// preset.
						float.TryParse(row.Cells[column].Value.ToString(), out value);
						if (statIndex == 0)
						{
							stats.VpipPercent = value;
						}
						else if (statIndex == 1)
						{
							stats.PfrPercent = value;
						}
						else if (statIndex == 2)
						{
							stats.AggressionPercent = value;
						}
						else if (statIndex == 3)
						{
							stats.CheckPercent = value;
						}
						else if (statIndex == 4)
						{
							stats.FoldToBetPercent = value;
						}
						else if (statIndex == 5)
						{
							stats.FourthAltPercent = value;
						}
						else if (statIndex == 6)
						{
							stats.FoldToStealPercent = value;
						}
						else if (statIndex == 7)
						{
							stats.CBetPercent = value;
						}
						else if (statIndex == 8)
						{
							stats.CBetFoldPercent = value;
						}
						else if (statIndex == 9)
						{
							stats.CallTwoBetPercent = value;
						}
						else if (statIndex == 10)
						{
							stats.AggressionFactor = value;
						}
						else if (statIndex == 11)
						{
							stats.DonkPercent2 = value;
						}
						else if (statIndex == 12)
						{
							stats.LimpPercent = value;
						}
						else if (statIndex == 13)
						{
							stats.FourBetPercent = value;
						}
						else if (statIndex == 14)
						{
							stats.ColdCallPercent = value;
						}
						else if (statIndex == 15)
						{
							stats.ColdCallPercent2 = value;
						}
						else if (statIndex == 16)
						{
							stats.CheckRaisePercent = value;
						}
						else if (statIndex == 17)
						{
							stats.CBetFlopPercent = value;
						}
						else if (statIndex == 18)
						{
							stats.CBetTurnPercent = value;
						}
						else if (statIndex == 19)
						{
							stats.AggressionFrequency = value;
						}
						else if (statIndex == 20)
						{
							stats.DonkPercent = value;
						}
						else if (statIndex == 21)
						{
							stats.CheckRaisePercent2 = value;
						}
						else if (statIndex == 22)
						{
							stats.DelayedCBetPercent = value;
						}
						else if (statIndex == 23)
						{
							stats.AllInPercent = value;
						}
						else if (statIndex == 24)
						{
							stats.RiverBetPercent = value;
						}
						else if (statIndex == 25)
						{
							stats.LuckFactor = value;
						}
						else if (statIndex == 26)
						{
							stats.NetWon = value;
						}
						else if (statIndex == 27)
						{
							stats.AggressionIndex = value;
						}
						else if (statIndex == 28)
						{
							stats.BlindStealPercent = value;
						}
						else if (statIndex == 29)
						{
							stats.Confidence = value;
						}
						else if (statIndex == 30)
						{
							stats.BlindStealSuccessPercent = value;
						}
						else
						{
							// The first non-null column past index 31 (grid column 43) ends the
							// loop.
							if (statIndex != 31)
							{
								break;
							}
							stats.Momentum = value;
						}
						column++;
					}
					matches.Add(stats);
				}
			}
			// Records are checked in grid order. Each record whose Date was already seen goes into
			// duplicates, and those are then removed from matches.
			seenDates = new List<DateTime>();
			duplicates = new List<PokerHandRules.PlayerStats>();
			foreach (PokerHandRules.PlayerStats item in matches)
			{
				if (seenDates.Contains(item.Date))
				{
					duplicates.Add(item);
				}
				else
				{
					seenDates.Add(item.Date);
				}
			}
			while (duplicates.Count > 0)
			{
				matches.Remove(duplicates[0]);
				duplicates.RemoveAt(0);
			}
			// This is a selection sort into ascending Date order. Dates are unique after the step
			// above, so the order of equal keys plays no part.
			for (i = 0; i < matches.Count - 1; i++)
			{
				minIndex = i;
				for (j = i + 1; j < matches.Count; j++)
				{
					if (matches[j].Date < matches[minIndex].Date)
					{
						minIndex = j;
					}
				}
				if (minIndex != i)
				{
					swap = matches[i];
					matches[i] = matches[minIndex];
					matches[minIndex] = swap;
				}
			}
			result = matches;
			return result;
		}

		/// <summary>
		/// The result is true when F9XwIJnus() returns true or when ExcludedNames contains the
		/// name, and false only when both are false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsNameAllowed(string name)
		{
			bool blocked = !Options.AppEnvironment.F9XwIJnus() && !StatsPanel.ExcludedNames.Contains(name);
			bool allowed = !blocked;
			return allowed;
		}

		/// <summary>
		/// Builds one ReportItem per gauge in the given order. Code and Key both receive the
		/// reading's Key. Score, Title, Link and the flags are the values UpdatePreviewState left
		/// on the reading.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<ReportItems.ReportItem> ToStatRows(List<Gauges.LevelGauge> orderedStatPreviews)
		{
			List<ReportItems.ReportItem> rows = new List<ReportItems.ReportItem>();
			Measurements.ChartQuery query;
			ReportItems.ReportItem row;
			List<ReportItems.ReportItem> result;
			foreach (Gauges.LevelGauge gauge in orderedStatPreviews)
			{
				query = gauge.Reading;
				row = new ReportItems.ReportItem();
				row.IsHidden = query.IsLeak;
				row.IsPinned = query.IsWarning;
				row.Score = query.Score;
				row.Code = query.Key;
				row.Weight = query.Value;
				// A row is enabled when the reading is above the range top of the bound set chosen
				// in UpdatePreviewState: OptimalHigh for the primary set, AltOptimalHigh for the other.
				row.IsEnabled = (((query.IsPrimary && query.Value > query.OptimalHigh) || (!query.IsPrimary && query.Value > query.AltOptimalHigh)) ? true : false);
				row.TitleValue = query.Title;
				row.LinkValue = query.Link;
				row.Key = query.Key;
				rows.Add(row);
			}
			result = rows;
			return result;
		}

		/// <summary>
		/// The primary argument chooses between the two bound sets and is stored in IsPrimary for
		/// ToStatRows. The flags below are only ever set to true here and are not cleared
		/// beforehand, so values from an earlier call on the same query remain.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdatePreviewState(Measurements.ChartQuery query, bool primary)
		{
			query.IsPrimary = primary;
			double lowerBound = (primary ? query.RangeLow : query.AltRangeLow);
			double upperBound = (primary ? query.RangeHigh : query.AltRangeHigh);
			double rangeTop = (primary ? query.OptimalHigh : query.AltOptimalHigh);
			double rangeBottom = (primary ? query.OptimalLow : query.AltOptimalLow);
			// The numerator, a table string and the denominator form the text passed to
			// GetMultiplierIndex together with the value and the chosen range.
			string text = ((primary ? query.Numerator : query.AltNumerator)).ToString();
			text = text + StringTable.StringTable.G5uvKZJvJ(138870) + (primary ? query.Denominator : query.AltDenominator);
			int flop = Mainf.GetMultiplierIndex((float)query.Value, (float)lowerBound, (float)upperBound, text);
			query.Rating = flop;
			// Rating must be set first, because ComputeWeight averages it into the weight.
			float weight = ComputeWeight(query);
			query.Score = weight;
			// Flags come from the score in Rating and the weight. With a score under 8, a
			// weight under 8.5 sets IsWarning and under 7 sets IsLeak. With a score of 8 or more,
			// the limits drop to 7 and 5. For example, score 9 with weight 6 sets IsWarning only, while
			// weight 4 sets both.
			if (query.Rating < 8.0 && query.Score < 8.5)
			{
				query.IsWarning = true;
			}
			if (query.Rating < 8.0 && query.Score < 7.0)
			{
				query.IsLeak = true;
			}
			if (query.Rating >= 8.0 && query.Score < 7.0)
			{
				query.IsWarning = true;
			}
			if (query.Rating >= 8.0 && query.Score < 5.0)
			{
				query.IsLeak = true;
			}
			// The two flags never stay set together; IsLeak wins.
			if (query.IsWarning && query.IsLeak)
			{
				query.IsWarning = false;
			}
			// Advice is picked only when neither flag is set. The side of the range midpoint
			// decides which text is used. For example, bottom 10 and top 30 give midpoint 20, so a
			// reading of 25 takes the IsTooHigh texts. A reading of exactly 20 sets neither side
			// and gets empty strings.
			if (!query.IsLeak && !query.IsWarning)
			{
				double midpoint = rangeBottom + (rangeTop - rangeBottom) / 2.0;
				query.IsTooHigh = query.Value > midpoint;
				query.IsTooLow = query.Value < midpoint;
				// The range-specific link is used only when the value lies within the chosen
				// range. When it is outside, or that link is empty, the general High or Low link
				// is used.
				if (query.Value >= rangeBottom && query.Value <= rangeTop)
				{
					query.Link = ((query.IsTooHigh ? query.HighRangeLink : (query.IsTooLow ? query.LowRangeLink : "")));
				}
				if (query.Link == null || query.Link.Equals(""))
				{
					query.Link = ((query.IsTooHigh ? query.HighLink : (query.IsTooLow ? query.LowLink : "")));
				}
				query.Title = ((query.IsTooHigh ? query.HighTitle : (query.IsTooLow ? query.LowTitle : "")));
				query.Key = ((query.IsTooHigh ? query.HighKey : (query.IsTooLow ? query.LowKey : "")));
			}
		}

		/// <summary>
		/// When the key matches the table string and the value is inside the primary optimal range,
		/// the result is a fixed 8, 9 or 10. For example, first high bands ending at 12 and 18 give
		/// 9 for a value of 15. The check uses OptimalLow/High even when IsPrimary is false.
		/// GetHighBands needs at least two entries and the score arrays at least three.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private float ComputeWeight(Measurements.ChartQuery query)
		{
			if (query.Key.Equals(StringTable.StringTable.G5uvKZJvJ(138876)) && query.Value >= query.OptimalLow && query.Value <= query.OptimalHigh)
			{
				if (query.Value <= query.GetHighBands()[0][1])
				{
					return 8f;
				}
				if (query.Value <= query.GetHighBands()[1][1])
				{
					return 9f;
				}
				return 10f;
			}
			double firstAverage = (query.GetHighScores()[0] + query.GetHighScores()[1] + query.GetHighScores()[2]) / 3.0;
			double secondAverage = (query.GetMidScores()[0] + query.GetMidScores()[1] + query.GetMidScores()[2]) / 3.0;
			// ranges and values are parallel lists, each in the order low reversed, high, mid.
			// When the reading falls in ranges[i], values[i] becomes matchedValue, and the first
			// containing band wins.
			List<double[]> ranges = new List<double[]>();
			ranges.AddRange(query.GetLowBands());
			ranges.Reverse();
			ranges.AddRange(query.GetHighBands());
			ranges.AddRange(query.GetMidBands());
			List<double> values = new List<double>();
			values.AddRange(query.GetLowScores());
			// At this point the list holds only the low scores, so Reverse mirrors the reversal of
			// the low bands above and keeps the indices aligned.
			values.Reverse();
			values.AddRange(query.GetHighScores());
			values.AddRange(query.GetMidScores());
			List<double[]> bands = new List<double[]>();
			// Nine bands run downward from the mid-score average in steps of 30% of the high-score
			// average's magnitude, with levels 9 to 1. For example, averages of 10 and 20 give
			// step 3, with [17,20] at level 9, [14,17] at 8 and [11,14] at 7.
			double reference = firstAverage;
			double step = reference * 0.3;
			if (step < 0.0)
			{
				step = 0.0 - step;
			}
			double level = 9.0;
			while (level >= 1.0)
			{
				bands.Add(new double[3]
				{
					Math.Min(secondAverage - step, secondAverage),
					Math.Max(secondAverage - step, secondAverage),
					level
				});
				secondAverage -= step;
				level -= 1.0;
			}
			// If no band contains the value, matchedValue stays NaN, every comparison below fails,
			// and the weight ends at 0 before the clamp.
			double matchedValue = double.NaN;
			for (int i = 0; i < ranges.Count; i++)
			{
				if (query.Value >= ranges[i][0] && query.Value <= ranges[i][1])
				{
					matchedValue = values[i];
					break;
				}
			}
			float weight = 0f;
			int j;
			for (j = 0; j < bands.Count; j++)
			{
				double[] band = bands[j];
				// Only the first, highest band treats values above its top as 10.
				if (j == 0 && matchedValue > band[1])
				{
					weight = 10f;
					break;
				}
				if (matchedValue >= band[0] && matchedValue <= band[1])
				{
					weight = (float)band[2];
					break;
				}
			}
			if (weight < 1f)
			{
				weight = 1f;
			}
			// The band weight, raised to at least 1, is averaged with Rating. For example, level 7
			// with Rating 5 gives 6, and an unmatched value with Rating 3 gives 2.
			weight = (weight + (float)query.Rating) / 2f;
			if (weight < 1f)
			{
				weight = 1f;
			}
			return weight;
		}

		/// <summary>
		/// ActiveSelection is set before RenderChart.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshDisplay(Measurements.ChartQuery query)
		{
			ActiveSelection = query;
			RenderChart(query);
			FilterList.Items.Clear();
			// Drills from PrimarySteps are listed first, then those from SecondarySteps not already
			// present. stepNames is indexed one past each id.
			foreach (int current in query.PrimarySteps)
			{
				FilterList.Items.Add(Mainf.stepNames[current + 1]);
			}
			foreach (int current2 in query.SecondarySteps)
			{
				if (!query.PrimarySteps.Contains(current2))
				{
					FilterList.Items.Add(Mainf.stepNames[current2 + 1]);
				}
			}
			// The first position is the default single-label spot. The second, 14 pixels higher,
			// is used when both titles are shown.
			Point position = new Point(220, 102);
			Point position2 = new Point(220, 88);
			int height = RightArrow.Height;
			int height2 = SecondaryLabel.Height;
			labelStatus.Text = query.GetCaption();
			SecondaryLabel.Hide();
			PrimaryLabel.Hide();
			PrimaryLabel.Location = position;
			PrimaryLabel.Height = height;
			// In detail mode, both titles are shown when both are non-empty and their keys differ.
			// Otherwise the first non-empty title is shown. Outside detail mode, the title follows
			// IsTooHigh/IsTooLow from UpdatePreviewState. Each label's Tag holds the key that
			// matches its title.
			if (IsDetailVisible)
			{
				if (!query.HighTitle.Equals("") && !query.LowTitle.Equals("") && !query.HighKey.Equals(query.LowKey))
				{
					PrimaryLabel.Show();
					SecondaryLabel.Show();
					PrimaryLabel.Location = position2;
					PrimaryLabel.Height = height2;
					FitLabelText(PrimaryLabel, query.HighTitle, 8, 238, 260);
					PrimaryLabel.Tag = query.HighKey;
					FitLabelText(SecondaryLabel, query.LowTitle, 8, 238, 260);
					SecondaryLabel.Tag = query.LowKey;
				}
				else if (!query.HighTitle.Equals(""))
				{
					PrimaryLabel.Show();
					FitLabelText(PrimaryLabel, query.HighTitle, 8, 238, 260);
					PrimaryLabel.Tag = query.HighKey;
				}
				else if (!query.LowTitle.Equals(""))
				{
					PrimaryLabel.Show();
					FitLabelText(PrimaryLabel, query.LowTitle, 8, 238, 260);
					PrimaryLabel.Tag = query.LowKey;
				}
			}
			else
			{
				if (query.IsTooHigh)
				{
					PrimaryLabel.Visible = !query.HighTitle.Equals("");
					FitLabelText(PrimaryLabel, query.HighTitle, 8, 238, 260);
					PrimaryLabel.Tag = query.HighKey;
				}
				else if (query.IsTooLow)
				{
					PrimaryLabel.Visible = !query.LowTitle.Equals("");
					FitLabelText(PrimaryLabel, query.LowTitle, 8, 238, 260);
					PrimaryLabel.Tag = query.LowKey;
				}
			}
			// If PrimaryLabel is not visible at this point, it is shown with empty text and a null
			// Tag.
			if (!PrimaryLabel.Visible)
			{
				FitLabelText(PrimaryLabel, "", 8, 238, 260);
				PrimaryLabel.Tag = null;
				PrimaryLabel.Show();
			}
			// The details panel is shown only when at least one drill was listed. LayoutLabels
			// runs last, so it sees the final label text and visibility.
			detailsPanel.Visible = FilterList.Items.Count > 0;
			LayoutLabels();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SendPanelToBack(object sender, EventArgs e)
		{
			SendToBack();
		}
	}
}
