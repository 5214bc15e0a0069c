/*
 * Exports every player note from all configured databases into a semicolon-separated CSV file,
 * running as a background worker that reports progress and honours cancellation. The file is first
 * created with only a header row; then, for each player with notes, the notes are trimmed to their
 * hand window, composite notes are recomputed, and one row per note is appended along with
 * matching player stats. Each player's rows are flushed to disk before moving on, so a cancelled
 * run leaves the rows written so far. When the loops finish, the file is handed to the operating
 * system to open and the result is stored for the completion handler.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using RennoRio.Business;
using RennoRio.Business.Database;

namespace DorbeRex.Business
{
    public class NotesToCSVExporter : BackgroundWorker
    {
        #region Construction.

        public NotesToCSVExporter()
        {
            // Both flags are needed: ReportProgress and CancellationPending are used inside the
            // work method.
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;

            // The handler runs on a thread-pool thread once RunWorkerAsync is called.
            DoWork += new DoWorkEventHandler(worker_DoWork);
        }

        #endregion

        #region Methods.

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Fixes number and date formatting for the string concatenation below, so decimals
                // use '.' and dates use day/month order regardless of the machine culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");

                int playerCount = 0;

                String noteToolTip = null;

                // Fourteen header cells, each followed by ';'. Every data row must keep the same
                // count, which is why the no-stats branch appends four bare separators.
                StringBuilder csvBuffer = new StringBuilder("Name;Site;Note;Info;Reference;DateStamp;Success;Instances;Opportunities;BigBlindsPerHand;" +
                    "Vpip;BetRaisePre;VpipSample;WinRate;");
                int dbCount = 0;

                Directory.CreateDirectory("..\\..\\..\\Data");
                // Overwrites any earlier export, leaving just the header; all later writes append.
                File.WriteAllText("..\\..\\..\\Data\\Export.csv", csvBuffer.ToString());
                csvBuffer.Clear();

                decimal Progress = 0;

                foreach (AbstractPostgre database in GlobalController.Databases)
                {
                    var players = database.GetPlayersWithNotes();

                    // The database share uses integer division before the decimal split. With 3
                    // databases and 40 players, 100/3 gives 33, so each player adds 0.825.
                    decimal progressRange = players.Count > 0 ? (decimal)(100/GlobalController.Databases.Count)/players.Count : 0;

                    foreach (Player p in players)
                    {
                        csvBuffer = new StringBuilder();

                        if (CancellationPending)
                            return;

                        // Reloads the player through the library so the notes and the stat lists
                        // below are populated.
                        Player player = GlobalController.PlayerLibrary.GetPlayer(p.Id, p.Database);

                        var dbNotes = player.DbNotes;

                        HashSet<GameTypes> gameTypes = new HashSet<GameTypes>();
                        HashSet<int> playerRanges = new HashSet<int>();
                        HashSet<TableTypes> tableTypes = new HashSet<TableTypes>();

                        foreach (NoteDetails notes in dbNotes.ToArray())
                        {
                            if(!gameTypes.Contains(notes.GameType))
                                gameTypes.Add(notes.GameType);

                            // The upper bound is exclusive. A note covering 2 to 6 adds the sizes
                            // 2, 3, 4 and 5. A note with equal bounds adds nothing.
                            for (int player_range = notes.MinimumPlayerRange; player_range < notes.MaximumPlayerRange; player_range++)
                            {
                                if (!playerRanges.Contains(player_range))
                                    playerRanges.Add(player_range);
                            }

                            if (!tableTypes.Contains(notes.TableType))
                                tableTypes.Add(notes.TableType);

                            int useLastHandsCount = GlobalController.UseLastHandsCount;

                            // The definition's own window replaces the global one only if it is
                            // non-zero and history is saved. For example, a global value of 50
                            // with a definition value of 20 filters to 20.
                            if (notes.Definition.UseLastHandsCount != 0 && notes.Definition.IsSaveHistory == true)
                                useLastHandsCount = notes.Definition.UseLastHandsCount;

                            // Notes whose definitions don't save history are never trimmed.
                            if (useLastHandsCount > 0 && notes.Definition.IsSaveHistory == true)
                                notes.FilterForLastHands(useLastHandsCount);
                        }

                        // Recomputes composite notes once per combination of the collected game
                        // types, table sizes and table types. If no table size was collected, no
                        // call is made.
                        foreach (GameTypes gameType in gameTypes.ToArray())
                            foreach (Int32 playerYype in playerRanges.ToArray())
                                foreach (TableTypes tableType in tableTypes.ToArray())
                                {
                                    ColorDefinition.SetCompositeNotes(player, dbNotes, GlobalController.NoteDefinitions.ToList(), "", ref noteToolTip, "", null, false, gameType, playerYype, tableType, null);
                                }

                        foreach (NoteDetails nd in dbNotes.ToArray())
                        {
                            // Get player stats.
                            List<PlayerStats> stats = null;

                            // Only the four Holdem/Omaha and Cash/Tournament pairings have stat
                            // lists. Any other pairing leaves stats null, so the row gets empty
                            // stat cells.
                            if (nd.GameType == GameTypes.Holdem && nd.TableType == TableTypes.Cash)
                                stats = player.HoldemCashStats;

                            if (nd.GameType == GameTypes.Holdem && nd.TableType == TableTypes.Tournament)
                                stats = player.HoldemTournamentStats;

                            if (nd.GameType == GameTypes.Omaha && nd.TableType == TableTypes.Cash)
                                stats = player.OmahaCashStats;

                            if (nd.GameType == GameTypes.Omaha && nd.TableType == TableTypes.Tournament)
                                stats = player.OmahaTournamentStats;

                            PlayerStats playerStats = null;

                            // Stats count only when both the minimum and maximum player bounds
                            // match the note exactly, or the note has no player range (0-0, a
                            // stored note counted over all table sizes). Otherwise the four stat
                            // cells are left empty.
                            if (stats != null)
                                playerStats = stats.FirstOrDefault(s => nd.MaximumPlayerRange == 0 || s.MinimumPlayers == nd.MinimumPlayerRange && s.MaximumPlayers == nd.MaximumPlayerRange);

                            // Rows begin with a newline rather than ending with one, so the header
                            // line stays unterminated until the first row is appended.
                            csvBuffer.Append(Environment.NewLine + RennoRio.Business.Extensions.ToCSVCell(player.Name) + ";" 
                                + player.SiteAsString + ";" 
                                + nd.GameDescription + ";"
                                + nd.Prefix + ";"
                                + RennoRio.Business.Extensions.ToCSVCell(nd.Definition.Name) + ";"
                                + RennoRio.Business.Extensions.ToCSVCell(nd.ToString()) + ";"
                                + (nd.Definition.IsComposite ? nd.ExpressionResult : nd.Success) + ";" 
                                + nd.Instances.ToString() + ";"
                                + nd.Opportunities + ";"
                                + nd.BigBlindsPerHand + ";");
                            if(playerStats != null)
                                csvBuffer.Append(
                                    playerStats.Vpip + ";"
                                    + playerStats.BetRaisePre + ";"
                                    + playerStats.VpipSample + ";"
                                    + playerStats.WinRate + ";");
                            else
                                csvBuffer.Append( ";;;;");
                        }

                        Progress += progressRange;

                        // Caps the value so rounding across databases can't push the reported
                        // percentage past 100.
                        if (Progress > 100)
                            Progress = 100;

                        ReportProgress((int)Progress, "Exporting: " + player.Name);

                        playerCount++;

                        // Flushing per player keeps the buffer to one player's rows.
                        File.AppendAllText("..\\..\\..\\Data\\Export.csv", csvBuffer.ToString());
                        csvBuffer.Clear();

                        // Empties the player library after every 100th exported player, so players
                        // loaded through it are dropped in batches.
                        if ((playerCount % 100) == 0)
                            GlobalController.PlayerLibrary.Clear();
                    }

                    dbCount++;
                }

                // Appends any text still held in the buffer once all databases are done.
                if(csvBuffer.Length > 0)
                    File.AppendAllText("..\\..\\..\\Data\\Export.csv", csvBuffer.ToString());

                {
                    Process p = new Process();
                    p.StartInfo.FileName = "..\\..\\..\\Data\\Export.csv"; // File name

                    // Starts the exported CSV by file name, handing it to the process launcher to
                    // open after the export.
                    p.Start();
                }

                // Guarantees the final report reads 100, since the integer share per database can
                // sum to less.
                ReportProgress(100, "");

                // The completion handler distinguishes success from failure by the result's type:
                // true here, or the caught exception below.
                e.Result = true;
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        #endregion
    }
}
