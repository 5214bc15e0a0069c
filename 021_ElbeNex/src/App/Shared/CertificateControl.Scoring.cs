/*
 * Reads one player's rows of a given type from the shared main grid into date-ordered stat
 * records, and copies gauge readings into analysis records. It also scores a series and binds it
 * to the callout panels. UpdateForecastState stores a rating in WeightB and then calls
 * ComputeRiskScore, which averages its step score with that WeightB, so the rating must be set
 * first. From the two scores it derives flags and display texts on the same SeriesData.
 * BindForecast reads those flags and texts, sizes the header and history panels through
 * SetPanelText, and then centers everything with LayoutPanels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Mail;
using PokerRecords;
using PokerStats2;
using ScoreGauge;

namespace App.Shared
{
  internal partial class CertificateControl : UserControl
   {
      /// <summary>
      /// Keeps only rows whose trimmed, lowercased name cell equals the lowercased name and whose
      /// type cell matches the lookup entry picked by firstType. It parses each kept row into a
      /// PlayerStats, drops rows whose ImportedAt repeats an earlier one, and returns the rest
      /// sorted oldest first. The list is empty when nothing matches.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static List<PlayerStats> ReadGridRows(string name, bool firstType)
      {
         List<PlayerStats> statsList = new List<PlayerStats>();

         foreach (DataGridViewRow row in Instance.GridHolder.MainGrid.Rows)
         {
            PlayerStats stats = new PlayerStats();

            // A missing name or type cell would throw on ToString below, so such rows are skipped.
            if (row.Cells[0].Value == null || row.Cells[1].Value == null) { continue; }

            // firstType true accepts only type text equal to entry 120276, and false accepts only
            // entry 120294. The name cell is trimmed but the name argument is not, so a name with
            // surrounding spaces never matches.
            if (!row.Cells[0].Value.ToString().ToLower().Trim().Equals(name.ToLower())
                || !((row.Cells[1].Value.ToString().ToLower().Equals(StringTable.StringTable.Get(120276)) && firstType != false)
                  || (row.Cells[1].Value.ToString().ToLower().Equals(StringTable.StringTable.Get(120294)) && !firstType)))
            { continue; }

            // float.Parse has no catch here, so unparsable text in column 4 or 9 throws out of
            // this method.
            if (row.Cells[4].Value != null)
            { stats.VpipPercent = float.Parse(row.Cells[4].Value.ToString()); }
            if (row.Cells[9].Value != null)
            { stats.Score = float.Parse(row.Cells[9].Value.ToString()); }

            // Column 5 must hold a boxed DateTime; anything else, including null, makes this cast
            // throw.
            stats.ImportedAt = (DateTime)row.Cells[5].Value;

            // Columns from 11 onward map in order to 32 stat fields through statIndex = column -
            // 11. For example, column 14 gives index 3 and fills FoldToThreeBetPercent. Columns
            // past index 31 are read but not stored.
            const int firstStatColumn = 11;
            for (var column = firstStatColumn; column < Instance.GridHolder.MainGrid.Columns.Count; column++)
            {
               // A null cell leaves that field at its PlayerStats default.
               if (row.Cells[column].Value == null)
               { continue; }

               int statIndex = column - firstStatColumn;
               float value = float.NaN;
               // TryParse overwrites value with 0 when it fails, so unparsable text stores 0, not
               // the NaN set above.
               float.TryParse(row.Cells[column].Value.ToString(), out value);

               if (statIndex == 0)
               { stats.PfrPercent = value; }
               else if (statIndex == 1)
               { stats.ThreeBetPercent = value; }
               else if (statIndex == 2)
               { stats.FourBetPercent = value; }
               else if (statIndex == 3)
               { stats.FoldToThreeBetPercent = value; }
               else if (statIndex == 4)
               { stats.SqueezePercent = value; }
               else if (statIndex == 5)
               { stats.AggressionPercent = value; }
               else if (statIndex == 6)
               { stats.StealPercent = value; }
               else if (statIndex == 7)
               { stats.CbetPercent = value; }
               else if (statIndex == 8)
               { stats.FoldToCbetPercent = value; }
               else if (statIndex == 9)
               { stats.DonkBetPercent = value; }
               else if (statIndex == 10)
               { stats.AggressionFactor = value; }
               else if (statIndex == 11)
               { stats.FlopBetPercent = value; }
               else if (statIndex == 12)
               { stats.TurnBetPercent = value; }
               else if (statIndex == 13)
               { stats.RiverBetPercent = value; }
               else if (statIndex == 14)
               { stats.CallFacingBetPercent = value; }
               else if (statIndex == 15)
               { stats.CallLimpPercent = value; }
               else if (statIndex == 16)
               { stats.AllInPercent = value; }
               else if (statIndex == 17)
               { stats.LimpPercent = value; }
               else if (statIndex == 18)
               { stats.PreflopRaisePercent = value; }
               else if (statIndex == 19)
               { stats.SqueezeBasePercent = value; }
               else if (statIndex == 20)
               { stats.FoldToSqueezePercent = value; }
               else if (statIndex == 21)
               { stats.FoldToFourBetPercent = value; }
               else if (statIndex == 22)
               { stats.FourBetBasePercent = value; }
               else if (statIndex == 23)
               { stats.FoldToFourBetBasePercent = value; }
               else if (statIndex == 24)
               { stats.FiveBetPercent = value; }
               else if (statIndex == 25)
               { stats.ColdCallPercent = value; }
               else if (statIndex == 26)
               { stats.SqueezeFoldRate = value; }
               else if (statIndex == 27)
               { stats.ShowdownRate = value; }
               else if (statIndex == 28)
               { stats.WtsdPercent = value; }
               else if (statIndex == 29)
               { stats.TurnFoldPercent = value; }
               else if (statIndex == 30)
               { stats.WtsdWinPercent = value; }
               else if (statIndex == 31)
               { stats.RiverFoldPercent = value; }
            }

            statsList.Add(stats);
         }

         // The first row seen for each ImportedAt is kept, and later rows with the same timestamp
         // are collected here. For example, dates A, B, A drop the third row.
         List<DateTime> seenDates = new List<DateTime>();
         List<PlayerStats> duplicates = new List<PlayerStats>();
         foreach (PlayerStats stats in statsList)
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
            statsList.Remove(duplicates[0]);
            duplicates.RemoveAt(0);
         }

         // Selection sort ascending by ImportedAt. After de-duplication no two timestamps are
         // equal, so the order is fully determined.
         for (var i = 0; i < statsList.Count - 1; i++)
         {
            var earliest = i;
            for (var j = i + 1; j < statsList.Count; j++)
            {
               if (statsList[j].ImportedAt < statsList[earliest].ImportedAt)
               { earliest = j; }
            }
            if (earliest != i)
            {
               PlayerStats swap = statsList[i];
               statsList[i] = statsList[earliest];
               statsList[earliest] = swap;
            }
         }

         return statsList;
      }
      /// <summary>
      /// Flattens the nested gauge lists in their given order, one AnalysisRecord per gauge,
      /// copying fields from each gauge's Reading.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private List<AnalysisRecord> BuildPreviews(List<List<ScoreGaugeControl>> orderedStatPreviewsPos)
      {
         List<AnalysisRecord> records = new List<AnalysisRecord>();

         foreach (List<ScoreGaugeControl> gauges in orderedStatPreviewsPos)
         {
            foreach (ScoreGaugeControl gauge in gauges)
            {
               SeriesData reading = gauge.Reading;
               AnalysisRecord record = new AnalysisRecord();
               record.IsAllIn = reading.UseNormalization;
               record.IsPreflop = reading.UseSmoothing;
               record.Pot = reading.WeightC;
               record.HeroCards = reading.ModelName;
               record.Bet = reading.WeightA;
               // True when WeightA exceeds the upper limit of the active series: PrimaryBaseline
               // when UseAlternateSeries is set, PrimaryThreshold otherwise. These are the same
               // fields UpdateForecastState uses as upperLimit. For example, primary series,
               // WeightA 30 and PrimaryThreshold 25 give true.
               record.IsBlind = ((reading.UseAlternateSeries && (reading.WeightA > reading.PrimaryBaseline)) || (!reading.UseAlternateSeries && (reading.WeightA > reading.PrimaryThreshold)));
               record.BoardCards = reading.ResultLabel;
               record.StatusText = reading.StatusMessage;
               records.Add(record);
            }
         }

         return records;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void UpdateForecastState(SeriesData data, bool useAlternate)
      {
         data.UseAlternateSeries = useAlternate;
         // Each of these four picks the alternate or primary field by useAlternate. Deviation and
         // lowerBound feed the rating, and the two limits feed the midpoint test below.
         double deviation = useAlternate ? data.StdDeviation : data.MaximumBound;
         double lowerBound = useAlternate ? data.MinimumBound : data.SmoothingFactor;
         double upperLimit = useAlternate ? data.PrimaryBaseline : data.PrimaryThreshold;
         double lowerLimit = useAlternate ? data.SecondaryBaseline : data.SecondaryThreshold;

         // Resets the scores and flags when both selected limits are zero, but execution
         // continues, so WeightC is recomputed below. Outside this branch the two flags are never
         // cleared first, so a flag already true on data stays true.
         if (data.SelectThreshold() == 0d && data.SelectBaseline() == 0d)
         {
            data.WeightC = 0;
            data.UseNormalization = data.UseSmoothing = false;
            data.IsTrendUp = true;
         }

         // Builds the range text as the selected rate, a separator from the string table, then the
         // selected limit.
         string rangeText = (useAlternate ? data.DecayRate : data.OffsetValue).ToString();
         rangeText += StringTable.StringTable.Get(120358) + (useAlternate ? data.ScaleFactor : data.RiskLimit);
         var rating = ElbeNex.Mainf.ComputeRatingScore((float)data.WeightA, (float)deviation, (float)lowerBound, rangeText);
         // Stored before ComputeRiskScore runs, because that method averages its result with
         // WeightB.
         data.WeightB = rating;

         var risk = ComputeRiskScore(data);
         data.WeightC = risk;

         // A rating below 8 allows looser risk limits: smoothing under 8.5 and normalization under
         // 7. A rating of 8 or more needs risk under 7 and under 5. For example, WeightB 6 with
         // WeightC 7.5 sets smoothing only. A -1 from a failed ComputeRiskScore passes every test.
         if (data.WeightB < 8 && data.WeightC < 8.5)
         { data.UseSmoothing = true; }

         if (data.WeightB < 8 && data.WeightC < 7)
         { data.UseNormalization = true; }

         if (data.WeightB >= 8 && data.WeightC < 7)
         { data.UseSmoothing = true; }

         if (data.WeightB >= 8 && data.WeightC < 5)
         { data.UseNormalization = true; }

         // At most one flag survives, and normalization wins. For example, WeightB 6 with WeightC
         // 6 ends with normalization only.
         if (data.UseSmoothing && data.UseNormalization)
         { data.UseSmoothing = false; }

         if (data.UseNormalization || data.UseSmoothing)
         {
            // Example: limits 10 and 30 give a midpoint of 20, and WeightA 25 sets IsEnabled.
            // WeightA exactly 20 sets neither flag, so the label and status become "".
            var midpoint = lowerLimit + (upperLimit - lowerLimit) / 2;

            data.IsEnabled = data.WeightA > midpoint;
            data.IsCalibrated = data.WeightA < midpoint;

            // Inside the inclusive range the source comes from SymbolName or CurrencyCode. Outside
            // it the existing SourceUrl is kept unless it is null or empty.
            if (data.WeightA >= lowerLimit && data.WeightA <= upperLimit)
            { data.SourceUrl = data.IsEnabled ? data.SymbolName : data.CurrencyCode; }

            if (data.SourceUrl == null || data.SourceUrl.Equals(""))
            { data.SourceUrl = data.IsEnabled ? data.TitleText : data.IsCalibrated ? data.ExportPath : ""; }

            data.ResultLabel = data.IsEnabled ? data.LabelFormat : data.IsCalibrated ? data.ReportHeader : "";

            data.StatusMessage = data.IsEnabled ? data.NoteText : data.IsCalibrated ? data.FooterText : "";
         }
      }
      /// <summary>
      /// Pads the series lists, lines up bands with their values, finds the band containing
      /// WeightA, grades that band's value against nine steps, and averages the grade with WeightB.
      /// Any exception yields -1.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private float ComputeRiskScore(SeriesData data)
      {
         try
         {
            // A list that is too short is replaced, not extended, with zeroed entries: 3 for the
            // vector series and raw values, 4 for the bands. Its paired value list is reset with
            // it, which discards existing entries.
            if (data.PrimaryVectorSeries.Count < 3)
            {
               data.PrimaryVectorSeries = new List<double[]>();
               data.RawValues = new List<double>();
               for (var i = 0; i < 3; i++)
               { data.PrimaryVectorSeries.Add(new double[2]); data.RawValues.Add(0); }
            }
            if (data.SecondaryVectorSeries.Count < 3)
            {
               data.SecondaryVectorSeries = new List<double[]>();
               data.AlternateRawValues = new List<double>();
               for (var i = 0; i < 3; i++)
               { data.SecondaryVectorSeries.Add(new double[2]); data.AlternateRawValues.Add(0); }
            }
            if (data.PrimaryUpperBands.Count < 4)
            {
               data.PrimaryUpperBands = new List<double[]>();
               data.SmoothedValues = new List<double>();
               for (var i = 0; i < 4; i++)
               { data.PrimaryUpperBands.Add(new double[2]); data.SmoothedValues.Add(0); }
            }
            if (data.ReservedVectorSeries.Count < 4)
            {
               data.ReservedVectorSeries = new List<double[]>();
               data.NormalizedValues = new List<double>();
               for (var i = 0; i < 4; i++)
               { data.ReservedVectorSeries.Add(new double[2]); data.NormalizedValues.Add(0); }
            }
            if (data.PrimaryLowerBands.Count < 4)
            {
               data.PrimaryLowerBands = new List<double[]>();
               data.AlternateSmoothedValues = new List<double>();
               for (var i = 0; i < 4; i++)
               { data.PrimaryLowerBands.Add(new double[2]); data.AlternateSmoothedValues.Add(0); }
            }
            if (data.AlternateBands.Count < 4)
            {
               data.AlternateBands = new List<double[]>();
               data.AlternateNormalizedValues = new List<double>();
               for (var i = 0; i < 4; i++)
               { data.AlternateBands.Add(new double[2]); data.AlternateNormalizedValues.Add(0); }
            }

            var rawAverage = (data.SelectRawValues()[0] + data.SelectRawValues()[1] + data.SelectRawValues()[2]) / 3d;
            var smoothedAverage = (data.SelectSmoothedValues()[0] + data.SelectSmoothedValues()[1] + data.SelectSmoothedValues()[2]) / 3d;

            // Lower bands are reversed, then the series and upper bands are appended. bandValues
            // is built in the same order, so index x in both lists refers to the same range. For
            // example, 4 + 3 + 4 entries give 11.
            var bands = new List<double[]>();

            bands.AddRange(data.SelectLowerBands());
            bands.Reverse();

            bands.AddRange(data.SelectVectorSeriesA());
            bands.AddRange(data.SelectUpperBands());

            var bandValues = new List<double>();

            bandValues.AddRange(data.SelectNormalizedValues());
            bandValues.Reverse();

            bandValues.AddRange(data.SelectRawValues());
            bandValues.AddRange(data.SelectSmoothedValues());

            var steps = new List<double[]>();

            var scale = rawAverage;

            // The step width is |rawAverage × 0.3|. For example, rawAverage 10 gives 3, and so
            // does -10.
            var stepSize = scale * 0.3;
            if (stepSize < 0)
            {
               stepSize = -stepSize;
            }

            // Nine adjacent windows run downward from smoothedAverage and are labeled 9 to 1. With
            // smoothedAverage 50 and step 3, [47,50] is 9, [44,47] is 8, and so on down to [23,26]
            // as 1. Min and Max keep each window stored as low, high.
            for (int x = 9; x >= 1; x--)
            {
               steps.Add(new double[] { Math.Min(smoothedAverage - stepSize, smoothedAverage), Math.Max(smoothedAverage - stepSize, smoothedAverage), x });
               smoothedAverage -= stepSize;
            }

            // Bounds are inclusive and the first match wins. With no match bandValue stays NaN,
            // which fails every comparison below.
            double bandValue = double.NaN;
            for (int x = 0; x < bands.Count; x++)
            {
               if (data.WeightA >= bands[x][0] && data.WeightA <= bands[x][1])
               {
                  bandValue = bandValues[x];
                  break;
               }
            }

            float score = 0;
            for (int x = 0; x < steps.Count; x++)
            {
               double[] element = steps[x];
               // A value above the top window scores 10. A value below the lowest window, or NaN,
               // leaves score at 0, which the next check raises to 1.
               if (x == 0 && bandValue > element[1])
               {
                  score = 10;
                  break;
               }
               if (bandValue >= element[0] && bandValue <= element[1])
               {
                  score = (float)element[2];
                  break;
               }
            }

            if (score < 1)
            {
               score = 1;
            }

            // For example, step 8 with rating 6 gives 7. The result is floored at 1 again in case
            // WeightB is low or negative.
            score = (score + (float)data.WeightB) / 2;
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
      private void BindForecast(SeriesData data)
      {
         // Stored for later use by other members of the control.
         currentState = data;

         ApplySelection(data);

         filterListBox.Items.Clear();
         // Each index maps to ComboTexts[index + 1]. Peaks are listed first, and a trough index
         // that is already a peak is not added again.
         foreach (int index in data.PeakIndices)
         {
            filterListBox.Items.Add(ElbeNex.Mainf.Instance.ComboTexts[index + 1]);
         }
         foreach (int index in data.TroughIndices)
         {
            if (data.PeakIndices.Contains(index))
            { continue; }
            filterListBox.Items.Add(ElbeNex.Mainf.Instance.ComboTexts[index + 1]);
         }

         // Fixed spots for one panel versus two stacked panels. Their heights are read before any
         // panel is resized.
         Point singleLocation = new Point(326, 102);
         Point stackedLocation = new Point(326, 88);

         var singleHeight = rightCallout.Height;
         var stackedHeight = historyPanel.Height;

         statusLabel.Text = data.SourceUrl;

         // Both panels start hidden, with the header in single layout, so each call starts from
         // the same state.
         historyPanel.Hide();
         headerPanel.Hide();

         headerPanel.Location = singleLocation;
         headerPanel.Height = singleHeight;

         // Without acceptance, at most one text is shown, chosen by IsEnabled or IsCalibrated and
         // visible only if that text is non-empty. With neither flag, the header stays hidden.
         if (!dialogAccepted)
         {
            if (data.IsEnabled)
            {
               headerPanel.Visible = !data.LabelFormat.Equals("");
               SetPanelText(headerPanel, data.LabelFormat);
               headerPanel.Tag = data.NoteText;
            }
            else if (data.IsCalibrated)
            {
               headerPanel.Visible = !data.ReportHeader.Equals("");
               SetPanelText(headerPanel, data.ReportHeader);
               headerPanel.Tag = data.FooterText;
            }
         }
         else
         {
            // After acceptance, both texts are stacked only when both are non-empty and their
            // notes differ. Otherwise the first non-empty text goes into the header alone.
            if (!data.LabelFormat.Equals("") && !data.ReportHeader.Equals("") && !data.NoteText.Equals(data.FooterText))
            {
               headerPanel.Show();
               historyPanel.Show();

               headerPanel.Location = stackedLocation;
               headerPanel.Height = stackedHeight;

               SetPanelText(headerPanel, data.LabelFormat);
               headerPanel.Tag = data.NoteText;

               SetPanelText(historyPanel, data.ReportHeader);
               historyPanel.Tag = data.FooterText;
            }
            else if (!data.LabelFormat.Equals(""))
            {
               headerPanel.Show();
               SetPanelText(headerPanel, data.LabelFormat);
               headerPanel.Tag = data.NoteText;
            }
            else if (!data.ReportHeader.Equals(""))
            {
               headerPanel.Show();
               SetPanelText(headerPanel, data.ReportHeader);
               headerPanel.Tag = data.FooterText;
            }
         }

         // Any path that left the header hidden ends with it shown but blank and untagged.
         if (!headerPanel.Visible)
         {
            SetPanelText(headerPanel, "");
            headerPanel.Tag = null;
            headerPanel.Show();
         }

         // The details panel appears only when at least one peak or trough text was listed.
         detailsPanel.Visible = filterListBox.Items.Count > 0;

         LayoutPanels();
      }
      /// <summary>
      /// Sets the font to size 8 and resets the width to 238. It then measures the text plus 20 of
      /// padding and widens the panel to at most 440. For example, text measuring 300 gives 320,
      /// 500 gives 440, and 150 keeps 238.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void SetPanelText(DevComponents.DotNetBar.PanelEx panel, string face)
      {
         panel.Font = new System.Drawing.Font(panel.Font.FontFamily, 8);
         panel.Width = 238;

         var graphics = panel.CreateGraphics();

         var textSize = graphics.MeasureString(face, panel.Font);
         textSize.Width += 20;

         int maxWidth = 440;

         if (textSize.Width > panel.Width || textSize.Width > maxWidth)
         {
            if (textSize.Width > maxWidth)
            {
               textSize.Width = maxWidth;
            }
            panel.Width = (int)textSize.Width;
         }

         panel.Text = face;

         FitTextToPanel(panel);
      }
      /// <summary>
      /// Centers both panels horizontally in contentPanel, keeping their Y, then places gameTypeBox
      /// 6 left and rightCallout 6 right of the wider panel. For example, width 600 with a 238
      /// header gives left 181, right 419, and the callout at 425.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void LayoutPanels()
      {
         int centerX = contentPanel.Width / 2;

         headerPanel.Location = new Point(centerX - headerPanel.Width / 2, headerPanel.Location.Y);
         historyPanel.Location = new Point(centerX - historyPanel.Width / 2, historyPanel.Location.Y);

         // The history panel counts only when it is visible and wider than the header.
         var widestPanel = historyPanel.Width > headerPanel.Width && historyPanel.Visible ? historyPanel : headerPanel;

         gameTypeBox.Location = new Point(widestPanel.Left - (gameTypeBox.Width + 6), gameTypeBox.Location.Y);
         rightCallout.Location = new Point(widestPanel.Right + 6, rightCallout.Location.Y);
      }
   }
}
