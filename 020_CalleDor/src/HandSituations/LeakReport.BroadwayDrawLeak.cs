/*
 * Picks one of three hand filters to produce the leak report for a single situation.
 * SelectBestCandidate runs each predicate through BuildSituation with the same stake, option
 * flags, filter text, date range and limit, then chooses a report by the sign of its score. The
 * predicates test hole cards against groups of table strings, PlayerStats action codes, and draw
 * or made-hand values.
 */
using System;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;
using Helpers;
using PokerHandRules;

namespace HandSituations
{
	internal partial class LeakReport
	{
		/// <summary>
		/// Fails unless the hole cards match one of five table strings, the action code at index 1
		/// is 2 or 11, and the open-ended turn straight-draw count to beat the nuts is 0 through 9.
		/// A count of 10 or more fails. Any of the three listed turn flush draw types then returns
		/// true.
		/// </summary>
		private static bool IsNutFlushDrawOnTurn(IHM2PlayerHand c)
		{
			string holeCards = c.HoleCardString;
			string[] holeCardGroups = new string[]
			{
				StringTable.StringTable.G5uvKZJvJ(304034),
				StringTable.StringTable.G5uvKZJvJ(304042),
				StringTable.StringTable.G5uvKZJvJ(304050),
				StringTable.StringTable.G5uvKZJvJ(304058),
				StringTable.StringTable.G5uvKZJvJ(304066)
			};
			if (FormHelpers.ContainsItem(holeCards, holeCardGroups)
				&& FormHelpers.ContainsItem(PlayerStats.GetActionCode(c, 1), new object[] { 2, 11 })
				&& FormHelpers.ContainsItem(c.get_number_of_straight_draws_to_beat_nuts(StraightType.OpenEnded, StreetType.Turn), new object[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }))
			{
				return c.TurnFlushDrawValue == FlushDrawType.NutFlushDraw || c.TurnFlushDrawValue == FlushDrawType.SecondNutFlushDraw || c.TurnFlushDrawValue == FlushDrawType.FlushDraw;
			}
			return false;
		}

		private static bool IsBroadwayCombo(IHM2PlayerHand c)
		{
			string holeCards = c.HoleCardString;
			string[] holeCardGroups = new string[]
			{
				StringTable.StringTable.G5uvKZJvJ(304074),
				StringTable.StringTable.G5uvKZJvJ(304082),
				StringTable.StringTable.G5uvKZJvJ(304090),
				StringTable.StringTable.G5uvKZJvJ(304098),
				StringTable.StringTable.G5uvKZJvJ(304106)
			};
			// The action code at index 2 is read only after the hole cards match and the index 1
			// code is exactly 11.
			if (FormHelpers.ContainsItem(holeCards, holeCardGroups) && PlayerStats.GetActionCode(c, 1) == 11)
			{
				return FormHelpers.ContainsItem(PlayerStats.GetActionCode(c, 2), new object[] { 2, 11 });
			}
			return false;
		}

		internal static LeakReport SelectBestCandidate(Stake stake, bool firstOption, bool secondOption, bool thirdOption, string filterText, bool fourthOption, DateTime fromDate, DateTime toDate, int limit)
		{
			string title = StringTable.StringTable.G5uvKZJvJ(304114);
			StatusChanged(title, null);
			string description = StringTable.StringTable.G5uvKZJvJ(304196);
			string drawDescription = StringTable.StringTable.G5uvKZJvJ(304208);
			string comboDescription = StringTable.StringTable.G5uvKZJvJ(304220);
			LeakReport report = LeakReport.BuildSituation(LeakReport.MatchesPairedHoleCardProfile, stake, firstOption, secondOption, thirdOption, filterText, fourthOption, fromDate, toDate, limit);
			report.Title = title;
			report.Description = description;
			// The two alternative reports are built only when the primary score is below zero; a
			// score of zero or more falls through to return null.
			if (report.Score < 0.0)
			{
				LeakReport drawReport = LeakReport.BuildSituation(LeakReport.IsNutFlushDrawOnTurn, stake, firstOption, secondOption, thirdOption, filterText, fourthOption, fromDate, toDate, limit);
				drawReport.Title = title;
				drawReport.Description = drawDescription;
				LeakReport comboReport = LeakReport.BuildSituation(LeakReport.IsBroadwayCombo, stake, firstOption, secondOption, thirdOption, filterText, fourthOption, fromDate, toDate, limit);
				comboReport.Title = title;
				comboReport.Description = comboDescription;
				// When both variants score negative, the combo report wins over the draw report.
				// When only the combo variant is negative, the combo report is returned.
				if (comboReport.Score < 0.0)
				{
					return comboReport;
				}
				if (drawReport.Score < 0.0)
				{
					return drawReport;
				}
				if (drawReport.Score >= 0.0 && comboReport.Score >= 0.0)
				{
					// Reached when neither variant is negative, so the primary report, which
					// already scored below zero, is returned.
					return report;
				}
			}
			return null;
		}

		private static bool IsFlopHandAfterVpip(IHM2PlayerHand c)
		{
			// All five conditions must hold, and && stops at the first that fails: a listed flop
			// made-hand value, a VPIP, a preflop facing index of 3 or 4, preflop actions that
			// start with a table string, and action code 11 at index 1.
			return FormHelpers.ContainsItem(c.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 })
				&& c.DidVPIP
				&& (PlayerStats.PreflopFacingIndex(c) == 3 || PlayerStats.PreflopFacingIndex(c) == 4)
				&& c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(304232))
				&& PlayerStats.GetActionCode(c, 1) == 11;
		}
	}
}
