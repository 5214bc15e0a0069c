/*
 * Fills a poker statistics grid and records each loaded result. RefreshGrid rebuilds the
 * ResultsGrid rows from a comma-separated player list kept in an encrypted XML config.
 * LoadMatchStats builds one stats row, writes its values into column 1 of the grid rows, then
 * inserts a summary row into the session's records grid and exports it. The two methods share
 * isEnabled: LoadMatchStats recomputes it and calls RefreshGrid again when it changes, because
 * every config lookup depends on it. UriDoWorkBridge keeps a loading form open while
 * LoadMatchStats holds isCancelled true.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Npgsql;
using Data;
using DebugTools;
using ErrorHandling;
using Loading;
using Options;
using PokerStatsReport;
using PromoDialogs;
using Resources2;
using RuntimeSettings;
using Security;
using Support;
using ConfigLoading;

namespace LeakBusterLimit.UI
{
    using StringTable = Resources2.StringTable;
    public partial class MainfLimit : System.Windows.Forms.UserControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshGrid()
        {
            Logger.DoTrace("DoTrace: Function call - FillStats()");

            // Clearing first means a repeat call rebuilds the grid rather than appending a second
            // copy of every player row.
            ResultsGrid.Rows.Clear();

            XmlDocument doc = new XmlDocument();
            // With a null resolver, LoadXml does not fetch external DTDs or entities that the
            // decrypted text might reference.
            doc.XmlResolver = null;
            // This read sits outside the try, so a failure to read or decrypt the file is not
            // handled by the catch below and reaches the caller.
            string File = ConfigCrypto.ReadDecrypted(AppSettings.ConfigFilePath, ConfigCrypto.DefaultKey);

            try
            {
                doc.LoadXml(File);

                // The Player node is a comma-separated list of names, and each name then keys the
                // per-player lookups below.
                string strPlayers = ConfigCrypto.GetNodeText(doc, "Data", "Player");

                int row = 0;
                // Consumes the list one name at a time; for "p1,p2" the first pass finds the comma
                // at index 2, takes "p1" and leaves "p2", and the second pass finds no comma and
                // empties the list.
                while (strPlayers.Length > 0)
                {
                    int index = strPlayers.IndexOf(',');
                    string strName = "";
                    if (index == -1)
                    {
                        strName = strPlayers;
                        strPlayers = "";
                    }
                    else
                    {
                        strName = strPlayers.Substring(0, index);
                        strPlayers = strPlayers.Substring(index + 1);
                    }

                    // Every lookup passes isEnabled, so the same player can show different values
                    // after LoadMatchStats flips that flag.
                    string sF = ConfigCrypto.GetPlayerValue(doc, strName, "F", isEnabled);
                    string a = ConfigCrypto.GetPlayerValue(doc, strName, "A", isEnabled);
                    string cc = ConfigCrypto.GetPlayerValue(doc, strName, "Cc", isEnabled);
                    string fC = ConfigCrypto.GetPlayerValue(doc, strName, "FC", isEnabled);
                    string sA = ConfigCrypto.GetPlayerValue(doc, strName, "s_A", isEnabled);
                    // The s_A, CS_A, CS_s and CS_f values fall back to F, A, Cc and FC when empty,
                    // so those columns never show blank where a base value exists.
                    if (sA == "") { sA = sF; }
                    string cS_A = ConfigCrypto.GetPlayerValue(doc, strName, "CS_A", isEnabled);
                    if (cS_A == "") { cS_A = a; }
                    string cS_s = ConfigCrypto.GetPlayerValue(doc, strName, "CS_s", isEnabled);
                    if (cS_s == "") { cS_s = cc; }
                    string cS_f = ConfigCrypto.GetPlayerValue(doc, strName, "CS_f", isEnabled);
                    if (cS_f == "") { cS_f = fC; }
                    string cS_F = ConfigCrypto.GetPlayerValue(doc, strName, "CS_F", isEnabled);
                    string extraA = ConfigCrypto.GetPlayerValue(doc, strName, StringTable.Get(16862), isEnabled);
                    string extraB = ConfigCrypto.GetPlayerValue(doc, strName, StringTable.Get(16882), isEnabled);
                    string extraC = ConfigCrypto.GetPlayerValue(doc, strName, StringTable.Get(16904), isEnabled);
                    // Joins the two stored parts with a percent sign between them, so "12" and
                    // "30" display as "12%30".
                    string pF = ConfigCrypto.GetPlayerValue(doc, strName, "PF", isEnabled) + "%" + ConfigCrypto.GetPlayerValue(doc, strName, "PF2", isEnabled);
                    string vol = ConfigCrypto.GetPlayerValue(doc, strName, "Vol", isEnabled) + "%" + ConfigCrypto.GetPlayerValue(doc, strName, "Vol2", isEnabled);
                    var eV = a + "/" + sF;
                    // Zero-pads the counter to two digits ("3" becomes "03"), so sorting this text
                    // column keeps numeric order for up to 100 rows.
                    string ri = row.ToString();
                    if (ri.Length == 1) { ri = "0" + ri; }
                    // The counter advances even for empty names from ",," or a trailing comma, so
                    // those names still shift the zero-padded index and the blanked window.
                    row++;
                    if (!AppSettings.IsTrialMode)
                    {
                        // The row counter has already been incremented, so row values 8 to 31
                        // match grid indices 7 to 30, the same window blanked after the loop.
                        if (row >= 8 & row <= 31)
                        {
                            eV = "";
                        }
                    }
                    // A blank 16x16 image fills the image column in position 3 so the cell has a
                    // value until something else is set.
                    var bmp = new Bitmap(16, 16);

                    if (strName != "")
                    {
                        // Columns 1 and 8 start empty and are filled later by LoadMatchStats; the
                        // zero-padded index lands in column 19, which LoadMatchStats sorts on.
                        int index2 = ResultsGrid.Rows.Add(strName, "", eV, bmp, sF, a, cc, fC, "", sA, cS_A, cS_F, extraA, pF, cS_s, cS_f, extraB, extraC, vol, ri);

                        // A column named after the player is added to the session's records grid
                        // when columnNames lacks the name.
                        if (!columnNames.Contains(strName))
                        {
                            Session.RecordsGrid.Columns.Add(strName, strName);
                        }

                        DataGridViewRow row3 = ResultsGrid.Rows[index2];
                        DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                        // Each player row takes a bold copy of the header font.
                        style2.Font = new Font(ResultsGrid.ColumnHeadersDefaultCellStyle.Font, FontStyle.Bold);
                        row3.DefaultCellStyle = style2;
                    }
                }
                if (!AppSettings.IsTrialMode)
                {
                    // Clears the value, text, image and column 8 cells of grid rows 7 through 30
                    // and resets the value cell colour to row 0's, whenever trial mode is off.
                    for (int i = 7; i <= 30; i++)
                    {
                        ResultsGrid.Rows[i].Cells[1].Value = "";
                        ResultsGrid.Rows[i].Cells[1].Style.BackColor = ResultsGrid.Rows[0].Cells[1].Style.BackColor;
                        ResultsGrid.Rows[i].Cells[2].Value = "";
                        Bitmap btmp = new Bitmap(16, 16);
                        ResultsGrid.Rows[i].Cells[3].Value = btmp;

                        ResultsGrid.Rows[i].Cells[8].Value = "";
                    }
                }

            }
            catch (Exception E)
            {
                // Parse or grid errors are reported, and the method still sets the header font and
                // logs its end.
                ErrorReporter.HandleError(E);
            }

            ResultsGrid.ColumnHeadersDefaultCellStyle.Font = new Font(ResultsGrid.ColumnHeadersDefaultCellStyle.Font, FontStyle.Bold);
            Logger.DoTrace("DoTrace: End of FillStats()");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOptionsClick(object sender, EventArgs e)
        {
            // A fresh options form is created on every click and kept in the field, and its
            // summary is shown only when the user confirms with OK.
            this.optionsDialog = new OptionsForm();
            if (optionsDialog.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show(this.optionsDialog.GetSummary());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadMatchStats(bool showFishTank, Stake gti, bool activeFlag, DateTime dat, DateTime dat2, string playerStr, int minHands, string database, string instanceName)
        {
            Logger.DoTrace("DoTrace - function call - UpdateStat()");
            // Fixing the thread culture makes the number and date text below format the same way
            // on every machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Setting isCancelled keeps the loading form in UriDoWorkBridge open; every exit path
            // clears it, through the inner catch, the early return or the final line.
            isCancelled = true;

            PlayerStatsRow stat = null;
            try
            {
                try
                {
                    stat = PlayerStatsRow.BuildPlayerStats(activeFlag,
                    false,
                           showFishTank, dat, dat2, playerStr, minHands, gti);

                }
                catch (Exception e)
                {
                    // The flag is cleared before rethrowing; the outer catch then reports the
                    // error and the last line clears it again.
                    isCancelled = false;
                    throw e;
                }
                var dt = new List<object[]>();
                // A missing stats row, or one whose GroupCategory is "0", leaves the list empty
                // and leads to the no-data path below.
                if (stat != null && stat.GroupCategory != 0.ToString())
                {
                    dt.Add(new object[]{stat.PlayerName , stat.ResultLabel , stat.HandCount , stat.NetResult , stat.AverageResultPercent , stat.AggressionPercent , stat.VpipPercent , stat.PfrRatioPercent , stat.ChancePercent , stat.TriplePercent,
                                        stat.FlopSeenPercent , stat.FlopWonPercent , stat.TurnSeenPercent , stat.WinToShowdownRatio , stat.SteelPercent , stat.StealAttemptPercent ,
                                        stat.StealWonPercent , stat.TurnBetPercent , stat.ContinuationBetPercent , stat.ContinuationBetWonPercent, stat.StrongHandPercent, stat.WeakHandPercent, stat.FourBetPercent, stat.ThreeBetWonPercent, stat.FoldToStealPercent, stat.CheckRaisePercent, stat.LimpPercent, stat.LimpedWonPercent,
                                        stat.AllInPercent, stat.AllInWonPercent, stat.SetWonRatePercent, stat.ComboDrawPercent, stat.BountyRatio, stat.MinRaisePercent, stat.ShowdownBetPercent, stat.WtsdPercent, stat.WonAtShowdownPercent });
                    // Starting at index 2 leaves the name and label as they are and turns each
                    // other non-null field into text rounded to two places, e.g. 12.3456 becomes
                    // "12.35".
                    for (int k = 2; k < dt[dt.Count - 1].Length; k++)
                    {
                        if (dt[dt.Count - 1][k] != null)
                        {
                            // The value goes through float before rounding, and any comma
                            // separator is swapped for a dot.
                            dt[dt.Count - 1][k] = Math.Round((double)Convert.ToSingle(dt[dt.Count - 1][k]), 2).ToString().Replace(",", ".");
                        }
                    }
                }

                // --- no data retrieved
                if (dt.Count == 0)
                {
                    // The return below skips the reset at the end of the method, so the loading
                    // flag is cleared here first.
                    isCancelled = false;
                    Logger.DoTrace("DoTrace - end of UpdateStat() - no results from GetPlayerGroupsWithConnection()");
                    this.Focus();
                    new LimitNotice.LimitNoticeDialog().ShowDialog();
                    return;
                }

                bool flag = isEnabled;
                // The flag is true when large-stake hands reach half the total, e.g. 60 of 100
                // hands; a change reloads the grid so values match the new flag.
                isEnabled = stat.LargeStakeHandCount >= stat.HandCount / 2;
                if (isEnabled != flag)
                {
                    RefreshGrid();
                }

                autoRefresh = activeFlag;
                try
                {
                    // The custom comparer is detached for this sort so column 19, the zero-padded
                    // index text, restores the rows to load order; hasLoaded is set for its
                    // duration, and any sort error is ignored.
                    hasLoaded = true;
                    ListSortDirection direction = ListSortDirection.Ascending;
                    ResultsGrid.SortCompare -= new DataGridViewSortCompareEventHandler(dgView_SortCompare);
                    ResultsGrid.Sort(ResultsGrid.Columns[19], direction);
                    ResultsGrid.SortCompare += new DataGridViewSortCompareEventHandler(dgView_SortCompare);
                    hasLoaded = false;
                }
                catch (Exception e) { }
                // The four stage counters are zeroed before the cell writes, made while
                // isDataLoaded is true, and are read back into the labels afterwards.
                stageNine = 0;
                stageTen = 0;
                stageEleven = 0;
                stageTwelve = 0;
                isDataLoaded = true;
                string valuePostp = "";
                string valuePostp2 = StringTable.Get(17176);

                foreach (var i in dt)
                {
                    valuePostp = gti == null ? instanceName : StringTable.Get(17194);

                    autoRefresh = activeFlag;
                    // The flag picks which column pairs feed the ratio text and the phase label:
                    // columns 4, 5 and 9 to 13 for "Post Flop", or 6, 7 and 14 to 18 for
                    // "Preflop".
                    if (activeFlag)
                    {
                        colFirstValue = 4;
                        colSecondValue = 5;
                        colThirdValue = 9;
                        colFourthValue = 10;
                        colFifthValue = 11;
                        colSixthValue = 12;
                        colSeventhValue = 13;
                        valuePostp2 = "Post Flop";
                    }
                    else
                    {
                        colFirstValue = 6;
                        colSecondValue = 7;
                        colThirdValue = 14;
                        colFourthValue = 15;
                        colFifthValue = 16;
                        colSixthValue = 17;
                        colSeventhValue = 18;
                        valuePostp2 = "Preflop";
                    }

                    // Field j goes to grid row j - 2, so HandCount lands in row 0; the 37 fields
                    // fill rows 0 to 34, and the grid needs at least 35 rows.
                    for (int j = 2; j < i.Length; j++)
                    {
                        ResultsGrid.Rows[j - 2].Cells[1].Value = "";
                        string value = i[j].ToString();

                        ResultsGrid.Rows[j - 2].Cells[1].Value = value;

                        // Column 2 shows the second chosen column over the first, e.g. A/F for the
                        // post-flop set.
                        ResultsGrid.Rows[j - 2].Cells[2].Value = ResultsGrid.Rows[j - 2].Cells[colSecondValue].Value.ToString() + "/" + ResultsGrid.Rows[j - 2].Cells[colFirstValue].Value.ToString();

                        // The same grid rows 7 to 30 are blanked as each is written, so those
                        // values never stay visible when trial mode is off.
                        if (!AppSettings.IsTrialMode)
                        if (j - 2 > 6 && j - 2 < 31)
                        {
                            ResultsGrid.Rows[j - 2].Cells[1].Value = "";
                            ResultsGrid.Rows[j - 2].Cells[1].Style.BackColor = ResultsGrid.Rows[0].Cells[1].Style.BackColor;
                            ResultsGrid.Rows[j - 2].Cells[2].Value = "";
                            Bitmap tmp = new Bitmap(16, 16);
                            ResultsGrid.Rows[j - 2].Cells[3].Value = tmp;
                            ResultsGrid.Rows[j - 2].Cells[8].Value = "";
                        }
                    }
                }
                potLabel.Text = stageNine.ToString();
                lossesLabel.Text = stageTen.ToString();
                gamesLabel.Text = stageEleven.ToString();

                // Float division of the two counters, e.g. 3 over 4 gives 0.75, shown with two
                // decimals.
                var rev = (float)stageEleven / (float)stageTwelve;
                var reVPIP = Math.Round((double)rev, 2).ToString();
                playerNameLabel.Text = reVPIP;

                List<string> stats = new List<string>();

                isDataLoaded = false;
                // Blanks the window again after the loop, so those rows hold empty text when the
                // summary reads them.
                if (!AppSettings.IsTrialMode)
                {
                    for (int i = 7; i <= 30; i++)
                    {
                        ResultsGrid.Rows[i].Cells[1].Value = "";
                        ResultsGrid.Rows[i].Cells[1].Style.BackColor = ResultsGrid.Rows[0].Cells[1].Style.BackColor;
                        ResultsGrid.Rows[i].Cells[2].Value = "";
                        Bitmap tmp23 = new Bitmap(16, 16);
                        ResultsGrid.Rows[i].Cells[3].Value = tmp23;
                        ResultsGrid.Rows[i].Cells[8].Value = "";
                    }
                }

                // The summary order is source, phase, rows 0 to 2 (row 1 prefixed "VS"), date,
                // time, the three counters, the ratio, then column 1 of rows 3 onward; it must
                // match the column order of the records grid.
                stats.Add(valuePostp);
                stats.Add(valuePostp2);
                stats.Add(ResultsGrid.Rows[0].Cells[1].Value.ToString());
                stats.Add("VS " + ResultsGrid.Rows[1].Cells[1].Value.ToString());
                stats.Add(ResultsGrid.Rows[2].Cells[1].Value.ToString());
                stats.Add(string.Format("Session: {0:D}", DateTime.Today));
                stats.Add(string.Format("Last hand played: {0:t}", DateTime.Now));

                stats.Add(stageNine.ToString());
                stats.Add(stageTen.ToString());
                stats.Add(stageEleven.ToString());
                stats.Add(reVPIP);

                for (int p4 = 3; p4 < ResultsGrid.Rows.Count; p4++)
                {
                    stats.Add(ResultsGrid.Rows[p4].Cells[1].Value.ToString());
                }

                // Inserting at index 0 puts the newest summary first before the records are
                // written out.
                this.Session.RecordsGrid.Rows.Insert(0, stats.ToArray());

                this.Session.ExportRowsToFile();
            }
            catch (Exception ex)
            {
                ErrorReporter.HandleError(ex);
            }
            Logger.DoTrace("DoTrace - End of UpdateStat()");
            isCancelled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int RegisterFix(ref string validationError, ref string mail, ref string serial, bool silent, bool resetCache)
        {
            try
            {
                // Clearing the cache first makes the validation below re-evaluate the license
                // rather than reuse a cached result.
                if (resetCache)
                    DeployLX.Licensing.v4.SecureLicenseManager.ResetCache();

                DeployLX.Licensing.v4.LicenseValidationRequestInfo info = null;
                if (silent)
                {
                    // Silent mode sets DontShowForms on the request, so the license library shows
                    // no dialogs; otherwise null request info is passed.
                    info = new DeployLX.Licensing.v4.LicenseValidationRequestInfo();
                    info.DontShowForms = true;
                }

                var license = DeployLX.Licensing.v4.SecureLicenseManager.Validate(
                    this, null, info);

                var licenseVersion = license.Version;

                try
                {
                    // Reading the e-mail and serial has its own catch, so a failure leaves both
                    // ref values as passed without changing the returned code.
                    mail = ((StringDictionary)license.RegistrationInfo)["E-Mail"];
                    serial = license.SerialNumber;
                }
                catch (Exception sex) { }

                // Returns 2 for ids starting "BAOC", 1 for "BAON", and 0 for any other id or when
                // validation throws, in which case validationError receives the exception text.
                if (license.LicenseId.StartsWith("BAOC"))
                {
                    return 2;
                }
                if (license.LicenseId.StartsWith("BAON"))
                {
                    {
                        return 1;
                    }
                }
            }
            catch (Exception e)
            {
                validationError = e.ToString();
            }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Test()
        {
            // --- show a test menu
            TestMenu.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Control GetMainParent()
        {
            // The walk starts at this control's parent, so the control must already be hosted; it
            // stops at the ancestor whose Parent is null.
            Control mp = this.Parent;
            while (mp.Parent != null)
                mp = mp.Parent;
            return mp;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UriDoWorkBridge(object sender, DoWorkEventArgs e)
        {
            // --- load the loading screen
            var shitScreen = new LoadingForm(false);
            // --- center the form on last parent in the hierarchy
            var pPanel = this.PointToScreen(this.Location);
            // Centres the form over this control's rectangle, using screen coordinates from
            // PointToScreen.
            shitScreen.Location = new Point(pPanel.X + (this.Width / 2) - (shitScreen.Width / 2), pPanel.Y + (this.Height / 2) - (shitScreen.Height / 2));
            // The work argument must be a bool, because the cast throws otherwise.
            shitScreen.SetMode((bool)e.Argument);
            shitScreen.Show();
            // The same position is applied again after Show.
            shitScreen.Location = new Point(pPanel.X + (this.Width / 2) - (shitScreen.Width / 2), pPanel.Y + (this.Height / 2) - (shitScreen.Height / 2));

            // Pumps window messages until LoadMatchStats clears isCancelled, then closes the form.
            while (isCancelled) { System.Windows.Forms.Application.DoEvents(); }
            shitScreen.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string InitHMDB()
        {
            return AppSettings.HelpUrl;
        }

        /// <summary>
        /// Returns the ids found for the given player.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetPlayerIDQuery(string playerID)
        {
            // Database settings are loaded before any connection is opened.
            LoadDatabaseConfig();

            Logger.DoTrace("DoTrace - function call - GetPlayerIDQuery()" + playerID);

            List<string> questionAndAnswerList = new List<string>();

            DatabaseAccess pgsqlConnection = new DatabaseAccess();
            // The player id is escaped and appended to a query prefix taken from the string table.
            string querycheck = StringTable.Get(17434) + EscapeSqlLiteral(playerID);

            NpgsqlDataReader postgresqlDataReader = pgsqlConnection.QueryReader(querycheck);

            string exists = StringTable.Get(17526);
            // Only the last row's value is kept; with no rows, the string-table default stays in
            // place.
            while (postgresqlDataReader.Read())
            {
                exists = postgresqlDataReader[StringTable.Get(17534)].ToString();
            }
            postgresqlDataReader.Close();
            pgsqlConnection.Disconnect();

            // The second query runs only when the first result matches the expected text;
            // otherwise an empty list is returned.
            if (exists.Equals(StringTable.Get(17552)))
            {
                Logger.DoTrace(StringTable.Get(17560));

                DatabaseAccess pgsqlConnection2 = new DatabaseAccess();
                string querycheck2 = StringTable.Get(17574) + EscapeSqlLiteral(playerID);

                NpgsqlDataReader postgresqlDataReader2 = pgsqlConnection2.QueryReader(querycheck2);

                while (postgresqlDataReader2.Read())
                {
                    // Collects the "id" column of each returned row, in reader order.
                    questionAndAnswerList.Add(postgresqlDataReader2["id"].ToString());
                }
                postgresqlDataReader2.Close();
                pgsqlConnection2.Disconnect();
            }
            else
            {
                Logger.DoTrace(StringTable.Get(17702));
            }

            return questionAndAnswerList;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote, so o'b becomes o''b; a null input returns null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
