/*
 * Builds a report by assembling a SQL query from looked-up text pieces around a caller-supplied
 * fragment, running it against the Postgres hand database, and folding each returned row into
 * running totals. The static builder picks optional pieces: filters keyed to the fragment's
 * contents, a join chosen by stake or mode flags, a street filter, a date range and a row limit.
 * It nests an inner query inside an outer one, then reads rows into HandSummary objects. After the
 * reader closes, it derives a per-100-hands rate and an average from the totals and passes the
 * list to HandSummary.ProcessHands.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._;
using CalleDor._5;
using Npgsql;
using HandHistory;
using Options;
using PeriodSelection.Data;

namespace HandSituations
{
    // <summary>
    // Aggregated hand statistics together with the underlying list of player hands.
    // Created from an SQL query against the hand history database.
    // </summary>
    internal partial class LeakReport
    {
        /// <summary>
        /// Builds an instance of <see cref="LeakReport"/> by running a query built around the supplied
        /// SQL fragment against the hand history database.
        /// </summary>
        /// <param name="sql">The SQL fragment to place in the query.</param>
        /// <param name="stake">Stake whose game type filters the result set, or <c>null</c> if the query
        /// is not stake-specific.</param>
        /// <param name="street">Street the query targets.</param>
        /// <param name="from">Lower date boundary for the result set.</param>
        /// <param name="to">Upper date boundary for the result set.</param>
        /// <param name="lim">Maximum number of rows to read; -1 means no limit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static LeakReport BuildStatistics(string sql, Stake stake, bool byShowdown,
            bool byDecision, bool byStake, string street, bool isFlop, DateTime from, DateTime to,
            int lim)
        {
            Logger.Log(StringTable.StringTable.Get(310754));

            LeakReport result = new LeakReport();

            try
            {
                // Starts empty, and each of the four checks below appends its own piece when the
                // caller's SQL contains the matching marker. Zero to four pieces are joined in
                // this fixed order, and with none matched the outer query gets an empty insertion.
                string whereById = "";
                if (sql.Contains(StringTable.StringTable.Get(310788)))
                {
                    whereById += StringTable.StringTable.Get(310806);
                }
                if (sql.Contains(StringTable.StringTable.Get(310970)))
                {
                    whereById += StringTable.StringTable.Get(310984);
                }
                if (sql.Contains(StringTable.StringTable.Get(311142)))
                {
                    whereById += StringTable.StringTable.Get(311156);
                }
                if (sql.Contains(StringTable.StringTable.Get(311314)))
                {
                    whereById += StringTable.StringTable.Get(311330);
                }

                // A non-null stake takes precedence over both flags and embeds its GameTypeID
                // between two pieces. Otherwise byStake is checked before byDecision, and a
                // default join is used when both are false.
                string stakeJoin = stake != null
                    ? string.Concat(StringTable.StringTable.Get(311736), stake.GameTypeID, StringTable.StringTable.Get(311774))
                    : byStake ? StringTable.StringTable.Get(311656)
                        : byDecision ? StringTable.StringTable.Get(311576)
                            : StringTable.StringTable.Get(311494);

                // This default stays when street equals none of the five values below.
                // string.Equals here is an ordinal, case-sensitive comparison.
                string streetFilter = StringTable.StringTable.Get(311782);
                if (street.Equals(StringTable.StringTable.Get(311914)))
                {
                    streetFilter = StringTable.StringTable.Get(311936);
                }
                else if (street.Equals(StringTable.StringTable.Get(312056)))
                {
                    streetFilter = StringTable.StringTable.Get(312076);
                }
                else if (street.Equals(StringTable.StringTable.Get(312196)))
                {
                    streetFilter = StringTable.StringTable.Get(312208);
                }
                else if (street.Equals(StringTable.StringTable.Get(312328)))
                {
                    streetFilter = StringTable.StringTable.Get(312340);
                }
                else if (street.Equals(StringTable.StringTable.Get(312462)))
                {
                    streetFilter = StringTable.StringTable.Get(312472);
                }

                string byDate;
                // When isFlop is true, from and to are ignored and a fixed piece is used.
                // Otherwise each bound is formatted into the text through its own format string.
                if (!isFlop)
                {
                    byDate = StringTable.StringTable.Get(312592) +
                             string.Format(StringTable.StringTable.Get(312676), from) +
                             StringTable.StringTable.Get(312726) +
                             string.Format(StringTable.StringTable.Get(312820), to) +
                             StringTable.StringTable.Get(312870);
                }
                else
                {
                    byDate = StringTable.StringTable.Get(312928);
                }

                // Only -1 yields no limit clause. Any other value, including 0 or a negative one,
                // is appended as text, so lim 500 gives the looked-up prefix followed by "500".
                string limit = lim == -1 ? "" : StringTable.StringTable.Get(313388) + lim;

                // Here the schema name is lower-cased and has one substring replaced, while the
                // outer query below uses it unchanged, so the two uses can differ.
                string innerQuery = StringTable.StringTable.Get(312978) + streetFilter +
                                    StringTable.StringTable.Get(313228) + stakeJoin +
                                    StringTable.StringTable.Get(313242) +
                                    AppEnvironment.GetSchemaName().ToLower().Replace(StringTable.StringTable.Get(313284), StringTable.StringTable.Get(313294)) +
                                    StringTable.StringTable.Get(313306) + byDate +
                                    StringTable.StringTable.Get(313320) + limit +
                                    StringTable.StringTable.Get(313404);

                // The inner query is wrapped inside the outer one, and the caller's fragment is
                // placed after the schema name.
                string query = StringTable.StringTable.Get(313410) + whereById +
                               StringTable.StringTable.Get(314826) + innerQuery +
                               StringTable.StringTable.Get(315284) + AppEnvironment.GetSchemaName() +
                               StringTable.StringTable.Get(315312) + sql +
                               StringTable.StringTable.Get(315332);

                // This must run after all parts are concatenated, because the removal applies to
                // the whole finished query.
                if (!AppEnvironment.UsesSchema())
                {
                    query = query.Replace(StringTable.StringTable.Get(315396), "");
                }

                // Totals are set to zero so that the per-row additions below accumulate from a
                // known start.
                result.Score = result.AverageEquity = 0;
                result.EquitySum = 0;
                result.AllInCount = 0;

                PostgresDatabase database = new PostgresDatabase();
                Logger.Log(StringTable.StringTable.Get(315410));
                NpgsqlDataReader countReader = database.OpenReader(query);
                double count = 0;

                Logger.Log(StringTable.StringTable.Get(315444));

                while (countReader.Read())
                {
                    HandSummary hand = HandSummary.FromReader(countReader);
                    hand.Label = countReader[StringTable.StringTable.Get(315478)].ToString();
                    // The column is read as text and parsed with Double.Parse, then summed across
                    // all rows for the rate computed after the loop.
                    count += Double.Parse(countReader[StringTable.StringTable.Get(315504)].ToString());
                    // NetAmountWon is divided by 100, so a row value of 250 adds 2.5 to Score.
                    result.Score += hand.NetAmountWon / 100d;

                    // Only rows with a non-empty Description count toward AllInCount. The text is
                    // parsed and divided by 10, so "455" adds 45.5 to EquitySum.
                    if (!hand.Description.Equals(""))
                    {
                        result.AllInCount++;
                        result.EquitySum += Double.Parse(hand.Description) / 10d;
                    }

                    result.Hands.Add(hand);
                }

                countReader.Close();
                database.CloseConnection();

                Logger.Log(StringTable.StringTable.Get(315518));

                // The hand-count guard prevents division by zero. For example, a count of 30 over
                // 600 hands gives 30 * 100 / 600 = 5. With no rows, BigBlindsPer100 is left unset.
                if (result.Hands.Count > 0)
                {
                    result.BigBlindsPer100 = count * 100d / result.Hands.Count;
                }

                // ProcessHands receives the complete list, only after reading has finished and the
                // connection is closed.
                HandSummary.ProcessHands(result.Hands);

                // AverageEquity keeps its reset value of 0 when no row had a Description. An
                // EquitySum of 90 over 2 such rows gives 45.
                if (result.AllInCount > 0)
                {
                    result.AverageEquity = result.EquitySum / result.AllInCount;
                }
            }
            catch (Exception ex)
            {
                // Only the caller's fragment is logged, not the assembled query, before the caught
                // exception is thrown again.
                Logger.LogAdvanced(sql);
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Starts the report with an empty hand list, so BuildStatistics can add rows directly.
        /// LastRating begins as NaN, so any arithmetic with it yields NaN until a value is
        /// assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LeakReport()
        {
            this.LastRating = double.NaN;
            this.Hands = new List<HandSummary>();
            this.Tags = null;
        }

        /// <summary>
        /// A test applied to a single IHM2PlayerHand, returning a bool.
        /// </summary>
        private delegate bool HandPredicate(IHM2PlayerHand hand);
    }
}
