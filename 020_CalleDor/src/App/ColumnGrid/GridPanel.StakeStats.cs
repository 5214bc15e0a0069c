/*
 * Builds per-hole-card result figures for the panel's grid of labels and keeps the hand-type
 * radios, period combo and filter dialog in step with them. Filter and period changes go through
 * UpdateSummary or OnPeriodChanged into RefreshView. When isActive is false, RefreshView calls
 * ReloadHands, which passes the current stake, period and filter options to LoadHandStats and then
 * clears isActive. LoadHandStats groups the matching hands by HoleCards, colours and relabels each
 * grid button, stores the totals on the button's RecordLookup tag and saves a WarningRecord for
 * the selected hand type. RefreshLabelTexts later rebuilds label texts from those stored tag
 * values.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using BrowserHost;
using Busy;
using Components.Design;
using HandHistory;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;
using Lookup;
using Options;
using Ui.Dialogs;
using ErrorReporting;
using StakePicker;
using AdviceStorage;

#endregion

namespace App.ColumnGrid
{
    internal partial class GridPanel : UserControl
    {
        #region Methods

        /// <summary>
        /// Months 1 through 12 each map to the number followed by "月". Any other value, such as 0
        /// or 13, yields an empty string.
        /// </summary>
        internal static string LookupLabel(int month)
        {
            switch (month)
            {
                case 9:
                    return "9月";
                case 10:
                    return "10月";
                case 11:
                    return "11月";
                case 12:
                    return "12月";
                case 1:
                    return "1月";
                case 2:
                    return "2月";
                case 3:
                    return "3月";
                case 4:
                    return "4月";
                case 5:
                    return "5月";
                case 6:
                    return "6月";
                case 7:
                    return "7月";
                case 8:
                    return "8月";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Treats every child of gridPanel as a Label carrying a RecordLookup tag. Labels whose
        /// text contains "千" get Source plus a second line: in BB/100 mode this is 100 × Score /
        /// Rank rounded to one decimal (Score 3.5 over Rank 7 gives 50), otherwise Weight with two
        /// decimals and group separators. All other labels show Source alone.
        /// </summary>
        internal void RefreshLabelTexts()
        {
            foreach (Label label in gridPanel.Controls)
            {
                RecordLookup lookup = label.Tag as RecordLookup;
                if (label.Text.Contains("千"))
                {
                    label.Text = lookup.Source;
                    label.Text = label.Text + Environment.NewLine + (UCStep1New.ShowBB100
                        ? Math.Round(100d * lookup.Score / lookup.Rank, 1) + ""
                        : Math.Round(lookup.Weight, 2).ToString("#,#0.00"));
                }
                else
                {
                    label.Text = lookup.Source;
                }
            }
        }

        private void ReloadHands()
        {
            // The all-events flag is true only when the combo text is exactly "所有赛事". The stake
            // comes from currentStake and the rest from filterOptions.
            LoadHandStats(false, currentStake, DateRangeCombo.Text.Equals("所有赛事"), filterOptions.IncludeTime, filterOptions.FilterName, filterOptions.RangeStart, filterOptions.RangeEnd);
            // Because isActive is cleared here, the next RefreshView takes this reload path again.
            isActive = false;
        }

        private void LoadHandStats(bool clearGPGrid, Stake s, bool showAllMts, bool byPeriod, string mtsFilter,
            DateTime minDate, DateTime maxDate)
        {
            LocaleSwitcher.ApplyEnglishCulture();
            Cursor = Cursors.WaitCursor;
            try
            {
                // The hand list, tournament radios and buttons are reset before the new hand set
                // is fetched.
                this.handGrid.Rows.Clear();
                ClearTournamentChecks();
                ResetButtons();
                var hands = HandSummary.FilterLeakingHands(s, handTypeAllRadio.Checked, handTypeRaiseRadio.Checked, handTypeCallRadio.Checked, handTypeLimpRadio.Checked, handTypeThreeBetRadio.Checked, handTypeFourBetRadio.Checked, handTypeSqueezeRadio.Checked, handTypeBlindRadio.Checked, extraRadio1.Checked, false, extraRadio4.Checked, false, extraRadio3.Checked, false, extraRadio2.Checked, false, showAllMts, byPeriod, mtsFilter, minDate, maxDate, false, null);
                // Every button starts white with black text and no border, so a cell without hands
                // keeps that neutral look after the colouring pass below.
                foreach (BorderedLabel label in buttons)
                {
                    label.BackColor = Color.White;
                    label.ForeColor = Color.Black;
                    label.ShowBorder = false;
                    label.Refresh();
                }


                double totalWinLoss = 0d;
                // Maps HoleCards to a double[4]: [0] hand count, [1] summed NetAmountWon, [2]
                // NetAmountWon summed only for hands whose Sequence is "已结束" or "被登记", [3] summed
                // TotalBigBlindsWon.
                var dic = new Hashtable();
                int totalHand = 0;
                foreach (HandSummary hand in hands)
                {
                    // A key exists only if its first hand passed the cellIds check below, so later
                    // hands with the same cards need no further check.
                    if (dic.ContainsKey(hand.HoleCards))
                    {
                        var value = dic[hand.HoleCards] as double[];
                        value[0]++;
                        value[1] += hand.NetAmountWon;
                        dic[hand.HoleCards] = value;
                        if (hand.Sequence.Equals("已结束")
                            || hand.Sequence.Equals("被登记"))
                        {
                            value[2] += hand.NetAmountWon;
                        }
                        value[3] += hand.TotalBigBlindsWon;
                        totalWinLoss += hand.TotalBigBlindsWon;
                        totalHand++;
                    }
                    else
                    {
                        double[] array = new double[]{1, hand.NetAmountWon, 0,0 };
                        // Hands whose HoleCards are not in cellIds are skipped outright and add
                        // nothing to totalHand or totalWinLoss.
                        if (cellIds.Contains(hand.HoleCards))
                        {
                            if (hand.Sequence.Equals("已结束") || hand.Sequence.Equals("被登记"))
                            {
                                array[2] = array[1];
                            }
                            array[3] = hand.TotalBigBlindsWon;
                            totalWinLoss += hand.TotalBigBlindsWon;
                            dic.Add(hand.HoleCards, array);
                            totalHand++;
                        }
                    }
                }
                var totalScore = 0.0;
                var totalNRoundWinCount = 0.0;
                foreach (DictionaryEntry item in dic)
                {
                    // Every key was checked against cellIds when it was added, so its position in
                    // cellIds is also its index into buttons.
                    var index = cellIds.IndexOf(item.Key.ToString());
                    if (index != -1)
                    {
                        var value = item.Value as double[];
                        var countInt = (int)value[0];
                        var scoreDouble = value[1];
                        var totalWinLossDouble = value[3];

                        BorderedLabel label = buttons[index];
                        // A net amount above zero gives green, and zero or a loss gives red.
                        label.BackColor = scoreDouble > 0 ? Color.FromArgb(170, 215, 189) : Color.FromArgb(247, 143, 143);

                        (label.Tag as RecordLookup).Weight = scoreDouble;
                        (label.Tag as RecordLookup).Rank = countInt;
                        (label.Tag as RecordLookup).Score = totalWinLossDouble;
                        // Appends the figure under the existing text. For example, 4 hands
                        // totalling 6 big blinds show 150 in BB/100 mode, and a zero count shows 0
                        // rather than dividing.
                        label.Text = label.Text + Environment.NewLine + (UCStep1New.ShowBB100
                               ? (countInt == 0 ? 0 : Math.Round(100 * totalWinLossDouble / countInt, 1)) + ""
                               : Math.Round(scoreDouble, 2).ToString("#,#0.00"));

                        totalScore += scoreDouble;
                        // Sums only the net amount from hands with the two listed Sequence values,
                        // across all cells.
                        totalNRoundWinCount += value[2];
                    }
                }
                // The export label is shown only when the raise radio is checked and
                // AppEnvironment.F9XwIJnus() returns true.
                exportLabel.Visible = handTypeRaiseRadio.Checked && AppEnvironment.F9XwIJnus();

                // Gives big blinds per 100 counted hands, so 12 BB over 300 hands gives 4. With no
                // counted hands, the double division yields NaN or infinity instead of throwing.
                var averageWinLoss = (double)totalWinLoss * 100 / totalHand;
                // Each warning string from BuildWarnings becomes a row pairing the overall
                // totalScore with that string.
                List<string> list = BuildWarnings(totalHand, totalScore, averageWinLoss, totalNRoundWinCount, 0.0, 0.0);
                List<object[]> array2 = new List<object[]>();
                foreach (string name in list)
                {
                    array2.Add(new object[]
                                   {
                                       totalScore,
                                       name
                                   });
                }
                // Picks 1 to 8 from the first checked hand-type radio, in the order raise, call,
                // limp, three-bet, four-bet, all, squeeze, blind. It stays 0 when none is checked,
                // and then nothing is saved.
                var worksheet = 0;

                if (handTypeRaiseRadio.Checked)
                {
                    worksheet = 1;
                }
                else
                {

                    if (handTypeCallRadio.Checked)
                    {
                        worksheet = 2;
                    }
                    else
                    {
                        if (handTypeLimpRadio.Checked)
                        {
                            worksheet = 3;
                        }
                        else
                        {
                            if (handTypeThreeBetRadio.Checked)
                            {
                                worksheet = 4;
                            }
                            else
                            {
                                if (handTypeFourBetRadio.Checked)
                                {
                                    worksheet = 5;
                                }
                                else
                                {
                                    if (handTypeAllRadio.Checked)
                                    {
                                        worksheet = 6;
                                    }
                                    else
                                    {
                                        if (handTypeSqueezeRadio.Checked)
                                        {
                                            worksheet = 7;
                                        }
                                        else
                                        {
                                            if (handTypeBlindRadio.Checked)
                                            {
                                                worksheet = 8;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (worksheet > 0)
                {
                    // The record holds the worksheet number, total net amount and BB/100 figure,
                    // with Priority set to the hand count. After it is saved with the warning
                    // rows, the step grid is refreshed.
                    AdviceStorage.WarningRecord excelExport = new WarningRecord(worksheet, totalScore, averageWinLoss);
                    excelExport.Priority = totalHand;
                    WarningRecord.SaveRecord(excelExport, array2, showAllMts, s);
                    UCStep1New.Instance.RefreshStepGrid(false, 6);
                }
            }
            catch (Exception ex)
            {
                // After an error is reported, execution continues to the restore steps below, so
                // the cursor and culture are reset on both paths.
                Cursor = Cursors.Default;
                ErrorReporter.Report(ex, "Could not find chosen data");
            }
            Cursor = Cursors.Default;
            LocaleSwitcher.ApplyEnglishCulture();
        }

        /// <summary>
        /// Proceeds only when IsRuntimeMode reports false, the control is visible, isEnabled is set
        /// and IsReady is false. It then selects the raise radio, loads the stats and clears
        /// isEnabled, so a later call returns early.
        /// </summary>
        private void OnFirstShow(object sender, EventArgs e)
        {
            if (ComponentDesignState.IsRuntimeMode(this))
            {
                return;
            }
            if (!Visible || !isEnabled || IsReady)
            {
                return;
            }
            // Lets pending window messages run before the load starts.
            Application.DoEvents();
            handTypeRaiseRadio.Checked = true;
            ReloadHands();
            isEnabled = false;
        }

        /// <summary>
        /// Row index -1 is the header row. Otherwise the row's Tag is read as an IHM2PlayerHand and
        /// its GameNumber is passed to ReplayHand2.
        /// </summary>
        private void OnGridCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            var hand = handGrid.Rows[e.RowIndex].Tag as IHM2PlayerHand;
            LeakBusterControl.Instance.ReplayHand2(hand.GameNumber);
        }

        private void OnPeriodChanged(object sender, EventArgs e)
        {
            // Index 2 asks the user for a stake. Any other index clears currentStake, so the load
            // uses no stake.
            if (DateRangeCombo.SelectedIndex == 2)
            {
                var f = new StakeListDialog(Stake.GetAllStakes(filterOptions.UseFixedLabel, filterOptions.RangeStart, filterOptions.RangeEnd,
                    filterOptions.FilterName, filterOptions.CustomAmount, filterOptions.IncludeTime));
                // A disposed dialog is handled like a cancel. The handler is detached while the
                // old index is restored so the restore does not run this method again.
                if (f.IsDisposed || f.ShowDialog() != DialogResult.OK)
                {
                    DateRangeCombo.SelectedIndexChanged -= OnPeriodChanged;
                    DateRangeCombo.SelectedIndex = lastPeriodIndex;
                    DateRangeCombo.SelectedIndexChanged += OnPeriodChanged;
                    return;
                }
                currentStake = f.SelectedStake;
            }
            else
            {
                currentStake = null;
            }
            RefreshView();
            // The index is recorded only after a successful change, so it is the value a later
            // cancel returns to.
            lastPeriodIndex = DateRangeCombo.SelectedIndex;
        }

        /// <summary>
        /// Reloads from the data source while isActive is false and calls RefreshHands otherwise.
        /// </summary>
        private void RefreshView()
        {
            if (!isActive)
            {
                ReloadHands();
            }
            else
            {
                RefreshHands();
            }
        }


        private void OnStakeRadioChanged(object sender, EventArgs e)
        {
            // Only a sender that reports unchecked gets past this check. That sender is checked
            // again below after all hand-type radios are cleared, and setting Checked to true
            // brings a later call to this same return.
            if ((sender as RadioButton).Checked)
            {
                return;
            }
            // Unless AppEnvironment.F9XwIJnus() returns true, only the raise and call radios are
            // accepted. Any other radio shows the AboutDialog and leaves the selection unchanged.
            if (!(AppEnvironment.F9XwIJnus() || sender.Equals(handTypeRaiseRadio) || sender.Equals(handTypeCallRadio)))
            {
                var aboutDialog = new AboutDialog();
                aboutDialog.ShowDialog();
                return;
            }
            ClearStakeChecks();
            (sender as RadioButton).Checked = true;
            ReloadHands();
        }

        private void OnTournamentRadioChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                return;
            }
            // Uses the same pattern as the hand-type radios, but only extraRadio1 passes without
            // the environment check, and the result goes through RefreshHands rather than
            // ReloadHands.
            if (!(AppEnvironment.F9XwIJnus() || sender.Equals(extraRadio1)))
            {
                var aboutDialog = new AboutDialog();
                aboutDialog.ShowDialog();
                return;
            }
            ClearTournamentChecks();
            (sender as RadioButton).Checked = true;
            RefreshHands();
        }



        private void ClearTournamentChecks()
        {
            extraRadio1.Checked = false;
            extraRadio2.Checked = false;
            extraRadio3.Checked = false;
            extraRadio4.Checked = false;
        }

        private void ClearStakeChecks()
        {
            handTypeRaiseRadio.Checked = false;
            handTypeSqueezeRadio.Checked = false;
            handTypeThreeBetRadio.Checked = false;
            handTypeBlindRadio.Checked = false;
            handTypeAllRadio.Checked = false;
            handTypeLimpRadio.Checked = false;
            handTypeCallRadio.Checked = false;
            handTypeFourBetRadio.Checked = false;
        }

        private void OnFilterClick(object sender, EventArgs e)
        {
            // On OK, infoLabel.Tag is set to 1 and the summary and view are refreshed. Cancel
            // changes nothing.
            if (filterOptions.ShowDialog() == DialogResult.OK)
            {
                infoLabel.Tag = 1;
                UpdateSummary();
            }
        }

        internal void ResetFilter()
        {
            // Reloads the stored filter settings, then reapplies the date range, summary text and
            // view.
            filterOptions.LoadSettings();
            UpdateSummary();
        }

        private void UpdateSummary()
        {
            int num;
            // With a fixed label, the range runs from a fixed early start to tomorrow, so hands
            // dated today fall inside. Otherwise the dialog's range is used.
            if (filterOptions.UseFixedLabel)
            {
                fromDate = new DateTime(1970, 1, 10);
                toDate = DateTime.Today.AddDays(1);
                infoLabel.Text = filterOptions.Summary;
            }
            else
            {
                fromDate = filterOptions.RangeStart;
                toDate = filterOptions.RangeEnd;
                infoLabel.Text = filterOptions.Summary;
            }
            num = infoLabel.Text.Length;
            // Shrinks the font for longer summaries: under 30 characters gives 7 pt, 30 to 39
            // gives 6.5 pt and 40 or more gives 6 pt. For example, a 35-character summary gets 6.5
            // pt.
            infoLabel.Font = new Font(infoLabel.Font.FontFamily,
                (float)(num < 30 ? 7.0 : num < 40 ? 6.5 : 6.0), FontStyle.Bold);
            RefreshView();
        }

        private void OnOpenReplay(object sender, EventArgs e)
        {
            // The form is shown before ShowResults is called, with two StringTable entries and
            // false as arguments.
            var browserForm = new BrowserForm();
            browserForm.Show();
            browserForm.ShowResults(StringTable.StringTable.G5uvKZJvJ(134732),
                StringTable.StringTable.G5uvKZJvJ(134828), false);
        }

        private void OnPlaceholderClick(object sender, EventArgs e)
        {
        }


        #endregion
    }
}
