/*
 * Loads per-player poker statistics from a PostgreSQL database through Npgsql and shapes them for
 * display. LoadStats gets a query text from BuildQuery and patches it by string replacement for
 * the date range, the db argument and an environment check. It then hands the query to LoadRows,
 * which yields the list of PlayerStats. ReadRecord turns one reader row into a PlayerStats and
 * calls ComputePercentages once every raw count is set. LoadStats also overwrites the shared
 * static ColumnNames on each call, BuildStatRows pairs localized stat names with computed values,
 * and PreflopFacingIndex maps the preflop action a player faces to a small index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Npgsql;
using PokerHandRules;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Enums.Services.Poker;

namespace PokerHandRules {
    internal partial class PlayerStats {

        /// <summary>
        /// Maps the preflop action facing the player to 0 through 5, in the order Open, Raise,
        /// ThreeBet, FourBet, FiveBet, AllIn. For example, a hand facing a ThreeBet gives 2. Any
        /// other value gives -1, so a caller that indexes an array with the result has to check for
        /// -1 first.
        /// </summary>
        internal static int PreflopFacingIndex(IHM2PlayerHand hand) {
            int index;
            if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Open) {
                index = 0;
            } else
                if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Raise) {
                    index = 1;
                } else
                    if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.ThreeBet) {
                        index = 2;
                    } else
                        if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.FourBet) {
                            index = 3;
                        } else
                            if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.FiveBet) {
                                index = 4;
                            } else
                                if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.AllIn) {
                                    index = 5;
                                } else {
                                    // Fallback for facing types not listed above; -1 lies outside
                                    // every valid slot.
                                    index = -1;
                                }
            return index;
        }

        /// <summary>
        /// Returns one two-element row per stat name, with the label first and the boxed float
        /// value second. shortList selects both the name set from the localizer and the matching
        /// value array. Pairing is purely by position, so each array's order must follow the order
        /// of names the localizer returns for the same flag.
        /// </summary>
        internal List<Object[]> BuildStatRows(bool shortList) {
            String[] labels = Localization.Localizer.GetStatNames(shortList, false);
            float[] values;
            if (!shortList) {
                // Full list of 32 values. The loop reads values[i] for every label, so the long
                // name list must not hold more than 32 entries, or the indexing throws
                // IndexOutOfRangeException.
                values = new float[] { VpipPercent, PfrPercent, AggressionPercent, CheckPercent, FoldToBetPercent, FourthAltPercent, FoldToStealPercent, CBetPercent, CBetFoldPercent, CallTwoBetPercent, AggressionFactor, DonkPercent2, LimpPercent, FourBetPercent, ColdCallPercent, ColdCallPercent2, CheckRaisePercent, CBetFlopPercent, CBetTurnPercent, AggressionFrequency, DonkPercent, CheckRaisePercent2, DelayedCBetPercent, AllInPercent, RiverBetPercent, LuckFactor, NetWon, AggressionIndex, BlindStealPercent, Confidence, BlindStealSuccessPercent, Momentum };
                List<Object[]> rows = new List<Object[]>();
                for (int i = 0; i < labels.Length; i++) {
                    rows.Add(new Object[] { labels[i], values[i] });
                }
                return rows;
            } else {
                // Short list of 17 values in its own order. For example, the third row pairs the
                // third short name with ColdCallPercent2, whereas the full list puts
                // AggressionPercent in that position.
                values = new float[] { VpipPercent, PfrPercent, ColdCallPercent2, CBetFlopPercent, CheckPercent, FoldToStealPercent, FourthAltPercent, Aggression, CBetPercent, CBetFoldPercent, CallTwoBetPercent, AggressionFactor, DonkPercent2, LimpPercent, FourBetPercent, ColdCallPercent, AggressionIndex };
                List<Object[]> rows = new List<Object[]>();
                for (int i = 0; i < labels.Length; i++) {
                    rows.Add(new Object[] { labels[i], values[i] });
                }
                return rows;
            }
        }

        /// <summary>
        /// Builds, adjusts and runs the stats query, returning one PlayerStats per result row. The
        /// database name passed to BuildQuery comes from Options.AppEnvironment; db only selects
        /// which fragment replacement is applied. The extended-columns flag is extended ||
        /// !compact, so only compact true with extended false turns it off.
        /// </summary>
        public static List<PlayerStats> LoadStats(bool compact, bool extended, bool like, bool alternate, System.DateTime fromDate, System.DateTime toDate, string db, int playerId, string license) {
            // Overwrites the shared static ColumnNames on every call, so any reader sees the names
            // from the latest load. The fifth name is built by placing an environment value
            // between two string table entries.
            ColumnNames = new string[]{ Options.AppEnvironment.V2mZjM9ZV,
            Options.AppEnvironment.jwDNW4FHr,
            Options.AppEnvironment.abx,
            Options.AppEnvironment.O4EXidya7,
            StringTable.StringTable.G5uvKZJvJ(160650) + Options.AppEnvironment.nvr2fR25r + StringTable.StringTable.G5uvKZJvJ(160656)
            };
            // A MinValue toDate means no date range. In that case playerId becomes -1 before the
            // query is built, whatever value the caller gave.
            if (toDate == System.DateTime.MinValue) {
                playerId = -1;
            }
            // playerId here is already -1 when no end date was given; like, alternate and license
            // are passed on unchanged.
            String query = BuildQuery(Options.AppEnvironment.DatabaseName, playerId, (extended || !compact), like, alternate, license);
            if (toDate != System.DateTime.MinValue) {
                // With an end date, one placeholder in the query is swapped for text holding both
                // dates. Each date is rendered through string.Format with its own format string
                // from the table, fromDate first and toDate second.
                query = query.Replace(StringTable.StringTable.G5uvKZJvJ(161004), StringTable.StringTable.G5uvKZJvJ(160662) + string.Format(StringTable.StringTable.G5uvKZJvJ(160752), fromDate) + StringTable.StringTable.G5uvKZJvJ(160802) + string.Format(StringTable.StringTable.G5uvKZJvJ(160896), toDate) + StringTable.StringTable.G5uvKZJvJ(160946));
            } else {
                // Without an end date a different placeholder is replaced, so fromDate plays no
                // part in the query in this case.
                query = query.Replace(StringTable.StringTable.G5uvKZJvJ(161026), StringTable.StringTable.G5uvKZJvJ(161048));
            }



            // Only the first db value that matches selects a replacement. The comparison is the
            // exact, case-sensitive string.Equals, and a db matching none of the five leaves the
            // query unchanged here. db must not be null, or calling Equals on it throws
            // NullReferenceException.
            if (db.Equals(StringTable.StringTable.G5uvKZJvJ(161054)))
            {
                query = query.Replace(StringTable.StringTable.G5uvKZJvJ(161076), StringTable.StringTable.G5uvKZJvJ(161114));
            } else
                if (db.Equals(StringTable.StringTable.G5uvKZJvJ(161274)))
                {
                    query = query.Replace(StringTable.StringTable.G5uvKZJvJ(161296), StringTable.StringTable.G5uvKZJvJ(161334));
                } else
                    if (db.Equals(StringTable.StringTable.G5uvKZJvJ(161372)))
                    {
                        query = query.Replace(StringTable.StringTable.G5uvKZJvJ(161384), StringTable.StringTable.G5uvKZJvJ(161422));
                    } else
                        if (db.Equals(StringTable.StringTable.G5uvKZJvJ(161460)))
                        {
                            query = query.Replace(StringTable.StringTable.G5uvKZJvJ(161472), StringTable.StringTable.G5uvKZJvJ(161510));
                        } else
                            if (db.Equals(StringTable.StringTable.G5uvKZJvJ(161550)))
                            {
                                query = query.Replace(StringTable.StringTable.G5uvKZJvJ(161560), StringTable.StringTable.G5uvKZJvJ(161598));
                            }




            // When the environment check MfKsAYpkO returns false, one fragment is removed by
            // replacing it with an empty string. When it returns true, the fragment stays in the
            // query.
            if (!Options.AppEnvironment.MfKsAYpkO()) {
                query = query.Replace(StringTable.StringTable.G5uvKZJvJ(161636), "");
            }
            // When AdvancedLogging is on, the final query text is written to the log after every
            // replacement, so the log shows exactly what LoadRows receives.
            if (CalleDor._.GlobalClass.AdvancedLogging) {
                CalleDor.@_.Logger.Log(query);
            }
            // Runs the finished query and collects the resulting records.
            List<PlayerStats> stats = LoadRows(query);
            // With alternate set, NetWon on every loaded record is replaced by its FloatPercent
            // value after loading, so the NetWon the row produced is discarded.
            if (alternate) {
                foreach(PlayerStats entry in stats) {
                    entry.NetWon = entry.FloatPercent;
                }
            }
            return stats;
        }

        /// <summary>
        /// Fills a new PlayerStats from the reader's current row, reading each column by name and
        /// converting its text form with Convert. A NULL column reads as DBNull, whose ToString is
        /// empty, and Convert.ToInt32 of an empty string throws FormatException. A single missing
        /// count therefore sends control to the catch blocks below.
        /// </summary>
        public static PlayerStats ReadRecord(NpgsqlDataReader reader) {
            PlayerStats record = new PlayerStats();
            try {
                // Notes sits in its own try, so a missing or unreadable Notes column leaves Notes
                // unset while the rest of the row still loads.
                try {
                    record.Notes = reader[StringTable.StringTable.G5uvKZJvJ(161650)].ToString();
                } catch (Exception) {
                }
                // From here on, any failure leaves the outer handlers to choose between
                // rethrowing, returning null, or returning the partly filled record.
                record.PlayerName = reader[StringTable.StringTable.G5uvKZJvJ(161672)].ToString();
                record.KuRbrDUNPP = "";
                record.Comment = reader[StringTable.StringTable.G5uvKZJvJ(161714)].ToString();
                string value = reader[StringTable.StringTable.G5uvKZJvJ(161726)].ToString();
                // HandCount is set early, and the generic handler uses it to tell whether parsing
                // got past this point.
                record.HandCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(161750)].ToString();
                // Read as double, then narrowed to float, so precision beyond float's roughly
                // seven significant digits is lost.
                record.AverageStake = (float) System.Convert.ToDouble(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(161778)].ToString();
                record.FoldCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(161798)].ToString();
                // ActiveCount is also narrowed from double to float, unlike the neighbouring
                // counts, which are parsed as int.
                record.ActiveCount = (float) System.Convert.ToDouble(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(161818)].ToString();
                record.FirstCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(161840)].ToString();
                record.BaseCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(161880)].ToString();
                record.Folds = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(161900)].ToString();
                record.AllIns = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(161930)].ToString();
                record.Calls = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(161960)].ToString();
                record.CheckCount2 = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(161986)].ToString();
                record.Bets = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162014)].ToString();
                record.BetCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162046)].ToString();
                record.CheckRaiseOpportunities = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162074)].ToString();
                record.CheckRaiseCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162098)].ToString();
                record.CBetCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162124)].ToString();
                record.CBetOpportunities = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162142)].ToString();
                record.AllInCount2 = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162168)].ToString();
                record.FlopSeenCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162208)].ToString();
                record.AggressiveFlopActions = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162228)].ToString();
                record.EighthBaseA = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162250)].ToString();
                record.AggressiveTurnActions = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162270)].ToString();
                record.EighthBaseB = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162292)].ToString();
                record.AggressiveRiverActions = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162314)].ToString();
                record.CallTwoBetCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162338)].ToString();
                record.FourBetCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162360)].ToString();
                record.FlopSeen = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162382)].ToString();
                record.FiveBetCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162400)].ToString();
                record.EleventhCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162424)].ToString();
                record.EleventhBaseCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162444)].ToString();
                record.ContinuationCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162480)].ToString();
                record.BuyIn = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162508)].ToString();
                record.Rake = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162542)].ToString();
                record.FlopCallCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162578)].ToString();
                record.FourteenthCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162606)].ToString();
                record.Rake = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162640)].ToString();
                record.ContinuationCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162676)].ToString();
                record.FlopCallCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162712)].ToString();
                record.FourteenthCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162740)].ToString();
                record.ColdCallOpportunities = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162772)].ToString();
                record.ColdCallCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162808)].ToString();
                record.DonkBetOpportunities = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162842)].ToString();
                record.DonkBetCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162876)].ToString();
                record.Addons = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162932)].ToString();
                record.FoldToThreeBetCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(162984)].ToString();
                record.EighteenthBaseCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163040)].ToString();
                record.Antes = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163092)].ToString();
                record.BlindLevel = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163150)].ToString();
                record.MinRaiseCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163204)].ToString();
                record.AllInOpportunities = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163262)].ToString();
                record.AllInCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163316)].ToString();
                record.RiverBetOpportunities = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163374)].ToString();
                record.FlopRaiseCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163428)].ToString();
                record.ProbeBetCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163494)].ToString();
                record.Cards = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163556)].ToString();
                record.Board = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163604)].ToString();
                record.FlopCBetCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163658)].ToString();
                record.BlindStealCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163692)].ToString();
                record.BlindStealOpportunities = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163728)].ToString();
                record.Ante = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163762)].ToString();
                record.BluffCount = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163798)].ToString();
                record.BlindStealUncontested = System.Convert.ToInt32(value);
                value = reader[StringTable.StringTable.G5uvKZJvJ(163832)].ToString();
                record.PostflopCallCount = System.Convert.ToInt32(value);
                // ComputePercentages runs only after every raw count has been read, so the derived
                // values see the whole row rather than partial data.
                ComputePercentages(record);
                return record;
            } catch (NpgsqlException ex) {
                // A database error is rethrown only when its SqlState matches one table entry. The
                // ?. operator makes a non-Postgres NpgsqlException compare as null, so it falls
                // through, and the partly filled record is returned at the end.
                if ((ex as Npgsql.PostgresException)?.SqlState == StringTable.StringTable.G5uvKZJvJ(163866)) {
                    throw ex;
                }
            } catch (Exception ex2) {
                // For any other failure, if HandCount is still zero (for example, the row failed
                // on or before the hand count), null is returned. A failure after a non-zero hand
                // count was read is rethrown.
                if (record.HandCount != 0) {
                    throw ex2;
                }
                return null;
            }
            // Reached only from the NpgsqlException path that does not rethrow.
            return record;
        }
    }
}
