/*
 * Assembles a PostgreSQL query from string-table fragments picked by position and situation flags,
 * stake, table size, a named filter, a player filter and a date range. It reads each row into a
 * HandSummary with FromReader, sets its Sequence from its Kind and hands the whole list to
 * ProcessHands before returning it. The three private predicates test an IHM2PlayerHand's preflop
 * action string prefix together with its facing-player type, VPIP/PFR flags or PlayerStats codes.
 */
using System;
using System.Collections.Generic;
using Npgsql;

using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

using CalleDor._5;
using Options;
using PokerHandRules;

namespace HandHistory {
	internal partial class HandSummary {
		/// <summary>
		/// The query opens and closes its own PostgresDatabase connection, so ProcessHands always
		/// sees a complete list read from an already closed reader.
		/// </summary>
		public static List<HandSummary> LoadHands(bool includePosition1, bool includePosition2, bool includePosition3, bool includePosition4, bool includePosition5, bool includePosition6, bool includePosition7, bool includePosition8, bool includeSituation1, bool includeSituation2, bool includeSituation3, bool includeSituation4, string playerFilter, bool isSixMax, bool alternateFormat, string filterName, DateTime startDate, DateTime endDate, Stake stake) {
			var hands = new List<HandSummary>();

			// The position clause starts from a fixed fragment, and each true position flag
			// appends its own fragment in order one through eight.
			string positionClause = StringTable.StringTable.Get(368326);
			positionClause += includePosition1 ? StringTable.StringTable.Get(368346) : "";
			positionClause += includePosition2 ? StringTable.StringTable.Get(368824) : "";
			positionClause += includePosition3 ? StringTable.StringTable.Get(368972) : "";
			positionClause += includePosition4 ? StringTable.StringTable.Get(369058) : "";
			positionClause += includePosition5 ? StringTable.StringTable.Get(370944) : "";
			positionClause += includePosition6 ? StringTable.StringTable.Get(372850) : "";
			positionClause += includePosition7 ? StringTable.StringTable.Get(374826) : "";
			positionClause += includePosition8 ? StringTable.StringTable.Get(375356) : "";

			// Situation fragments are added only when the clause built so far equals this one
			// looked-up string; otherwise all four situation flags are ignored.
			if (positionClause.Equals(StringTable.StringTable.Get(377250))) {
				string situation3Clause = StringTable.StringTable.Get(377270);
				string situation2Clause = StringTable.StringTable.Get(377742);
				string situation1Clause = StringTable.StringTable.Get(378330);
				string situation4Clause = StringTable.StringTable.Get(378716);

				positionClause += includeSituation1 ? StringTable.StringTable.Get(379256) + situation1Clause + StringTable.StringTable.Get(379894) : "";
				positionClause += includeSituation2 ? StringTable.StringTable.Get(379910) + situation2Clause + StringTable.StringTable.Get(380620) : "";
				positionClause += includeSituation3 ? StringTable.StringTable.Get(380636) + situation3Clause + StringTable.StringTable.Get(381230) : "";
				positionClause += includeSituation4 ? StringTable.StringTable.Get(381248) + situation4Clause + StringTable.StringTable.Get(381844) : "";
			}

			// When the clause ends with the looked-up suffix, its last four characters are cut
			// off.
			if (positionClause.EndsWith(StringTable.StringTable.Get(381860))) {
				positionClause = positionClause.Substring(0, positionClause.Length - 4);
			}

			string extraJoin = "";
			// The extra join fragment is added only when position 3, 4 or 8 is requested.
			if (includePosition3 || includePosition8 || includePosition4) {
				extraJoin = StringTable.StringTable.Get(381872);
			}

			string tableSizeClause;
			// A non-null stake decides the table size and isSixMax is then ignored; for example a
			// stake with Is6Max false takes the else branch even if isSixMax is true.
			// alternateFormat only matters in the 6-max branch.
			if ((stake != null && stake.Is6Max) || (stake == null && isSixMax)) {
				tableSizeClause = alternateFormat ? StringTable.StringTable.Get(382228) : StringTable.StringTable.Get(382134);
			} else {
				tableSizeClause = StringTable.StringTable.Get(382038);
			}

			string filterClause = "";    
			// filterName is compared against six names in order, and the first match wins; an
			// unmatched name leaves the clause empty. It must not be null, since Equals is called
			// on it.
			if (filterName.Equals(StringTable.StringTable.Get(382322))) {
				filterClause = StringTable.StringTable.Get(382344);
			} else if (filterName.Equals(StringTable.StringTable.Get(382476))) {
				filterClause = StringTable.StringTable.Get(382498);
			} else if (filterName.Equals(StringTable.StringTable.Get(382618))) {
				filterClause = StringTable.StringTable.Get(382638);
			} else if (filterName.Equals(StringTable.StringTable.Get(382758))) {
				filterClause = StringTable.StringTable.Get(382770);
			} else if (filterName.Equals(StringTable.StringTable.Get(382890))) {
				filterClause = StringTable.StringTable.Get(382902);
			} else if (filterName.Equals(StringTable.StringTable.Get(383024))) {
				filterClause = StringTable.StringTable.Get(383034);
			}

		    // With a stake, its GameTypeID is spliced into the filter clause between two fixed
		    // fragments.
		    filterClause += stake == null ? "" : StringTable.StringTable.Get(383154) + stake.GameTypeID + StringTable.StringTable.Get(383206);

			// Both dates are rendered through looked-up format strings with String.Format, so
			// their text form comes from those fragments.
			string dateClause = StringTable.StringTable.Get(383214) +
				String.Format(StringTable.StringTable.Get(383306), startDate) +
				StringTable.StringTable.Get(383356) + String.Format(StringTable.StringTable.Get(383450), endDate) + StringTable.StringTable.Get(383500);

			PeriodSelection.Data.PostgresDatabase connection = new PeriodSelection.Data.PostgresDatabase();
			// Each single quote is doubled before the filter is pasted into the query text; a null
			// filter concatenates as an empty string.
			string safePlayerFilter = playerFilter == null ? null : playerFilter.Replace("'", "''");
			// The participation fragment is included only when participation is supported and
			// nulling is not.
			string query = StringTable.StringTable.Get(383558) + extraJoin + StringTable.StringTable.Get(384722) + AppEnvironment.GetAliasAsQuery() +
				      StringTable.StringTable.Get(385122) + filterClause + StringTable.StringTable.Get(385140) +
				      (AppEnvironment.SUPPORTS_PARTICIPATION() && !AppEnvironment.SUPPORTS_NULLING() ? StringTable.StringTable.Get(385146) : "") +
			          StringTable.StringTable.Get(385186) + positionClause + StringTable.StringTable.Get(385204) + safePlayerFilter + StringTable.StringTable.Get(385264) + tableSizeClause + dateClause + StringTable.StringTable.Get(385270);
			
			// Unless the open script runs at startup, every occurrence of this fragment is removed
			// from the finished query.
			if (!AppEnvironment.IsOpenScriptRunningAtStartup()) {
				query = query.Replace(StringTable.StringTable.Get(385332), "");
			}

			NpgsqlDataReader dr = connection.OpenReader(query);

			while (dr.Read()) {
				HandSummary playerData = FromReader(dr);
				// Sequence gets one of two fixed values when Kind matches one of two names, and an
				// empty string otherwise.
				playerData.Sequence = playerData.Kind.Equals(StringTable.StringTable.Get(385346)) ? StringTable.StringTable.Get(385366) : playerData.Kind.Equals(StringTable.StringTable.Get(385352)) ? StringTable.StringTable.Get(385358) : "";
				hands.Add(playerData);
			}

			dr.Close();
			connection.CloseConnection();

			ProcessHands(hands);

			return hands;
		}

		/// <summary>
		/// A hand counts here only when PlayerStats reports a facing index of zero and the action
		/// string has the looked-up prefix.
		/// </summary>
		private static bool IsLimpedPreflop(IHM2PlayerHand hand) {
			return PlayerStats.PreflopFacingIndex(hand) == 0 && hand.PreflopActionsString.StartsWith(StringTable.StringTable.Get(385374));
		}

		private static bool IsPreflopFacingMatch(IHM2PlayerHand hand) {
			return hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.StackNotInHand && hand.PreflopActionsString.StartsWith(StringTable.StringTable.Get(385380));
		}

		/// <summary>
		/// All conditions must hold: one of three prefixes, VPIP without PFR, a facing-player type
		/// other than StackNotInHand, and an action code of 66 at index 0.
		/// </summary>
		private static bool IsFlatCallerPreflop(IHM2PlayerHand hand) {
			var res = (hand.PreflopActionsString.StartsWith(StringTable.StringTable.Get(385386)) || hand.PreflopActionsString.StartsWith(StringTable.StringTable.Get(385392)) || hand.PreflopActionsString.StartsWith(StringTable.StringTable.Get(385398))) &&
			  hand.DidVPIP && !hand.DidPFR &&
			  hand.PreflopActionFacingPlayer != PreflopActionFacingPlayerType.StackNotInHand &&
			  (hand.PreflopActionFacingPlayer != PreflopActionFacingPlayerType.StackNotInHand || !hand.PreflopActionsString.StartsWith(StringTable.StringTable.Get(385404))) &&
			  PlayerStats.GetActionCode(hand, 0) == 66;
			return res;
		}
	}
}
