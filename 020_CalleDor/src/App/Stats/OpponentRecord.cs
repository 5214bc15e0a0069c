/*
 * Builds per-opponent result records for the current player in two ways, each ending with
 * per-player statistics attached to each record. GetTopOpponents works from the hands already held
 * by the poker manager. It tallies wins, losses and amounts per opponent, keeps the records with
 * the lowest totals, and fills each one's Stats through LoadReportStats. LoadOpponents instead
 * reads ready-made totals from a PostgreSQL query, then calls LoadReportStats per record. The
 * static PostgresDatabase.IsReady flag can stop that loop early and is cleared afterwards.
 * LoadStatsFromQuery is a query-based way to fill Stats for one player id.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using Npgsql;
using CalleDor._5;
using PeriodSelection.Data;
using PokerHandRules;
using HandFiltering;



namespace App.Stats
{
    /// <summary>
    /// One opponent's head-to-head tally against the current player, plus the hands and statistics
    /// gathered for that opponent.
    /// </summary>
    class OpponentRecord
    {
        public int PlayerId;
        public string PlayerName;
        /// <summary>
        /// In GetTopOpponents this counts results whose hand winner is not this opponent. In
        /// LoadOpponents it is copied from a query column.
        /// </summary>
        public int LossCount;
        public int WinCount;
        /// <summary>
        /// Starts at zero, so in GetTopOpponents it is replaced only by a won amount smaller than
        /// the current value.
        /// </summary>
        public double MinAmountWon;
        public double TotalAmountWon;
        public List<IHM2PlayerHand> Hands;
        /// <summary>
        /// Set only when GetTopOpponents creates the record. LoadReportStats passes it to
        /// GetPlayerHands to fetch this opponent's hands.
        /// </summary>
        IPlayer Opponent;

        public PlayerStats Stats;

       /// <summary>
       /// The count caps the result. When count is zero or negative, the position check never
       /// matches and every record is returned.
       /// </summary>
       [MethodImpl(MethodImplOptions.NoInlining)] public static List<OpponentRecord> GetTopOpponents(int count, bool firstOption, bool secondOption, DateTime from, DateTime to)
        {
            List<OpponentRecord> records = new List<OpponentRecord>();
            BlockingCollection<IHM2PlayerHand> selectedHands = LeakBusterModule.pokerManager.SelectedPlayerHands;

            // The blocking collection is copied into a list before filtering, so later additions
            // do not affect this pass. The third filter flag is always the opposite of
            // firstOption.
            IHM2PlayerHand[] hands = HandFilter.FilterHands(firstOption, secondOption, !firstOption, false, from, to, StringTable.StringTable.G5uvKZJvJ(262992), null, -1, selectedHands.ToList()).ToArray();
            // Keyed by opponent Player_ID, so each opponent gets exactly one record however many
            // hands they appear in.
            Hashtable byPlayerId = new Hashtable();
            foreach (IHM2PlayerHand hand in hands)
            {
                foreach (IPVPResultInHand result in hand.PlayerVsPlayerResults)
                {
                    OpponentRecord record = null;
                    if (byPlayerId.ContainsKey(result.Opponent.Player_ID))
                    {
                        record = byPlayerId[result.Opponent.Player_ID] as OpponentRecord;
                    }
                    else
                    {
                        // A new record is created only when either the current player or this
                        // opponent won the hand. Otherwise the result is skipped. Once a record
                        // exists, all later results for that opponent are counted whoever won.
                        if (hand.WinningPlayerName.Equals(LeakBusterModule.pokerManager.CurrentPlayer.PlayerName) ||
                            hand.WinningPlayerName.Equals(result.Opponent.PlayerName))
                        {
                            record = new OpponentRecord();
                            records.Add(record);
                            record.PlayerName = result.Opponent.PlayerName;
                            record.PlayerId = result.Opponent.Player_ID;
                            byPlayerId.Add(result.Opponent.Player_ID, record);
                            record.Opponent = result.Opponent;
                        }
                        else continue;
                    }
                    // A hand counts as a win for the opponent only when the winner's name equals
                    // the opponent's name. Any other winner, including a third player, counts as a
                    // loss.
                    record.LossCount += hand.WinningPlayerName == result.Opponent.PlayerName ? 0 : 1;
                    record.WinCount += hand.WinningPlayerName == result.Opponent.PlayerName ? 1 : 0;
                    record.MinAmountWon = hand.WinningPlayerName == result.Opponent.PlayerName && (double)result.AmountWon < record.MinAmountWon ? (double)result.AmountWon : record.MinAmountWon;
                    record.TotalAmountWon += (double)result.AmountWon;
                    // The same hand is added once per result for this opponent, so it can appear
                    // more than once if the hand lists several results for them.
                    record.Hands.Add(hand);
                }
            }

            // Ascending order puts the smallest totals first. With totals -10, -5, 0, 2, 8 and
            // count 3, the kept records are -10, -5 and 0.
            var ordered = records.OrderBy(t => t.TotalAmountWon).ToList();
            List<OpponentRecord> top = new List<OpponentRecord>();
            int position = 1;
            foreach (OpponentRecord record in ordered)
            {
                top.Add(record);
                if (position == count) break;
                position++;
            }

            // Statistics are loaded only for the kept records, because each call fetches and
            // processes the opponent's whole hand history.
            foreach (OpponentRecord record in top)
            {
                OpponentRecord.LoadReportStats(record, firstOption, secondOption, from, to);
            }


            return top;
        }
        /// <summary>
        /// Unlike GetTopOpponents, the records built here never get Opponent or PlayerId set from
        /// the query. The totals come directly from database columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static List<OpponentRecord> LoadOpponents(int count, bool firstOption, bool secondOption, DateTime from, DateTime to)
        {
            PostgresDatabase database = new PostgresDatabase();
            List<OpponentRecord> records = new List<OpponentRecord>();

            // The from and to dates are formatted into the SQL text itself rather than passed as
            // parameters.
            string dateFilter = StringTable.StringTable.G5uvKZJvJ(263014) +
                                string.Format(StringTable.StringTable.G5uvKZJvJ(263124), from) +
                                StringTable.StringTable.G5uvKZJvJ(263174) +
                                string.Format(StringTable.StringTable.G5uvKZJvJ(263268), to) +
                                StringTable.StringTable.G5uvKZJvJ(263318);
            string innerPart = StringTable.StringTable.G5uvKZJvJ(263376);

            // The database name is lowercased and has one table substring replaced before it is
            // spliced in. One of three fragments is chosen: the first when firstOption is false,
            // the second when only firstOption is true, and the third when both are true. The
            // count is appended last as a limit value.
            string query = StringTable.StringTable.G5uvKZJvJ(266856) +
                           Options.AppEnvironment.DatabaseName.ToLower().Replace(StringTable.StringTable.G5uvKZJvJ(269852), StringTable.StringTable.G5uvKZJvJ(269862)) +
                           StringTable.StringTable.G5uvKZJvJ(269874) +
                           innerPart +
                           StringTable.StringTable.G5uvKZJvJ(269888) +
                           (firstOption ? secondOption ? StringTable.StringTable.G5uvKZJvJ(270002) : StringTable.StringTable.G5uvKZJvJ(269984) : StringTable.StringTable.G5uvKZJvJ(269964)) +
                           StringTable.StringTable.G5uvKZJvJ(270020) +
                           dateFilter +
                           StringTable.StringTable.G5uvKZJvJ(270126) +
                           count.ToString();

            // One table substring is removed from the fully assembled query, including from the
            // pieces spliced in above.
            query = query.Replace(StringTable.StringTable.G5uvKZJvJ(270190), "");

            if (CalleDor._.GlobalClass.AdvancedLogging)
                CalleDor._.Logger.Log(StringTable.StringTable.G5uvKZJvJ(270204) + count.ToString() + StringTable.StringTable.G5uvKZJvJ(270224));

            try
            {
                NpgsqlDataReader reader = database.OpenReader(query);
                while (reader.Read())
                {
                    OpponentRecord record = new OpponentRecord();
                    record.PlayerName = reader[StringTable.StringTable.G5uvKZJvJ(270248)].ToString();
                    // int.Parse and double.Parse use the current culture, so a column value in an
                    // unexpected format throws FormatException, which the catch below does not
                    // handle.
                    record.LossCount = int.Parse(reader[StringTable.StringTable.G5uvKZJvJ(270272)].ToString());
                    record.WinCount = int.Parse(reader[StringTable.StringTable.G5uvKZJvJ(270284)].ToString());
                    record.MinAmountWon = double.Parse(reader[StringTable.StringTable.G5uvKZJvJ(270300)].ToString());
                    record.TotalAmountWon = double.Parse(reader[StringTable.StringTable.G5uvKZJvJ(270322)].ToString());
                    records.Add(record);
                }
                reader.Close();
                database.CloseConnection();

                if (CalleDor._.GlobalClass.AdvancedLogging)
                    CalleDor._.Logger.Log(StringTable.StringTable.G5uvKZJvJ(270338));

            }
            catch (NpgsqlException ex)
            {
                // Only a PostgresException with one specific SqlState is swallowed, leaving the
                // records read so far. Any other NpgsqlException gives a null SqlState through the
                // conditional access and is rethrown.
                if ((ex as Npgsql.PostgresException)?.SqlState != StringTable.StringTable.G5uvKZJvJ(270380)) throw ex;
            }

            try
            {
                foreach (OpponentRecord record in records)
                {
                    // Setting IsReady from elsewhere stops this loop at the next record by
                    // throwing. The general catch swallows an exception whose message matches its
                    // table string and rethrows any other.
                    if (PostgresDatabase.IsReady) throw new Exception(StringTable.StringTable.G5uvKZJvJ(270394));
                    if (CalleDor._.GlobalClass.AdvancedLogging)
                        CalleDor._.Logger.Log(StringTable.StringTable.G5uvKZJvJ(270410) + record.PlayerName);

                    CalleDor._.Logger.Log(StringTable.StringTable.G5uvKZJvJ(270466));
                    CalleDor._.Logger.Log(record.PlayerId + StringTable.StringTable.G5uvKZJvJ(270508) + firstOption +
                                             StringTable.StringTable.G5uvKZJvJ(270514) + secondOption +
                                             StringTable.StringTable.G5uvKZJvJ(270520) + from);
                    LoadReportStats(record, firstOption, secondOption, from, to);

                    if (CalleDor._.GlobalClass.AdvancedLogging)
                        CalleDor._.Logger.Log(StringTable.StringTable.G5uvKZJvJ(270526));
                }
            }
            catch (NpgsqlException ex)
            {
                if ((ex as Npgsql.PostgresException)?.SqlState != StringTable.StringTable.G5uvKZJvJ(270538)) throw ex;
            }
            catch (Exception ex)
            {
                if (!ex.Message.Equals(StringTable.StringTable.G5uvKZJvJ(270552))) throw ex;
            }
            // The flag is cleared whether or not the loop was stopped, so a stop request affects
            // only one run.
            PostgresDatabase.IsReady = false;

            if (CalleDor._.GlobalClass.AdvancedLogging)
                CalleDor._.Logger.Log(StringTable.StringTable.G5uvKZJvJ(270568));

            return records;
        }

        /// <summary>
        /// Fetches the opponent's hands from the database context, filters them with the same flags
        /// and date range as the callers, and runs them through a secondary report. The report's
        /// columns are then copied into record.Stats.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private static void LoadReportStats(OpponentRecord record, bool firstOption, bool secondOption, DateTime from, DateTime to)
        {
            BlockingCollection<IHM2PlayerHand> hands = new BlockingCollection<IHM2PlayerHand>();
            // GetPlayerHands fills the blocking collection passed to it, which is then copied to a
            // list for filtering.
            LeakBusterModule.pokerManager.DatabaseContext.GetPlayerHands(record.Opponent, new StringBuilder(), hands);

            IReport report = PlayerStats.CreateSecondaryReport();

            report.ProcessPlayerHands(HandFilter.FilterHands(firstOption, secondOption, !firstOption, false, from, to, StringTable.StringTable.G5uvKZJvJ(270602), null, -1, hands.ToList()));

            // Every row writes into the same Stats object, so when the report has several rows,
            // the last row's values are the ones kept.
            foreach (var row in report.ViewModel.ReportRows)
            {
                var columns = row.Item2.RowColumns;
                PlayerStats stats = record.Stats;
                // Columns are read strictly by position. Reordering the report's columns shifts
                // every field, and a row with fewer columns throws ArgumentOutOfRangeException.
                int index = 0;


                stats.AverageStake = float.Parse(columns[index++].Value.ToString());
                stats.HandCount = int.Parse(columns[index++].Value.ToString());

                stats.ActivePercent = float.Parse(columns[index++].Value.ToString());
                // From here most values are fractions scaled to percentages: 0.235 becomes 23.5.
                // AverageStake, HandCount, ActivePercent and AggressionFactor are stored unscaled.
                stats.VpipPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.PfrPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.AggressionPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CheckPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.FoldToBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.FourthAltPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.FoldToStealPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CBetFoldPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CallTwoBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.AggressionFactor = float.Parse(columns[index++].Value.ToString());
                stats.DonkPercent2 = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.LimpPercent = float.Parse(columns[index++].Value.ToString()) * 100;

                stats.FourBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.ColdCallPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.ColdCallPercent2 = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CheckRaisePercent = float.Parse(columns[index++].Value.ToString()) * 100;

                stats.CBetFlopPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CBetTurnPercent = float.Parse(columns[index++].Value.ToString()) * 100;

                stats.AggressionFrequency = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.DonkPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CheckRaisePercent2 = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.DelayedCBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.AllInPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.RiverBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.LuckFactor = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.NetWon = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.AggressionIndex = float.Parse(columns[index++].Value.ToString()) * 100;

                stats.BlindStealPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.Confidence = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.BlindStealSuccessPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.Momentum = float.Parse(columns[index++].Value.ToString()) * 100;

            }
        }

        /// <summary>
        /// Builds one SQL statement for a single player id and sets Stats to the first returned
        /// row, or to an empty PlayerStats when no rows come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private static void LoadStatsFromQuery(OpponentRecord record, bool firstOption, bool secondOption, DateTime from, DateTime to)
        {
            string dateFilter = StringTable.StringTable.G5uvKZJvJ(270624) +
                       string.Format(StringTable.StringTable.G5uvKZJvJ(270714), from) +
                      StringTable.StringTable.G5uvKZJvJ(270764) +
                       string.Format(StringTable.StringTable.G5uvKZJvJ(270858), to) +
                       StringTable.StringTable.G5uvKZJvJ(270908);

            // The same three-way choice as in LoadOpponents: one fragment when firstOption is
            // false, another when only firstOption is true, and a third when both are true.
            String handFilter = firstOption ? secondOption ? StringTable.StringTable.G5uvKZJvJ(271156) : StringTable.StringTable.G5uvKZJvJ(271062) : StringTable.StringTable.G5uvKZJvJ(270966);
            string query = StringTable.StringTable.G5uvKZJvJ(271250) +
                       record.PlayerId +
                       StringTable.StringTable.G5uvKZJvJ(285778) +
                       (Options.AppEnvironment.F9XwIJnus() && !Options.AppEnvironment.vq74b2p1j() ? StringTable.StringTable.G5uvKZJvJ(286036) : "") +
                       StringTable.StringTable.G5uvKZJvJ(286076) +
                       handFilter +
                       StringTable.StringTable.G5uvKZJvJ(286084) + dateFilter;

            query = query.Replace(StringTable.StringTable.G5uvKZJvJ(286090), "");

            List<PlayerStats> rows = PlayerStats.LoadRows(query);
            record.Stats = rows.Count == 0 ? new PlayerStats() : rows[0];
        }

        /// <summary>
        /// Hands and Stats are created up front so GetTopOpponents can add hands and
        /// LoadReportStats can write into Stats without null checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public OpponentRecord()
        {
            Hands = new List<IHM2PlayerHand>();
            Stats = new PlayerStats();
        }
    }
}
