/*
 * Drives a user control that turns poker statistics into a categorised results view. RunAnalysis
 * rebuilds six per-category lists of stat pairs from a previously saved configuration and passes
 * them to ShowResults with fromSaved set. Otherwise ShowResults parses fresh report rows itself.
 * Either way it builds gauges per category, orders them, totals counters and fills the labels,
 * rating image and filter combo. Fresh runs also insert a grid row and save a new StatConfig whose
 * fields are read back on later saved runs. GetRatingImage maps a score and a percentage to one of
 * thirteen images.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ElbeNex.Properties;
namespace App.Shared
{
    internal partial class CertificateControl : UserControl
    {
        /// <summary>
        /// Rebuilds a results view from the saved configuration picked by
        /// StatConfig.SelectBestConfig. A null pick ends the method silently, and any exception is
        /// passed to ErrorReporter.HandleError instead of propagating.
        /// </summary>
        internal void RunAnalysis()
        {
            try
            {
                // These are passed by reference, so SelectBestConfig can overwrite the defaults
                // with the mode flags and selection text stored with the chosen configuration.
                bool expanded = true;
                bool reducedMode = true;
                string selection = null;
                bool hasTitle = false;
                var config = PokerStats.StatConfig.SelectBestConfig(false, ref expanded, ref reducedMode, ref selection);
                if (config == null)
                    return;
                hasTitle = selection != null;
                // The title is only trimmed when the selection contains the first looked-up
                // marker. In that case it keeps the text before the second marker's position.
                // Otherwise the whole selection is used as the title.
                string title = (selection == null) ? null : (selection.Contains(StringTable.StringTable.GetString(119618)) ? selection.Substring(0, selection.IndexOf(StringTable.StringTable.GetString(119624))).Trim() : selection);
                // The order of these six suffixes defines the category index. The same index is
                // used for savedStats here and for gaugeGroups and categoryKeys in ShowResults.
                string[] categories = new string[] { StringTable.StringTable.GetString(119630), StringTable.StringTable.GetString(119656), StringTable.StringTable.GetString(119678), StringTable.StringTable.GetString(119692), StringTable.StringTable.GetString(119708), StringTable.StringTable.GetString(119724) };
                string[] playerNames = SettingsStore.SettingsLoader.ReadSettingLines(true, false);
                // One list per category, index-aligned with categories, so ShowResults can read
                // savedStatsArray[category] directly.
                List<List<object[]>> savedStats = new List<List<object[]>>();
                savedStats.Add(new List<object[]>());
                savedStats.Add(new List<object[]>());
                savedStats.Add(new List<object[]>());
                savedStats.Add(new List<object[]>());
                savedStats.Add(new List<object[]>());
                savedStats.Add(new List<object[]>());
                // Each player/category pair contributes at most one pair. The inner loop stops at
                // the first record whose HeroCards equals the player name, a separator and the
                // category suffix, so later duplicates are ignored and unmatched pairs add
                // nothing.
                foreach (string playerName in playerNames)
                {
                    for (int category = 0; category < categories.Length; category++)
                    {
                        foreach (PokerRecords.AnalysisRecord record in config.Stats)
                        {
                            if (record.HeroCards.Equals(playerName + StringTable.StringTable.GetString(119740) + categories[category]))
                            {
                                // The pair layout [name, float] matches what BuildStatPairs
                                // produces for fresh rows. ShowResults reads element 0 as the stat
                                // name and casts element 1 to float.
                                savedStats[category].Add(new object[] { playerName, (float)record.Bet });
                                break;
                            }
                        }
                    }
                }
                // fromSaved is true, so the dates, filter name, limit and stake are not used for
                // parsing. The counts and totals come from config instead.
                ShowResults(false, false, hasTitle, expanded, reducedMode, DateTime.Now, DateTime.Now, title, -1, null, title, null, savedStats, config, true);
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorReporter.HandleError(ex);
            }
        }

        /// <summary>
        /// Fills the control either from freshly parsed rows (fromSaved false) or from
        /// savedStatsArray and savedConfig (fromSaved true). isRunning is true for the duration.
        /// Errors after the parse step go to ErrorReporter.ReportError, and the final log line and
        /// isRunning reset run afterwards.
        /// </summary>
        internal void ShowResults(bool quiet, bool includeExtra, bool hasTitle, bool expanded, bool reducedMode, DateTime startDate, DateTime endDate, string filterName, int limit, string extra, string title, ElbeNex.Stake stake, List<List<object[]>> savedStatsArray, PokerStats.StatConfig savedConfig, bool fromSaved)
        {
            ElbeNex.Logger.LogMessage(StringTable.StringTable.GetString(119750));
            // Sets the culture of the current thread. This affects every ToString and Math.Round
            // text produced below, including the values written to the grid.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(StringTable.StringTable.GetString(119778));
            this.isRunning = true;
            try
            {
                List<PokerStats2.PlayerStats> playerRows = new List<PokerStats2.PlayerStats>();
                if (!fromSaved)
                {
                    try
                    {
                        playerRows = PokerStats2.PlayerStats.ParseReportRows(expanded, reducedMode, includeExtra, startDate, endDate, filterName, limit, stake);
                    }
                    catch (Exception parseError)
                    {
                        // isRunning is cleared before rethrowing. The outer catch then reports the
                        // error and the method still resets the flag at the end.
                        this.isRunning = false;
                        throw parseError;
                    }
                    // Nothing to show for a fresh run. The method returns early, so the closing
                    // log line after the catch is skipped, which is why isRunning is cleared here.
                    // The view is reset unless quiet is set.
                    if (playerRows.Count == 0)
                    {
                        this.isRunning = false;
                        ElbeNex.Logger.LogMessage(StringTable.StringTable.GetString(119792));
                        base.Focus();
                        if (!quiet)
                        {
                            Navigation.ViewReset.Reset();
                        }
                        return;
                    }
                }
                // Rebuilds the filter entries on every call. Reduced mode leaves out the third
                // entry, giving five items instead of six.
                this.filterCombo.Items.Clear();
                this.filterCombo.Items.Add(StringTable.StringTable.GetString(119826));
                this.filterCombo.Items.Add(StringTable.StringTable.GetString(119852));
                if (!reducedMode)
                {
                    this.filterCombo.Items.Add(StringTable.StringTable.GetString(119874));
                }
                this.filterCombo.Items.Add(StringTable.StringTable.GetString(119888));
                this.filterCombo.Items.Add(StringTable.StringTable.GetString(119904));
                this.filterCombo.Items.Add(StringTable.StringTable.GetString(119920));
                this.contentPanel2.BorderStyle = BorderStyle.None;
                this.gameTypeBox.Visible = (this.headerPanel.Visible = (this.rightCallout.Visible = true));
                this.isExpanded = expanded;
                this.displayTitle = (hasTitle ? title : StringTable.StringTable.GetString(119936));
                this.headerLabelOne.Visible = (this.headerLabelTwo.Visible = (this.footerLabel.Visible = true));
                this.gameTypeBox.Show();
                this.rightCallout.Show();
                this.detailsPanel.Show();
                this.contentPanel2.Controls.Clear();
                // Settings map a key of stat name, separator and category key to the per-stat
                // series object that each gauge wraps.
                Hashtable settings = SettingsStore.SettingsLoader.LoadSettings(true);
                // normalizedCount and smoothedCount are exclusive: a series with both flags set
                // counts only as normalized. weightedCount and totalWeight cover only series with
                // a nonzero WeightC.
                int normalizedCount = 0;
                int smoothedCount = 0;
                int weightedCount = 0;
                double totalWeight = 0.0;
                List<List<ScoreGauge.ScoreGaugeControl>> gaugeGroups = new List<List<ScoreGauge.ScoreGaugeControl>>();
                for (int category = 0; category < 6; category++)
                {
                    gaugeGroups.Add(new List<ScoreGauge.ScoreGaugeControl>());
                }
                string[] categoryKeys = new string[] { StringTable.StringTable.GetString(119972), StringTable.StringTable.GetString(119998), StringTable.StringTable.GetString(120020), StringTable.StringTable.GetString(120034), StringTable.StringTable.GetString(120050), StringTable.StringTable.GetString(120066) };
                List<List<ScoreGauge.ScoreGaugeControl>> sortedGroups = new List<List<ScoreGauge.ScoreGaugeControl>>();
                float totalWinnings = 0f;
                float totalVpip = 0f;
                int totalHands = 0;
                // For fresh runs, category k is processed only when a k-th row exists. Categories
                // are therefore covered contiguously from 0, and sortedGroups[k] stays aligned
                // with category k. Saved runs always cover all six.
                for (int category = 0; category < 6; category++)
                {
                    if (fromSaved || playerRows.Count >= category + 1)
                    {
                        PokerStats2.PlayerStats row = fromSaved ? null : playerRows[category];
                        // Saved runs use the single round count from savedConfig for every
                        // category, while fresh runs use each row's own hand count.
                        int handCount = fromSaved ? savedConfig.Rounds : row.Hands;
                        List<object[]> statPairs = fromSaved ? savedStatsArray[category] : row.BuildStatPairs(true);
                        for (int i = 0; i < statPairs.Count; i++)
                        {
                            string statName = statPairs[i][0].ToString();
                            Mail.SeriesData series = settings[statName + StringTable.StringTable.GetString(120082) + categoryKeys[category]] as Mail.SeriesData;
                            // Negative stat values are clamped to zero before being stored. For
                            // example, -3.5 becomes 0 and 12.25 stays 12.25.
                            series.WeightA = (((float)statPairs[i][1] < 0f) ? 0f : ((float)statPairs[i][1]));
                            UpdateForecastState(series, expanded);
                            // A category with no hands switches off normalization and smoothing
                            // and zeroes WeightC. This is applied after UpdateForecastState, so
                            // those series add nothing to any of the counters below.
                            if (handCount == 0)
                            {
                                series.UseNormalization = false;
                                series.UseSmoothing = false;
                                series.WeightC = 0.0;
                            }
                            ScoreGauge.ScoreGaugeControl gauge = new ScoreGauge.ScoreGaugeControl(series);
                            // When the app state is not active, every gauge in categories 2–5 is
                            // unavailable. In categories 0 and 1, only stats whose names are
                            // contained in CrxatAn5N stay available.
                            gauge.IsUnavailable = (!Activation2.AppState.GetIsActive() && (category > 1 || !CrxatAn5N.Contains(statName)));
                            gaugeGroups[category].Add(gauge);
                            // The counters are updated for every gauge, including ones just marked
                            // unavailable, because classification by availability happens only
                            // afterwards.
                            if (series.WeightC != 0.0)
                            {
                                totalWeight += series.WeightC;
                                weightedCount++;
                            }
                            if (series.UseNormalization)
                            {
                                normalizedCount++;
                            }
                            else if (series.UseSmoothing)
                            {
                                smoothedCount++;
                            }
                        }
                        List<ScoreGauge.ScoreGaugeControl> normalized = new List<ScoreGauge.ScoreGaugeControl>();
                        List<ScoreGauge.ScoreGaugeControl> smoothed = new List<ScoreGauge.ScoreGaugeControl>();
                        List<ScoreGauge.ScoreGaugeControl> others = new List<ScoreGauge.ScoreGaugeControl>();
                        List<ScoreGauge.ScoreGaugeControl> unavailable = new List<ScoreGauge.ScoreGaugeControl>();
                        // Splits the category's gauges into four buckets. Unavailability takes
                        // priority over both flags, and normalization takes priority over
                        // smoothing.
                        foreach (ScoreGauge.ScoreGaugeControl gauge in gaugeGroups[category])
                        {
                            if (gauge.IsUnavailable)
                            {
                                unavailable.Add(gauge);
                            }
                            else if (gauge.Reading.UseNormalization)
                            {
                                normalized.Add(gauge);
                            }
                            else if (gauge.Reading.UseSmoothing)
                            {
                                smoothed.Add(gauge);
                            }
                            else
                            {
                                others.Add(gauge);
                            }
                        }
                        // Only these three buckets are sorted. Unavailable gauges keep their
                        // insertion order at the end.
                        List<ScoreGauge.ScoreGaugeControl>[] sortGroups = new List<ScoreGauge.ScoreGaugeControl>[] { normalized, smoothed, others };
                        foreach (var group in sortGroups)
                        {
                            // First pass: a selection sort by WeightC, ascending. The strict
                            // less-than keeps the earlier gauge when values are equal.
                            for (int i = 0; i < group.Count - 1; i++)
                            {
                                int best = i;
                                for (int j = i + 1; j < group.Count; j++)
                                {
                                    if ((group[j].Reading.WeightC < group[best].Reading.WeightC))
                                    {
                                        best = j;
                                    }
                                }
                                if (i != best)
                                {
                                    ScoreGauge.ScoreGaugeControl swap = group[best];
                                    group[best] = group[i];
                                    group[i] = swap;
                                }
                            }
                            // Second pass: at each position it looks only at gauges whose WeightC
                            // equals the current best's, and moves the one with the largest
                            // WeightB forward. Swaps stay within equal WeightC, so the ascending
                            // order is kept. Example: WeightC/WeightB [3/5, 1/0, 3/9] becomes
                            // [1/0, 3/5, 3/9] after the first pass and [1/0, 3/9, 3/5] after this
                            // one.
                            for (int i = 0; i < group.Count - 1; i++)
                            {
                                int best = i;
                                for (int j = i + 1; j < group.Count; j++)
                                {
                                    if ((group[j].Reading.WeightC == group[best].Reading.WeightC) && (group[j].Reading.WeightB > group[best].Reading.WeightB))
                                    {
                                        best = j;
                                    }
                                }
                                if (i != best)
                                {
                                    ScoreGauge.ScoreGaugeControl swap = group[best];
                                    group[best] = group[i];
                                    group[i] = swap;
                                }
                            }
                        }
                        List<ScoreGauge.ScoreGaugeControl> ordered = new List<ScoreGauge.ScoreGaugeControl>();
                        ordered.AddRange(normalized);
                        ordered.AddRange(smoothed);
                        ordered.AddRange(others);
                        ordered.AddRange(unavailable);
                        // A category with no hands still gets an entry, but an empty one, so its
                        // gauges are built and counted but never displayed.
                        if (handCount <= 0)
                        {
                            sortedGroups.Add(new List<ScoreGauge.ScoreGaugeControl>());
                        }
                        else
                        {
                            sortedGroups.Add(ordered);
                        }
                        if (!fromSaved)
                        {
                            totalWinnings += row.Winnings;
                            totalHands += row.Hands;
                            totalVpip += (float)row.VpipCount;
                        }
                    }
                }
                // Fresh runs compute a percentage of hands. For example, 30 voluntary hands out of
                // 120 gives 100 × 30 / 120 = 25. Saved runs reuse the rate stored in Limit.
                float vpipRate = fromSaved ? ((float)savedConfig.Limit) : (100f * totalVpip / (float)totalHands);
                if (fromSaved)
                {
                    totalHands = savedConfig.Rounds;
                    totalWinnings = savedConfig.Weight;
                }
                // The Tag keeps all category lists so the filter combo can switch categories
                // later. Index 0 always exists here, because a fresh run returned early on zero
                // rows.
                this.filterCombo.Tag = sortedGroups;
                this.LayoutPreviews(sortedGroups[0]);
                ReportViewer.ResultsPanel.Instance.UpdateCategoryPreviews(sortedGroups);
                this.isExpanded = expanded;
                if (fromSaved)
                {
                    // These fields are the ones the fresh branch below writes: Seats, Players and
                    // BuyIn hold the normalized count, smoothed count and rounded total weight. A
                    // saved run therefore shows the totals that were stored.
                    normalizedCount = savedConfig.Seats;
                    smoothedCount = savedConfig.Players;
                    totalWeight = savedConfig.BuyIn;
                }
                this.UpdateGauge(totalHands);
                this.firstCountLabel.Text = normalizedCount.ToString();
                this.dateLabel2.Text = smoothedCount.ToString();
                this.caseNumberLabel.Text = Math.Round(totalWeight, 2).ToString();
                // Average WeightC over the weighted series, for example 12.5 across 5 series gives
                // 2.5. weightedCount is always counted in the loop above, even for saved runs.
                float average = (float)totalWeight / (float)weightedCount;
                string averageText = Math.Round(average, 2).ToString();
                this.avgPerHandLabel.Text = averageText;
                // Reduced mode lowers the score threshold used by GetRatingImage from 900 to 750.
                this.iconBox.Image = GetRatingImage(vpipRate, totalWeight, reducedMode);
                Utilities.Formatting.FitLabelText(Math.Round(vpipRate, 2).ToString(), 27f, this.minLabel);
                Utilities.Formatting.FitLabelText(Math.Round(totalWinnings, 2).ToString(), 21f, this.amountLabel);
                Utilities.Formatting.FitLabelText(totalHands.ToString(), 21f, this.previewValueLabel);
                // Only fresh runs are recorded. Saved runs are displayed without adding a grid row
                // or saving another configuration.
                if (!fromSaved)
                {
                    string modeText = expanded ? StringTable.StringTable.GetString(120114) : StringTable.StringTable.GetString(120092);
                    // Column 0 holds the title or a looked-up default and column 1 the mode. Then
                    // come one hand count per row, one prefixed winnings value per row, two
                    // timestamps, the two counts, the weight and the average. With six rows this
                    // fills columns 0–19 of the 28.
                    object[] gridRow = new object[]
					{
						(title == null) ? StringTable.StringTable.GetString(120168) : title,
						modeText,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null,
						null
					};
                    int column = 2;
                    foreach (PokerStats2.PlayerStats stats in playerRows)
                    {
                        gridRow[column++] = stats.Hands.ToString();
                    }
                    foreach (PokerStats2.PlayerStats stats in playerRows)
                    {
                        gridRow[column++] = StringTable.StringTable.GetString(120204) + stats.Winnings.ToString();
                    }
                    gridRow[column++] = DateTime.Now;
                    gridRow[column++] = DateTime.Now;
                    gridRow[column++] = normalizedCount.ToString();
                    gridRow[column++] = smoothedCount.ToString();
                    gridRow[column++] = totalWeight.ToString();
                    gridRow[column++] = averageText;
                    // The new row goes in at the top and the whole grid is written to its file
                    // right away.
                    this.GridHolder.MainGrid.Rows.Insert(0, gridRow);
                    this.GridHolder.SaveGridToFile();
                    // Snapshot for later saved runs: RunAnalysis reads Stats back, and ShowResults
                    // reads Rounds, Weight, Limit, Seats, Players and BuyIn. Title holds a
                    // formatted timestamp.
                    PokerStats.StatConfig newConfig = new PokerStats.StatConfig();
                    newConfig.BuyIn = Math.Round(totalWeight, 2);
                    newConfig.Title = Utilities.Formatting.GetTimestamp();
                    newConfig.Seats = normalizedCount;
                    newConfig.Limit = (float)Math.Round(vpipRate, 2);
                    newConfig.Players = smoothedCount;
                    newConfig.Stats = BuildPreviews(sortedGroups);
                    newConfig.Rounds = totalHands;
                    newConfig.Weight = totalWinnings;
                    PokerStats.StatConfig.SaveConfig(newConfig, false, expanded, reducedMode, stake);
                    ElbeNex.UCStep1.Instance.LoadStep(false, 3);
                }
                // Opens the first preview of category 0 when it has any. Otherwise, for example
                // when category 0 had no hands, it clears the detail area.
                if (sortedGroups[0].Count > 0)
                {
                    this.SelectPreview(sortedGroups[0][0], null);
                }
                else
                {
                    this.ClearResults();
                }
                // The handler is detached while the index is set to 0, so this programmatic change
                // does not run SelectSection. It is then attached again for user changes.
                this.filterCombo.SelectedIndexChanged -= new EventHandler(this.SelectSection);
                this.filterCombo.SelectedIndex = 0;
                this.filterCombo.SelectedIndexChanged += new EventHandler(this.SelectSection);
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorReporter.ReportError(ex, StringTable.StringTable.GetString(120210));
            }
            ElbeNex.Logger.LogMessage(StringTable.StringTable.GetString(120248));
            this.isRunning = false;
        }

        /// <summary>
        /// Picks a rating image from the score and a percentage. A score at or above the threshold
        /// (750 when lowThreshold is set, otherwise 900) gives index 0. Below that, the first band
        /// is 80 wide and each later band is 20 wide, down to index 12 below threshold − 280.
        /// </summary>
        internal static Image GetRatingImage(double percent, double score, bool lowThreshold)
        {
            double threshold = lowThreshold ? (750.0) : (900.0);
            // Indices refer to positions in this list, not to the numbers in the loader names.
            List<Image> images = new List<Image>(new Image[]
			{
				Resources.LoadBitmap049(),
				Resources.LoadBitmap050(),
				Resources.LoadBitmap048(),
				Resources.LoadBitmap052(),
				Resources.LoadBitmap053(),
				Resources.LoadBitmap051(),
				Resources.LoadBitmap055(),
				Resources.LoadBitmap056(),
				Resources.LoadBitmap054(),
				Resources.LoadBitmap058(),
				Resources.LoadBitmap059(),
				Resources.LoadBitmap057(),
				Resources.LoadBitmap060()
			});
            int index = 12;
            // Checks run from the highest band downwards, so the first band the score reaches
            // wins. For example, with threshold 900 a score of 800 fails 820 but reaches 800,
            // giving index 2. A score of 600 reaches nothing and stays at 12.
            bool matched = score >= threshold;
            if (matched)
            {
                index = 0;
            }
            else
            {
                matched = (score >= threshold - 80.0);
                if (matched)
                {
                    index = 1;
                }
                else
                {
                    matched = (score >= threshold - 100.0);
                    if (matched)
                    {
                        index = 2;
                    }
                    else
                    {
                        matched = (score >= threshold - 120.0);
                        if (matched)
                        {
                            index = 3;
                        }
                        else
                        {
                            matched = (score >= threshold - 140.0);
                            if (matched)
                            {
                                index = 4;
                            }
                            else
                            {
                                matched = (score >= threshold - 160.0);
                                if (matched)
                                {
                                    index = 5;
                                }
                                else
                                {
                                    matched = (score >= threshold - 180.0);
                                    if (matched)
                                    {
                                        index = 6;
                                    }
                                    else
                                    {
                                        matched = (score >= threshold - 200.0);
                                        if (matched)
                                        {
                                            index = 7;
                                        }
                                        else
                                        {
                                            matched = (score >= threshold - 220.0);
                                            if (matched)
                                            {
                                                index = 8;
                                            }
                                            else
                                            {
                                                matched = (score >= threshold - 240.0);
                                                if (matched)
                                                {
                                                    index = 9;
                                                }
                                                else
                                                {
                                                    matched = (score >= threshold - 260.0);
                                                    if (matched)
                                                    {
                                                        index = 10;
                                                    }
                                                    else
                                                    {
                                                        matched = (score >= threshold - 280.0);
                                                        if (matched)
                                                        {
                                                            index = 11;
                                                        }
                                                        else
                                                        {
                                                            index = 12;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A negative percentage moves one image further down the list. Index 12 has no next
            // image, so it stays as it is.
            matched = (percent < 0) && (index < images.Count - 1);
            Image result;
            if (matched)
            {
                result = images[index + 1];
            }
            else
            {
                result = images[index];
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearResults()
        {
            this.statusLabel.Text = "";
            this.filterListBox.Hide();
            this.headerPanel.Text = "";
            this.headerPanel.Tag = null;
            this.LayoutPanels();
        }
    }
}
