/*
 * Builds and shows a graded breach report for six seats, either from freshly queried player
 * results or from the latest saved snapshot. StartReport collects filter choices through up to two
 * dialogs, starts a background worker whose wait form stays open while the shared isBusy flag is
 * true, then calls DisplayResults. GenerateFullReport rebuilds per-seat stat rows from a stored
 * ProfileSnapshot and calls DisplayResults in snapshot mode, which skips the database query and
 * the saving step. DisplayResults sorts each seat's records into groups, totals counts and points,
 * fills the labels and the mode combo, and in query mode writes a history row and a new snapshot.
 * GetGradeImage turns the point total into a grade image.
 */
using System;
using LeakRecord = CalleDor._5.Step_2.StatPreview;
using EntryStatus = CalleDor._5.ConfigSection;
using CourseResult = CalleDor._.HEMData;
using ProfileKey = CalleDor._5.Stake;
using ImageResources = CalleDor._5;
using AppRuntime = CalleDor._;
using ReportSelectionForm = CalleDor._5.LeakHistoryStakeLevels;
using HistoryStore = CalleDor._5.LeakHistory;
using Overlays;
using ErrorReporting;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using App.Snapshots;

namespace GradeReports
{
    internal partial class BreachReportPanel: UserControl
    {
        ///<summary>Gets the appropriate player stats (based on what is selected) and updates all relevant fields in the GUI</summary>
        internal void StartReport()
        {
            bool usePlayerName;
            bool resetAutoSelected = true;
            // These defaults are read before the dialog is shown and are replaced by the dialog's
            // values when it returns OK.
            DateTime from = DateFilterDialog.dtFrom;
            DateTime until = DateFilterDialog.dtTo;
            string userName;
            int userPosition = -1;
            // Cancelling the date dialog ends the report with nothing changed; the values below
            // are only meaningful after OK, which is why the else branch returns.
            if (DateFilterDialog.ShowDialog() == DialogResult.OK)
            {
                usePlayerName = DateFilterDialog.IsSteakLevel;
                from = DateFilterDialog.dtFrom;
                until = DateFilterDialog.dtTo;
                resetAutoSelected = DateFilterDialog.ShowAll;
                userName = DateFilterDialog.GameType;
                userPosition = DateFilterDialog.LastHands;
            }
            else
                return;

            // fullStats is read after the dialog closes and is passed both to the stake query and
            // to DisplayResults, where true leaves out one combo entry and selects the 750-point
            // grade scale instead of 900.
            bool fullStats = DateFilterDialog.Is5Max;
            bool heroPositionOnline = true;
            ProfileKey selectedKey = null;
            // Without player names a second dialog supplies only the online flag and selectedKey
            // stays null; with player names a stake list is built from the chosen filters, and the
            // picked stake supplies both the flag and the key.
            if (usePlayerName == false)
            {
                if (ClassOptionsDialog.ShowDialog() == DialogResult.OK)
                    heroPositionOnline = ClassOptionsDialog.Is6Max;
                else
                    return;
            }
            else
            {
                // GetAllStakes runs synchronously on the UI thread, so the wait cursor covers only
                // that query.
                Cursor = Cursors.WaitCursor;
                ReportSelectionForm selectionForm = new ReportSelectionForm(ProfileKey.GetAllStakes(resetAutoSelected, from, until, userName, userPosition, fullStats));
                Cursor = Cursors.Default;
                // A selection form that is already disposed after construction stops the report
                // the same way as a cancel, and ShowDialog is not called on it.
                if (selectionForm.IsDisposed || selectionForm.ShowDialog() != DialogResult.OK) return;
                heroPositionOnline = selectionForm.SelectedStake.Is6Max;
                selectedKey = selectionForm.SelectedStake;
            }

            // Lets pending paint messages run so the closed dialogs are redrawn before the long
            // work starts.
            System.Windows.Forms.Application.DoEvents();

            // The worker runs ShowWaitForm with the argument false; that method keeps its form
            // open until DisplayResults clears isBusy.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(ShowWaitForm);
            worker.RunWorkerAsync(false);

            // Switch is called before DisplayResults and Reset after it returns, so the report is
            // built between the two calls.
            CalleDor._5.GlobalizationHelper.Switch();
            DisplayResults(false, resetAutoSelected, usePlayerName, heroPositionOnline, fullStats, from, until, userName, userPosition, selectedKey, null, null, false);
            CalleDor._5.GlobalizationHelper.Reset();
        }

        /// <summary>
        /// Runs on the worker thread. The argument arrives as an object and is turned into a bool
        /// through its text, so it must print as True or False.
        /// </summary>
        void ShowWaitForm(object s, DoWorkEventArgs e)
        {
            //Construct and position a "Please wait..." form so the user knows that something is happening
            WaitForm waitForm = new WaitForm(false);
            Point loc = PointToScreen(this.Location);
            // Centers the form over this control, for example a 400-pixel-wide control and a
            // 200-pixel-wide form give X = loc.X + 200 - 100 = loc.X + 100.
            waitForm.Location = new Point(loc.X + this.Width / 2 - waitForm.Width / 2, loc.Y + this.Height / 2 - waitForm.Height / 2);
            waitForm.SetTitle(bool.Parse(e.Argument.ToString()));
            waitForm.Show();
            waitForm.Location = new Point(loc.X + this.Width / 2 - waitForm.Width / 2, loc.Y + this.Height / 2 - waitForm.Height / 2);

            // The loop pumps messages on this thread so the wait form keeps repainting; if isBusy
            // is already false when the loop is reached, the form closes at once.
            while (isBusy) // Keep the form waiting until the 'isBusy' variable (which should indicate that the data's been calculated) gets false

                System.Windows.Forms.Application.DoEvents();

            waitForm.Close();
        }

        internal void GenerateFullReport()
        {
            try
            {
                bool filterOnline = true;
                bool FullStats = true;
                string PlayerName = null;
                bool UsePlayerNames = false;

                // FindLatestEntry fills filterOnline, FullStats and PlayerName through the ref
                // parameters; a null result means no saved entry, and the method returns without
                // showing anything.
                ProfileSnapshot xml = ProfileSnapshot.FindLatestEntry(false, ref filterOnline, ref FullStats, ref PlayerName);
                if (xml == null) return;

                // A non-null stored name switches the report into per-player mode.
                UsePlayerNames = PlayerName != null;

                // A null name stays null; a name containing the first table string is cut at the
                // first index of the second table string and trimmed; any other name is used
                // whole.
                string rinitselected = PlayerName == null ? null : PlayerName.Contains(StringTable.o5Ga6BgERqv(7278)) ? PlayerName.Substring(0, PlayerName.IndexOf(StringTable.o5Ga6BgERqv(7284))).Trim() : PlayerName;

                // Six suffixes, one per seat; Numbers[i] feeds savedStatsArray[i], which
                // DisplayResults reads as seat i.
                string[] Numbers = new string[] { StringTable.o5Ga6BgERqv(7290), StringTable.o5Ga6BgERqv(7316), StringTable.o5Ga6BgERqv(7338), StringTable.o5Ga6BgERqv(7352), StringTable.o5Ga6BgERqv(7368), StringTable.o5Ga6BgERqv(7384) };
                string[] seats = CalleDor._5.ConfigReader.GetConfigFields(true, false);
                List<List<object[]>> savedStatsArray = new List<List<object[]>>();

                // One list per seat, matching the six suffixes, so DisplayResults can index all
                // six in snapshot mode.
                for (int a = 0; a < 6; a++)
                {
                    savedStatsArray.Add(new List<object[]>());
                }

                foreach (string player in seats)
                {
                    for (int i = 0; i < Numbers.Length; i++)
                    {
                        // A stored stat is named player plus a separator plus a seat suffix; only
                        // the first match is taken, and a field with no match is left out, so seat
                        // lists can differ in length.
                        foreach (PreviewItem scv in xml.Stats)
                            if (scv.Name.Equals(player + StringTable.o5Ga6BgERqv(7400) + Numbers[i]))
                            {
                                savedStatsArray[i].Add(new object[] { player, (float)scv.Value });
                                break;
                            }
                    }
                }

                // Both dates are DateTime.Now and the position is -1 because with fromXML true
                // DisplayResults never runs the date-based query; stats come from savedStatsArray
                // and totals from xml.
                DisplayResults(false, false, UsePlayerNames, filterOnline, FullStats, DateTime.Now, DateTime.Now, rinitselected, -1, null, savedStatsArray, xml, true);
            }
            catch (Exception ex) { ErrorReporter.Report(ex); }
        }

        /// <summary>Gets the player stats and updates all the fields in the GUI (sadly each one needs to be set by hand)</summary>
        internal void DisplayResults(
            bool oldWay,
            bool resetAutoSelectedHeroStats,
            bool bPlayerName,
            bool bHeroPositionOnline,
            bool bFullStats,
            DateTime From,
            DateTime Until,
            string sRinitUserName,
            int iRinitUserPosition,
            ProfileKey OldWayStats,
            List<List<object[]>> savedStatsArray,
            ProfileSnapshot xml,
            bool fromXML)
        {
            AppRuntime.Logger.Log(StringTable.o5Ga6BgERqv(7410));

            // The thread culture is set here for the rest of the run; only the history block below
            // swaps it and puts it back.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringTable.o5Ga6BgERqv(7438));
            // isBusy keeps ShowWaitForm's loop running; the inner catch, the no-data return and
            // the final line each set it back to false.
            isBusy = true;
            try
            {
                List<CourseResult> mostRecentFifty = new List<CourseResult>();

                if (!fromXML)
                {
                    // Retrieve the player stats
                    try
                    {
                        mostRecentFifty = CourseResult.GetDataByPosition(bHeroPositionOnline, bFullStats, resetAutoSelectedHeroStats, From, Until, sRinitUserName, iRinitUserPosition, OldWayStats);
                    }
                    catch (Exception ex)
                    {
                        isBusy = false;
                        // The rethrown exception is caught by the outer catch, which reports it.
                        throw ex;
                    }
                    // StartReport passes oldWay false, so an empty result shows the no-data form
                    // before returning.
                    if (mostRecentFifty.Count == 0) // If we found no items (i.e. for example no registered player or hero) it means we didn't get any stats so just abort here because otherwise we'll generate errors
                    {
                        isBusy = false;
                        AppRuntime.Logger.Log(StringTable.o5Ga6BgERqv(7452));
                        Focus();
                        if (!oldWay)
                            CalleDor._5.frmNoDataToShow.ShowNoData();
                        return;
                    }
                }

                // The combo is rebuilt on every run, giving five entries when bFullStats is true
                // and six when it is false.
                modeComboBox.Items.Clear(); // Reset the seat selections
                modeComboBox.Items.Add(StringTable.o5Ga6BgERqv(7486));
                modeComboBox.Items.Add(StringTable.o5Ga6BgERqv(7512));
                if (!bFullStats)
                    modeComboBox.Items.Add(StringTable.o5Ga6BgERqv(7534));
                modeComboBox.Items.Add(StringTable.o5Ga6BgERqv(7548));
                modeComboBox.Items.Add(StringTable.o5Ga6BgERqv(7564));
                modeComboBox.Items.Add(StringTable.o5Ga6BgERqv(7580));

                // Setup different variables

                itemsPanel.BorderStyle = BorderStyle.None;

                this.captionLabel.Visible = this.primaryPanel.Visible = this.resultsPanel.Visible = true;

                this.isDemo = bHeroPositionOnline;
                // The key's name is used as the title only in player mode with a selected key;
                // otherwise a table string is used.
                this.reportTitle = (bPlayerName && OldWayStats != null) ? OldWayStats.NameAndCurrencyAndGameType : StringTable.o5Ga6BgERqv(7596);

                this.promptLabel.Visible = this.countCaption.Visible = this.scoreCaption.Visible = true;
                this.captionLabel.Show();
                this.resultsPanel.Show();
                this.detailsPanel.Show();

                this.itemsPanel.Controls.Clear();

                // Maps keys of the form player name plus separator plus seat name to EntryStatus
                // objects, looked up per stat below.
                Hashtable tSeatConnector = CalleDor._5.ConfigReader.Step3ConfigSections();

                int correctCount = 0;
                int incorrectCount = 0;
                int gradedCount = 0;
                double totalPoints = 0.0;

                List<List<LeakRecord>> recordsBySeat = new List<List<LeakRecord>>();
                for (int seatIndex = 0; seatIndex < 6; seatIndex++)
                {
                    recordsBySeat.Add(new List<LeakRecord>());
                }

                string[] seats = new string[] { StringTable.o5Ga6BgERqv(7632), StringTable.o5Ga6BgERqv(7658), StringTable.o5Ga6BgERqv(7680), StringTable.o5Ga6BgERqv(7694), StringTable.o5Ga6BgERqv(7710), StringTable.o5Ga6BgERqv(7726) };
                List<List<LeakRecord>> listarray = new List<List<LeakRecord>>();

                float totalRake = 0;
                float totalFishModeResult = 0;
                int totalHands = 0;

                // In query mode, seats beyond the number of results are skipped and add nothing to
                // listarray, so 4 results give 4 lists; in snapshot mode all six seats run and
                // each uses xml.Tier as its hand count.
                for (int i = 0; i < 6; i++)
                {
                    if (!fromXML && mostRecentFifty.Count < i + 1) continue; // Only run through as many as we have

                    CourseResult result = (fromXML) ? null : mostRecentFifty[i];

                    int HandsPlayed = (fromXML) ? xml.Tier : result.totalhands;
                    // Each stat row is an object array of name at index 0 and value at index 1.
                    List<object[]> stats = (fromXML) ? savedStatsArray[i] : result.ConvertStatsToArray(true);

                    for (int j = 0; j < stats.Count; j++)
                    {
                        string playerexactname = stats[j][0].ToString();

                        EntryStatus ps = tSeatConnector[playerexactname + StringTable.o5Ga6BgERqv(7742) + seats[i]] as EntryStatus;
                        ps.CurrentValue = (float)stats[j][1];
                        // UpdateAlertState runs with the new value first; with zero hands the
                        // flags and score are then forced off whatever it set.
                        UpdateAlertState(ps, bHeroPositionOnline);
                        if (HandsPlayed == 0)
                        {
                            ps.IsLeak = false;
                            ps.IsPotentialLeak = false;
                            ps.LISScore = 0;
                        }

                        LeakRecord qel = new LeakRecord(ps);
                        // Always false once registered; otherwise true for seat index 2 and above,
                        // or for any name not in TrustedDomains, e.g. seat 0 with a listed name
                        // gives false while seat 2 gives true.
                        qel.Tv5Qq1ct1d = !LicenseState.Registered && (i > 1 || !TrustedDomains.Contains(playerexactname));

                        recordsBySeat[i].Add(qel);
                        // Only nonzero scores count toward gradedCount, which later divides
                        // totalPoints to give the average.
                        if (ps.LISScore != 0)
                        {
                            totalPoints += ps.LISScore;
                            gradedCount++;
                        }
                        // IsLeak wins over IsPotentialLeak, so a record is counted in at most one
                        // of the two totals.
                        if (ps.IsLeak)
                            correctCount++;
                        else if (ps.IsPotentialLeak)
                            incorrectCount++;
                    }

                    // Sort Stealers, Fish, Nittys, and Regulars by increasing BB's
                    List<LeakRecord> stfn = new List<LeakRecord>();
                    // Records with Tv5Qq1ct1d set go to regr before any flag is checked, and regr
                    // is never sorted.
                    List<LeakRecord> fish = new List<LeakRecord>();
                    List<LeakRecord> nitty = new List<LeakRecord>();
                    List<LeakRecord> regr = new List<LeakRecord>();

                    foreach (LeakRecord q in recordsBySeat[i])
                    {
                        if (q.Tv5Qq1ct1d)
                            regr.Add(q);
                        else if (q.ConfigSection.IsLeak)
                            stfn.Add(q); // Stealer
                        else if (q.ConfigSection.IsPotentialLeak)
                            fish.Add(q); // Fish
                        else
                            nitty.Add(q); // Nitty or Regular
                    }

                    // Only the three flag-based groups are sorted; each pass works in place on the
                    // lists later joined into sorted.
                    List<LeakRecord>[] groups = new List<LeakRecord>[] { stfn, fish, nitty };
                    foreach (List<LeakRecord> group in groups)
                    {
                        // Selection sort by LISScore in ascending order. It is not stable, so
                        // the order of tied entries is not kept.
                        for (int a = 0; a < group.Count - 1; a++)
                        {
                            int low = a;
                            for (int b = a + 1; b < group.Count; b++)
                            {
                                if (group[b].ConfigSection.LISScore < group[low].ConfigSection.LISScore)
                                    low = b;
                            }
                            if (a != low)
                            {
                                var temp = group[low];
                                group[low] = group[a];
                                group[a] = temp;
                            }
                        }

                        // Sort each list by also seat.
                        for (int a = 0; a < group.Count - 1; a++)
                        {
                            // Because the first pass left equal LISScores next to each other, this
                            // pass orders only ties, putting higher Score first, e.g. tied Scores
                            // 3, 7, 5 become 7, 5, 3.
                            int low = a;
                            for (int b = a + 1; b < group.Count; b++)
                            {
                                if (group[b].ConfigSection.LISScore == group[low].ConfigSection.LISScore && group[b].ConfigSection.Score > group[low].ConfigSection.Score)
                                {
                                    low = b;
                                }
                            }
                            if (a != low)
                            {
                                var temp = group[low];
                                group[low] = group[a];
                                group[a] = temp;
                            }
                        }
                    }

                    // Final order per seat is leaks, then potential leaks, then the rest, then the
                    // Tv5Qq1ct1d records.
                    List<LeakRecord> sorted = new List<LeakRecord>();
                    sorted.AddRange(stfn);
                    sorted.AddRange(fish);
                    sorted.AddRange(nitty);
                    sorted.AddRange(regr);

                    // A seat with zero hands shows an empty list; its records were already reset
                    // to no flags and zero score, so they added nothing to the counts.
                    listarray.Add((HandsPlayed > 0) ? sorted : new List<LeakRecord>());

                    // Total rake and fish mode result
                    if (!fromXML)
                    {
                        totalRake += result.netamountwon;
                        totalHands += result.totalhands;
                        totalFishModeResult += result.totalbbs;
                    }
                }

                // In query mode the value is 100 times total bbs over total hands, e.g. 30 bbs
                // over 1500 hands gives 2; snapshot mode uses the stored Level.
                float percentBreakEven = (fromXML) ? (float)xml.Level : 100 * totalFishModeResult / totalHands;
                if (fromXML)
                {
                    totalHands = xml.Tier;
                    totalRake = xml.Scale;
                }

                // The combo's Tag keeps every seat's list while the first seat's list is shown
                // now.
                this.modeComboBox.Tag = listarray;
                AddAllStatPreviews(listarray[0]);

                CalleDor._.UCStep3.instance?.FillSimpleData(listarray);

                isDemo = bHeroPositionOnline;
                // The stored counts and points replace the loop's totals, but gradedCount is not
                // replaced, so the average divides the stored points by the nonzero scores counted
                // in the loop.
                if (fromXML)
                {
                    correctCount = xml.Rank;
                    incorrectCount = xml.Slot;
                    totalPoints = xml.Weight;
                }
                ShowAccuracy(totalHands);
                correctCountLabel.Text = correctCount.ToString();
                incorrectCountLabel.Text = incorrectCount.ToString();
                thirdInfoLabel.Text = ((int)Math.Round(totalPoints)).ToString();
                // For example 450 points over 6 graded stats gives an average of 75.
                float grade = (float)totalPoints / gradedCount;
                string sGrade = Math.Round((double)grade, 2).ToString();
                averageLabel.Text = sGrade;

                // The grade uses the point total, not the average.
                gradeImage.Image = GetGradeImage(totalPoints, bFullStats);

                CalleDor._5.GeneralFuncs.FitTextOnLabel(Math.Round((double)percentBreakEven, 2).ToString(), 27f, percentLabel);
                CalleDor._5.GeneralFuncs.FitTextOnLabel(totalRake.ToString(), 21f, scoreLabel);
                CalleDor._5.GeneralFuncs.FitTextOnLabel(totalHands.ToString(), 21f, totalPointsLabel);

                // Finally add the player stats to the database. I have it do this here to ensure that the user gets no error messages and it only records PlayerStats successfully that are actually retrieved

                // But do it only if it wasn't from the database.
                if (!fromXML)
                {
                    // The history culture applies only while the row and snapshot are written; the
                    // old culture is restored at the end of this block.
                    CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = HistoryStore.HistoryOperationsCulture;
                    string onlineText = (bHeroPositionOnline) ? StringTable.o5Ga6BgERqv(7774) : StringTable.o5Ga6BgERqv(7752);

                    // Slot 0 holds the name, slot 1 the online text, then one hand count per
                    // result, then one amount per result, then six summary values; six results
                    // fill slots 0 to 19 and leave the rest null.
                    object[] row = new object[28];
                    row[0] = (OldWayStats == null) ? StringTable.o5Ga6BgERqv(7828) : OldWayStats.NameAndCurrencyAndGameType;
                    row[1] = onlineText;

                    int ln = 2;
                    foreach (CourseResult s in mostRecentFifty)
                        row[ln++] = s.totalhands.ToString();
                    foreach (CourseResult s in mostRecentFifty)
                        row[ln++] = StringTable.o5Ga6BgERqv(7864) + s.netamountwon.ToString();

                    row[ln++] = DateTime.Today;
                    row[ln++] = DateTime.Now;
                    row[ln++] = correctCount;
                    row[ln++] = incorrectCount;
                    row[ln++] = totalPoints;
                    row[ln++] = sGrade;

                    // The new row goes to the top of the history grid before it is saved.
                    History.dgLeakHistory.Rows.Insert(0, row);
                    History.SaveHistory();

                    // GenerateFullReport reads these fields back: Weight as points, Rank and Slot
                    // as the two counts, Level as the percentage, Tier as hands, Scale as the
                    // total amount, Stats as the per-seat values.
                    ProfileSnapshot saveXml = new ProfileSnapshot();
                    saveXml.Weight = Math.Round(totalPoints, 2);
                    saveXml.Timestamp = DateTime.Now.ToShortDateString() + StringTable.o5Ga6BgERqv(7870) + DateTime.Now.ToShortTimeString();
                    saveXml.Rank = correctCount;
                    saveXml.Level = (float)Math.Round((double)percentBreakEven, 2);
                    saveXml.Slot = incorrectCount;
                    saveXml.Stats = BuildPreviewItems(listarray);
                    saveXml.Tier = totalHands;
                    saveXml.Scale = totalRake;
                    ProfileSnapshot.SaveEntry(saveXml, false, bHeroPositionOnline, bFullStats, OldWayStats);

                    CalleDor._5.UCStep1New.Instance?.RefreshStepGrid(false, 3);
                    Thread.CurrentThread.CurrentCulture = oldCulture;
                }

                // Shows the details of seat 0's first record, or clears the detail area when that
                // seat has no records.
                if (listarray[0].Count > 0) OnPreviewMouseClick(listarray[0][0], null); else ClearResults();
                // The handler is detached while SelectedIndex is set in code so OnPeriodChanged
                // does not fire for this change, then attached again.
                modeComboBox.SelectedIndexChanged -= new EventHandler(OnPeriodChanged);
                modeComboBox.SelectedIndex = 0;
                modeComboBox.SelectedIndexChanged += new EventHandler(OnPeriodChanged);
            }
            catch (Exception e)
            {
                // After reporting, control falls through to the log call and the isBusy reset, so
                // the wait form still closes.
                ErrorReporter.Report(e, StringTable.o5Ga6BgERqv(7876));
            }
            AppRuntime.Logger.Log(StringTable.o5Ga6BgERqv(7914));
            isBusy = false;
        }

        /// <summary>Resets the GUI by setting all fields to their default values</summary>
        void ClearResults()
        {
            // Clears the header and detail text, hides the item list, drops the panel's Tag, then
            // recenters the panels.
            headerLabel.Text = "";
            itemList.Hide();
            primaryPanel.Text = "";
            primaryPanel.Tag = null;
            CenterPanels();
        }

        internal static Image GetGradeImage(double amount, bool FPP)
        {
            double result = amount;
            // The top band starts at 750 points with bFullStats-style scoring and at 900
            // otherwise; A starts 80 below it and each later band 20 lower, e.g. on the 900 scale
            // 830 gives A, 790 gives B+, and anything under 620 falls through to F.
            double totalPointRange = FPP ? 750 : 900;

            if (result >= totalPointRange)
                return ImageResources.Properties.Resources.grade_circled_a_plus_pt_res;
            else if (result >= totalPointRange - 80)
                return ImageResources.Properties.Resources.grade_circled_a_pt_res;
            else if (result >= totalPointRange - 100)
                return ImageResources.Properties.Resources.grade_circled_a_minus_pt_res;
            else if (result >= totalPointRange - 120)
                return ImageResources.Properties.Resources.grade_circled_b_plus_pt_res;
            else if (result >= totalPointRange - 140)
                return ImageResources.Properties.Resources.grade_circled_b_pt_res;
            else if (result >= totalPointRange - 160)
                return ImageResources.Properties.Resources.grade_circled_b_minus_pt_res;
            else if (result >= totalPointRange - 180)
                return ImageResources.Properties.Resources.grade_circled_c_plus_pt_res;
            else if (result >= totalPointRange - 200)
                return ImageResources.Properties.Resources.grade_circled_c_pt_res;
            else if (result >= totalPointRange - 220)
                return ImageResources.Properties.Resources.grade_circled_c_minus_pt_res;
            else if (result >= totalPointRange - 240)
                return ImageResources.Properties.Resources.grade_circled_d_plus_pt_res;
            else if (result >= totalPointRange - 260)
                return ImageResources.Properties.Resources.grade_circled_d_pt_res;
            else if (result >= totalPointRange - 280)
                return ImageResources.Properties.Resources.grade_circled_d_minus_pt_res;
            return ImageResources.Properties.Resources.grade_circled_f_pt_res;
        }
    }
}
