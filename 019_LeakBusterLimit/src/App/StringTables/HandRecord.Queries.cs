/*
 * Builds SQL text from string-table fragments and caller options, runs it through
 * Data.DatabaseAccess and turns each returned row into a HandRecord. All three queries take the
 * same path: gather optional condition fragments, splice in RuntimeSettings.AppSettings.ExtraPath
 * and a trial-mode suffix, open a reader, map the rows, then close the reader and disconnect.
 * QueryByDateRange also sums one column into its ref total and absorbs one specific PostgreSQL
 * error state. QueryByDateRange and QueryByFlags pass the finished list to ApplyHandDetails, while
 * QueryByFlagSetAdjusted fills each record field by field and adjusts a count per row.
 */
using System;
using System.Collections.Generic;
using Npgsql;

namespace App.StringTables
{
    partial class HandRecord
    {
        /// <summary>
        /// Returns hands matching a free-text filter, a street, an optional result filter, a limit
        /// type and an optional date range, and writes the sum of one column over all returned rows
        /// into total. NoInlining keeps this method as its own frame on the call stack.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<HandRecord> QueryByDateRange(string filterText, string street, ref double total,
            bool ignoreResult, bool firstResult, string limitType, bool allDates,
            DateTime fromDate, DateTime toDate)
        {
            // The connection object is created before any SQL is built, and it is released only
            // after the read loop finishes.
            Data.DatabaseAccess db = new Data.DatabaseAccess();
            string dateCondition = "";
            string resultCondition = "";
            string limitCondition = "";
            string streetColumn;

            List<HandRecord> hands = new List<HandRecord>();

            // When allDates is false, the date clause is five pieces: fromDate and toDate are each
            // formatted through their own table format string, with fixed fragments before,
            // between and after them. When allDates is true, the clause stays empty and the query
            // is not limited by date.
            if (!allDates) { dateCondition = Resources2.StringTable.GetString(222250) + String.Format(Resources2.StringTable.GetString(222340), fromDate) + Resources2.StringTable.GetString(222390) + String.Format(Resources2.StringTable.GetString(222484), toDate) + Resources2.StringTable.GetString(222534); }
            // The nested conditional picks one of three result clauses: empty when ignoreResult is
            // set, regardless of firstResult; otherwise one entry when firstResult is true and
            // another when it is false.
            resultCondition = ignoreResult ? "" : firstResult ? Resources2.StringTable.GetString(222686) : Resources2.StringTable.GetString(222592);
            // This default limit clause is used whenever limitType matches neither of the two
            // entries tested below. The comparison is ordinal and case-sensitive.
            limitCondition = Resources2.StringTable.GetString(222780);

            if (limitType.Equals(Resources2.StringTable.GetString(222828))) { limitCondition = Resources2.StringTable.GetString(222850); }
            else if (limitType.Equals(Resources2.StringTable.GetString(222898))) { limitCondition = Resources2.StringTable.GetString(222910); }

            // total is reset here, so the caller's incoming value is discarded even if the query
            // returns no rows.
            total = 0;
            streetColumn = "";
            // street must match one of these six literals exactly; any other value, including a
            // different case, leaves streetColumn empty and the column fragment is dropped from
            // the query.
            switch (street)
            {
                case "Pre-Flop": { streetColumn = Resources2.StringTable.GetString(223228); } break;
                case "Flop": { streetColumn = Resources2.StringTable.GetString(223540); } break;
                case "Turn": { streetColumn = Resources2.StringTable.GetString(223844); } break;
                case "River": { streetColumn = Resources2.StringTable.GetString(224058); } break;
                case "Showdown": { streetColumn = Resources2.StringTable.GetString(224330); } break;
                case "Total": { streetColumn = Resources2.StringTable.GetString(224600); } break;
            }

            // The suffix of "_" plus BuildNumber is inserted only when trial mode is on and the
            // overlay is not visible. In every other case an empty string takes its place.
            // filterText, streetColumn, resultCondition and dateCondition are spliced between
            // fixed fragments in that order.
            string query = Resources2.StringTable.GetString(224870)
                + RuntimeSettings.AppSettings.ExtraPath
                + Resources2.StringTable.GetString(226652)
                + limitCondition + Resources2.StringTable.GetString(226786)
                + (RuntimeSettings.AppSettings.IsTrialMode && !RuntimeSettings.AppSettings.IsOverlayVisible ? "_" + PokerStatsReport.PlayerStatsRow.BuildNumber : "") + Resources2.StringTable.GetString(226946) + streetColumn + Resources2.StringTable.GetString(226954) + filterText + Resources2.StringTable.GetString(227018) + resultCondition + Resources2.StringTable.GetString(227026) + dateCondition + Resources2.StringTable.GetString(227032);
            // This removal always runs here, whereas the other two queries do it only when the app
            // is not licensed.
            query = query.Replace(Resources2.StringTable.GetString(227094), "");

            NpgsqlDataReader reader = db.QueryReader(query);

            try
            {
                // Each row is mapped through FromReader and also adds one column's value to total.
                // For example, column values "1.5" and "2" give a total of 3.5. double.Parse uses
                // the current culture, and a value that does not parse throws a FormatException,
                // which this catch does not handle.
                while (reader.Read())
                {
                    HandRecord newOpp = FromReader(reader);
                    hands.Add(newOpp);
                    total = total + double.Parse(reader[Resources2.StringTable.GetString(227108)].ToString());
                }
            }
            catch (PostgresException me) { if (me.SqlState != Resources2.StringTable.GetString(227122)) throw; }
            // Closing the reader before Disconnect keeps the order the other two queries also use.
            reader.Close();
            db.Disconnect();

            // ApplyHandDetails works on the complete list after the connection has been released.
            ApplyHandDetails(hands);

            return hands;
        }

        /// <summary>
        /// Returns hands selected by up to twelve boolean filters, a caller-supplied extra
        /// condition, a result flag and a limit type, and sets region and status flags on each row
        /// after FromReader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<HandRecord> QueryByFlags(bool filter1, bool filter2, bool filter3, bool filter4,
            bool filter5, bool filter6, bool filter7, bool filter8, bool filter9, bool filter10, bool filter11,
            bool filter12, string extraCondition, bool resultFlag, string limitType)
        {
            Data.DatabaseAccess db;

            List<HandRecord> hands = new List<HandRecord>();
            // conditions starts from a fixed fragment, and each enabled filter from one to eight
            // appends its own fragment. filter7's fragment is appended before filter6's.
            string conditions = Resources2.StringTable.GetString(227136);
            conditions += filter1 ? Resources2.StringTable.GetString(227156) : "";
            conditions += filter2 ? Resources2.StringTable.GetString(227702) : "";
            conditions += filter3 ? Resources2.StringTable.GetString(227850) : "";
            conditions += filter4 ? Resources2.StringTable.GetString(229246) : "";
            conditions += filter5 ? Resources2.StringTable.GetString(231132) : "";
            conditions += filter7 ? Resources2.StringTable.GetString(232754) : "";
            conditions += filter6 ? Resources2.StringTable.GetString(233242) : "";
            conditions += filter8 ? Resources2.StringTable.GetString(233794) : "";

            // filters nine to twelve are considered only when the text built so far equals this
            // entry. Otherwise they are ignored entirely, whatever their values.
            if (conditions.Equals(Resources2.StringTable.GetString(235688)))
            {
                string int_strBB = Resources2.StringTable.GetString(235708);
                // Each of these four filters wraps its own inner fragment between an opening and a
                // closing fragment. The inner strings are looked up even when the matching filter
                // is false.
                conditions += filter9 ? Resources2.StringTable.GetString(237264) + int_strBB + Resources2.StringTable.GetString(238940) : "";
                string int_strBBState = Resources2.StringTable.GetString(238946);
                conditions += filter10 ? Resources2.StringTable.GetString(240238) + int_strBBState + Resources2.StringTable.GetString(241450) : "";
                string int_strCBet = Resources2.StringTable.GetString(241456);
                conditions += filter11 ? Resources2.StringTable.GetString(242864) + int_strCBet + Resources2.StringTable.GetString(244282) : "";
                string int_strExtra = Resources2.StringTable.GetString(244288);
                conditions += filter12 ? Resources2.StringTable.GetString(245542) + int_strExtra + Resources2.StringTable.GetString(246864) : "";
            }

            // The trim length is fixed at four characters. It removes exactly the trailing
            // fragment only when that entry is four characters long.
            if (conditions.EndsWith(Resources2.StringTable.GetString(246870))) { conditions = conditions.Substring(0, conditions.Length - 4); }

            string selectColumns = "";
            selectColumns = Resources2.StringTable.GetString(246882);
            selectColumns += Resources2.StringTable.GetString(247048);
            // Unlike QueryByDateRange, there is no option to drop the result clause; resultFlag
            // always selects one of two entries.
            string resultCondition = resultFlag ? Resources2.StringTable.GetString(247278) : Resources2.StringTable.GetString(247182);
            string limitCondition = "";
            // When limitType matches neither entry, limitCondition stays empty and no limit
            // fragment is added.
            if (limitType.Equals(Resources2.StringTable.GetString(247372)))
            {
                limitCondition = Resources2.StringTable.GetString(247382);
            }
            else if (limitType.Equals(Resources2.StringTable.GetString(247466)))
            {
                limitCondition = Resources2.StringTable.GetString(247478);
            }
            db = new Data.DatabaseAccess();

            // The same trial-mode suffix rule as QueryByDateRange applies here. extraCondition is
            // inserted verbatim between fixed fragments, after conditions and before
            // resultCondition.
            string query = Resources2.StringTable.GetString(247558)
                + selectColumns
                + Resources2.StringTable.GetString(249554)
                + RuntimeSettings.AppSettings.ExtraPath
                + Resources2.StringTable.GetString(249828)
                + limitCondition
                + Resources2.StringTable.GetString(249962)
                + (RuntimeSettings.AppSettings.IsTrialMode && !RuntimeSettings.AppSettings.IsOverlayVisible ? "_" + PokerStatsReport.PlayerStatsRow.BuildNumber : "") + Resources2.StringTable.GetString(250004) + conditions + Resources2.StringTable.GetString(250022) + extraCondition + Resources2.StringTable.GetString(250082) + resultCondition + Resources2.StringTable.GetString(250088);
            // The looked-up fragment is removed only when the app is not licensed; licensed runs
            // keep the query as built.
            if (!RuntimeSettings.AppSettings.IsLicensed) { query = query.Replace(Resources2.StringTable.GetString(250150), ""); }

            NpgsqlDataReader reader = db.QueryReader(query);

            // Unlike QueryByDateRange, there is no catch around this loop, so any database error
            // propagates, and the reader is not closed or disconnected in that case.
            while (reader.Read())
            {
                HandRecord newOpp = FromReader(reader);
                // Region is chosen from Category2: one entry maps to one region, a second to
                // another, and anything else to an empty string. IsHighlighted, below, depends on
                // this value, so SetRegion must run first.
                newOpp.SetRegion(newOpp.Category2.Equals(Resources2.StringTable.GetString(250164)) ? Resources2.StringTable.GetString(250184) : newOpp.Category2.Equals(Resources2.StringTable.GetString(250170)) ? Resources2.StringTable.GetString(250176) : "");
                // Each flag is true only when the column's text equals its entry exactly. A null
                // column, for example, gives false for any non-empty entry.
                newOpp.IsActive = reader[Resources2.StringTable.GetString(250192)].ToString().Equals(Resources2.StringTable.GetString(250218));
                newOpp.IsPaid = reader[Resources2.StringTable.GetString(250224)].ToString().Equals(Resources2.StringTable.GetString(250250));
                newOpp.IsCancelled = reader[Resources2.StringTable.GetString(250256)].ToString().Equals(Resources2.StringTable.GetString(250274));
                newOpp.IsHighlighted = newOpp.GetRegion().Equals(Resources2.StringTable.GetString(250280));
                newOpp.IsDirty = reader[Resources2.StringTable.GetString(250288)].ToString().Equals(Resources2.StringTable.GetString(250312));
                newOpp.Amount = System.Convert.ToDouble(reader[Resources2.StringTable.GetString(250318)].ToString());

                hands.Add(newOpp);
            }

            reader.Close();
            db.Disconnect();

            ApplyHandDetails(hands);

            return hands;
        }

        /// <summary>
        /// Returns hands selected by seventeen boolean filters and a limit type. Each record is
        /// built directly from the row, and its Kind is derived by subtracting a region-dependent
        /// share of hands played from a count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<HandRecord> QueryByFlagSetAdjusted(bool filter1, bool filter2, bool filter3, bool filter4, bool filter5,
            bool filter6, bool filter7, bool filter8, bool filter9, bool filter10,
            bool filter11, bool filter12, bool filter13, bool filter14, bool filter15,
            bool filter16, bool filter17, string limitType, bool radioButtonPosR)
        {
            Data.DatabaseAccess db;

            List<HandRecord> hands = new List<HandRecord>();
            // Even-numbered filters from two to sixteen, together with filters one, three, five
            // and seven, form the first group. filter7's fragment again precedes filter6's.
            string conditions = Resources2.StringTable.GetString(250338);
            conditions += filter1 ? Resources2.StringTable.GetString(250358) : "";
            conditions += filter2 ? Resources2.StringTable.GetString(250904) : "";
            conditions += filter3 ? Resources2.StringTable.GetString(251052) : "";
            conditions += filter4 ? Resources2.StringTable.GetString(252448) : "";
            conditions += filter5 ? Resources2.StringTable.GetString(254334) : "";
            conditions += filter7 ? Resources2.StringTable.GetString(255954) : "";
            conditions += filter6 ? Resources2.StringTable.GetString(256442) : "";
            conditions += filter8 ? Resources2.StringTable.GetString(256994) : "";
            conditions += filter10 ? Resources2.StringTable.GetString(258888) : "";
            conditions += filter12 ? Resources2.StringTable.GetString(260454) : "";
            conditions += filter14 ? Resources2.StringTable.GetString(261756) : "";
            conditions += filter16 ? Resources2.StringTable.GetString(263174) : "";

            // The odd filters nine, eleven, thirteen and fifteen are appended only when the text
            // built so far equals this entry.
            if (conditions.Equals(Resources2.StringTable.GetString(264438)))
            {
                conditions += filter9 ? Resources2.StringTable.GetString(264458) : "";
                conditions += filter11 ? Resources2.StringTable.GetString(266134) : "";
                conditions += filter13 ? Resources2.StringTable.GetString(267346) : "";
                conditions += filter15 ? Resources2.StringTable.GetString(268764) : "";
            }

            // As in QueryByFlags, exactly four trailing characters are cut whenever the text ends
            // with the looked-up entry.
            if (conditions.EndsWith(Resources2.StringTable.GetString(270086))) { conditions = conditions.Substring(0, conditions.Length - 4); }

            string selectColumns = "";
            selectColumns = Resources2.StringTable.GetString(270098);
            selectColumns += Resources2.StringTable.GetString(270264);
            selectColumns += Resources2.StringTable.GetString(270396);
            // filter17 acts as the result flag and selects between two result clauses.
            string resultCondition = filter17 ? Resources2.StringTable.GetString(270614) : Resources2.StringTable.GetString(270518);
            string limitCondition = "";
            if (limitType.Equals(Resources2.StringTable.GetString(270708)))
            {
                limitCondition = Resources2.StringTable.GetString(270718);
            }
            else if (limitType.Equals(Resources2.StringTable.GetString(270802)))
            {
                limitCondition = Resources2.StringTable.GetString(270814);
            }
            db = new Data.DatabaseAccess();

            // Unlike QueryByFlags, no extra condition is spliced in, and the query ends with
            // resultCondition rather than a closing fragment.
            string query = Resources2.StringTable.GetString(270894)
                + selectColumns
                + Resources2.StringTable.GetString(271984)
                + RuntimeSettings.AppSettings.ExtraPath
                + Resources2.StringTable.GetString(272006)
                + limitCondition
                + Resources2.StringTable.GetString(272140)
                + (RuntimeSettings.AppSettings.IsTrialMode && !RuntimeSettings.AppSettings.IsOverlayVisible ? "_" + PokerStatsReport.PlayerStatsRow.BuildNumber : "") + Resources2.StringTable.GetString(272182) + conditions + Resources2.StringTable.GetString(272202) + resultCondition;
            if (!RuntimeSettings.AppSettings.IsLicensed) { query = query.Replace(Resources2.StringTable.GetString(272210), ""); }

            NpgsqlDataReader reader = db.QueryReader(query);

            while (reader.Read())
            {
                // Records here are built field by field instead of through FromReader, so only the
                // fields set below are filled from the row.
                HandRecord newOpp = new HandRecord();

                newOpp.SetLabel(reader[Resources2.StringTable.GetString(272224)].ToString().Trim());

                // int.Parse throws on an empty or non-numeric column, which ends the whole query
                // with an exception.
                Int32 rc = int.Parse(reader[Resources2.StringTable.GetString(272260)].ToString().Trim());

                newOpp.Category2 = reader[Resources2.StringTable.GetString(272288)].ToString();
                newOpp.SetRegion(newOpp.Category2.Equals(Resources2.StringTable.GetString(272322)) ? Resources2.StringTable.GetString(272342) : newOpp.Category2.Equals(Resources2.StringTable.GetString(272328)) ? Resources2.StringTable.GetString(272334) : "");
                newOpp.IsActive = reader[Resources2.StringTable.GetString(272350)].ToString().Equals(Resources2.StringTable.GetString(272376));
                newOpp.IsPaid = reader[Resources2.StringTable.GetString(272382)].ToString().Equals(Resources2.StringTable.GetString(272408));
                newOpp.IsCancelled = reader[Resources2.StringTable.GetString(272414)].ToString().Equals(Resources2.StringTable.GetString(272432));
                newOpp.IsHighlighted = newOpp.GetRegion().Equals(Resources2.StringTable.GetString(272438));
                newOpp.IsDirty = reader[Resources2.StringTable.GetString(272446)].ToString().Equals(Resources2.StringTable.GetString(272470));
                newOpp.Amount = System.Convert.ToDouble(reader[Resources2.StringTable.GetString(272476)].ToString());

                // handsPlayed is parsed the same way as rc and is used only in the adjustment
                // below.
                Int32 handsPlayed = int.Parse(reader[Resources2.StringTable.GetString(272496)].ToString());

                // The region selects the deduction: half of handsPlayed for one entry, all of it
                // for another, or nothing. Math.Round uses banker's rounding, so for rc 10 and
                // handsPlayed 5, the half case gives 2.5, which rounds to 2 and leaves rc at 8.
                rc = rc - (Int32)Math.Round(
                    newOpp.GetRegion().Equals(Resources2.StringTable.GetString(272516)) ? 0.5 * handsPlayed :
                        newOpp.GetRegion().Equals(Resources2.StringTable.GetString(272524)) ? handsPlayed : 0);

                // Kind holds the adjusted count as text.
                newOpp.Kind = rc.ToString();

                // The same radioButtonPosR value is applied to every record in the result.
                newOpp.SetIsVisible(radioButtonPosR);

                hands.Add(newOpp);
            }

            reader.Close();
            db.Disconnect();

            // This query returns without calling ApplyHandDetails, unlike the other two.
            return hands;
        }
    }
}
