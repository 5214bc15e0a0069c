/*
 * Turns raw per-player counters into rounded percentage and ratio statistics, and builds and runs
 * the report query that yields those players. BuildReport is the entry point. It fills the shared
 * static ColumnNames, gets the SQL text from BuildQuery, fills or strips its placeholders for
 * dates, mode and table filter, then loads the rows and pads them to six entries.
 * ComputePercentages works on one PlayerStats at a time and reads only counters already set on it.
 * Every SQL fragment and label comes from StringTable by numeric key.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Npgsql;
using PeriodSelection.Data;

namespace PokerHandRules
{
    internal partial class PlayerStats
    {
        /// <summary>
        /// Fills the derived fields of c from its counters. Each ratio is guarded by a non-zero
        /// denominator; when the denominator is zero the field keeps whatever value it already had.
        /// Multiplying by 100.0 first makes the division floating-point, so 37 of 120 gives 30.83
        /// rather than truncating to 30.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ComputePercentages(PlayerStats c)
        {
            // Label gets one of two table strings, depending on whether Comment equals a third
            // table string.
            if (c.Comment == StringTable.StringTable.GetString(163880))
            {
                c.Label = StringTable.StringTable.GetString(163894);
            }
            else
            {
                c.Label = StringTable.StringTable.GetString(163912);
            }

            // ActivePercent is the only plain percentage rounded to two decimals; the rest of the
            // percentages use one.
            if (c.HandCount != 0)
            {
                c.ActivePercent = (float)System.Math.Round((100.0 * c.ActiveCount / c.HandCount), 2);
            }

            if (c.BaseCount != 0)
            {
                c.VpipPercent = (float)System.Math.Round((100.0 * c.FirstCount / c.BaseCount), 1);
                c.PfrPercent = (float)System.Math.Round((100.0 * c.Folds / c.BaseCount), 1);
                
                // AggressionPercent is built from the already rounded PfrPercent and VpipPercent,
                // so it must stay after them. For example, 12.5 over 25.0 gives 50.0.
                if (c.VpipPercent != 0)
                {
                    c.AggressionPercent = (float)System.Math.Round((100.0 * c.PfrPercent / c.VpipPercent), 1);
                }
            }

            if (c.Calls != 0)
            {
                c.CheckPercent = (float)System.Math.Round((100.0 * c.CheckCount2 / c.Calls), 1);
            }

            if (c.BetCount != 0)
            {
                c.FoldToBetPercent = (float)System.Math.Round((100.0 * c.Bets / c.BetCount), 1);
            }

            if (c.CheckRaiseOpportunities != 0)
            {
                c.FoldToStealPercent = (float)System.Math.Round((100.0 * c.CheckRaiseCount / c.CheckRaiseOpportunities), 1);
            }

            if (c.CBetOpportunities != 0)
            {
                c.CBetPercent = (float)System.Math.Round((100.0 * c.CBetCount / c.CBetOpportunities), 1);
                c.CallTwoBetPercent = (float)System.Math.Round((100.0 * c.FlopSeenCount / c.CBetOpportunities), 1);
                c.LimpPercent = (float)System.Math.Round((100.0 * c.FourBetCount / c.CBetOpportunities), 1);
            }

            if (c.CBetCount != 0)
            {
                c.CBetFoldPercent = (float)System.Math.Round((100.0 * c.AllInCount2 / c.CBetCount), 1);
            }

            // Ratio of the summed aggressive actions to the summed three bases, rounded to two
            // decimals and not scaled by 100. For example, 9 actions over 6 gives 1.5.
            if ((c.EighthBaseA + c.EighthBaseB + c.CallTwoBetCount) != 0)
            {
                c.AggressionFactor = (float)System.Math.Round(((double)(c.AggressiveFlopActions + c.AggressiveTurnActions + c.AggressiveRiverActions) / (double)(c.EighthBaseA + c.EighthBaseB + c.CallTwoBetCount)), 2);
            }


            // Pooled rate: three counts summed over three bases summed. Counts 2+1+3 over bases
            // 10+5+15 give 20.0, not the average of the separate rates.
            if ((c.CBetOpportunities + c.FiveBetCount + c.EleventhBaseCount) != 0)
            {
                c.DonkPercent2 = (float)System.Math.Round((100.0 * ((double)c.FourBetCount + (double)c.FlopSeen + (double)c.EleventhCount) / ((double)c.CBetOpportunities + (double)c.FiveBetCount + (double)c.EleventhBaseCount)), 1);
            }

            // The same numerator and base also feed the pooled DonkPercent2 above; this is the
            // single-pair rate.
            if (c.FiveBetCount != 0)
            {
                c.FourBetPercent = (float)System.Math.Round((c.FlopSeen * 100.0 / c.FiveBetCount), 1);
            }

            if (c.EleventhBaseCount != 0)
            {
                c.ColdCallPercent = (float)System.Math.Round((100.0 * c.EleventhCount / c.EleventhBaseCount), 1);
            }

            if (c.ContinuationCount != 0)
            {
                c.ColdCallPercent2 = (float)System.Math.Round((100.0 * c.BuyIn / c.ContinuationCount), 1);
            }

            // BuyIn is the denominator here and also the numerator of ColdCallPercent2 just above.
            if (c.BuyIn != 0)
            {
                c.CheckRaisePercent = (float)System.Math.Round((100.0 * c.Rake / c.BuyIn), 1);
            }

            if (c.FlopCallCount != 0)
            {
                c.CBetFlopPercent = (float)System.Math.Round((100.0 * c.FourteenthCount / c.FlopCallCount), 1);
            }

            if (c.ColdCallOpportunities != 0)
            {
                c.CBetTurnPercent = (float)System.Math.Round((100.0 * c.ColdCallCount / c.ColdCallOpportunities), 1);
            }

            if (c.DonkBetOpportunities != 0)
            {
                c.AggressionFrequency = (float)System.Math.Round((100.0 * c.DonkBetCount / c.DonkBetOpportunities), 1);
            }

            if (c.Addons != 0)
            {
                c.DonkPercent = (float)System.Math.Round((100.0 * c.FoldToThreeBetCount / c.Addons), 1);
            }


            if (c.EighteenthBaseCount != 0)
            {
                c.CheckRaisePercent2 = (float)System.Math.Round((100.0 * c.Antes / c.EighteenthBaseCount), 1);
            }

            if (c.BlindLevel != 0)
            {
                c.DelayedCBetPercent = (float)System.Math.Round((100.0 * c.MinRaiseCount / c.BlindLevel), 1);
            }

            if (c.AllInOpportunities != 0)
            {
                c.AllInPercent = (float)System.Math.Round((100.0 * c.AllInCount / c.AllInOpportunities), 1);
            }

            if (c.RiverBetOpportunities != 0)
            {
                c.RiverBetPercent = (float)System.Math.Round((100.0 * c.FlopRaiseCount / c.RiverBetOpportunities), 1);
            }

            if (c.ProbeBetCount != 0)
            {
                c.LuckFactor = (float)System.Math.Round((100.0 * c.Cards / c.ProbeBetCount), 1);
            }

            // Needs both factors of the denominator to be non-zero, because they are multiplied
            // before the division. For example, 4×10/(8×5) gives 1.0.
            if (c.RiverBetOpportunities != 0 && c.Antes != 0)
            {
                c.NetWon = (float)System.Math.Round(((double)c.FlopRaiseCount * (double)c.EighteenthBaseCount / (c.RiverBetOpportunities * c.Antes)), 2);
            }

            // Same shape as NetWon, with BlindLevel and MinRaiseCount in place of
            // EighteenthBaseCount and Antes. Rounded to two decimals.
            if (c.RiverBetOpportunities != 0 && c.MinRaiseCount != 0)
            {
                c.FloatPercent = (float)System.Math.Round(((double)c.FlopRaiseCount * (double)c.BlindLevel / (c.RiverBetOpportunities * c.MinRaiseCount)), 2);
            }

            if (c.Board != 0)
            {
                c.AggressionIndex = (float)System.Math.Round(((double)c.FlopCBetCount / (double)c.Board), 2);
            }

            // BlindStealSuccessPercent is the complement of the uncontested share. With 3 of 12
            // uncontested, the ratio 0.25 becomes 0.75 and then 75.0.
            if (c.BlindStealOpportunities != 0)
            {
                c.BlindStealPercent = (float)System.Math.Round((100.0 * c.BlindStealCount / c.BlindStealOpportunities), 1);

                double ratio = ((double)c.BlindStealUncontested / (double)c.BlindStealOpportunities);
                ratio = 1 - ratio;
                ratio = ratio * 100;
                c.BlindStealSuccessPercent = (float)System.Math.Round(ratio,1);
            }

            if (c.BluffCount != 0)
            {
                c.Confidence = (float)System.Math.Round((100.0 * c.Ante / c.BluffCount), 1);
                // Like BlindStealSuccessPercent, a complement: 100 × (1 −
                // PostflopCallCount/BluffCount). For example, 2 of 8 gives 75.0.
                c.Momentum = (float)System.Math.Round((100.0 * (1 - ((double)c.PostflopCallCount / (double)c.BluffCount))), 1);
            }

            if (c.BetCount != 0)
            {
                c.BetPercent = (float)System.Math.Round((100.0 * c.AllIns / c.BetCount), 1);
                // Uses PfrPercent (set only when BaseCount is non-zero) and the BetPercent just
                // computed. For example, 20.0 × 50.0 / 100 gives 10.0.
                c.FourthAltPercent = (float)System.Math.Round(((double)c.PfrPercent * (double)c.BetPercent / 100), 1);
            }
        }

        /// <summary>
        /// Runs the query and builds one PlayerStats per row via ReadRecord. Reading stops at the
        /// end of the result or at the first null record; rows after a null are not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<PlayerStats> LoadRows(string query)
        {
            PostgresDatabase database = new PostgresDatabase();
            NpgsqlDataReader reader = database.OpenReader(query);
            List<PlayerStats> rows = new List<PlayerStats>();

            while (reader.Read())
            {
                PlayerStats curr = ReadRecord(reader);

                if (curr == null)
                {
                    break;
                }

                rows.Add(curr);
            }

            // The reader is closed before its connection.
            reader.Close();
            database.CloseConnection();

            return rows;
        }

        /// <summary>
        /// Assembles the SQL by joining table fragments around schema. The optional pieces are: the
        /// detailed fragment; filter wrapped in two fragments when not null; an extra fragment only
        /// in extended mode outside compatibility mode; and one of three grouping fragments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildQuery(string schema, int position, bool useDates, bool grouped, bool detailed, string filter)
        {
            string prefix = StringTable.StringTable.GetString(163934) + schema + StringTable.StringTable.GetString(179222);

            string repPos = "";

            // A position of -1 leaves the position clause out entirely.
            if (position != -1)
            {
                repPos = StringTable.StringTable.GetString(179904) + position;
            }

            string sql = prefix +
                (detailed ? StringTable.StringTable.GetString(179232) : "") +
                StringTable.StringTable.GetString(179286) +
                (filter != null ? StringTable.StringTable.GetString(179532) + filter + StringTable.StringTable.GetString(179578) : "") +
                StringTable.StringTable.GetString(179584) + 
                (Options.AppEnvironment.IsExtendedMode() && !Options.AppEnvironment.IsCompatibilityMode() ? StringTable.StringTable.GetString(179590) : "") +
                StringTable.StringTable.GetString(179626) +
                (
                    (grouped ? (detailed ? StringTable.StringTable.GetString(179788) : StringTable.StringTable.GetString(179762)) :
                    StringTable.StringTable.GetString(179734)))+
                StringTable.StringTable.GetString(179814)+
                repPos +
                StringTable.StringTable.GetString(179920);

            return sql;
        }


        /// <summary>
        /// Produces the report rows. Later steps edit the SQL by string replacement, so they depend
        /// on BuildQuery's output containing the searched fragments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<PlayerStats> BuildReport(bool option, bool allTime, bool option2, bool grouped, bool detailed, DateTime from, DateTime to, string mode, int position, string filter)
        {
            // ColumnNames is static, so each call replaces the headers seen by all instances. The
            // fifth header wraps FifthColumnName in two table strings.
            ColumnNames = new string[]
            {
                Options.AppEnvironment.FirstColumnName,
                Options.AppEnvironment.SecondColumnName,
                Options.AppEnvironment.ThirdColumnName,
                Options.AppEnvironment.FourthColumnName,
                StringTable.StringTable.GetString(179946) + Options.AppEnvironment.FifthColumnName + StringTable.StringTable.GetString(179952)
            };

            // An all-time report drops the position filter by passing -1.
            if (allTime)
            {
                position = -1;
            }

            string sql = BuildQuery(Options.AppEnvironment.GetDatabaseName(), grouped, detailed, position, filter);

            if (!allTime)
            {
                // Builds the date condition by formatting from and to with table format strings,
                // then puts it in place of a placeholder. The all-time branch removes a
                // placeholder instead.
                string dates = StringTable.StringTable.GetString(179958) + string.Format(StringTable.StringTable.GetString(180048), from) + 
                    StringTable.StringTable.GetString(180098) + string.Format(StringTable.StringTable.GetString(180192), to) + 
                    StringTable.StringTable.GetString(180242);

                sql = sql.Replace(StringTable.StringTable.GetString(180300), dates);
            }
            else
            {
                sql = sql.Replace(StringTable.StringTable.GetString(180322), "");
            }


            // mode is compared exactly against five table strings. The first match decides which
            // fragment is replaced, and any other value takes the final default replacement.
            if (mode.Equals(StringTable.StringTable.GetString(180344)))
            {
                sql = sql.Replace(StringTable.StringTable.GetString(180366), StringTable.StringTable.GetString(180396));
            }
            else if (mode.Equals(StringTable.StringTable.GetString(180490)))
            {
                sql = sql.Replace(StringTable.StringTable.GetString(180512), StringTable.StringTable.GetString(180542));
            }
            else if (mode.Equals(StringTable.StringTable.GetString(180620)))
            {
                sql = sql.Replace(StringTable.StringTable.GetString(180632), StringTable.StringTable.GetString(180662));
            }
            else if (mode.Equals(StringTable.StringTable.GetString(180740)))
            {
                sql = sql.Replace(StringTable.StringTable.GetString(180752), StringTable.StringTable.GetString(180782));
            }
            else if (mode.Equals(StringTable.StringTable.GetString(180862)))
            {
                sql = sql.Replace(StringTable.StringTable.GetString(180872), StringTable.StringTable.GetString(180902));
            }
            else
            {
                sql = sql.Replace(StringTable.StringTable.GetString(180980), StringTable.StringTable.GetString(181010));
            }

            // A table-filter fragment is removed unless the environment asks to keep it.
            if (!Options.AppEnvironment.KeepTableFilter())
            {
                sql = sql.Replace(StringTable.StringTable.GetString(181088), "");
            }


            List<PlayerStats> rows = LoadPlayerStats(sql);

            // Pads non-empty results up to six rows; an empty list is returned as is. Each pass
            // inserts a placeholder at the first index whose PlayerId does not contain index+1 as
            // text; if there is no such gap, it appends one numbered Count+1. For example, ids
            // containing 1 and 3 get a placeholder "2" inserted at index 1, then "4", "5" and "6"
            // appended.
            while (rows.Count < 6 && rows.Count > 0)
            {
                bool add = false;

                for (int cnt = 0; cnt < rows.Count; cnt++)
                {
                    // Contains is a substring test, so any PlayerId that includes the digit
                    // anywhere counts as occupying that slot.
                    if (!rows[cnt].PlayerId.Contains((cnt + 1).ToString()))
                    {
                        PlayerStats t = new PlayerStats();
                        t.PlayerId = ((cnt + 1).ToString() + StringTable.StringTable.GetString(181102));
                        t.HandCount = 0;
                        rows.Insert(cnt, t);
                        add = true;

                        break;
                    }
                }

                if (!add && rows.Count < 6)
                {
                    PlayerStats t = new PlayerStats();
                    t.PlayerId = ((rows.Count + 1).ToString() + StringTable.StringTable.GetString(181108));

                    rows.Add(t);
                }
            }

            // For grouped, detailed reports, the third of the six rows is overwritten with an
            // empty entry carrying a fixed table id.
            if (rows.Count == 6 && grouped && detailed)
            {
                rows[2] = new PlayerStats();
                rows[2].PlayerId = StringTable.StringTable.GetString(181114);
            }

            return rows;
        }
    }
}
