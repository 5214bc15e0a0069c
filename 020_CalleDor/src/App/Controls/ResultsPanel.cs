/*
 * Builds and shows a ranked results view from session statistics. The statistics come either from
 * a saved array and record, or from a fresh SessionStats.Load. On a fresh load, LoadHistory may
 * also save a snapshot of per-stat changes. ShowResults looks up a PlayerRow for each stat and
 * splits the rows into locked, marked, other and hidden groups. It sorts the first three groups,
 * fills the list and labels, and picks a badge with GetRankImage. For fresh loads only, it inserts
 * a grid row and saves a SessionRecord. The isBusy flag is set while loading and cleared on each
 * exit path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using CalleDor._5;
using DevComponents.DotNetBar;
using ErrorReporting;
using AppHost = CalleDor._;
using SessionStats = CalleDor._.HEMData;
using SessionRecord = CalleDor._5.Step23Info;
using PlayerRow = CalleDor._5.ConfigSection;
using RankedEntry = CalleDor._5.Step_2.StatPreview;
using StatPoint = CalleDor._5.Step1UserStatInfo;

namespace App.Controls
{
   internal partial class ResultsPanel: UserControl
   {
      /// <summary>
      /// Fills the panel from saved data when fromSaved is true and savedStatsArray is not null;
      /// otherwise it loads statistics for the given filters. The silent flag only controls whether
      /// a failed load navigates back. useStake decides whether selectedName and the grid's source
      /// column use the name and the stake.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal void ShowResults(bool silent, bool trackHistory, bool useStake, bool isSixMax, bool excludeHero, DateTime fromDate, DateTime toDate, string name, int limit, Stake stake, List<object[]> savedStatsArray, SessionRecord savedRecord, bool fromSaved)
      {
         AppHost.Logger.Write("Begin");
         // Fixes the thread culture so the ToString calls below format numbers and dates the same
         // way on every machine.
         Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-Us");
         List<object[]> values = new List<object[]>();
         try {
            int hands = 0;
            float rate = 0;
            float amount = 0;
            // If fromSaved is true but savedStatsArray is null, control falls to the load branch,
            // yet later steps still read counts from savedRecord because fromSaved stays true.
            if (fromSaved && savedStatsArray != null) {
               values.AddRange(savedStatsArray);
               hands = savedRecord.HandCount;
               rate = (float)savedRecord.Rate;
               amount = (float)savedRecord.Amount;
            } else {
               AppHost.Logger.Write("1");
               isBusy = true;
               SessionStats stats = null;
               try {
                  // The comma-joined argument text is built only for the log line, with -null-
                  // standing in for a missing name or stake.
                  string arguments = "";
                  arguments += isSixMax + ",";
                  arguments += excludeHero + ",";
                  arguments += trackHistory + ",";
                  arguments += fromDate + ",";
                  arguments += toDate + ",";
                  if (name != null) {
                     arguments += name + ",";
                  } else {
                     arguments += "-null-,";
                  }
                  arguments += limit + ",";
                  if (stake != null) {
                     arguments += stake + ",";
                  } else {
                     arguments += "-null-,";
                  }
                  AppHost.Logger.Write("11" + arguments);
                  stats = SessionStats.Load(isSixMax, excludeHero, trackHistory, fromDate, toDate, name, limit, stake);
               } catch (Exception ex) {
                  AppHost.Logger.Write("16");
                  isBusy = false;
                  // The rethrown exception is caught by the outer handler, which reports it and
                  // then clears isBusy again at the end.
                  throw ex;
               }
               // A null result ends the call early, without the End log line; unless silent, the
               // user is sent back to the previous screen.
               if (stats == null) {
                  isBusy = false;
                  AppHost.Logger.Write("18");
                  this.Focus();
                  if (silent == false) {
                     Navigator.GoBack();
                  }
                  return;
               }
               hands = stats.HandCount;
               // History is compared against the fresh stats before their values are copied out
               // below.
               LoadHistory(stats, trackHistory, isSixMax, excludeHero, name, stake);
               values = stats.GetValues(false);
               rate = stats.Rate;
               amount = stats.Amount;
            }
            ShowHandCount(hands);
            listPanel.BorderStyle = BorderStyle.None;
            headerPane.Visible = summaryPanel.Visible = titlePane.Visible = true;
            isDetailed = isSixMax;
            selectedName = useStake ? name : "";
            captionLabel.Visible = subtitleLabel.Visible = hintLabel.Visible = true;
            headerPane.Show();
            titlePane.Show();
            detailsPanel.Show();
            listPanel.Controls.Clear();
            // Each item in values is read as a pair: a row name at index 0 and a float at index 1.
            // The name is used as the key into this table.
            System.Collections.Hashtable rows = RowLookup.GetRowTable();
            int firstCount = 0, secondCount = 0, scoredCount = 0;
            double score = 0;
            List<RankedEntry> entries = new List<RankedEntry>();
            for (int i = 0; i < values.Count; i++) {
               string rowName = values[i][0].ToString();
               PlayerRow row = rows[rowName] as PlayerRow;
               // Negative stat values are clamped, so -3.5 is stored as 0.
               row.Value = (float)values[i][1] < 0 ? 0 : (float)values[i][1];
               ApplyGameType(row, isSixMax);
               // With excludeHero set, the Hero row scores nothing, loses its locked and marked
               // state, and is flagged as skipped, which later sends it to the hidden group.
               if (excludeHero && rowName.Equals("Hero")) {
                  row.Points = 0;
                  row.IsLocked = row.IsMarked = false;
                  row.IsSkipped = true;
               }
               RankedEntry entry = new RankedEntry(row);
               // A row is hidden only when its name is not in ResourceNames and GameFlags reports
               // the game as locked.
               entry.IsHidden = !ResourceNames.Contains(rowName) && !GameFlags.IsUnlocked();
               entries.Add(entry);
               // The total sums only nonzero points, and scoredCount counts those rows for the
               // average. A row that is both locked and marked counts only as first.
               if (row.Points != 0) {
                  score += row.Points;
                  scoredCount++;
               }
               if (row.IsLocked) {
                  firstCount++;
               } else if (row.IsMarked) {
                  secondCount++;
               }
            }
            // Hidden or skipped entries go to the last group before lock or mark is checked. Their
            // group is never sorted and keeps its input order.
            lockedEntries = new List<RankedEntry>();
            markedEntries = new List<RankedEntry>();
            List<RankedEntry> otherEntries = new List<RankedEntry>();
            List<RankedEntry> hiddenEntries = new List<RankedEntry>();
            foreach (RankedEntry entry in entries)
            {
               if (entry.IsHidden || entry.Row.IsSkipped) {
                  hiddenEntries.Add(entry);
               } else if (entry.Row.IsLocked) {
                  lockedEntries.Add(entry);
               } else if (entry.Row.IsMarked) {
                  markedEntries.Add(entry);
               } else {
                  otherEntries.Add(entry);
               }
            }
            List<RankedEntry>[] groups = new List<RankedEntry>[] {lockedEntries, markedEntries, otherEntries};
            foreach (List<RankedEntry> group in groups)
            {
               // Selection sort by ascending Points; because it swaps elements, it does not keep
               // the input order of equal scores.
               for (int i = 0; i < group.Count - 1; i++) {
                  int lowest = i;
                  for (int j = i + 1; j < group.Count; j++) {
                     if (group[j].Row.Points < group[lowest].Row.Points) {
                        lowest = j;
                     }
                  }
                  if (i != lowest) {
                     RankedEntry swap = group[lowest];
                     group[lowest] = group[i];
                     group[i] = swap;
                  }
               }
               // Among entries with the same Points, this pass moves the heaviest forward. Points
               // 5,5,5 with weights 1,3,2 become weights 3,2,1, and the ascending Points order is
               // kept.
               for (int i = 0; i < group.Count - 1; i++) {
                  int heaviest = i;
                  for (int j = i + 1; j < group.Count; j++) {
                     if (group[j].Row.Points == group[heaviest].Row.Points && group[j].Row.Weight > group[heaviest].Row.Weight) {
                        heaviest = j;
                     }
                  }
                  if (i != heaviest) {
                     RankedEntry swap = group[heaviest];
                     group[heaviest] = group[i];
                     group[i] = swap;
                  }
               }
            }
            // Final display order: locked, then marked, then other, then hidden.
            sortedEntries = new List<RankedEntry>();
            sortedEntries.AddRange(lockedEntries);
            sortedEntries.AddRange(markedEntries);
            sortedEntries.AddRange(otherEntries);
            sortedEntries.AddRange(hiddenEntries);
            FillList(sortedEntries);
            isDetailed = isSixMax;
            resultsReady = true;
            // For saved results, the stored first and second counts replace the ones counted from
            // the rows.
            if (fromSaved) {
               firstCount = savedRecord.FirstCount;
               secondCount = savedRecord.SecondCount;
            }
            firstCountLabel.Text = firstCount.ToString();
            secondCountLabel.Text = secondCount.ToString();
            totalLabel.Text = ((int)Math.Round(score)).ToString();
            // Average points over scored rows only; for example, a score of 170 over 17 scored
            // rows shows 10.
            float average = (float)score / scoredCount;
            string averageText = Math.Round(average, 2).ToString();
            averageLabel.Text = averageText;
            rankPicture.Image = GetRankImage(score, excludeHero);
            valueLabel.Text = amount.ToString();
            // The rate and the hand count are shrunk to fit their labels, starting from size 21.
            TextFitter.FitText(rate.ToString(), 21, elapsedLabel);
            TextFitter.FitText(hands.ToString(), 21, scoreLabel);
            RankingPublisher.Publish(sortedEntries);
            // Only fresh results are added to the grid and saved, so reopening a saved result
            // creates no duplicate.
            if (fromSaved == false) {
               string gameName = isSixMax ? "Omaha" : "NLHE";
               string source = useStake ? stake.GameTypeDescription : "Local History";
               List<object> cells = new List<object>();
               cells.Add(source);
               cells.Add(gameName);
               cells.Add(hands);
               cells.Add(rate.ToString().Replace(",", "."));
               cells.Add(amount.ToString().Replace(",", "."));
               // Column order: source, game, hands, rate, amount, today's date, current time,
               // first, second, score, average, and then one column per stat.
               cells.Add(System.DateTime.Today.ToString(new System.Globalization.CultureInfo("en-US")));
               cells.Add(System.DateTime.Now.ToString(new System.Globalization.CultureInfo("en-US")));
               cells.Add(firstCount);
               cells.Add(secondCount);
               cells.Add(score);
               cells.Add(averageText);
               // Under the same rule that hides list entries, a hidden stat gets an empty cell;
               // other stats get a value rounded to two places with a period as the decimal mark.
               for (int i = 0; i < values.Count; i++) {
                  if (!GameFlags.IsUnlocked() && !ResourceNames.Contains(values[i][0].ToString())) {
                     cells.Add("");
                  } else {
                     cells.Add(Math.Round((float)values[i][1], 2).ToString().Replace(",", "."));
                  }
               }
               // Row 0 puts the newest result at the top of the grid.
               gridHost.Grid.Rows.Insert(0, cells.ToArray());
               gridHost.RefreshView();
               SessionRecord record = new SessionRecord();
               record.Score = Math.Round(score, 2);
               record.DateText = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
               record.FirstCount = firstCount;
               record.Amount = Math.Round(amount, 2);
               record.SecondCount = secondCount;
               record.Rate = rate;
               record.HandCount = hands;
               // The saved record holds a summary built from the display order, not from the input
               // order.
               record.Entries = BuildSummary(sortedEntries);
               SessionRecord.Save(record, true, isSixMax, excludeHero, stake);
               CalleDor._5.UCStep1New.Instance.UpdateState(false, 2);
            }
            // Opens the details of the first sorted entry, as if the user had clicked it.
            OnEntryClick(sortedEntries[0], null);
         } catch (Exception ex) {
            // Any failure above is reported here, and the method still logs End and clears isBusy.
            ErrorReporter.Report(ex, "QrweQuLJqRYv: NJIQSRpCK02zX");
         }
         AppHost.Logger.Write("End");
         isBusy = false;
      }

      /// <summary>
      /// Maps a total score to one of thirteen badge images. When the hero is excluded, the bands
      /// start at 152 instead of 160.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Drawing.Image GetRankImage(double score, bool heroExcluded)
      {
         // Each band after the first covers 10 points above the base. With the hero counted, a
         // score of 175 is below 180 but not below 170, so it gets RankBadge3. A score of 270 or
         // more gets RankBadge13.
         int baseLine = heroExcluded ? 152 : 160;
         System.Drawing.Image image;
         if (score <= baseLine) {
            image = CalleDor._5.Properties.Resources.RankBadge1();
         } else if (score < baseLine + 10) {
            image = CalleDor._5.Properties.Resources.RankBadge2();
         } else if (score < baseLine + 20) {
            image = CalleDor._5.Properties.Resources.RankBadge3();
         } else if (score < baseLine + 30) {
            image = CalleDor._5.Properties.Resources.RankBadge4();
         } else if (score < baseLine + 40) {
            image = CalleDor._5.Properties.Resources.RankBadge5();
         } else if (score < baseLine + 50) {
            image = CalleDor._5.Properties.Resources.RankBadge6();
         } else if (score < baseLine + 60) {
            image = CalleDor._5.Properties.Resources.RankBadge7();
         } else if (score < baseLine + 70) {
            image = CalleDor._5.Properties.Resources.RankBadge8();
         } else if (score < baseLine + 80) {
            image = CalleDor._5.Properties.Resources.RankBadge9();
         } else if (score < baseLine + 90) {
            image = CalleDor._5.Properties.Resources.RankBadge10();
         } else if (score < baseLine + 100) {
            image = CalleDor._5.Properties.Resources.RankBadge11();
         } else if (score < baseLine + 110) {
            image = CalleDor._5.Properties.Resources.RankBadge12();
         } else {
            image = CalleDor._5.Properties.Resources.RankBadge13();
         }
         return image;
      }

      /// <summary>
      /// Runs only when trackHistory is true. It reloads the statistics since the last saved marker
      /// and saves, for each stat, the earlier and the current value.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private void LoadHistory(SessionStats stats, bool trackHistory, bool isSixMax, bool excludeHero, string name, Stake stake)
      {
         bool enabled = trackHistory;
         if (!enabled) {
            return;
         }
         // Default threshold; GetLastMarker receives it by reference and may replace it, along
         // with the marker.
         int maxHands = 10000;
         string marker = null;
         SessionRecord.GetLastMarker(ref maxHands, ref marker, isSixMax, stake);
         DateTime markerDate = DateTime.MinValue;
         // A marker containing from_ID is split at its first colon: the text after it must parse
         // as a hand count, and the text before it is parsed as a date.
         if (marker != null && marker.Contains("from_ID")) {
            int lastHand = 0;
            if (int.TryParse(marker.Substring(marker.IndexOf(":") + 1), out lastHand)) {
               // Skips saving once enough new hands exist. For example, with a last hand of 120,
               // 10200 current hands and a threshold of 10000, the gap of 10080 returns here.
               if (stats.HandCount - lastHand >= maxHands) {
                  return;
               }
               System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-Us");
               markerDate = DateTime.Parse(marker.Substring(0, marker.IndexOf(":")));
            }
         }
         // With no usable marker, the date stays DateTime.MinValue, so the comparison load covers
         // all history up to now.
         DateTime startDate = markerDate;
         DateTime endDate = DateTime.Now;
         // The six-max flag comes from the stake when one is given. The name Winnings and limit -1
         // replace the caller's filters for this load.
         SessionStats previous = SessionStats.Load(stake == null ? isSixMax : stake.Is6Max, excludeHero, trackHistory, startDate, endDate, "Winnings", -1, stake);
         if (previous == null) {
            return;
         }
         List<object[]> previousValues = previous.GetValues(false);
         List<object[]> currentValues = stats.GetValues(false);
         var points = new List<StatPoint>();
         // Entries are paired by position. The name comes from the current list and the count from
         // the previous list.
         for (int i = 0; i < previousValues.Count; i++) {
            var point = new StatPoint();
            point.Name = currentValues[i][0].ToString();
            point.PreviousValue = (float)previousValues[i][1];
            point.CurrentValue = (float)currentValues[i][1];
            points.Add(point);
         }
         // The snapshot is saved with the current hand count, for the stake and game type given.
         SessionRecord.SaveHistory(points, isSixMax, stats.HandCount, stake);
      }
   }
}
