/*
 * This partial Mainf control drives a list of numbered steps shown in modeComboBox.
 * BuildStepLayout fills that list and places three labels over each of eight handsGrid rows,
 * storing them as a List<Label[]> in handsGrid.Tag; RefreshStepView, RunAllSteps,
 * RunStepsFromItems and FillStatistics read that list back, so it has to run first. FillStatistics
 * gets the filtered hands for the selected step, lists them in detailGrid, writes the rates and
 * their differences from a reference table into the labels, and saves a HandInfo. RunAllSteps and
 * RunStepsFromItems cover many steps with the selection handler detached. ReloadHistoryFromFile
 * rebuilds two result grids from the comma-separated file LHfile.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using App.Forms;
using Busy;
using ErrorReporting;
using ConfigEditor;
using Dashboard.Views;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;
using Options;
using PokerHandRules;
using PokerStatistics2;

namespace CalleDor._
{
    public partial class Mainf : UserControl
    {
        private void OnStepLinkClick(object sender, EventArgs e)
        {
            String s = stepLinkButton.Tag.ToString();
            // Tag text that contains the looked-up marker goes to OpenLink, and any other text
            // goes to OpenItem.
            if (s.IndexOf(StringTable.StringTable.Get(24794)) != -1)
            {
                OpenLink(s);
            }
            else
            {
                OpenItem(s);
            }
        }

        internal static void ReloadHistoryFromFile()
        {
            // The thread culture is set before the TryParse calls below, so numbers and dates are
            // read in that culture's format. It stays set on the calling thread after this method
            // returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(StringTable.StringTable.Get(24804));
            // Both grids are cleared before the file check, so a missing file leaves them empty.
            StatisticsPanel.Instance.Results.mainGrid.Rows.Clear();
            StatsPanel.Instance.Results.mainGrid.Rows.Clear();
            if (File.Exists(LHfile))
            {
                var ldrLHfile = new StreamReader(LHfile);
                // The first line is read and discarded as a header.
                ldrLHfile.ReadLine();
                string s;
                List<string> list;
                while ((s = ldrLHfile.ReadLine()) != null)
                {
                    list = new List<string>();
                    // The line prefix picks the target grid: matching lines go to StatisticsPanel
                    // and all other lines go to StatsPanel.
                    var isSnGLeaks = s.StartsWith(StringTable.StringTable.Get(24818));
                    string[] parts = s.Split(',');
                    for (int i = 0; i < parts.Length; i++)
                    {
                        if (parts[i] != null)
                        {
                            parts[i] = parts[i].Replace(StringTable.StringTable.Get(24824), "").Replace(StringTable.StringTable.Get(24830), StringTable.StringTable.Get(24856));
                            // A first field without prefix A is kept as data. A first field with
                            // prefix A but without prefix B plus today's date text drops the whole
                            // line through list = null. Any other first field is itself skipped,
                            // and only the later fields are kept.
                            if (i == 0 && !parts[i].StartsWith(StringTable.StringTable.Get(24880)))
                            {
                                list.Add(parts[i]);
                            }
                            else if (i == 0 && !parts[i].StartsWith(StringTable.StringTable.Get(24902) + AppEnvironment.CurrentDateText().Replace(StringTable.StringTable.Get(24924), StringTable.StringTable.Get(24930))))
                            {
                                list = null;
                                break;
                            }
                            else
                            {
                                if (i != 0)
                                    list.Add(parts[i]);
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    if (list != null)
                    {
                        List<Object> parameters = new List<object>();
                        // Each field is typed in order: double first, then DateTime, then string.
                        // So "12" becomes 12.0, and only text that is not a number can become a
                        // date.
                        foreach (String str in list)
                        {
                            double a = 0;
                            DateTime dt = DateTime.MinValue;
                            if (Double.TryParse(str, out a))
                            {
                                parameters.Add(a);
                            }
                            else if (DateTime.TryParse(str, out dt))
                            {
                                parameters.Add(dt);
                            }
                            else
                            {
                                parameters.Add(str);
                            }
                        }
                        if (isSnGLeaks)
                        {
                            // The row is added only when there are at least 16 values and
                            // positions 14 and 15 parsed as dates. Shorter or malformed lines are
                            // skipped without notice.
                            if (parameters.Count > 15 && parameters[14] is DateTime && parameters[15] is DateTime)
                                StatisticsPanel.Instance.Results.mainGrid.Rows.Add(parameters.ToArray());
                        }
                        else
                        {
                            // For the other grid, a line needs at least 7 values, with positions 5
                            // and 6 parsed as dates.
                            if (parameters.Count > 6 && parameters[5] is DateTime && parameters[6] is DateTime)
                                StatsPanel.Instance.Results.mainGrid.Rows.Add(parameters.ToArray());
                        }
                    }
                }
                ldrLHfile.Close();
                // Both grids are sorted descending by a column looked up by name. This sort runs
                // only when the file existed.
                StatsPanel.Instance.Results.mainGrid.Sort(StatsPanel.Instance.Results.mainGrid.Columns[StringTable.StringTable.Get(24936)], ListSortDirection.Descending);
                StatisticsPanel.Instance.Results.mainGrid.Sort(StatisticsPanel.Instance.Results.mainGrid.Columns[StringTable.StringTable.Get(24950)], ListSortDirection.Descending);
            }
        }

        public void CloseLeakBuster()
        {
            StatsPanel.Instance.Results.Close();
        }

        internal string GetStepName(int n)
        {
            // Returns the combo entry text at index n. An n outside the item range throws
            // ArgumentOutOfRangeException.
            return (this.modeComboBox.Items[n]).ToString();
        }

        private void OnStepButtonClick(Object sender, EventArgs e)
        {
            // The button Tag holds a 1-based number, so Tag "3" opens buttonTargets[2].
            Int16 buttonNumber = Convert.ToInt16(((Button)sender).Tag.ToString());
            OpenItem(buttonTargets[buttonNumber - 1]);
        }

        private void OnWorkDoWork(object sender, DoWorkEventArgs e)
        {
            // Tables load only when the app is activated. A load failure is reported and
            // swallowed, so the handler still returns normally.
            if (AppEnvironment.IsActivated())
            {
                try
                {
                    StatisticsTables.Load();
                }
                catch (Exception ex)
                {
                    ErrorReporter.Report(ex);
                }
            }
        }

        internal void BuildStepLayout()
        {
            Logger.Log(StringTable.StringTable.Get(24964));
            // Items are appended on each call, so calling this twice lists every step twice.
            foreach (string p in stepNames)
            {
                modeComboBox.Items.Add(p);
            }
            try
            {
                handsGrid.Rows.Clear();
                var labelRows = new List<Label[]>();
                // There are eight captions, and FillStatistics writes labelRows[0] to
                // labelRows[7], so this count must stay at eight.
                String[] leaknames = {
                                        StringTable.StringTable.Get(25016),
                                        StringTable.StringTable.Get(25030),
                                        StringTable.StringTable.Get(25036),
                                        StringTable.StringTable.Get(25052),
                                        StringTable.StringTable.Get(25066),
                                        StringTable.StringTable.Get(25078),
                                        StringTable.StringTable.Get(25092),
                                        StringTable.StringTable.Get(25106)
                                     };
                // y adds up the row heights, so after row k it marks that row's bottom edge. A
                // label's top is y minus the row height plus 4. With 22 px rows, row one's labels
                // sit at 4 and row two's at 26.
                int y = 0;
                foreach (String leakname in leaknames)
                {
                    int rowIndex = this.handsGrid.Rows.Add("");
                    y += handsGrid.Rows[rowIndex].Height;
                    var lbCount = new System.Windows.Forms.Label();
                    var lbEqCount = new System.Windows.Forms.Label();
                    var lbLeak = new System.Windows.Forms.Label();

                    lbLeak.Text = leakname;
                    lbLeak.AutoSize = false;
                    lbCount.AutoSize = false;
                    lbEqCount.AutoSize = false;
                    
                    lbCount.Text = StringTable.StringTable.Get(25118);
                    lbEqCount.Text = StringTable.StringTable.Get(25124);
                    lbLeak.BackColor = Color.Transparent;
                    lbCount.BackColor = Color.Transparent;
                    lbEqCount.BackColor = Color.Transparent;

                    lbLeak.Font = new Font(lbLeak.Font, FontStyle.Bold);
                    lbCount.Font = lbLeak.Font;
                    lbEqCount.Font = lbLeak.Font;

                    // Each label is 4 px shorter than its cell, which matches the 4 px top offset.
                    lbLeak.Size = new System.Drawing.Size(55, handsGrid.Rows[rowIndex].Cells[0].Size.Height - 4);
                    lbCount.Size = new System.Drawing.Size(62, handsGrid.Rows[rowIndex].Cells[0].Size.Height - 4);
                    lbEqCount.Size = new System.Drawing.Size(60, handsGrid.Rows[rowIndex].Cells[0].Size.Height - 4);
                    
                    lbLeak.Location = new Point(1, y - handsGrid.Rows[rowIndex].Height + 4);
                    // The x positions 1, 73 and 142 with widths 55, 62 and 60 set the three labels
                    // side by side without overlap.
                    lbCount.Location = new Point(73, y - handsGrid.Rows[rowIndex].Height + 4);
                    lbEqCount.Location = new Point(142, y - handsGrid.Rows[rowIndex].Height + 4);

                    lbLeak.TextAlign = ContentAlignment.MiddleLeft;
                    lbCount.TextAlign =
                    lbEqCount.TextAlign = ContentAlignment.MiddleCenter;

                    handsGrid.Controls.Add(lbLeak);

                    handsGrid.Controls.Add(lbCount);

                    handsGrid.Controls.Add(lbEqCount);

                    // The array order is count, then equal count, then leak name. Other methods
                    // rewrite labels[0] and labels[1] and never touch the name at index 2.
                    labelRows.Add(new Label[] { lbCount, lbEqCount, lbLeak });

                }
                handsGrid.Tag = labelRows;
                // The grid height fits every row plus 3 px.
                handsGrid.Height = y + 3;
            }
            catch (Exception ex)
            {
                // Layout errors are reported and swallowed, and the closing log line still runs.
                ErrorReporter.ReportWithMessage(ex, StringTable.StringTable.Get(25130));
            }
            Logger.Log(StringTable.StringTable.Get(25160));
        }

        private void RefreshStepView()
        {
            int selectedIndex = modeComboBox.SelectedIndex;
            // Index 0 is not a step, so selecting it leaves the view unchanged.
            if (selectedIndex != 0)
            {
                var labelRows = handsGrid.Tag as List<Label[]>;
                // For this data type the labels go back to their placeholders and the detail list
                // is hidden without loading hands.
                if (cbStep7DataType.Text.Equals(StringTable.StringTable.Get(25208)))
                {
                    foreach (Label[] labels in labelRows)
                    {
                        labels[0].Text = StringTable.StringTable.Get(25218);
                        labels[1].Text = StringTable.StringTable.Get(25224);
                    }
                    detailGrid.Hide();
                }
                else
                {
                    // FillStatistics sets the cursor back to the default at its end.
                    this.Cursor = Cursors.WaitCursor;
                    bool preFlopLimpers = cbStep7DataType.Text.ToLower().Equals(StringTable.StringTable.Get(25230));
                    bool isCheckCheck = cbStep7DataType.Text.ToLower().Equals(StringTable.StringTable.Get(25244));
                    bool isGotos = cbStep7DataType.Text.ToLower().Equals(StringTable.StringTable.Get(25266));
                    // Arguments bind by position: the first flag becomes isLagAggregationEnabled,
                    // IncludeTime becomes is6Max, the check-check flag becomes
                    // haveAggregatedLeaksBeenApplied, and FilterName becomes targetEqCount. &&
                    // binds before ||, so isGotos turns on the first flag for 6-max stakes and the
                    // second flag otherwise.
                    FillStatistics(false, currentStake, selectedIndex, preFlopLimpers || isGotos && currentStake.Is6Max,
                        configDialog.IncludeTime, isCheckCheck || isGotos && !currentStake.Is6Max, configDialog.FilterName,
                        configDialog.UseFixedLabel, configDialog.RangeStart, configDialog.RangeEnd);
                }
            }
        }

        internal void RunAllSteps(Stake stake, string targetEqCount, bool isLagAggregationEnabled,
            bool is6Max, bool haveAggregatedLeaksBeenApplied,
            DateTime fromDt, DateTime toDt)
        {
            handsGrid.Show();
            // The handler is detached so that setting SelectedIndex in the loop does not fire
            // OnStepSelectionChanged. It is reattached only after the reset to 0, so that reset is
            // silent too.
            modeComboBox.SelectedIndexChanged -= OnStepSelectionChanged;
            int i = 1;
            // Starts at 1 to skip the non-step entry at index 0.
            while (i < modeComboBox.Items.Count)
            {
                // SelectedIndex is set before FillStatistics because that method filters hands by
                // SelectedIndex but indexes the reference table by rowid, so the two must match.
                modeComboBox.SelectedIndex = i;
                UCStep1New.Instance.SetLeakNameToCacheStats(StringTable.StringTable.Get(25292)
                    + modeComboBox.Items[i] + StringTable.StringTable.Get(25350));
                // isExCalled is true, so detailGrid stays hidden. !isLagAggregationEnabled fills
                // the haveAggregatedLeaksBeenApplied slot, and this method's own
                // haveAggregatedLeaksBeenApplied fills applyPostLAgAggregation.
                FillStatistics(true, stake, i, isLagAggregationEnabled, is6Max, !isLagAggregationEnabled,
                    targetEqCount, haveAggregatedLeaksBeenApplied, fromDt, toDt);
                i++;
            }
            modeComboBox.SelectedIndex = 0;
            modeComboBox.SelectedIndexChanged += OnStepSelectionChanged;
            var labelRows = handsGrid.Tag as List<Label[]>;
            foreach (Label[] labels in labelRows)
            {
                // After the run the labels return to placeholders and both grids are hidden, so
                // only the saved results remain.
                labels[0].Text = StringTable.StringTable.Get(25356);
                labels[1].Text = StringTable.StringTable.Get(25362);
            }
            handsGrid.Hide();
            detailGrid.Hide();
        }

        internal void RunStepsFromItems(Stake stake, string targetEqCount, bool isLagAggregationEnabled,
            bool is6Max, bool haveAggregatedLeaksBeenApplied,
            DateTime fromDt, DateTime toDt)
        {
            handsGrid.Show();
            modeComboBox.SelectedIndexChanged -= OnStepSelectionChanged;
            var comboBoxObjectCollection = modeComboBox.Items;
            // The whole item collection is passed on, with the same flag mapping as RunAllSteps,
            // while the handler is detached.
            RunStepsForCollection(true, stake, comboBoxObjectCollection, isLagAggregationEnabled, is6Max, !isLagAggregationEnabled,
                targetEqCount, haveAggregatedLeaksBeenApplied, fromDt, toDt);
            modeComboBox.SelectedIndex = 0;
            modeComboBox.SelectedIndexChanged += OnStepSelectionChanged;
            var labelRows = handsGrid.Tag as List<Label[]>;
            foreach (Label[] labels in labelRows)
            {
                labels[0].Text = StringTable.StringTable.Get(25368);
                labels[1].Text = StringTable.StringTable.Get(25374);
            }
            handsGrid.Hide();
            detailGrid.Hide();
        }


        internal void FillStatistics(bool isExCalled, Stake stake, int rowid, bool isLagAggregationEnabled, bool is6Max, bool haveAggregatedLeaksBeenApplied, string targetEqCount,
         bool applyPostLAgAggregation, DateTime fromDt, DateTime toDt)
        {

            var labelRows = handsGrid.Tag as List<Label[]>;
            Logger.Log(StringTable.StringTable.Get(25380));
            // Hands are filtered by the combo's current SelectedIndex, not by rowid.
            BlockingCollection<IHM2PlayerHand> hands =
                PlayerStats.GetFilteredHands(
                    modeComboBox.SelectedIndex, isLagAggregationEnabled,
                    is6Max, applyPostLAgAggregation, fromDt, toDt,
                    targetEqCount, stake);
            int handCount = 0;
            // An empty result takes the else branch: placeholders, black text and a hidden
            // detailGrid. Nothing is saved in that case.
            if (hands.Count > 0)
            {
                detailGrid.Rows.Clear();
                foreach (var hand in hands)
                {
                    // The columns are timestamp, net won in big blinds, and net won. For example,
                    // 5 won at a 0.5 big blind shows 10.
                    var newRow = detailGrid.Rows.Add(hand.HandTimestamp, hand.NetAmountWon / hand.HandBigBlindSize,
                        hand.NetAmountWon);
                    detailGrid.Rows[newRow].Tag = hand;
                    // Losing hands get a red background, and break-even or winning hands get a
                    // green one.
                    detailGrid.Rows[newRow].DefaultCellStyle.BackColor =
                        hand.NetAmountWon < 0m ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                    detailGrid.Rows[newRow].Height = 30;

                    handCount++;
                }
                if (!isExCalled)
                    detailGrid.Show();

                var analytics = new PlayerHandStatistics(hands);
                float handsTotal = analytics.HandCount();
                float averageWon = analytics.AverageNetAmountWon();
                float bigBlindWinRate = analytics.BigBlindWinRatePercent();
                // Rates are scaled by 100 to percent. bigBlindWinRate is used as returned.
                float vpipRate = analytics.VpipRate() * 100f;
                float pfrRate = analytics.PfrRate() * 100f;
                float threeBetRate = analytics.ThreeBetRate() * 100f;
                float flopWinRate = analytics.FlopWinRate() * 100f;
                float postflopAggressionRate = analytics.PostflopAggressionRate() * 100f;

                // The formatting here and the Double.Parse below run between this call and the
                // restore, so text is written and read back in the same culture.
                LocaleSwitcher.ApplyEnglishCulture();
                labelRows[0][0].Text = handsTotal.ToString();
                labelRows[1][0].Text = averageWon.ToString();
                labelRows[2][0].Text = bigBlindWinRate.ToString(StringTable.StringTable.Get(25524));
                labelRows[3][0].Text = vpipRate.ToString(StringTable.StringTable.Get(25536));
                labelRows[4][0].Text = pfrRate.ToString(StringTable.StringTable.Get(25548));
                labelRows[5][0].Text = threeBetRate.ToString(StringTable.StringTable.Get(25560));
                labelRows[6][0].Text = flopWinRate.ToString(StringTable.StringTable.Get(25572));
                labelRows[7][0].Text = postflopAggressionRate.ToString(StringTable.StringTable.Get(25584));

                // && binds before ||, so the six-max table is chosen when lag aggregation is on,
                // or when a non-null stake is 6-max.
                var referenceTable = isLagAggregationEnabled || stake != null && stake.Is6Max
                    ? StatisticsTables.SixMaxTable
                    : StatisticsTables.FullRingTable;
                // Step n reads reference row n - 1, and only columns 0, 1, 2, 3 and 5 are used.
                // For example, a 4.2 win rate against 3.0 shows 1.2 after rounding to two places.
                labelRows[2][1].Text = Math.Round(bigBlindWinRate - referenceTable[rowid - 1, 0], 2).ToString();
                labelRows[3][1].Text = Math.Round(vpipRate - referenceTable[rowid - 1, 1], 2).ToString();
                labelRows[4][1].Text = Math.Round(pfrRate - referenceTable[rowid - 1, 2], 2).ToString();
                labelRows[5][1].Text = Math.Round(threeBetRate - referenceTable[rowid - 1, 3], 2).ToString();
                labelRows[6][1].Text = Math.Round(flopWinRate - referenceTable[rowid - 1, 5], 2).ToString();
                // The postflop row gets fixed text, and the loop below covers only rows 2 to 6, so
                // that text is never parsed. Rows 0 and 1 get no difference here.
                labelRows[7][1].Text = StringTable.StringTable.Get(25596);
                for (var i = 2; i <= 6; i++)
                {
                    var val = Double.Parse(labelRows[i][1].Text);
                    // Zero shows black, negative shows dark red, and positive shows dark green
                    // with the looked-up prefix added.
                    labelRows[i][1].ForeColor = (val == 0) ? Color.Black : (val < 0) ? Color.DarkRed : Color.DarkGreen;
                    if (val > 0)
                        labelRows[i][1].Text = StringTable.StringTable.Get(25602) + labelRows[i][1].Text;
                }
                LocaleSwitcher.RestoreUserLocale();

                var handInfo = new HandInfo(modeComboBox.SelectedIndex, averageWon, bigBlindWinRate, postflopAggressionRate, flopWinRate, new List<PlayerStats>());
                // Priority is the number of hands listed in detailGrid.
                handInfo.Priority = handCount;
                HandInfo.SaveHand(handInfo, isLagAggregationEnabled, stake);
                // Step 7's state is set to false once a non-empty result has been saved.
                UCStep1New.Instance.SetStepState(false, 7);
            }
            else
            {
                foreach (Label[] labels in labelRows)
                {
                    labels[0].Text = StringTable.StringTable.Get(25608);
                    labels[1].Text = StringTable.StringTable.Get(25614);
                    labels[1].ForeColor = Color.Black;
                }
                detailGrid.Hide();
            }
            handsGrid.Refresh();
            // Resets the wait cursor that RefreshStepView sets. This runs on both branches.
            Cursor = Cursors.Default;
        }
    }
}
