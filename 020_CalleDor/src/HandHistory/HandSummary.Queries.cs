/*
 * Builds lists of a player's hands in three ways. SelectMatchingHands filters the hands already
 * held in LeakBusterModule's in-memory collection. QueryHandSummaries and QueryHandsByFlags each
 * build one SQL query from string-table fragments chosen by the caller's options, run it through a
 * new PostgresDatabase, map each row with FromReader, close the reader and then the connection,
 * and pass the list to ProcessHands. The first two methods also report money totals through ref
 * parameters.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HandFiltering;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;
using Npgsql;
using PeriodSelection.Data;

namespace HandHistory
{
    internal partial class HandSummary
    {
        /// <summary>
        /// Takes a snapshot of the shared collection, narrows it with HandFilter, then keeps hands
        /// whose hole-card string is in the comma-separated playerStats list and that fit the
        /// cbtoolChoice mode. maxWon is reset to zero, but miniMaxWon is only added to, so the
        /// caller's starting value stays in that total.
        /// </summary>
        public static List<IHM2PlayerHand> SelectMatchingHands(Stake stake, string playerStats, string cbtoolChoice, ref double maxWon, ref double miniMaxWon, bool ignoreTableSize, bool is6Max, bool ispot, string action, bool bigBetsMode, DateTime From_Date, DateTime To_Date)
        {
            BlockingCollection<IHM2PlayerHand> selectedPlayerHands = LeakBusterModule.Instance.SelectedPlayerHands;
            // ToList copies the blocking collection at this moment, so hands added later are not
            // seen. The third argument is the negation of is6Max.
            IHM2PlayerHand[] array = HandFilter.FilterHands(is6Max, ispot, !is6Max, bigBetsMode, From_Date, To_Date, action, stake, -1, selectedPlayerHands.ToList()).ToArray();
            
            string holeCardGroup = playerStats;
            char[] separator = new char[]
			{
				','
			};
            // Splitting does not trim, so "AKs,QQ" gives ["AKs","QQ"] but "AKs, QQ" gives " QQ",
            // which only matches a hole-card string with that leading space.
            List<string> list = new List<string>(holeCardGroup.Split(separator));
            List<IHM2PlayerHand> active = new List<IHM2PlayerHand>();
            maxWon = 0.0;
            foreach (IHM2PlayerHand playerHand in array)
            {
                // The first choice accepts every hand that passes the hole-card test. The others
                // require, in turn, IsPreflopFacingMatch, a preflop raise, out of position on the
                // flop, or in position on the flop. A choice that matches none of them keeps no
                // hand. Because && short-circuits, cbtoolChoice is only dereferenced for hands
                // whose hole cards are in the list.
                if (list.Contains(playerHand.HoleCardString) && (cbtoolChoice.Equals(StringTable.StringTable.Get(348086)) || (cbtoolChoice.Equals(StringTable.StringTable.Get(348092)) && IsPreflopFacingMatch(playerHand)) || (cbtoolChoice.Equals(StringTable.StringTable.Get(348102)) && playerHand.DidPFR) || (cbtoolChoice.Equals(StringTable.StringTable.Get(348114)) && !playerHand.InPositionOnFlop) || (cbtoolChoice.Equals(StringTable.StringTable.Get(348126)) && playerHand.InPositionOnFlop)))
                {
                    maxWon = (double)(maxWon + (float)playerHand.NetAmountWon);
                    // Adds the result in big blinds, for example 5.0 won at a 0.5 big blind adds
                    // 10.
                    miniMaxWon = miniMaxWon + (double)(playerHand.NetAmountWon / playerHand.HandBigBlindSize);
                    active.Add(playerHand);
                }
            }
            return active;
        }

        /// <summary>
        /// Returns database rows matching the filters, with maxWon as the sum of NetAmountWon and
        /// miniMaxWon increased by one column per row. miniMaxWon is not reset here either.
        /// </summary>
        public static List<HandSummary> QueryHandSummaries(Stake stake, string playerStats, string cbtoolChoice, ref double maxWon, ref double miniMaxWon, bool ignoreTableSize, bool is6Max, bool ispot, string action, bool bigBetsMode, DateTime From_Date, DateTime To_Date)
        {
            PostgresDatabase database = new PostgresDatabase();
            string text = "";
            string text2 = "";
            string text3 = "";
            if (!bigBetsMode)
            {
                // The date-range clause is built only outside big-bets mode. In big-bets mode the
                // query has no date bound from this method.
                text = StringTable.StringTable.Get(348136) + string.Format(StringTable.StringTable.Get(348226), From_Date) + StringTable.StringTable.Get(348276) + string.Format(StringTable.StringTable.Get(348370), To_Date) + StringTable.StringTable.Get(348420);
            }
            // Empty when ignoreTableSize is set. Otherwise a non-null stake decides 6-max through
            // stake.Is6Max, and a null stake falls back to the is6Max argument. Example: stake
            // null, is6Max true, ispot false gives the 348572 fragment; with ispot true it gives
            // 348666. Any non-6-max case gives 348478.
            text2 = (ignoreTableSize ? "" : (((stake == null || !stake.Is6Max) && (stake != null || !is6Max)) ? StringTable.StringTable.Get(348478) : (ispot ? StringTable.StringTable.Get(348666) : StringTable.StringTable.Get(348572))));
            // Default action fragment, replaced when action equals one of five values. A null
            // action throws at the first Equals.
            text3 = StringTable.StringTable.Get(348760);
            if (action.Equals(StringTable.StringTable.Get(348844)))
            {
                text3 = StringTable.StringTable.Get(348866);
            }
            else if (action.Equals(StringTable.StringTable.Get(348962)))
            {
                text3 = StringTable.StringTable.Get(348984);
            }
            else if (action.Equals(StringTable.StringTable.Get(349068)))
            {
                text3 = StringTable.StringTable.Get(349080);
            }
            else if (action.Equals(StringTable.StringTable.Get(349164)))
            {
                text3 = StringTable.StringTable.Get(349176);
            }
            else if (action.Equals(StringTable.StringTable.Get(349262)))
            {
                text3 = StringTable.StringTable.Get(349272);
            }
            // Restricts to the stake's game type only when a stake is supplied.
            text3 += ((stake == null) ? "" : (StringTable.StringTable.Get(349356) + stake.GameTypeID.ToString() + StringTable.StringTable.Get(349402)));
            maxWon = 0.0;
            string text4 = "";
            string choice = cbtoolChoice;
            // A null or unrecognised cbtoolChoice leaves text4 empty, so no extra condition is
            // added for it.
            if (choice != null)
            {
                if (!(choice == StringTable.StringTable.Get(349410)))
                {
                    if (choice == StringTable.StringTable.Get(349416))
                    {
                        text4 = StringTable.StringTable.Get(349460);
                    }
                    else if (choice == StringTable.StringTable.Get(349428))
                    {
                        text4 = StringTable.StringTable.Get(349528);
                    }
                    else if (choice == StringTable.StringTable.Get(349438))
                    {
                        text4 = StringTable.StringTable.Get(349594);
                    }
                    else if (choice == StringTable.StringTable.Get(349448))
                    {
                        text4 = StringTable.StringTable.Get(349730);
                    }
                }
                else
                {
                    text4 = "";
                }
            }
            // Single quotes in playerStats are doubled so the value stays inside a SQL string
            // literal. The trial fragment is included only for a trial build that is not
            // activated.
            string query = string.Concat(new string[]
			{
				StringTable.StringTable.Get(349772),
				Options.AppEnvironment.PlayerIdList(),
				StringTable.StringTable.Get(351584),
				text3,
				StringTable.StringTable.Get(351718),
				Options.AppEnvironment.IsTrial() && !Options.AppEnvironment.IsActivated() ? StringTable.StringTable.Get(351842) : "",
				StringTable.StringTable.Get(351882),
				text4,
				StringTable.StringTable.Get(351936),
				(playerStats ?? "").Replace("'", "''"),
				StringTable.StringTable.Get(352000),
				text2,
				StringTable.StringTable.Get(352008),
				text,
				StringTable.StringTable.Get(352014)
			});
            query = query.Replace(StringTable.StringTable.Get(352076), "");
            List<HandSummary> list = new List<HandSummary>();
            NpgsqlDataReader npgsqlDataReader = database.OpenReader(query);
            try
            {
                while (npgsqlDataReader.Read())
                {
                    // The loop stops at the first row read while PostgresDatabase.IsReady is true.
                    // Rows from that point on are not added, and the totals cover only the rows
                    // kept.
                    if (PostgresDatabase.IsReady)
                    {
                        break;
                    }
                    HandSummary hand = FromReader(npgsqlDataReader);
                    // The column is parsed from its string form with double.Parse. A database null
                    // becomes an empty string, and that throws FormatException, which the catch
                    // below does not handle.
                    miniMaxWon += double.Parse(npgsqlDataReader[StringTable.StringTable.Get(352090)].ToString());
                    list.Add(hand);
                    maxWon += hand.NetAmountWon;
                }
            }
            catch (NpgsqlException ex)
            {
                // Only a PostgresException with one specific SqlState is absorbed. Then the rows
                // collected so far are kept and processing continues. Every other NpgsqlException
                // is rethrown.
                if ((ex as Npgsql.PostgresException)?.SqlState != StringTable.StringTable.Get(352104))
                {
                    throw ex;
                }
            }
            // Reached on normal completion and after an absorbed error. When an exception
            // propagates, the reader and the connection are not closed here.
            npgsqlDataReader.Close();
            database.CloseConnection();
            ProcessHands(list);
            return list;
        }

        /// <summary>
        /// Builds its query purely from flags and two strings. It returns no totals, reads every
        /// row, and has no error handling, so any database exception propagates.
        /// </summary>
        public static List<HandSummary> QueryHandsByFlags(bool isfold, bool isfoldcoldcall, bool isallin, bool isbetallin, bool iscbFold, bool doCheckFold, bool doCheckCall, bool doCheckRaise, bool islimp, bool issbAllin, bool isshoveover, bool canchoveisopen, bool isisoshove, bool isanti, bool isro, bool isisoro, string isunf, bool isisoall, string isstack)
        {
            List<HandSummary> list = new List<HandSummary>();
            // Optional fragments are appended after a fixed leading fragment in this fixed order,
            // so the order of conditions in the query follows the order of the flags.
            string str = StringTable.StringTable.Get(352118) + (isfoldcoldcall ? StringTable.StringTable.Get(352138) : "") + (isallin ? StringTable.StringTable.Get(352286) : "") + (isbetallin ? StringTable.StringTable.Get(352372) : "") + (iscbFold ? StringTable.StringTable.Get(354258) : "") + (doCheckFold ? StringTable.StringTable.Get(356164) : "") + (doCheckCall ? StringTable.StringTable.Get(358140) : "") + (doCheckRaise ? StringTable.StringTable.Get(358670) : "") + (isanti ? StringTable.StringTable.Get(360564) : "") + (canchoveisopen ? StringTable.StringTable.Get(361048) : "") + (issbAllin ? StringTable.StringTable.Get(361730) : "") + (isisoro ? StringTable.StringTable.Get(362046) : "");
            // The limp, shove-over, iso-shove and ro fragments are added only when the text built
            // so far equals this exact value.
            if (str.Equals(StringTable.StringTable.Get(362598)))
            {
                str += (islimp ? StringTable.StringTable.Get(362618) : "");
                str += (isshoveover ? StringTable.StringTable.Get(363244) : "");
                str += (isisoshove ? StringTable.StringTable.Get(364038) : "");
                str += (isro ? StringTable.StringTable.Get(364634) : "");
            }
            // When the text ends with the given fragment, its last four characters are dropped.
            if (str.EndsWith(StringTable.StringTable.Get(365230)))
            {
                str = str.Substring(0, str.Length - 4);
            }
            string str2 = "";
            // The extra fragment is added when any of isallin, doCheckRaise or isbetallin is set.
            if (isallin || doCheckRaise || isbetallin)
            {
                str2 = StringTable.StringTable.Get(365242);
            }
            string str3 = isisoall ? StringTable.StringTable.Get(365504) : StringTable.StringTable.Get(365408);
            string text = "";
            // isstack is compared with six values in turn. No match leaves the stack condition
            // empty, and a null isstack throws.
            if (isstack.Equals(StringTable.StringTable.Get(365598)))
            {
                text = StringTable.StringTable.Get(365608);
            }
            else if (isstack.Equals(StringTable.StringTable.Get(365740)))
            {
                text = StringTable.StringTable.Get(365762);
            }
            else if (isstack.Equals(StringTable.StringTable.Get(365882)))
            {
                text = StringTable.StringTable.Get(365902);
            }
            else if (isstack.Equals(StringTable.StringTable.Get(366022)))
            {
                text = StringTable.StringTable.Get(366034);
            }
            else if (isstack.Equals(StringTable.StringTable.Get(366154)))
            {
                text = StringTable.StringTable.Get(366166);
            }
            else if (isstack.Equals(StringTable.StringTable.Get(366288)))
            {
                text = StringTable.StringTable.Get(366298);
            }
            PostgresDatabase database = new PostgresDatabase();
            string query = string.Concat(new string[]
			{
				StringTable.StringTable.Get(366418),
				str2,
				StringTable.StringTable.Get(367582),
				Options.AppEnvironment.PlayerIdList(),
				StringTable.StringTable.Get(367982),
				text,
				StringTable.StringTable.Get(368116),
				Options.AppEnvironment.IsTrial() && !Options.AppEnvironment.IsActivated() ? StringTable.StringTable.Get(368122) : "",
				StringTable.StringTable.Get(368162),
				str,
				StringTable.StringTable.Get(368180),
				isunf,
				StringTable.StringTable.Get(368240),
				str3,
				StringTable.StringTable.Get(368246)
			});
            // Without full access, one fragment is removed from the finished query before it runs.
            if (!Options.AppEnvironment.HasFullAccess())
            {
                query = query.Replace(StringTable.StringTable.Get(368312), "");
            }
            NpgsqlDataReader npgsqlDataReader = database.OpenReader(query);
            // Reads every row to the end, with no IsReady stop and no per-row totals.
            while (npgsqlDataReader.Read())
            {
                HandSummary hand = FromReader(npgsqlDataReader);
                list.Add(hand);
            }
            npgsqlDataReader.Close();
            database.CloseConnection();
            ProcessHands(list);
            return list;
        }
    }
}
