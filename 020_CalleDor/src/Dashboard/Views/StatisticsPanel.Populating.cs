/*
 * Rebuilds the statistics panel's gauges, summary labels and period list, either from freshly
 * computed player rows or from the latest saved report. RefreshStatistics loads that report,
 * regroups its entries into six per-category lists and hands them to PopulateStatistics with calc
 * set to true. PopulateStatistics builds one gauge list per category, orders each by leak group
 * and cost, publishes the lists to the period combo's Tag and the preview panels, and fills the
 * summary labels. When it computes fresh rows instead, it also inserts a results row and saves a
 * new StatReport holding the values that calc mode reads back. GetGradeImage maps the total cost
 * to one of thirteen images.
 */
using System;
using Options;
using Localization;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Gauges;
using CalleDor._;
using CalleDor._5;
using CalleDor._5.Properties;
using Helpers;
using ReportItems;
using RowMergeTool;
using wDRnAHJmpJnJYpvF8Sf;
using PreviewPanels;
using ErrorReporting;
using LeakWarning;
using Measurements;
using PokerHandRules;
using yFhtasJWjh7Qt5S5K44;
using StatReports;
using DjNqwQJG7GPA4blSrtg;

namespace Dashboard.Views
{
    using StringTable = yFhtasJWjh7Qt5S5K44.StringTable;
    internal partial class StatisticsPanel : UserControl
    {
        /// <summary>
        /// Redraws the panel from the most recent saved report, with no recalculation; if no report
        /// exists nothing changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RefreshStatistics()
        {
            try
            {
                bool c = true;
                bool e = true;
                string specificPlayer = null;
                bool data = false;
                // The call fills c, e and specificPlayer through ref, and they are passed on below
                // as isCash, isShortHanded and the position title.
                StatReport rgPlayerStatsResult = StatReport.SelectLatestReport(false, ref c, ref e, ref specificPlayer);
                if (rgPlayerStatsResult == null)
                {
                    return;
                }

                data = specificPlayer != null;
                // If the name contains one string-table value, keeps the trimmed text before the
                // first occurrence of another string-table value; otherwise the name is used as
                // is.
                string item = specificPlayer == null ? null : specificPlayer.Contains(StringTable.Get(102254)) ? specificPlayer.Substring(0, specificPlayer.IndexOf(StringTable.Get(102260))).Trim() : specificPlayer;
                // Six category suffixes whose index c1 matches both the list index in
                // savedStatsCollection and the category index s in PopulateStatistics.
                string[] categoryColumns = new string[] { StringTable.Get(102266), StringTable.Get(102292), StringTable.Get(102314), StringTable.Get(102328), StringTable.Get(102344), StringTable.Get(102360) };
                string[] allColumns = Localizer.GetStatNames(true, false);
                List<List<object[]>> savedStatsCollection = new List<List<object[]>>();
                // Exactly six lists are needed, because PopulateStatistics reads
                // savedStatsArray[s] for every s from 0 to 5 in calc mode.
                savedStatsCollection.Add(new List<object[]>());
                savedStatsCollection.Add(new List<object[]>());
                savedStatsCollection.Add(new List<object[]>());
                savedStatsCollection.Add(new List<object[]>());
                savedStatsCollection.Add(new List<object[]>());
                savedStatsCollection.Add(new List<object[]>());
                // For each stat and category, takes the first entry whose Code equals the stat
                // name, a separator and the suffix, and stores [name, weight as float]; a stat
                // with no entry is simply absent. For example, the entry for stat X with suffix 2
                // lands in list 2.
                foreach (string colBase in allColumns)
                {
                    for (int c1 = 0; c1 < categoryColumns.Length; c1++)
                    {
                        foreach (ReportItem rgn in rgPlayerStatsResult.Entries)
                        {
                            if (rgn.Code.Equals(colBase + StringTable.Get(102376) + categoryColumns[c1]))
                            {
                                savedStatsCollection[c1].Add(new object[] { colBase, (float)rgn.Weight });
                                break;
                            }
                        }
                    }
                }

                // In calc mode startDate, endDate, nSeats and stake are never read, so these
                // values only fill the signature.
                PopulateStatistics(false, false, data, c, e, DateTime.Now, DateTime.Now, item, -1, null, savedStatsCollection, rgPlayerStatsResult, true);
            }
            catch (Exception ex)
            {
                // Failures are reported and swallowed, leaving the panel as it was.
                ErrorReporter.Report(ex);
            }
        }

        /// <summary>
        /// With calc false, stats are computed through PlayerStats.BuildPlayerRows and the result
        /// is saved; with calc true, savedStatsArray and savedReport are displayed instead.
        /// isRendering stays true for the duration.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void PopulateStatistics(bool silent, bool useDateRange, bool hasPlayer, bool isCash, bool isShortHanded, DateTime startDate, DateTime endDate, string position, int nSeats, Stake stake, List<List<object[]>> savedStatsArray, StatReport savedReport, bool calc)
        {
            Logger.Log(StringTable.Get(102386));
            // Sets the thread culture to one named by a string-table entry; it still applies after
            // the method returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(StringTable.Get(102414));
            this.isRendering = true;

            try
            {
                List<PlayerStats> list = new List<PlayerStats>();
                if (!calc)
                {
                    try
                    {
                        list = PlayerStats.BuildPlayerRows(isCash, isShortHanded, useDateRange, startDate, endDate, position, nSeats, stake);
                    }
                    catch (System.Exception ex)
                    {
                        // Cleared before rethrowing; the outer catch then reports the exception
                        // and the final reset also runs.
                        this.isRendering = false;
                        throw ex;
                    }

                    // With no rows, stops before any control changes, showing AboutForm unless
                    // silent; isRendering is cleared here because this return skips the reset at
                    // the end.
                    if (list.Count == 0)
                    {
                        this.isRendering = false;
                        Logger.Log(StringTable.Get(102428));
                        this.Focus();
                        if (!silent) AboutForm.ShowForm();
                        return;
                    }
                }

                historyCombo.Items.Clear();
                historyCombo.Items.Add(StringTable.Get(102462));
                historyCombo.Items.Add(StringTable.Get(102488));
                // One period entry is left out when short-handed, so later entries sit one index
                // lower.
                if (!isShortHanded)
                {
                    historyCombo.Items.Add(StringTable.Get(102510));
                }

                historyCombo.Items.Add(StringTable.Get(102524));
                historyCombo.Items.Add(StringTable.Get(102540));
                historyCombo.Items.Add(StringTable.Get(102556));

                this.PreviewList.BorderStyle = BorderStyle.None;
                this.FooterSection.Visible = this.RightPanel.Visible = this.HeaderSection.Visible = true;
                this.hasDetails = isCash;
                this.lastTitle = hasPlayer ? position : StringTable.Get(102572);
                this.ScoreLabel.Visible = this.HandsLabel.Visible = this.ProfitLabel.Visible = true;
                this.FooterSection.Show();
                this.HeaderSection.Show();
                detailsPanel.Show();
                this.PreviewList.Controls.Clear();
                Hashtable statTable = Localizer.GetStatTable();
                // These counters and the total span all six categories together.
                int majorCount = 0;
                int minorCount = 0;
                int costCount = 0;
                double total = 0;
                List<List<LevelGauge>> gaugeLists = new List<List<LevelGauge>>();
                for (int i = 0; i < 6; i++)
                {
                    gaugeLists.Add(new List<LevelGauge>());
                }

                // Suffixes used to build statTable keys as stat name, separator, suffix.
                string[] ColumnsList = new string[] { StringTable.Get(102608), StringTable.Get(102634), StringTable.Get(102656), StringTable.Get(102670), StringTable.Get(102686), StringTable.Get(102702) };
                List<List<LevelGauge>> outer = new List<List<LevelGauge>>();
                float rate = 0.0f;
                float activeSum = 0.0f;
                int hands = 0;
                for (int s = 0; s < 6; s++)
                {
                    // In fresh mode, categories beyond the rows returned are skipped, so outer
                    // holds one list per row returned and never fewer than one.
                    if (!calc && list.Count < s + 1) continue;

                    PlayerStats hm = calc ? null : list[s];
                    // In calc mode every category uses the same saved game count.
                    int handCount = calc ? savedReport.Games : hm.HandCount;
                    List<object[]> statRows = calc ? savedStatsArray[s] : hm.BuildStatRows(true);
                    for (int j = 0; j < statRows.Count; j++)
                    {
                        string target = statRows[j][0].ToString();
                        ChartQuery p = statTable[target + StringTable.Get(102718) + ColumnsList[s]] as ChartQuery;
                        // Negative values are clamped to zero, e.g. -3.5 becomes 0.
                        p.Value = (float)statRows[j][1] < 0.0f ? 0.0f : (float)statRows[j][1];
                        UpdateMeasurement(p, isCash);
                        // Done after UpdateMeasurement so a category with no hands adds no leaks
                        // or cost to the totals.
                        if (handCount == 0)
                        {
                            p.IsMajorLeak = false;
                            p.IsMinorLeak = false;
                            p.Cost = 0.0;
                        }

                        // A ranged query whose range is 0 to 0 gets no gauge and is not counted.
                        if (p.HasRange && p.Minimum == 0 && p.Maximum == 0)
                        {
                            continue;
                        }

                        LevelGauge gauge = new LevelGauge(p);
                        // Unlicensed, every gauge in categories 2 to 5 is offline, and in
                        // categories 0 and 1 so is any stat not in excludedItems; licensed, none
                        // are.
                        gauge.IsOffline = !AppEnvironment.IsLicensed() && (s > 1 || !excludedItems.Contains(target));
                        gaugeLists[s].Add(gauge);
                        // Offline gauges still add to the cost total and leak counts.
                        if (p.Cost != 0)
                        {
                            total += p.Cost;
                            costCount++;
                        }

                        // A major leak is counted once even if it is also flagged minor.
                        if (p.IsMajorLeak)
                        {
                            majorCount++;
                        }
                        else if (p.IsMinorLeak)
                        {
                            minorCount++;
                        }
                    }

                    List<LevelGauge> majorGauges = new List<LevelGauge>();
                    List<LevelGauge> minorGauges = new List<LevelGauge>();
                    List<LevelGauge> normalGauges = new List<LevelGauge>();
                    List<LevelGauge> offlineGauges = new List<LevelGauge>();
                    foreach (LevelGauge gauge in gaugeLists[s])
                    {
                        // Offline is checked first, so an offline gauge lands in its own group
                        // whatever its leak flags.
                        if (gauge.IsOffline) { offlineGauges.Add(gauge); continue; }
                        if (gauge.Reading.IsMajorLeak)
                        {
                            majorGauges.Add(gauge);
                        }
                        else if (gauge.Reading.IsMinorLeak)
                        {
                            minorGauges.Add(gauge);
                        }
                        else
                        {
                            normalGauges.Add(gauge);
                        }
                    }

                    // The offline group is left in insertion order.
                    List<LevelGauge>[] groups = new List<LevelGauge>[] { majorGauges, minorGauges, normalGauges };
                    int k;
                    foreach (List<LevelGauge> group in groups)
                    {
                        // Selection sort by ascending Cost: costs [5, -2, 0] become [-2, 0, 5].
                        for (k = 0; k < group.Count - 1; k++)
                        {
                            int n = k;
                            int q = k + 1;
                            while (q < group.Count)
                            {
                                if (group[q].Reading.Cost < group[n].Reading.Cost)
                                {
                                    n = q;
                                }

                                q++;
                            }

                            if (k != n)
                            {
                                LevelGauge y = group[n];
                                group[n] = group[k];
                                group[k] = y;
                            }
                        }

                        // For each position, finds the gauge with the most Opportunities among
                        // those costing the same as the one there, and swaps it in. Equal costs
                        // already sit together, so this sorts each tie by descending
                        // Opportunities: opportunities [3, 9, 5] at one cost become [9, 5, 3].
                        for (k = 0; k < group.Count - 1; k++)
                        {
                            int n = k;
                            int q = k + 1;
                            while (q < group.Count)
                            {
                                if (group[q].Reading.Cost == group[n].Reading.Cost && group[q].Reading.Opportunities > group[n].Reading.Opportunities)
                                {
                                    n = q;
                                }

                                q++;
                            }

                            if (k != n)
                            {
                                LevelGauge y = group[n];
                                group[n] = group[k];
                                group[k] = y;
                            }
                        }
                    }

                    List<LevelGauge> ordered = new List<LevelGauge>();
                    ordered.AddRange(majorGauges);
                    ordered.AddRange(minorGauges);
                    ordered.AddRange(normalGauges);
                    ordered.AddRange(offlineGauges);
                    // A category with no hands shows nothing, though its gauges still counted
                    // above.
                    outer.Add(handCount > 0 ? ordered : new List<LevelGauge>());
                    if (!calc)
                    {
                        // Fresh mode sums stake, hands and active count over all categories.
                        rate += hm.AverageStake;
                        hands += hm.HandCount;
                        activeSum += hm.ActiveCount;
                    }
                }

                // Example: activeSum 250 over 1000 hands gives 25.
                float percent = calc ? (float)savedReport.Limit : 100.0f * activeSum / hands;

                if (calc)
                {
                    hands = savedReport.Games;
                    rate = savedReport.Rate;
                }

                historyCombo.Tag = outer;
                // outer has at least one list here: calc mode adds all six and fresh mode returned
                // early on zero rows.
                ShowStatPreviews(outer[0]);
                StatPreviewPanel.CurrentInstance.UpdateRegionPreviews(outer);

                this.hasDetails = isCash;

                if (calc)
                {
                    // These replace the counts from the loop with the values that fresh mode
                    // stored in the report as Wins, Losses and Balance.
                    majorCount = savedReport.Wins;
                    minorCount = savedReport.Losses;
                    total = savedReport.Balance;
                }

                UpdateGauge(hands);
                this.firstValueLabel.Text = majorCount.ToString();
                this.failCountLabel.Text = minorCount.ToString();
                // Math.Round rounds halves to even, so a total of 12.5 shows as 12.
                this.thirdValueLabel.Text = ((int)Math.Round(total)).ToString();

                // costCount is still counted from the gauges even in calc mode; e.g. total 30 over
                // 4 costs gives 7.5.
                float average = (float)total / costCount;
                string averageText = Math.Round((double)average, 2).ToString();
                this.averageLabel.Text = averageText;

                this.gradePicture.Image = GetGradeImage(total, isShortHanded);

                FormHelpers.FitLabelText(Math.Round((double)percent, 2).ToString(), 27f, this.percentLabel);
                FormHelpers.FitLabelText(rate.ToString(), 21f, this.scoreLabel);
                FormHelpers.FitLabelText(hands.ToString(), 21f, this.totalLabel);
                if (!calc)
                {
                    // The row and report use the culture from RowMergeForm.GetAppCulture, and the
                    // earlier culture is restored at the end of this block.
                    CultureInfo previousCulture = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = RowMergeForm.GetAppCulture();

                    string GameType = isCash ? StringTable.Get(102750) : StringTable.Get(102728);

                    // Slots hold: description, game type, hand count per row, average stake per
                    // row, then six summary values. With six rows these fill slots 0 to 19 and the
                    // rest stay null; fewer rows move the summary values lower.
                    object[] objectWithColumns = new object[28];
                    objectWithColumns[0] = stake == null ? StringTable.Get(102804) : stake.GameTypeDescription;
                    objectWithColumns[1] = GameType;
                    int index = 2;

                    foreach (PlayerStats bugChecker in list)
                    {
                        objectWithColumns[index++] = bugChecker.HandCount.ToString();
                    }

                    foreach (PlayerStats checker in list)
                    {
                        objectWithColumns[index++] = StringTable.Get(102840) + checker.AverageStake.ToString();
                    }

                    objectWithColumns[index++] = DateTime.Today;
                    objectWithColumns[index++] = DateTime.Now;
                    objectWithColumns[index++] = majorCount;
                    objectWithColumns[index++] = minorCount;
                    objectWithColumns[index++] = total;
                    objectWithColumns[index++] = averageText;

                    // The newest result goes to the top of the grid before the grid is written
                    // out.
                    this.Results.mainGrid.Rows.Insert(0, objectWithColumns);
                    this.Results.SaveRowsToFile();

                    // The fields saved here are what calc mode reads back: Wins, Losses and
                    // Balance as counts and total, Limit as percent, Games as hands, Rate as rate.
                    StatReport report = new StatReport();
                    report.Balance = Math.Round(total, 2);
                    report.Created = DateTime.Now.ToShortDateString() + StringTable.Get(102846) + DateTime.Now.ToShortTimeString();
                    report.Wins = majorCount;
                    report.Limit = (float)Math.Round((double)percent, 2);
                    report.Losses = minorCount;
                    report.Entries = BuildPreviews(outer);
                    report.Games = hands;
                    report.Rate = rate;
                    StatReport.SaveReport(report, false, isCash, isShortHanded, stake);

                    UCStep1New.Instance.SelectStep(false, 3);

                    Thread.CurrentThread.CurrentCulture = previousCulture;
                }

                // Selects the first gauge of the first category, or empties the detail area when
                // that category has none.
                if (outer[0].Count > 0)
                {
                    SelectPreview(outer[0][0], null);
                }
                else
                {
                    ClearDisplay();
                }

                // The handler is detached while the index is reset to 0, so resetting does not run
                // OnPeriodChanged.
                historyCombo.SelectedIndexChanged -= this.OnPeriodChanged;
                historyCombo.SelectedIndex = 0;
                historyCombo.SelectedIndexChanged += this.OnPeriodChanged;
            }
            catch (Exception ux)
            {
                ErrorReporter.Report(ux, StringTable.Get(102852));
            }

            Logger.Log(StringTable.Get(102890));
            // Reached after normal completion or a reported error; only the early returns skip it.
            this.isRendering = false;
        }

        /// <summary>
        /// Empties the status text and right panel, drops the panel's Tag, hides the filter list
        /// and relays out the panels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ClearDisplay()
        {
            this.StatusLabel.Text = "";
            this.filterList.Hide();
            this.RightPanel.Text = "";
            this.RightPanel.Tag = null;
            LayoutPanels();
        }

        /// <summary>
        /// The top band starts at 750 when e is true, otherwise 900; the next band is 80 lower and
        /// each later one 20 lower, down to limit minus 280. Example: e false, c 790 fails 820 and
        /// 800 but meets 780, giving BitmapResource074.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Image GetGradeImage(double c, bool e)
        {
            double limit = e ? 750 : 900;
            if (c >= limit) return Resources.BitmapResource071();
            else if (c >= limit - 80.0) return Resources.BitmapResource072();
            else if (c >= limit - 100.0) return Resources.BitmapResource070();
            else if (c >= limit - 120.0) return Resources.BitmapResource074();
            else if (c >= limit - 140.0) return Resources.BitmapResource075();
            else if (c >= limit - 160.0) return Resources.BitmapResource073();
            else if (c >= limit - 180.0) return Resources.BitmapResource077();
            else if (c >= limit - 200.0) return Resources.BitmapResource078();
            else if (c >= limit - 220.0) return Resources.BitmapResource076();
            else if (c >= limit - 240.0) return Resources.BitmapResource080();
            else if (c >= limit - 260.0) return Resources.BitmapResource081();
            else if (c >= limit - 280.0) return Resources.BitmapResource079();
            else return Resources.BitmapResource082();
        }
    }
}
