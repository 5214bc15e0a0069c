/*
 * Turns grid rows and chart queries into what the statistics panel shows. ParseReadings pulls one
 * player's rows of one table type from the shared results grid into PlayerStats, keeps one reading
 * per date and sorts them by date. UpdateMeasurement rates a ChartQuery against its normal or
 * alternate ranges, scores it through ComputeScore and marks it as a warning or a leak with a
 * direction, link, title and key. BuildPreviews turns the gauges' queries into report items.
 * RefreshView and SetPanelText show one query's text panels and its list of step names.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Dashboard.Views
{
    internal partial class StatisticsPanel : UserControl
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<PokerHandRules.PlayerStats> ParseReadings(string playerName, bool primaryType)
        {
            List<PokerHandRules.PlayerStats> readings = new List<PokerHandRules.PlayerStats>();
            foreach (DataGridViewRow row in Instance.Results.mainGrid.Rows)
            {
                PokerHandRules.PlayerStats stats = new PokerHandRules.PlayerStats();
                // Rows with no name or type cell are skipped before any parsing, which also passes
                // over a blank trailing row.
                if (row.Cells[0].Value == null || row.Cells[1].Value == null)
                {
                    continue;
                }
                // Because && binds tighter than ||, a row is kept only when its trimmed,
                // lower-cased name equals the lower-cased playerName and its lower-cased type cell
                // equals table string 102918 when primaryType is true, or table string 102936 when
                // it is false.
                if (!row.Cells[0].Value.ToString().ToLower().Trim().Equals(playerName.ToLower()) || (!row.Cells[1].Value.ToString().ToLower().Equals(StringTable.StringTable.GetString(102918)) && primaryType != false || !row.Cells[1].Value.ToString().ToLower().Equals(StringTable.StringTable.GetString(102936)) && !primaryType))
                {
                    continue;
                }
                // These cells are read without a null check and parsed with the current culture,
                // so an empty or malformed cell 4, 9 or 5 in a matching row throws out of the
                // method.
                stats.ActivePercent = float.Parse(row.Cells[4].Value.ToString());
                stats.RaisePercent = float.Parse(row.Cells[9].Value.ToString());
                stats.Date = DateTime.Parse(row.Cells[5].Value.ToString());
                // Columns from 11 onward hold the per-stat values in a fixed order: column 11
                // gives statIndex 0 (VpipPercent), column 13 gives statIndex 2 (AggressionPercent)
                // and column 42 gives statIndex 31 (Momentum). Any column past 42 matches no
                // branch and is ignored.
                int firstStatColumn = 11;
                for (int i = firstStatColumn; i < Instance.Results.mainGrid.Columns.Count; i++)
                {
                    // A null cell leaves that stat at its default in the new PlayerStats, so
                    // missing columns do not stop the row from being added.
                    if (row.Cells[i].Value == null)
                    {
                        continue;
                    }
                    int statIndex = i - firstStatColumn;
                    float value = float.NaN;
                    float.TryParse(row.Cells[i].Value.ToString(), out value);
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
                    else if (statIndex == 31)
                    {
                        stats.Momentum = value;
                    }
                }
                readings.Add(stats);
            }
            // Marks every reading whose Date already appeared earlier in the list, then removes
            // those, so the earliest row in grid order wins for each date.
            List<DateTime> seenDates = new List<DateTime>();
            List<PokerHandRules.PlayerStats> duplicates = new List<PokerHandRules.PlayerStats>();
            foreach (PokerHandRules.PlayerStats stats in readings)
            {
                if (seenDates.Contains(stats.Date))
                {
                    duplicates.Add(stats);
                }
                else
                {
                    seenDates.Add(stats.Date);
                }
            }
            while (duplicates.Count > 0)
            {
                readings.Remove(duplicates[0]);
                duplicates.RemoveAt(0);
            }
            // Orders sessions by date for the charts. Each pass compares later entries with the
            // earliest entry found so far.
            for (int j = 0; j < readings.Count - 1; j++)
            {
                // This is a selection sort on Date. It swaps entries, so it is not stable, but
                // dates are unique after the step above, so the order it gives is fully
                // determined.
                int earliest = j;
                int candidate = j + 1;
                while (candidate < readings.Count)
                {
                    if (readings[candidate].Date < readings[earliest].Date)
                    {
                        earliest = candidate;
                    }
                    candidate++;
                }
                if (earliest != j)
                {
                    PokerHandRules.PlayerStats stats = readings[j];
                    readings[j] = readings[earliest];
                    readings[earliest] = stats;
                }
            }
            return readings;
        }
        
		[MethodImpl(MethodImplOptions.NoInlining)]
        private List<ReportItems.ReportItem> BuildPreviews(List<List<Gauges.LevelGauge>> orderedStatPreviewsPos)
        {
            List<ReportItems.ReportItem> items = new List<ReportItems.ReportItem>();
            foreach (List<Gauges.LevelGauge> gaugeRow in orderedStatPreviewsPos)
            {
                foreach (Gauges.LevelGauge gauge in gaugeRow)
                {
                    Measurements.ChartQuery query = gauge.Reading;
                    // An alternate query whose alternate optimal range is exactly 0 to 0 gets no
                    // item.
                    if (query.IsAlternate && query.AltOptimalHigh == query.AltOptimalLow && query.AltOptimalLow == 0)
                    {
                        continue;
                    }
                    ReportItems.ReportItem item = new ReportItems.ReportItem();
                    item.IsHidden = query.IsLeak;
                    item.IsPinned = query.IsWarning;
                    item.Score = query.Score;
                    item.Code = query.StatCode;
                    item.Weight = query.Value;
                    // Enabled means the value lies above the upper optimal bound of whichever
                    // range is active. For example, a non-alternate query with OptimalHigh 25 and
                    // Value 30 is enabled, while one with Value 25 is not.
                    item.IsEnabled = query.IsAlternate && query.Value > query.AltOptimalHigh || !query.IsAlternate && query.Value > query.OptimalHigh;
                    item.TitleValue = query.Title;
                    item.LinkValue = query.Link;
                    item.Key = query.Key;
                    items.Add(item);
                }
            }
            return items;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateMeasurement(Measurements.ChartQuery query, bool useAlternate)
        {
            query.IsAlternate = useAlternate;
            double rangeLow = useAlternate ? query.AltRangeLow : query.RangeLow;
            double rangeHigh = useAlternate ? query.AltRangeHigh : query.RangeHigh;
            double optimalHigh = useAlternate ? query.AltOptimalHigh : query.OptimalHigh;
            double optimalLow = useAlternate ? query.AltOptimalLow : query.OptimalLow;
            // The sample text joins numerator and denominator with table string 103010 and is
            // passed to RateValue along with the value and the chosen range.
            string sampleText = (useAlternate ? query.AltNumerator : query.Numerator).ToString();
            sampleText = sampleText + StringTable.StringTable.GetString(103010) + (useAlternate ? query.AltDenominator : query.Denominator);
            int rating = CalleDor._.Mainf.RateValue((float)query.Value, (float)rangeLow, (float)rangeHigh, sampleText);
            query.Rating = rating;
            float score = ComputeScore(query);
            query.Score = score;
            // The thresholds depend on the rating. Below a rating of 8, a score under 8.5 warns
            // and a score under 7 is a leak. At 8 or above, a score under 7 warns and a score
            // under 5 is a leak. For example, rating 9 with score 6 gives only a warning.
            if (query.Rating < 8 && query.Score < 8.5)
            {
                query.IsWarning = true;
            }
            if (query.Rating < 8 && query.Score < 7)
            {
                query.IsLeak = true;
            }
            if (query.Rating >= 8 && query.Score < 7)
            {
                query.IsWarning = true;
            }
            if (query.Rating >= 8 && query.Score < 5)
            {
                query.IsLeak = true;
            }
            // A leak supersedes a warning, so the two flags are never both left set here. Rating 6
            // with score 6.5 first sets both, then keeps only IsLeak. A ComputeScore result of -1
            // always ends as a leak.
            if (query.IsWarning && query.IsLeak)
            {
                query.IsWarning = false;
            }
            if (query.IsLeak || query.IsWarning)
            {
                // The direction is judged against the middle of the optimal range. With optimalLow
                // 10 and optimalHigh 30 the midpoint is 20, so a value of 25 is too high. A value
                // of exactly 20 is neither, and Title and Key then become empty.
                double midpoint = optimalLow + (optimalHigh - optimalLow) / 2;
                query.IsTooHigh = query.Value > midpoint;
                query.IsTooLow = query.Value < midpoint;
                // Inside the optimal range, the range-specific links are preferred. Outside it,
                // Link keeps its current value unless that value is null or empty, in which case
                // it falls back to HighLink or LowLink.
                if (query.Value >= optimalLow && query.Value <= optimalHigh)
                {
                    query.Link = query.IsTooHigh ? query.HighRangeLink : query.IsTooLow ? query.LowRangeLink : "";
                }
                if (query.Link == null || query.Link.Equals(""))
                {
                    query.Link = query.IsTooHigh ? query.HighLink : query.IsTooLow ? query.LowLink : "";
                }
                query.Title = query.IsTooHigh ? query.HighTitle : query.IsTooLow ? query.LowTitle : "";
                query.Key = query.IsTooHigh ? query.HighKey : query.IsTooLow ? query.LowKey : "";
            }
        }
        
		[MethodImpl(MethodImplOptions.NoInlining)]
        private float ComputeScore(Measurements.ChartQuery query)
        {
            try
            {
                // Any band list shorter than expected is replaced by zero-filled bands and zero
                // scores. Normal low and high lists need 3 entries; the alternate and mid lists
                // need 4. This keeps the fixed indexes used below in range.
                if (query.LowBands.Count < 3)
                {
                    query.LowBands = new List<double[]>();
                    query.LowBandScores = new List<double>();
                    for (int i = 0; i < 3; i++)
                    {
                        query.LowBands.Add(new double[2]);
                        query.LowBandScores.Add(0);
                    }
                }
                if (query.HighBands.Count < 3)
                {
                    query.HighBands = new List<double[]>();
                    query.HighBandScores = new List<double>();
                    for (int i = 0; i < 3; i++)
                    {
                        query.HighBands.Add(new double[2]);
                        query.HighBandScores.Add(0);
                    }
                }
                if (query.AltLowBands.Count < 4)
                {
                    query.AltLowBands = new List<double[]>();
                    query.AltLowBandScores = new List<double>();
                    for (int i = 0; i < 4; i++)
                    {
                        query.AltLowBands.Add(new double[2]);
                        query.AltLowBandScores.Add(0);
                    }
                }
                if (query.AltHighBands.Count < 4)
                {
                    query.AltHighBands = new List<double[]>();
                    query.AltHighBandScores = new List<double>();
                    for (int i = 0; i < 4; i++)
                    {
                        query.AltHighBands.Add(new double[2]);
                        query.AltHighBandScores.Add(0);
                    }
                }
                if (query.MidBands.Count < 4)
                {
                    query.MidBands = new List<double[]>();
                    query.MidBandScores = new List<double>();
                    for (int i = 0; i < 4; i++)
                    {
                        query.MidBands.Add(new double[2]);
                        query.MidBandScores.Add(0);
                    }
                }
                if (query.AltMidBands.Count < 4)
                {
                    query.AltMidBands = new List<double[]>();
                    query.AltMidBandScores = new List<double>();
                    for (int i = 0; i < 4; i++)
                    {
                        query.AltMidBands.Add(new double[2]);
                        query.AltMidBandScores.Add(0);
                    }
                }
                // Both averages use only the first three scores from the getters.
                double midAverage = (query.GetMidScores()[0] + query.GetMidScores()[1] + query.GetMidScores()[2]) / 3;
                double highAverage = (query.GetHighScores()[0] + query.GetHighScores()[1] + query.GetHighScores()[2]) / 3;
                // The low bands are reversed before the mid and high bands are appended. The
                // scores are built in the same order, so index i in bands always pairs with index
                // i in bandScores.
                List<double[]> bands = new List<double[]>();
                bands.AddRange(query.GetLowBands());
                bands.Reverse();
                bands.AddRange(query.GetMidBands());
                bands.AddRange(query.GetHighBands());
                List<double> bandScores = new List<double>();
                bandScores.AddRange(query.GetLowScores());
                bandScores.Reverse();
                bandScores.AddRange(query.GetMidScores());
                bandScores.AddRange(query.GetHighScores());
                List<double[]> scoreSteps = new List<double[]>();
                double baseline = midAverage;
                // The step width is 30% of the mid average, taken as positive. For example, a mid
                // average of 10 gives a step of 3.
                double stepSize = baseline * 0.3;
                if (stepSize < 0)
                {
                    stepSize = -stepSize;
                }
                // Builds nine adjacent windows going down from the high average, scored 9 down to
                // 1. With a high average of 40 and a step of 3, the windows are [37,40]=9,
                // [34,37]=8, down to [13,16]=1. Shared edges match the higher window first.
                for (int i = 9; i >= 1; i--)
                {
                    scoreSteps.Add(new double[] { Math.Min(highAverage - stepSize, highAverage), Math.Max(highAverage - stepSize, highAverage), i });
                    highAverage -= stepSize;
                }
                double matchedScore = double.NaN;
                // The first band containing the value supplies its score. If no band contains it,
                // matchedScore stays NaN, every comparison below fails, and the score falls to the
                // floor of 1.
                for (int i = 0; i < bands.Count; i++)
                {
                    if (query.Value >= bands[i][0] && query.Value <= bands[i][1])
                    {
                        matchedScore = bandScores[i];
                        break;
                    }
                }
                float score = 0;
                for (int i = 0; i < scoreSteps.Count; i++)
                {
                    double[] step = scoreSteps[i];
                    // A band score above the top window earns 10. In the example above, a band
                    // score of 29 falls in [28,31] and earns 6.
                    if (i == 0 && matchedScore > step[1])
                    {
                        score = 10;
                        break;
                    }
                    if (matchedScore >= step[0] && matchedScore <= step[1])
                    {
                        score = (float)step[2];
                        break;
                    }
                }
                if (score < 1)
                {
                    score = 1;
                }
                // The step score is averaged with the rating. Step score 6 and rating 8 give 7.
                // The floor is applied again in case Rating is below 1.
                score = (score + (float)query.Rating) / 2;
                if (score < 1)
                {
                    score = 1;
                }
                return score;
            }
            catch (Exception)
            {
            }
            return -1;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshView(Measurements.ChartQuery query)
        {
            currentMeasurement = query;
            HandleItemChanged(query);
            filterList.Items.Clear();
            // Step names are looked up at step + 1. Secondary steps already listed as primary are
            // skipped, so no name is added twice by this method.
            foreach (int step in query.PrimarySteps)
            {
                filterList.Items.Add(CalleDor._.Mainf.stepNames[step + 1]);
            }
            foreach (int step in query.SecondarySteps)
            {
                if (query.PrimarySteps.Contains(step))
                {
                    continue;
                }
                filterList.Items.Add(CalleDor._.Mainf.stepNames[step + 1]);
            }
            Point defaultLocation = new Point(326, 102);
            Point splitLocation = new Point(326, 88);
            int headerHeight = HeaderSection.Height;
            int leftHeight = LeftPanel.Height;
            StatusLabel.Text = query.GetCaption();
            LeftPanel.Hide();
            RightPanel.Hide();
            RightPanel.Location = defaultLocation;
            RightPanel.Height = headerHeight;
            // Without includeAll, only the panel for the query's direction is used, and it is made
            // visible only when that direction has text. A query that is neither too high nor too
            // low leaves it hidden.
            if (!includeAll)
            {
                if (query.IsTooHigh)
                {
                    RightPanel.Visible = !query.GetHighText().Equals("");
                    SetPanelText(RightPanel, query.GetHighText());
                    RightPanel.Tag = query.HighKey;
                }
                else if (query.IsTooLow)
                {
                    RightPanel.Visible = !query.GetLowText().Equals("");
                    SetPanelText(RightPanel, query.GetLowText());
                    RightPanel.Tag = query.LowKey;
                }
            }
            else if (!(query.GetHighText().Equals("") || query.GetLowText().Equals("") || query.HighKey.Equals(query.LowKey)))
            {
                RightPanel.Show();
                LeftPanel.Show();
                RightPanel.Location = splitLocation;
                RightPanel.Height = leftHeight;
                SetPanelText(RightPanel, query.GetHighText());
                RightPanel.Tag = query.HighKey;
                SetPanelText(LeftPanel, query.GetLowText());
                LeftPanel.Tag = query.LowKey;
            }
            else if (!query.GetHighText().Equals(""))
            {
                RightPanel.Show();
                SetPanelText(RightPanel, query.GetHighText());
                RightPanel.Tag = query.HighKey;
            }
            else if (!query.GetLowText().Equals(""))
            {
                RightPanel.Show();
                SetPanelText(RightPanel, query.GetLowText());
                RightPanel.Tag = query.LowKey;
            }

            // Whenever the right panel is not visible at this point, it is shown anyway, but blank
            // and with no Tag. A stale text or key therefore never remains from a previous query.
            if (!RightPanel.Visible)
            {
                SetPanelText(RightPanel, "");
                RightPanel.Tag = null;
                RightPanel.Show();
            }
            // The details panel is shown only when at least one step name was listed. LayoutPanels
            // runs last, after every size and visibility change.
            detailsPanel.Visible = filterList.Items.Count > 0;
            LayoutPanels();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelText(DevComponents.DotNetBar.PanelEx panel, string text)
        {
            panel.Font = new Font(panel.Font.FontFamily, 8);
            panel.Width = 238;
            Graphics graphics = panel.CreateGraphics();
            SizeF textSize = graphics.MeasureString(text, panel.Font);
            textSize.Width += 20;
            int maxWidth = 440;
            // Text narrower than 218 pixels keeps the base width of 238, because the panel is
            // never narrowed below it.
            if (textSize.Width > panel.Width || textSize.Width > maxWidth)
            {
                if (textSize.Width > maxWidth)
                {
                    textSize.Width = maxWidth;
                }
                panel.Width = (int)textSize.Width;
            }
            // The text is assigned only after the width is settled, so FitTextToWidth works
            // against the final width.
            panel.Text = text;
            FitTextToWidth(panel);
        }
    }
}
