/*
 * Runs a background job that scans every configured database for players whose statistics meet a
 * colour definition and gives those players an alias. Per database it reports progress from 0 to
 * 33 while loading players, 33 to 66 while checking them and 99 once aliases exist, then 100 when
 * done. Cancellation is checked per player and again before any alias is written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RennoRio.Business.Database;
using System.Security.Cryptography;

namespace RennoRio.Business
{
    public class AliasCreator : BackgroundWorker
    {
        ColorDefinition _colorDefinition;
        String _aliasName;

        public AliasCreator(ColorDefinition definition, String aliasName)
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
            _colorDefinition = definition;
            _aliasName = aliasName;
            this.DoWork += delegate(Object notused, DoWorkEventArgs args)
            {
                // With nothing to scan the job ends at 100 without setting Cancel, so callers see
                // a normal finish.
                if (GlobalController.Databases == null || GlobalController.Databases.Count == 0)
                {
                    ReportProgress(100, "No databases to check.");
                    return;
                }
                foreach (AbstractPostgre ds in GlobalController.Databases)
                {
                    // Built fresh per database, so each database only gets aliases for its own
                    // matching players.
                    List<Player> trueSightPlayers = new List<Player>();
                    ReportProgress(0, "Checking statistics on database: " + ds.Name);
                    List<Player> this_players = ds.GetAllPlayers(0);
                    ReportProgress(33, "Players loaded.");
                    int prog_bar = 0;
                    foreach (Player player in this_players)
                    {
                        if (CancellationPending)
                        {
                            args.Cancel = true;
                            return;
                        }
                        // Maps scan position into the 33–66 band with integer division, e.g.
                        // player 50 of 100 gives 50, then 16, then 49. An empty list skips the
                        // loop, so there is no division by zero.
                        int percent = prog_bar * 100 / this_players.Count;
                        percent /= 3;
                        percent += 33;
                        ReportProgress(percent, "Checking database " + ds.Name + " player " + player.Name);
                        if (_colorDefinition.IsStatsMeetCriteria(player)) trueSightPlayers.Add(player);
                        prog_bar++;
                    }
                    ReportProgress(66, "Found " + trueSightPlayers.Count + " cadidates to be changes. Lets do it.");
                    // A cancel arriving after the scan still stops before this database's aliases
                    // are created.
                    if (CancellationPending)
                    {
                        args.Cancel = true;
                        return;
                    }
                    ds.CreateAliasForPlayers(_aliasName, trueSightPlayers);
                    ReportProgress(99, "Aliases created.");
                }
                ReportProgress(100, "Finished");
            };
        }
    }
}
