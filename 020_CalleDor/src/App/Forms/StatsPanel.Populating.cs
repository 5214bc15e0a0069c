/*
 * Fills the stats panel either from a saved report (when bypassDBLookup is set and savedStatsArray
 * is given) or from a fresh repository read through PlayerStats.ReadFirstPlayerRow. Each stat row
 * becomes a LevelGauge built from the localizer's query table. The gauges are grouped into win,
 * loss, neutral and offline-or-excluded buckets, sorted, laid out, and summarised in the panel's
 * labels. A fresh read also runs SyncRankings first, then adds a row to the top of the results
 * grid, saves a StatReport and refreshes a tab. GetRatingImage maps the total score to one of
 * thirteen images.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using CalleDor._;
using CalleDor._5;
using CalleDor._5.Properties;
using LeakWarning;
using Localization;
using Measurements;
using PokerHandRules;
using ErrorReporting;

namespace App.Forms
{
	internal partial class StatsPanel : UserControl
	{
		internal void PopulateStats(bool HolderSiteAccount, bool MergeWithHUStats, bool ShowFilterString, bool RHCPHUNumberSeats6, bool OnlyShowLimit, DateTime FromDate, DateTime ToDate, string FilteredGameVariant, int descriptionSiteIDIn, CalleDor._5.Stake GameStake, List<object[]> savedStatsArray, StatReports.StatReport SaveStatObject, bool bypassDBLookup)
		{
			Logger.Log("LeakBuster.LoadStatsForUserControl: function started");
			// Fixes the thread culture so that number and date text below uses en-US formatting.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("EN-us");
			List<object[]> statRows = new List<object[]>();
			try
			{
				int gameCount = 0;
				float rate = 0f;
				float limit = 0f;
				// On the saved path, SaveStatObject supplies the game count, rate and limit, so it
				// has to be passed together with savedStatsArray.
				if (bypassDBLookup && savedStatsArray != null)
				{
					statRows.AddRange(savedStatsArray);
					gameCount = SaveStatObject.Games;
					rate = (float)SaveStatObject.Rate;
					limit = (float)SaveStatObject.Limit;
				}
				else
				{
					Logger.Log("LeakBuster.UserControlLowSampleSize.GetStatsForUserControl: function started");
					isBusy = true;
					PlayerStats playerStats = null;
					try
					{
						// The parameter text is built only for the log line that follows; it plays
						// no part in the query.
						string parameters = "";
						parameters = parameters + RHCPHUNumberSeats6.ToString() + ", ";
						parameters = parameters + OnlyShowLimit.ToString() + ", ";
						parameters = parameters + MergeWithHUStats.ToString() + ", ";
						parameters = parameters + FromDate.ToString() + ", ";
						parameters = parameters + ToDate.ToString() + ", ";
						if (FilteredGameVariant != null)
						{
							parameters = parameters + FilteredGameVariant.ToString() + ", ";
						}
						else
						{
							parameters += "null, ";
						}
						parameters = parameters + descriptionSiteIDIn.ToString() + ", ";
						if (GameStake != null)
						{
							parameters = parameters + GameStake.ToString() + ", ";
						}
						else
						{
							parameters += "null, ";
						}
						Logger.Log("LeakBuster.LoadStatsForUserControl: getting calculated stats, parameters : " + parameters);
						playerStats = PlayerStats.ReadFirstPlayerRow(RHCPHUNumberSeats6, OnlyShowLimit, MergeWithHUStats, FromDate, ToDate, FilteredGameVariant, descriptionSiteIDIn, GameStake);
					}
					catch (Exception ex)
					{
						Logger.Log("LeakBuster.LoadStatsForUserControl: error getting calculated stats in repository");
						isBusy = false;
						throw ex;
					}
					// With no stats the method clears isBusy itself and returns early, so the
					// final log line and the isBusy reset at the end are not reached.
					if (playerStats == null)
					{
						isBusy = false;
						Logger.Log("LeakBuster.UserControlLowSampleSize.GetStatsForUserControl: repostory provided no stats, function ended");
						this.Focus();
						if (!HolderSiteAccount)
						{
							AboutForm.ShowForm();
						}
						return;
					}
					gameCount = playerStats.HandCount;
					// OnlyShowLimit goes into SyncRankings' fourth parameter, which passes it to
					// ReadFirstPlayerRow in the same position as the call above.
					SyncRankings(playerStats, MergeWithHUStats, RHCPHUNumberSeats6, OnlyShowLimit, FilteredGameVariant, GameStake);
					statRows = playerStats.BuildStatRows(false);
					rate = playerStats.AverageStake;
					limit = playerStats.ActivePercent;
				}
				UpdateGauge(gameCount);
				ScrollHost.BorderStyle = BorderStyle.None;
				LeftArrow.Visible = PrimaryLabel.Visible = RightArrow.Visible = true;
				UseAlternateView = RHCPHUNumberSeats6;
				CategoryName = (ShowFilterString ? FilteredGameVariant : "");
				labelRange.Visible = labelRangeValue.Visible = hintLabel.Visible = true;
				LeftArrow.Show();
				RightArrow.Show();
				detailsPanel.Show();
				ScrollHost.Controls.Clear();
				Hashtable queryTable = Localizer.GetQueryTable();
				int winCount = 0;
				int lossCount = 0;
				int scoredCount = 0;
				double totalScore = 0.0;
				List<Gauges.LevelGauge> gauges = new List<Gauges.LevelGauge>();
				// Column 0 of each stat row is the key into the query table, and column 1 is a
				// boxed float value; negative values are clamped, so -3.5 is stored as 0.
				for (int i = 0; i < statRows.Count; i++)
				{
					string text2 = statRows[i][0].ToString();
					ChartQuery query = queryTable[text2] as ChartQuery;
					query.RawValue = (((float)statRows[i][1] < 0f) ? 0f : ((float)statRows[i][1]));
					UpdatePreviewState(query, RHCPHUNumberSeats6);
					// When OnlyShowLimit is set, the "Holdem All" row is zeroed and marked
					// excluded, so it adds nothing to the totals and lands in the last bucket.
					if (OnlyShowLimit && text2.Equals("Holdem All"))
					{
						query.Score = 0.0;
						query.IsWin = (query.IsLoss = false);
						query.IsExcluded = true;
					}
					// A gauge is offline when the app is unlicensed and its name is not in
					// ExcludedNames, so an unlicensed user sees only the ExcludedNames stats.
					Gauges.LevelGauge item = new Gauges.LevelGauge(query)
					{
						IsOffline = (!ExcludedNames.Contains(text2) && !Options.AppEnvironment.IsLicensed())
					};
					gauges.Add(item);
					// Only non-zero scores raise scoredCount, which later divides totalScore to
					// give the average.
					if (query.Score != 0.0)
					{
						totalScore += query.Score;
						scoredCount++;
					}
					if (query.IsWin)
					{
						winCount++;
					}
					else if (query.IsLoss)
					{
						lossCount++;
					}
				}
				SelectedItems = new List<Gauges.LevelGauge>();
				PendingItems = new List<Gauges.LevelGauge>();
				List<Gauges.LevelGauge> list = new List<Gauges.LevelGauge>();
				List<Gauges.LevelGauge> list2 = new List<Gauges.LevelGauge>();
				// The buckets are checked in order: offline or excluded first, then win, then
				// loss, and everything else counts as neutral.
				foreach (Gauges.LevelGauge item3 in gauges)
				{
					if (item3.IsOffline || item3.Reading.IsExcluded)
					{
						list2.Add(item3);
					}
					else if (item3.Reading.IsWin)
					{
						SelectedItems.Add(item3);
					}
					else if (item3.Reading.IsLoss)
					{
						PendingItems.Add(item3);
					}
					else
					{
						list.Add(item3);
					}
				}
				List<Gauges.LevelGauge>[] array = new List<Gauges.LevelGauge>[3]
				{
					SelectedItems,
					PendingItems,
					list
				};
				// Two selection-sort passes run over the win, loss and neutral lists; the offline
				// list keeps its original order. The first pass sorts by ascending Score. The
				// second pass orders gauges with equal scores by descending SampleCount. Example:
				// scores 2,1,1 with samples 5,10,30 end up as 1(30), 1(10), 2(5).
				foreach (List<Gauges.LevelGauge> list3 in array)
				{
					for (int j = 0; j < list3.Count - 1; j++)
					{
						int num = j;
						for (int k = j + 1; k < list3.Count; k++)
						{
							if (list3[k].Reading.Score < list3[num].Reading.Score)
							{
								num = k;
							}
						}
						if (j != num)
						{
							Gauges.LevelGauge value = list3[num];
							list3[num] = list3[j];
							list3[j] = value;
						}
					}
					for (int l = 0; l < list3.Count - 1; l++)
					{
						int num2 = l;
						for (int m = l + 1; m < list3.Count; m++)
						{
							if (list3[m].Reading.Score == list3[num2].Reading.Score && list3[m].Reading.SampleCount > list3[num2].Reading.SampleCount)
							{
								num2 = m;
							}
						}
						if (l != num2)
						{
							Gauges.LevelGauge value2 = list3[num2];
							list3[num2] = list3[l];
							list3[l] = value2;
						}
					}
				}
				// allRows holds the wins, then the losses, then the neutral gauges, then the
				// offline or excluded ones; the layout, the grid and the final selection all use
				// this order.
				allRows = new List<Gauges.LevelGauge>();
				allRows.AddRange(SelectedItems);
				allRows.AddRange(PendingItems);
				allRows.AddRange(list);
				allRows.AddRange(list2);
				LayoutPreviews(allRows);
				UseAlternateView = RHCPHUNumberSeats6;
				hasLoaded = true;
				// On the saved path, the stored wins, losses and balance replace the counts taken
				// from the gauges.
				if (bypassDBLookup && savedStatsArray != null)
				{
					winCount = SaveStatObject.Wins;
					lossCount = SaveStatObject.Losses;
					totalScore = SaveStatObject.Balance;
				}
				firstCountLabel.Text = winCount.ToString();
				labelAverage.Text = lossCount.ToString();
				labelPushes.Text = ((int)Math.Round(totalScore)).ToString();
				// The average is computed in float arithmetic, so a scoredCount of zero gives NaN
				// or infinity rather than an exception. Example: scores 3, 0 and 5 give 8 / 2 = 4.
				float num3 = (float)totalScore / (float)scoredCount;
				string str = Math.Round(num3, 2).ToString();
				averageLabel.Text = str;
				logoPicture.Image = GetRatingImage(totalScore, OnlyShowLimit);
				labelVoids.Text = limit.ToString();
				// The rate and the game count are shown through FitLabelText with 21 as its size
				// argument.
				Helpers.FormHelpers.FitLabelText(rate.ToString(), 21f, labelLosses);
				Helpers.FormHelpers.FitLabelText(gameCount.ToString(), 21f, labelWins);
				Previews.Ui.PreviewListControl.Instance.PopulateGrid(allRows);
				// Only a fresh lookup writes results. The grid row holds the description, the
				// model name, the counts, the dates and the totals, followed by one cell per stat
				// row. A stat hidden from an unlicensed user gets a blank cell; every other stat
				// is rounded to two decimals.
				if (!bypassDBLookup || savedStatsArray == null)
				{
					string text3 = RHCPHUNumberSeats6 ? "Holdem 6 Max Maximum Likelihood" : "Holdem Full Ring Maximum Likelihood";
					string text4 = (ShowFilterString && GameStake != null) ? GameStake.GameTypeDescription : "Overall";
					List<object> list4 = new List<object>();
					list4.Add(text4);
					list4.Add(text3);
					list4.Add(gameCount);
					// Commas are replaced with dots so that the stored decimals always use dot
					// separators.
					list4.Add(rate.ToString().Replace(",", "."));
					list4.Add(limit.ToString().Replace(",", "."));
					list4.Add(DateTime.Today.ToString(new CultureInfo("en-US")));
					list4.Add(DateTime.Now.ToString(new CultureInfo("en-US")));
					list4.Add(winCount);
					list4.Add(lossCount);
					list4.Add(totalScore);
					list4.Add(str);
					for (int l2 = 0; l2 < statRows.Count; l2++)
					{
						if (!Options.AppEnvironment.IsLicensed() && !ExcludedNames.Contains(statRows[l2][0].ToString()))
						{
							list4.Add("");
						}
						else
						{
							list4.Add(Math.Round((float)statRows[l2][1], 2).ToString().Replace(",", "."));
						}
					}
					// The row is inserted at index 0, so the newest result appears at the top of
					// the grid before the grid is saved to file.
					Results.mainGrid.Rows.Insert(0, list4.ToArray());
					Results.SaveRowsToFile();
					// Balance and Limit are rounded to two decimals, while Rate is stored as it
					// is. Entries follow the allRows order, not the statRows order.
					StatReports.StatReport report = new StatReports.StatReport();
					report.Balance = Math.Round(totalScore, 2);
					report.SavedAt = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
					report.Wins = winCount;
					report.Limit = Math.Round(limit, 2);
					report.Losses = lossCount;
					report.Rate = rate;
					report.Games = gameCount;
					report.Entries = ToStatRows(allRows);
					StatReports.StatReport.SaveReport(report, true, RHCPHUNumberSeats6, OnlyShowLimit, GameStake);
					UCStep1New.Instance.RefreshTab(false, 2);
				}
				// Selects the first gauge in allRows order, which is the lowest-scored win gauge
				// when any win gauges exist.
				SelectPreview(allRows[0], null);
			}
			catch (Exception ex2)
			{
				// Any failure in the method, including a repository error rethrown above, is
				// reported here instead of reaching the caller.
				ErrorReporter.Report(ex2, "LeakBuster.UserControlLowSampleSize.GetStatsForUserControl: function ended with error");
			}
			Logger.Log("LeakBuster.UserControlLowSampleSize.GetStatsForUserControl: function ended");
			isBusy = false;
		}

		/// <summary>
		/// The base threshold is 152 when OnlyShowLimit is set and 160 otherwise. A score at or
		/// below the base gets the first image, each 10-point band above it gets the next image,
		/// and any score of base+110 or more gets the last one. Example: with base 160, a score of
		/// 175 falls in the band below 180 and returns BitmapResource081.
		/// </summary>
		internal static Image GetRatingImage(double score, bool OnlyShowLimit)
		{
			int num = OnlyShowLimit ? 152 : 160;
			if (score <= (double)num)
			{
				return Resources.BitmapResource082();
			}
			if (score < (double)(num + 10))
			{
				return Resources.BitmapResource079();
			}
			if (score < (double)(num + 20))
			{
				return Resources.BitmapResource081();
			}
			if (score < (double)(num + 30))
			{
				return Resources.BitmapResource080();
			}
			if (score < (double)(num + 40))
			{
				return Resources.BitmapResource076();
			}
			if (score < (double)(num + 50))
			{
				return Resources.BitmapResource078();
			}
			if (score < (double)(num + 60))
			{
				return Resources.BitmapResource077();
			}
			if (score < (double)(num + 70))
			{
				return Resources.BitmapResource073();
			}
			if (score < (double)(num + 80))
			{
				return Resources.BitmapResource075();
			}
			if (score < (double)(num + 90))
			{
				return Resources.BitmapResource074();
			}
			if (score < (double)(num + 100))
			{
				return Resources.BitmapResource070();
			}
			if (score < (double)(num + 110))
			{
				return Resources.BitmapResource072();
			}
			return Resources.BitmapResource071();
		}

		/// <summary>
		/// Does nothing unless MergeWithHUStats is set. The persisted count (default 10000) and
		/// text are read first. The number after "@" in the text is the hand count at the last
		/// save, and if fewer than the persisted count of hands have been added since then, the
		/// method returns without saving. Example: a stored count of 1200 and a HandCount of 9000
		/// give 7800, which is below 10000, so nothing is saved.
		/// </summary>
		private void SyncRankings(PlayerStats stats, bool MergeWithHUStats, bool RHCPHUNumberSeats6, bool HolderSiteAccount, string FilteredGameVariant, Stake GameStake)
		{
			if (MergeWithHUStats)
			{
				int num = 10000;
				string CoolDowntextFromDB = null;
				StatReports.StatReport.ReadPersistedCount(ref num, ref CoolDowntextFromDB, RHCPHUNumberSeats6, GameStake);
				DateTime lastStatSavedDate = DateTime.MinValue;
				if (CoolDowntextFromDB != null && CoolDowntextFromDB.Contains("@"))
				{
					int result = 0;
					if (int.TryParse(CoolDowntextFromDB.Substring(CoolDowntextFromDB.IndexOf("@") + 1), out result))
					{
						if (stats.HandCount - result < num)
						{
							return;
						}
						Thread.CurrentThread.CurrentCulture = new CultureInfo("en-us");
						// The last-save date is the text before the first comma, parsed under the
						// en-US culture set just above.
						lastStatSavedDate = DateTime.Parse(CoolDowntextFromDB.Substring(0, CoolDowntextFromDB.IndexOf(",")));
					}
				}
				// If the text has no "@" or its number fails to parse, fromDate stays at
				// DateTime.MinValue, so the recent read covers all dates.
				DateTime fromDate = lastStatSavedDate;
				DateTime now = DateTime.Now;
				// The 6-max flag comes from the stake when one is given, and from the seat flag
				// otherwise; the variant is fixed to "Holdem No Limit" with site -1.
				PlayerStats recentStats 
					= PlayerStats.ReadFirstPlayerRow(GameStake == null ? RHCPHUNumberSeats6 : GameStake.Is6Max, HolderSiteAccount, MergeWithHUStats, fromDate, now, "Holdem No Limit", -1, GameStake);
				if (recentStats 
					!= null)
				{
					List<object[]> list 
						= recentStats
						.BuildStatRows(false);
					List<object[]> list2 
						= stats
						.BuildStatRows(false);
					List<ReportItems.ReportItem> list32 = new List<ReportItems.ReportItem>();
					// Rows are paired by index: Code and Score come from the overall stats, and
					// Ratio comes from the recent stats, so both lists are expected to share the
					// same order. The loop length follows the recent list.
					for (int i = 0; i < list.Count; i++)
					{
						ReportItems.ReportItem item 
							= new ReportItems.ReportItem()
							{
								Code 
								= list2[i][0]
								.ToString(),
								Ratio 
								= (float)list[i][1],
								Score 
								= (float)list2[i][1]
							};
						list32
							.Add(item);
					}
					// The report is saved with the overall HandCount, which becomes the baseline
					// for the next hand-count comparison.
					StatReports.StatReport.SaveStatInfos(list32, RHCPHUNumberSeats6, stats.HandCount, GameStake);
				}
			}
		}
	}
}
