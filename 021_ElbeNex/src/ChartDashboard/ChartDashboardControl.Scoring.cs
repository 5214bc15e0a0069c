/*
 * Builds per-date player statistics from the main grid, scores gauge readings and shows the result
 * in this control's panels. ReadGridRows is static and reads the shared grid through Instance: it
 * filters rows by player and game type, keeps one row per import date and sorts them by date.
 * ApplyStakeState writes the rating, score, flags, source and texts into a reused SeriesData.
 * ComputeScore supplies the score. RefreshView and ConvertPreviews then read those fields, so they
 * reflect whatever ApplyStakeState last wrote.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElbeNex;
using Mail;
using PokerStats2;
using PokerRecords;
using ScoreGauge;
using Activation2;
using Utilities;

namespace ChartDashboard
{
    internal partial class ChartDashboardControl : UserControl
    {
        /// <summary>
        /// Returns one PlayerStats per distinct import date, oldest first, for rows whose name cell
        /// matches the player and whose game cell matches the game type. When a stake is given, the
        /// name and game flag passed in are ignored and derived from the stake instead.
        /// </summary>
        internal static List<PlayerStats> ReadGridRows(string playerName, bool isAlternateGame, Stake stake)
        {
            List<PlayerStats> rows = new List<PlayerStats>();

            if (stake != null)
            {
                // The game flag is true when the lowercased stake description contains a table
                // string.
                isAlternateGame = stake.NameAndCurrencyAndGameType.ToLower().Contains(StringTable.StringTable.Get(535080));
                // The name is the lowercased stake name with three table strings removed and the
                // ends trimmed.
                playerName = stake.Name.ToLower().Replace(StringTable.StringTable.Get(535094), "").Replace(StringTable.StringTable.Get(535108), "").Replace(StringTable.StringTable.Get(535130), "").Trim();
                if (playerName.Contains(StringTable.StringTable.Get(535136)))
                {
                    // The name is cut at a second table string, and then its first character is
                    // replaced by a third table string.
                    playerName = playerName.Substring(0, playerName.IndexOf(StringTable.StringTable.Get(535142)));
                    playerName = StringTable.StringTable.Get(535148) + playerName.Substring(1);
                }
            }

            foreach (DataGridViewRow row in Instance.GridHost.MainGrid.Rows)
            {
                PlayerStats stats = new PlayerStats();
                // A row is skipped only when both its name and game cells are empty.
                if (row.Cells[0].Value == null && row.Cells[1].Value == null)
                {
                    continue;
                }

                // VPIP and score are parsed for every non-empty row, before the match test. A cell
                // that float.Parse cannot read throws out of this method.
                stats.VpipPercent = float.Parse(row.Cells[4].Value.ToString());
                stats.Score = float.Parse(row.Cells[9].Value.ToString());

                string gameType = row.Cells[1].Value.ToString().ToLower();
                // The name comparison lowercases both sides and trims the cell. One table string
                // is accepted as the game type when the game flag is set, and a different one when
                // it is not.
                bool matches = row.Cells[0].Value.ToString().ToLower().Trim().Equals(playerName.ToLower())
                    && ((gameType.Equals(StringTable.StringTable.Get(535154)) && isAlternateGame)
                        || (gameType.Equals(StringTable.StringTable.Get(535172)) && !isAlternateGame));
                if (!matches)
                {
                    continue;
                }

                // The date cell can hold a DateTime or text. Text is parsed by
                // Formatting.ParseDate.
                if (row.Cells[5].Value is DateTime)
                {
                    stats.ImportedAt = (DateTime)row.Cells[5].Value;
                }
                else
                {
                    stats.ImportedAt = Formatting.ParseDate(row.Cells[5].Value.ToString());
                }

                // Columns from index 11 on map in order to the fields below. For example, column
                // 14 is offset 3 and sets FoldToThreeBetPercent. Offsets above 31 match no case
                // and are ignored.
                const int firstStatColumn = 11;
                for (int column = firstStatColumn; column < Instance.GridHost.MainGrid.Columns.Count; column++)
                {
                    if (row.Cells[column].Value == null)
                    {
                        continue;
                    }

                    float value = float.NaN;
                    // On failure TryParse writes 0 to value, so text that does not parse stores 0,
                    // not the NaN set above.
                    float.TryParse(row.Cells[column].Value.ToString(), out value);

                    switch (column - firstStatColumn)
                    {
                        case 0: stats.PfrPercent = value; break;
                        case 1: stats.ThreeBetPercent = value; break;
                        case 2: stats.FourBetPercent = value; break;
                        case 3: stats.FoldToThreeBetPercent = value; break;
                        case 4: stats.SqueezePercent = value; break;
                        case 5: stats.AggressionPercent = value; break;
                        case 6: stats.StealPercent = value; break;
                        case 7: stats.CbetPercent = value; break;
                        case 8: stats.FoldToCbetPercent = value; break;
                        case 9: stats.DonkBetPercent = value; break;
                        case 10: stats.AggressionFactor = value; break;
                        case 11: stats.FlopBetPercent = value; break;
                        case 12: stats.TurnBetPercent = value; break;
                        case 13: stats.RiverBetPercent = value; break;
                        case 14: stats.CallFacingBetPercent = value; break;
                        case 15: stats.CallLimpPercent = value; break;
                        case 16: stats.FlopRaisedContinuationBetPercent2 = value; break;
                        case 17: stats.FlopRaisedContinuationBetPercent = value; break;
                        case 18: stats.PreflopRaisePercent = value; break;
                        case 19: stats.SqueezeBasePercent = value; break;
                        case 20: stats.FoldToSqueezePercent = value; break;
                        case 21: stats.FoldToFourBetPercent = value; break;
                        case 22: stats.FourBetBasePercent = value; break;
                        case 23: stats.FoldToFourBetBasePercent = value; break;
                        case 24: stats.FiveBetPercent = value; break;
                        case 25: stats.ColdCallPercent = value; break;
                        case 26: stats.SqueezeFoldRate = value; break;
                        case 27: stats.ShowdownRate = value; break;
                        case 28: stats.WtsdPercent = value; break;
                        case 29: stats.TurnFoldPercent = value; break;
                        case 30: stats.WtsdWinPercent = value; break;
                        case 31: stats.RiverFoldPercent = value; break;
                    }
                }

                rows.Add(stats);
            }

            // The first row seen for each ImportedAt is kept, and later rows with the same date
            // are collected for removal.
            List<DateTime> seenDates = new List<DateTime>();
            List<PlayerStats> duplicates = new List<PlayerStats>();
            foreach (PlayerStats stats in rows)
            {
                if (seenDates.Contains(stats.ImportedAt))
                {
                    duplicates.Add(stats);
                }
                else
                {
                    seenDates.Add(stats.ImportedAt);
                }
            }

            while (duplicates.Count > 0)
            {
                rows.Remove(duplicates[0]);
                duplicates.RemoveAt(0);
            }

            // Selection sort by ImportedAt, ascending. For dates 3, 1, 2, the first pass swaps 1
            // to the front, giving 1, 3, 2, and the second pass gives 1, 2, 3.
            for (int i = 0; i < rows.Count - 1; i++)
            {
                int earliest = i;
                for (int j = i + 1; j < rows.Count; j++)
                {
                    if (rows[j].ImportedAt < rows[earliest].ImportedAt)
                    {
                        earliest = j;
                    }
                }

                if (earliest != i)
                {
                    PlayerStats swap = rows[i];
                    rows[i] = rows[earliest];
                    rows[earliest] = swap;
                }
            }

            return rows;
        }

        /// <summary>
        /// Any name is allowed while AppState reports active. Otherwise only names listed in
        /// ColumnNames are allowed.
        /// </summary>
        internal static bool IsNameAllowed(string name)
        {
            return AppState.GetIsActive() || ColumnNames.Contains(name);
        }

        /// <summary>
        /// Maps each gauge's reading to an AnalysisRecord, in the order of the list, copying the
        /// fields ApplyStakeState computed.
        /// </summary>
        private List<AnalysisRecord> ConvertPreviews(List<ScoreGaugeControl> orderedStatPreviews)
        {
            List<AnalysisRecord> records = new List<AnalysisRecord>();
            foreach (ScoreGaugeControl preview in orderedStatPreviews)
            {
                SeriesData data = preview.Reading;
                AnalysisRecord record = new AnalysisRecord();
                record.IsAllIn = data.UseNormalization;
                record.IsPreflop = data.UseSmoothing;
                record.Pot = data.WeightC;
                record.HeroCards = data.ModelName;
                record.Bet = data.WeightA;
                // True when the reading exceeds the high bound of the active series:
                // PrimaryBaseline for the alternate series, PrimaryThreshold otherwise. These are
                // the same values ApplyStakeState uses as high.
                record.IsBlind = (data.UseAlternateSeries && data.WeightA > data.PrimaryBaseline) || (!data.UseAlternateSeries && data.WeightA > data.PrimaryThreshold);
                record.BoardCards = data.ResultLabel;
                record.Message = data.StatusMessage;
                records.Add(record);
            }
            return records;
        }

        /// <summary>
        /// Picks the alternate or primary set of bounds. It stores the external rating in WeightB
        /// and the score in WeightC, then derives the flags and display texts from both.
        /// </summary>
        private void ApplyStakeState(SeriesData data, bool useAlternate)
        {
            data.UseAlternateSeries = useAlternate;
            // The settings objects are reused from run to run, so the last run's flags are
            // cleared before this run sets them.
            data.UseNormalization = data.UseSmoothing = data.IsTrendUp = false;
            double upper = useAlternate ? data.StdDeviation : data.MaximumBound;
            double lower = useAlternate ? data.MinimumBound : data.SmoothingFactor;
            double high = useAlternate ? data.PrimaryBaseline : data.PrimaryThreshold;
            double low = useAlternate ? data.SecondaryBaseline : data.SecondaryThreshold;
            string label = (useAlternate ? data.DecayRate : data.OffsetValue).ToString();
            // The label is the two chosen values joined by a table string.
            label = string.Concat(label, StringTable.StringTable.Get(535194), useAlternate ? data.ScaleFactor : data.RiskLimit);

            int rating = Mainf.ComputeRatingScore((float)data.WeightA, (float)upper, (float)lower, label);
            data.WeightB = rating;
            float score = ComputeScore(data);
            data.WeightC = score;

            // Thresholds depend on the rating. For example, WeightB 6 and WeightC 6.5 set both
            // smoothing (below 8.5) and normalization (below 7), and the check below then clears
            // smoothing. WeightB 9 and WeightC 6 set smoothing only. A failed ComputeScore gives
            // 0, which always sets normalization.
            if (data.WeightB < 8 && data.WeightC < 8.5)
            {
                data.UseSmoothing = true;
            }
            if (data.WeightB < 8 && data.WeightC < 7)
            {
                data.UseNormalization = true;
            }
            if (data.WeightB >= 8 && data.WeightC < 7)
            {
                data.UseSmoothing = true;
            }
            if (data.WeightB >= 8 && data.WeightC < 5)
            {
                data.UseNormalization = true;
            }
            // The two flags are exclusive, and normalization wins.
            if (data.UseSmoothing && data.UseNormalization)
            {
                data.UseSmoothing = false;
            }

            if (data.UseNormalization || data.UseSmoothing)
            {
                // The midpoint splits the range. With low 10 and high 30 the midpoint is 20, so
                // reading 25 sets IsEnabled and reading 15 sets IsCalibrated. A reading of exactly
                // 20 sets neither, which leaves every text empty.
                double middle = low + (high - low) / 2d;
                data.IsEnabled = data.WeightA > middle;
                data.IsCalibrated = data.WeightA < middle;
                // The range-specific source is used only when the reading lies inside [low, high].
                // Otherwise, or when that source is empty, the general one below is used. The last
                // run's source is cleared first, as the reading is reused.
                data.SourceUrl = "";
                if (data.WeightA >= low && data.WeightA <= high)
                {
                    data.SourceUrl = data.IsEnabled ? data.SymbolName : data.CurrencyCode;
                }
                if (data.SourceUrl == null || data.SourceUrl.Equals(""))
                {
                    data.SourceUrl = data.IsEnabled ? data.TitleText : data.IsCalibrated ? data.ExportPath : "";
                }
                // The labels follow the same side as the source: enabled texts, calibrated texts,
                // or empty.
                data.ResultLabel = data.IsEnabled ? data.LabelFormat : data.IsCalibrated ? data.ReportHeader : "";
                data.StatusMessage = data.IsEnabled ? data.NoteText : data.IsCalibrated ? data.FooterText : "";
            }
        }

        /// <summary>
        /// Returns a score, normally clamped to at least 1, that averages the bucket rank of the
        /// reading's band value with the rating in WeightB. Any exception sets IsTrendUp and
        /// returns 0.
        /// </summary>
        private float ComputeScore(SeriesData data)
        {
            try
            {
                // For one model name, with the reading inside the selected threshold-to-baseline
                // range, the score is fixed. It is 8 up to the upper end of the first series-A
                // range, 9 up to the second, and 10 above that.
                if (data.ModelName.Equals(StringTable.StringTable.Get(535200))
                    && data.WeightA >= data.SelectThreshold() && data.WeightA <= data.SelectBaseline())
                {
                    if (data.WeightA <= data.SelectVectorSeriesA()[0][1])
                    {
                        return 8f;
                    }
                    if (data.WeightA <= data.SelectVectorSeriesA()[1][1])
                    {
                        return 9f;
                    }
                    return 10f;
                }

                // Each average uses the first three values of its list.
                double rawAverage = (data.SelectRawValues()[0] + data.SelectRawValues()[1] + data.SelectRawValues()[2]) / 3d;
                double smoothedAverage = (data.SelectSmoothedValues()[0] + data.SelectSmoothedValues()[1] + data.SelectSmoothedValues()[2]) / 3d;

                // Ranges and values are built as parallel lists: lower bands reversed, then series
                // A, then upper bands, against normalized values reversed, then raw, then
                // smoothed. Index i of one pairs with index i of the other.
                List<double[]> ranges = new List<double[]>();
                ranges.AddRange(data.SelectLowerBands());
                ranges.Reverse();
                ranges.AddRange(data.SelectVectorSeriesA());
                ranges.AddRange(data.SelectUpperBands());

                List<double> values = new List<double>();
                values.AddRange(data.SelectNormalizedValues());
                values.Reverse();
                values.AddRange(data.SelectRawValues());
                values.AddRange(data.SelectSmoothedValues());

                List<double[]> buckets = new List<double[]>();
                // The step is 30 percent of the raw average, made non-negative.
                double step = rawAverage * 0.3;
                if (step < 0d)
                {
                    step = -step;
                }

                // Nine buckets, each one step wide, walk down from the smoothed average with ranks
                // 9 to 1. For a raw average of 10 (step 3) and a smoothed average of 20, the
                // buckets are [17,20] rank 9, [14,17] rank 8, down to [-7,-4] rank 1.
                for (int rank = 9; rank >= 1; rank--)
                {
                    buckets.Add(new double[]
                    {
                        Math.Min(smoothedAverage - step, smoothedAverage),
                        Math.Max(smoothedAverage - step, smoothedAverage),
                        rank
                    });
                    smoothedAverage -= step;
                }

                // The value comes from the first range holding the reading. If no range holds it,
                // the value stays NaN, every bucket test fails, and the score falls back to 1.
                double value = double.NaN;
                for (int i = 0; i < ranges.Count; i++)
                {
                    if (data.WeightA >= ranges[i][0] && data.WeightA <= ranges[i][1])
                    {
                        value = values[i];
                        break;
                    }
                }

                float score = 0f;
                for (int i = 0; i < buckets.Count; i++)
                {
                    double[] bucket = buckets[i];
                    // A value above the top bucket scores 10. A value on a shared edge takes the
                    // higher rank, because buckets are checked from the top.
                    if (i == 0 && value > bucket[1])
                    {
                        score = 10f;
                        break;
                    }
                    if (value >= bucket[0] && value <= bucket[1])
                    {
                        score = (float)bucket[2];
                        break;
                    }
                }

                if (score < 1f)
                {
                    score = 1f;
                }
                // For example, rank 7 with WeightB 9 gives 8.
                score = (score + (float)data.WeightB) / 2f;
                if (score < 1f)
                {
                    score = 1f;
                }
                return score;
            }
            catch (Exception)
            {
                data.IsTrendUp = true;
                return 0f;
            }
        }

        /// <summary>
        /// Makes data the current item and redraws the chart. It lists the combo texts at each peak
        /// index plus one, then at each trough index not already listed. Finally it lays out the
        /// panels from the texts ApplyStakeState chose.
        /// </summary>
        private void RefreshView(SeriesData data)
        {
            CurrentItem = data;
            UpdateChart(data);
            FilterList.Items.Clear();

            foreach (int index in data.PeakIndices)
            {
                FilterList.Items.Add(Mainf.Instance.ComboTexts[index + 1]);
            }
            foreach (int index in data.TroughIndices)
            {
                if (!data.PeakIndices.Contains(index))
                {
                    FilterList.Items.Add(Mainf.Instance.ComboTexts[index + 1]);
                }
            }

            // Single layout puts the primary panel at y 102 with the chart's height. Stacked
            // layout moves it up to y 88 with the secondary panel's height.
            Point singleLocation = new Point(220, 102);
            Point stackedLocation = new Point(220, 88);
            int singleHeight = ChartHost.Height;
            int stackedHeight = SecondaryPanel.Height;

            DetailLabel.Text = data.SourceUrl;
            // Both panels are hidden and the primary is reset to single layout on each call, so
            // the previous item's layout never carries over.
            SecondaryPanel.Hide();
            PrimaryPanel.Hide();
            PrimaryPanel.Location = singleLocation;
            PrimaryPanel.Height = singleHeight;

            // In basic mode only the side chosen by IsEnabled or IsCalibrated is shown, and only
            // if its label text is non-empty.
            if (!IsAdvanced)
            {
                if (data.IsEnabled)
                {
                    PrimaryPanel.Visible = !data.LabelFormat.Equals("");
                    FitTabText(PrimaryPanel, data.LabelFormat, 8, 238, 260);
                    PrimaryPanel.Tag = data.NoteText;
                }
                else if (data.IsCalibrated)
                {
                    PrimaryPanel.Visible = !data.ReportHeader.Equals("");
                    FitTabText(PrimaryPanel, data.ReportHeader, 8, 238, 260);
                    PrimaryPanel.Tag = data.FooterText;
                }
            }
            else
            {
                // Advanced mode stacks both panels when both labels exist and their notes differ.
                // Otherwise it shows whichever label exists, preferring LabelFormat.
                if (!data.LabelFormat.Equals("") && !data.ReportHeader.Equals("") && !data.NoteText.Equals(data.FooterText))
                {
                    PrimaryPanel.Show();
                    SecondaryPanel.Show();
                    PrimaryPanel.Location = stackedLocation;
                    PrimaryPanel.Height = stackedHeight;
                    FitTabText(PrimaryPanel, data.LabelFormat, 8, 238, 260);
                    PrimaryPanel.Tag = data.NoteText;
                    FitTabText(SecondaryPanel, data.ReportHeader, 8, 238, 260);
                    SecondaryPanel.Tag = data.FooterText;
                }
                else if (!data.LabelFormat.Equals(""))
                {
                    PrimaryPanel.Show();
                    FitTabText(PrimaryPanel, data.LabelFormat, 8, 238, 260);
                    PrimaryPanel.Tag = data.NoteText;
                }
                else if (!data.ReportHeader.Equals(""))
                {
                    PrimaryPanel.Show();
                    FitTabText(PrimaryPanel, data.ReportHeader, 8, 238, 260);
                    PrimaryPanel.Tag = data.FooterText;
                }
            }

            // When nothing was shown, the primary panel is still shown, blank and with no tag.
            if (!PrimaryPanel.Visible)
            {
                FitTabText(PrimaryPanel, "", 8, 238, 260);
                PrimaryPanel.Tag = null;
                PrimaryPanel.Show();
            }

            // The details panel appears only when the filter list has entries.
            DetailsPanel.Visible = FilterList.Items.Count > 0;
            LayoutNavigation();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleSendToBack(object sender, EventArgs e)
        {
            // Moves this control behind its siblings in the parent's z-order.
            this.SendToBack();
        }
    }
}
