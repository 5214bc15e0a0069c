/*
 * Loads a saved hand-history file into two grids, builds the stats panel, and recomputes the stats
 * when the user picks a stake or table filter. RebuildHandList fills ServerComboBox with one entry
 * per stake. It also places one row of labels per statistic over handsGrid and keeps them in
 * handsGrid.Tag. ShowStatistics filters the hands, fills ExportService with one row per hand, and
 * writes each figure and its difference from a stored average into those labels.
 * OnSelectionChanged and RunAllFilters both drive ShowStatistics. RunAllFilters detaches
 * OnSelectionChanged while it steps through every stake, so the handler does not also fire.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using ColorBar;
using DevComponents.DotNetBar;
using System.ComponentModel;
using ElbeNex.Dbs;
using ElbeNex.Logic;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Utilities.Logging;
using HoldemManager.Infrastructure.Partials;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.DataLayer;
using Access;
using Activation2;
using App.Shared;
using ChartDashboard;
using ErrorHandling;
using LocaleSettings;
using Paths;
using PokerStats2;
using Prompts;
using RangeAnalysis;
using Utilities;

namespace ElbeNex
{
    public partial class Mainf
    {
        internal static void LoadHandHistory()
        {
            // Both grids are emptied first, so a missing file leaves them blank rather than
            // showing stale rows.
            CertificateControl.Instance.GridHolder.MainGrid.Rows.Clear();
            ChartDashboardControl.Instance.GridHost.MainGrid.Rows.Clear();

            if (File.Exists(LHfile))
            {
                System.IO.StreamReader file = new System.IO.StreamReader(LHfile);
                // The first line is read and thrown away, so the loop starts at the second line,
                // which treats the first line as a header.
                string line = file.ReadLine();
                List<String> val = new List<string>();

                while ((line = file.ReadLine()) != null)
                {
                    // Each line gets a fresh list; it is set to null below when the line belongs
                    // to another player, and null makes the line be skipped.
                    val = new List<string>();

                    bool handBased = false;
                    // Lines starting with "1" go to the CertificateControl grid; all others go to
                    // the ChartDashboardControl grid.
                    if (line.StartsWith("1"))
                        handBased = true;

                    string[] arr = line.Split(new char[] { ',' });

                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (arr[i] != null)
                        {
                            // Quotes are stripped and tabs become line breaks, so a field can
                            // carry multi-line text into a grid cell.
                            arr[i] = arr[i].Replace("\"", "").Replace("\t", Environment.NewLine);

                            // The first field is kept when it lacks the StringTable prefix. If it
                            // has the prefix but does not start with the current player id, the
                            // whole line is dropped. If it starts with both, the first field is
                            // left out and the rest of the line is kept.
                            if (i == 0 && !arr[i].StartsWith(StringTable.StringTable.Get(486966)))
                            {
                                val.Add(arr[i]);

                            }
                            else if (i == 0 && !arr[i].StartsWith("" + AppState.GetCurrentPlayerId().Replace("\n\0", "")))
                            {
                                val = null;
                                break;
                            }
                            else if (i != 0)
                            {
                                val.Add(arr[i]);
                            }
                        }
                    }

                    if (val != null)
                    {
                        System.Collections.Generic.List<object> NewValColl = new System.Collections.Generic.List<Object>();
                        foreach (string item in val)
                        {
                            double n;
                            DateTime dt = DateTime.MinValue;

                            // Each field becomes a double if it parses as one, else a DateTime if
                            // Formatting accepts it, else stays a string. For example, "12.5"
                            // becomes 12.5, which lets the date checks below test cell types.
                            if (double.TryParse(item, out n))
                            {
                                NewValColl.Add(n);
                            }
                            else
                            {
                                if (Formatting.IsValidDate(item))
                                {
                                    NewValColl.Add(Formatting.ParseDate(item));
                                }
                                else
                                {
                                    NewValColl.Add(item);
                                }
                            }
                        }

                        if (handBased)
                        {
                            // Hand-based rows need dates at columns 14 and 15, and other rows at
                            // columns 5 and 6. Rows with fewer fields are skipped. If anything
                            // throws, the file is left open, because Close is not in a finally block.
                            if (NewValColl.Count > 15 && (NewValColl[14] is DateTime) && (NewValColl[15] is DateTime))
                                CertificateControl.Instance.GridHolder.MainGrid.Rows.Add(NewValColl.ToArray());
                        }
                        else
                        {
                            if (NewValColl.Count > 6 && (NewValColl[5] is DateTime) && (NewValColl[6] is DateTime))
                                ChartDashboardControl.Instance.GridHost.MainGrid.Rows.Add(NewValColl.ToArray());
                        }
                    }
                }
                file.Close();
            }
        }

        /// <summary>
        /// Closes the window held by ChartDashboardControl's GridHost.
        /// </summary>
        public void CloseLeakBuster()
        {
            ChartDashboardControl.Instance.GridHost.Close();
        }

        internal String GetComboItemText(int pos)
        {
            // pos must be a valid index into ServerComboBox.Items, or the indexer throws.
            string ss = ServerComboBox.Items[pos].ToString();
            return ss;
        }

        private void OnInfoButtonClick(object sender, EventArgs e)
        {
            // The button's Tag holds a 1-based number, so Tag "1" shows ErrorCodes[0]. A Tag that
            // is not a number, or is out of the Int16 range, throws here.
            int index = Convert.ToInt16(((System.Windows.Forms.Button)sender).Tag.ToString());
            ShowNote(ErrorCodes[index - 1]);
        }

        private void OnBackgroundWork(object sender, DoWorkEventArgs e)
        {
            // The access check runs only while the app reports itself active.
            if (AppState.GetIsActive())
                AccessChecker.CheckAccess();
        }

        internal void RebuildHandList()
        {
            List<PathPair> maxHandsStakes = AccessChecker.GetStakes();
            // Items are appended without clearing, so calling this twice lists each stake twice.
            // Labels are numbered from 1, for example "1)   " followed by the first path, and each
            // label is also recorded in ComboTexts.
            for (int i = 0; i < maxHandsStakes.Count; ++i)
            {
                PathPair st = maxHandsStakes[i];
                string stake = (i + 1).ToString() + ")   " + st.FirstPath;

                ServerComboBox.Items.Add(stake);
                ComboTexts.Add(stake);
            }

            Logger.LogMessage("Create data grid view");

            try
            {
                handsGrid.Rows.Clear();

                List<Label[]> controls = new List<Label[]>();
                // The order of these names fixes the row index used everywhere else: 0 is total
                // hands, 1 is net, 2 is bb/100, and 3 to 7 are the percentage stats.
                string[] labelNames = new string[] { "Total Hands", "Net", "BB|100", "VPIP|stats.net.Times", "PFR|stats.net.Times", "3-Bet|stats.net.Times", "WtSD|stats.net.Times", "Post|stats.net.Times" };
                int height = 0;
                foreach (string labelName in labelNames)
                {
                    int rowIndex = handsGrid.Rows.Add(labelName);
                    // height is the running sum of row heights, so after this line it marks the
                    // bottom edge of the current row.
                    height += handsGrid.Rows[rowIndex].Height;

                    Label lbl01 = new Label();
                    Label lbl02 = new Label();
                    Label lbl01X = new Label();
                    lbl01.Text = labelName;
                    lbl01.AutoSize = false;
                    
                    lbl02.AutoSize = false;

                    lbl01X.AutoSize = false;

                    lbl02.Text = "0";
                    lbl01X.Text = "0";

                    lbl01.BackColor = System.Drawing.Color.Transparent;
                    lbl02.BackColor = System.Drawing.Color.Transparent;
                    lbl01X.BackColor = System.Drawing.Color.Transparent;

                    lbl01.Font = Slot9.Font;
                    lbl02.Font = lbl01.Font;
                    lbl01X.Font = lbl01.Font;

                    lbl01.Size = new System.Drawing.Size(55, handsGrid.Rows[rowIndex].Cells[0].Size.Height - 4);
                    lbl02.Size = new System.Drawing.Size(62, handsGrid.Rows[rowIndex].Cells[0].Size.Height - 4);
                    lbl01X.Size = new System.Drawing.Size(60, handsGrid.Rows[rowIndex].Cells[0].Size.Height - 4);

                    // Subtracting the row's own height gives the row's top edge, plus 4 pixels.
                    // With 22-pixel rows, the second row's labels sit at 44 - 22 + 4 = 26.
                    lbl01.Location = new System.Drawing.Point(1, height - handsGrid.Rows[rowIndex].Height + 4);
                    lbl02.Location = new System.Drawing.Point(73, height - handsGrid.Rows[rowIndex].Height + 4);
                    lbl01X.Location = new System.Drawing.Point(142, height - handsGrid.Rows[rowIndex].Height + 4);

                    lbl01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbl02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    lbl01X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                    handsGrid.Controls.Add(lbl01);
                    handsGrid.Controls.Add(lbl02);
                    handsGrid.Controls.Add(lbl01X);

                    // Each entry is stored as {value, difference, name}, so index 0 is the stat, 1
                    // is its difference from the average, and 2 is the caption.
                    controls.Add(new Label[] { lbl02, lbl01X, lbl01 });
                }

                // Storing the labels in Tag is how UpdateFilterState, RunAllFilters and
                // ShowStatistics reach them; the grid is sized to fit all rows.
                handsGrid.Tag = controls;
                handsGrid.Height = height + 3;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogException(ex, "Create data grid view");
            }
           
        }

        private void UpdateFilterState()
        {
            int index = ServerComboBox.SelectedIndex;

            // Index 0 is not a stake, so nothing is done there; ShowStatistics reads the averages
            // table at index - 1.
            if (index != 0)
            {
                List<Label[]> controls = handsGrid.Tag as List<Label[]>;
                // One filter choice only clears the figures and hides the per-hand grid instead of
                // computing anything.
                if (FilterComboBox.Text.Equals(StringTable.StringTable.Get(487214)))
                {
                    foreach (System.Windows.Forms.Label[] ctrl in controls)
                    {
                        ctrl[0].Text = "0";
                        ctrl[1].Text = "0";
                    }
                    ExportService.Hide();
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    bool isSixMax = FilterComboBox.Text.ToLower().Equals(StringTable.StringTable.Get(487236));
                    bool isFullRing = FilterComboBox.Text.ToLower().Equals(StringTable.StringTable.Get(487250));
                    bool isAllTables = FilterComboBox.Text.ToLower().Equals(StringTable.StringTable.Get(487272));
                    // && binds tighter than ||, so the six-max flag is isSixMax || (isAllTables &&
                    // StakeInfo.Is6Max), and the full-ring flag mirrors it with !Is6Max. Under the
                    // all-tables choice, the stake's own table size decides which flag is set.
                    ShowStatistics(false, StakeInfo, index, isSixMax || isAllTables && StakeInfo.Is6Max, PlayerModel.IncludeHidden, isFullRing || isAllTables && !StakeInfo.Is6Max, PlayerModel.PeriodLabel, PlayerModel.IsAllTime, PlayerModel.RangeStart, PlayerModel.RangeEnd);
                }
            }
        }

        internal void RunAllFilters(Stake stake, string period, bool Is6Max, bool includeHidden, bool isAllTime, DateTime date, DateTime date1)
        {
            try
            {
                handsGrid.Show();
                // The handler is detached so that setting SelectedIndex in the loop does not also
                // run OnSelectionChanged for each stake.
                ServerComboBox.SelectedIndexChanged -= new EventHandler(OnSelectionChanged);
                for (int i = 1; i < ServerComboBox.Items.Count; i++)
                {
                    ServerComboBox.SelectedIndex = i;

                    UCStep1.Instance.ReportStatus(StringTable.StringTable.Get(487298) + ServerComboBox.Items[i].ToString() + StringTable.StringTable.Get(487356));

                    // fromfilters is true, so ShowStatistics fills the data but leaves the
                    // per-hand grid hidden. The full-ring flag is always the opposite of Is6Max
                    // here.
                    ShowStatistics(true, stake, i, Is6Max, includeHidden, !Is6Max, period, isAllTime, date, date1);

                }

                // Back at index 0 with the handler reattached, the labels are zeroed and both
                // grids hidden, leaving only the side effects of each ShowStatistics call.
                ServerComboBox.SelectedIndex = 0;
                ServerComboBox.SelectedIndexChanged += new EventHandler(OnSelectionChanged);

                List<Label[]> controls = handsGrid.Tag as List<Label[]>;
                foreach (System.Windows.Forms.Label[] ctrl in controls)
                {
                    ctrl[0].Text = "0";
                    ctrl[1].Text = "0";
                }
                handsGrid.Hide();
                ExportService.Hide();
            }
            catch (Exception ex)
            {
                // Removing a handler that is not attached does nothing, so this pair leaves
                // exactly one subscription whether the failure came before or after the reattach
                // in the try block.
                ServerComboBox.SelectedIndexChanged -= new EventHandler(OnSelectionChanged);
                ServerComboBox.SelectedIndexChanged += new EventHandler(OnSelectionChanged);
                ErrorReporter.LogException(ex, "Run all filters");
            }
        }

        internal void ShowStatistics(bool fromfilters, Stake stake, int selectedIndex, bool Is6Max, bool includeHidden, bool isFullRing, string period, bool isAllTime, DateTime date, DateTime date1)
        {
            List<Label[]> controls = handsGrid.Tag as List<Label[]>;
            Step7DataFiltering filtering = new Step7DataFiltering();
            Logger.LogMessage(StringTable.StringTable.Get(487374));

            // The filter reads ServerComboBox.SelectedIndex, while the averages below use
            // selectedIndex; both callers set them to the same value.
            List<IHM2PlayerHand> hands = filtering.FilterPlayerHands(ServerComboBox.SelectedIndex, Is6Max, includeHidden, isAllTime, date, date1, period, stake);

            if (hands.Count > 0)
            {
                ExportService.Rows.Clear();

                foreach (IHM2PlayerHand hand in hands)
                {
                    // Each row shows the timestamp, NetAmountWon times the big blind size, and
                    // NetAmountWon. The hand object is kept in Tag, and the row is red when the
                    // net is negative and green otherwise.
                    int n = ExportService.Rows.Add(hand.HandTimestamp, hand.NetAmountWon * hand.HandBigBlindSize, hand.NetAmountWon);
                    ExportService.Rows[n].Tag = hand;
                    ExportService.Rows[n].DefaultCellStyle.BackColor = hand.NetAmountWon < 0 ? System.Drawing.Color.FromArgb(247, 143, 143) : System.Drawing.Color.FromArgb(170, 215, 189);
                    ExportService.Rows[n].Height = 30;
                }

                if (!fromfilters)
                {
                    ExportService.Show();
                }

                StatsForHandsCalculation stats = new StatsForHandsCalculation(hands);
                float totHands = stats.GetTotalHands();
                float net = stats.GetNetAmountWon();
                float bbPer100 = stats.GetBigBlindsPer100();
                // The Part values are fractions, so they are scaled to percentages; 0.245 becomes
                // 24.5.
                float vpip = stats.GetVpipPart() * 100;
                float pfr = stats.GetPfrPart() * 100;
                float threeBet = stats.GetThreeBetPart() * 100;
                float wtsd = stats.GetWonWhenSawFlopPart() * 100;
                float post = stats.GetPostflopAggressionPart() * 100;

                // Formatting and the parse loop below both run between ApplyLocaleOverrides and
                // RestoreLocale, so the text is parsed back with the same culture it was written
                // in.
                CultureHelper.ApplyLocaleOverrides();

                controls[0][0].Text = totHands.ToString();
                controls[1][0].Text = net.ToString();
                controls[2][0].Text = bbPer100.ToString("n2");
                controls[3][0].Text = vpip.ToString("n2");
                controls[4][0].Text = pfr.ToString("n2");
                controls[5][0].Text = threeBet.ToString("n2");
                controls[6][0].Text = wtsd.ToString("n2");
                controls[7][0].Text = post.ToString("n2");

                // The ternary applies to the whole (Is6Max || stake.Is6Max) test and picks the
                // six-max or full-ring averages table. The row is selectedIndex - 1, and columns 0
                // to 3 hold bb/100, VPIP, PFR and 3-bet, column 5 WtSD and column 4 Post. A VPIP
                // of 24.5 against an average of 22.1 shows 2.4.
                controls[2][1].Text = Math.Round(bbPer100 - (Is6Max || (stake != null && stake.Is6Max) ? AccessChecker.SixMaxAverages : AccessChecker.FullRingAverages)[selectedIndex - 1, 0], 2).ToString();
                controls[3][1].Text = Math.Round(vpip - (Is6Max || (stake != null && stake.Is6Max) ? AccessChecker.SixMaxAverages : AccessChecker.FullRingAverages)[selectedIndex - 1, 1], 2).ToString();
                controls[4][1].Text = Math.Round(pfr - (Is6Max || (stake != null && stake.Is6Max) ? AccessChecker.SixMaxAverages : AccessChecker.FullRingAverages)[selectedIndex - 1, 2], 2).ToString();
                controls[5][1].Text = Math.Round(threeBet - (Is6Max || (stake != null && stake.Is6Max) ? AccessChecker.SixMaxAverages : AccessChecker.FullRingAverages)[selectedIndex - 1, 3], 2).ToString();
                controls[6][1].Text = Math.Round(wtsd - (Is6Max || (stake != null && stake.Is6Max) ? AccessChecker.SixMaxAverages : AccessChecker.FullRingAverages)[selectedIndex - 1, 5], 2).ToString();
                controls[7][1].Text = Math.Round(post - (Is6Max || (stake != null && stake.Is6Max) ? AccessChecker.SixMaxAverages : AccessChecker.FullRingAverages)[selectedIndex - 1, 4], 2).ToString();


                // Only rows 2 to 7 have a difference. Each is colored black at zero, dark red when
                // negative and dark green when positive, and positive values get a leading '+', so
                // 2.4 becomes "+2.4".
                for (int i = 2; i <= 7; i++)
                {
                    double n;
                    try
                    {
                        // If the text does not parse, that row keeps its current color and has no
                        // sign added.
                        n = double.Parse(controls[i][1].Text);
                    }
                    catch (FormatException)
                    {
                        continue;
                    }

                    controls[i][1].ForeColor = n == 0 ? System.Drawing.Color.Black : n < 0 ? System.Drawing.Color.DarkRed : System.Drawing.Color.DarkGreen;
                    if (n > 0)
                    {
                        controls[i][1].Text = '+' + controls[i][1].Text;
                    }
                }

                CultureHelper.RestoreLocale();

                // The computed figures are saved through HandRange.SaveRange before step 7 is
                // loaded.
                HandRange range = new HandRange(ServerComboBox.SelectedIndex, net, bbPer100, post, wtsd, new List<PlayerStats>());
                HandRange.SaveRange(range, Is6Max, stake);
                UCStep1.Instance.LoadStep(false, 7);
            }
            else
            {
                // With no matching hands, every value and difference reads 0 in black and the
                // per-hand grid is hidden.
                foreach (System.Windows.Forms.Label[] ctrl in controls)
                {
                    ctrl[0].Text = "0";
                    ctrl[1].Text = "0";
                    ctrl[1].ForeColor = System.Drawing.Color.Black;
                }
                ExportService.Hide();
            }

            handsGrid.Refresh();
            // The cursor is reset here because UpdateFilterState sets the wait cursor before
            // calling this method.
            this.Cursor = Cursors.Default;
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
            // While inactive, the combo is put back to the last accepted SelectedIndex with the
            // handler detached so it does not fire again, and a modal ConfirmForm is shown.
            if (!AppState.GetIsActive())
            {
                ServerComboBox.SelectedIndexChanged -= new EventHandler(OnSelectionChanged);
                ServerComboBox.SelectedIndex = SelectedIndex;
                ServerComboBox.SelectedIndexChanged += new EventHandler(OnSelectionChanged);
                ConfirmForm popup = new ConfirmForm();
                popup.ShowDialog();
                return;
            }

            ReportBuilder.Clear();
            ActivationPanel.Refresh();
            // SelectedIndex remembers the last accepted choice, which the inactive branch above
            // restores.
            SelectedIndex = ServerComboBox.SelectedIndex;

            if (ServerComboBox.SelectedIndex != 0)
            {
                handsGrid.Show();
                UpdateFilterState();
                string command = StringTable.StringTable.Get(487628) + ServerComboBox.SelectedIndex.ToString() + StringTable.StringTable.Get(487726);
                SetStatusMessage(null, command, 7, ServerComboBox.SelectedIndex);
            }
            else
            {
                // Index 0 shows the seventh entry of ButtonTexts and hides both grids instead of
                // showing stats.
                SetStatusMessage(null, ButtonTexts[6], 7, ServerComboBox.SelectedIndex);
                handsGrid.Hide();
                ExportService.Hide();
            }
        }
    }
}
