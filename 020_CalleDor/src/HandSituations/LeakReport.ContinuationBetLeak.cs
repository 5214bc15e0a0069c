/*
 * Adds hand filters and two leak evaluators to LeakReport. Each filter checks a player hand's
 * preflop facing index, position, hole cards against a list read from the string table, and its
 * action flags. Each evaluator builds a report with one filter through BuildSituation. Only if
 * that score is negative does it build a second report with a flop filter, returning the second
 * when its score is also negative, otherwise the first, and null when the first score is not
 * negative.
 */
using System;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Helpers;
using CalleDor._5;
using PokerHandRules;
namespace HandSituations
{
	internal partial class LeakReport
	{
		/// <summary>
		/// Reads count entries spaced 10 ids apart; firstId 298534 with count 16 reads ids 298534,
		/// 298544 and so on up to 298684.
		/// </summary>
		private static string[] ReadStrings(int firstId, int count)
		{
			string[] values = new string[count];
			for (int i = 0; i < count; i++)
			{
				values[i] = StringTable.StringTable.G5uvKZJvJ(firstId + i * 10);
			}
			return values;
		}

		internal static bool IsFlopContinuationBet(IHM2PlayerHand hand)
		{
			bool result;
			// Every condition must hold, and the hole-card list is read again from the table on
			// each call.
			if (PlayerStats.PreflopFacingIndex(hand) == 0 && hand.PositionAsInt == 2 && FormHelpers.ContainsItem(hand.HoleCardString, ReadStrings(298534, 16)) && FormHelpers.ContainsItem(hand.FlopMadeHandValueInt, new object[]
			{
				10,
				11,
				0,
				30,
				31,
				32
			}) && hand.DidVPIP && hand.DidPFR && hand.FlopContinuationBetMade)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		internal static LeakReport EvaluateStakeHand(Stake stake, bool flag1, bool flag2, bool flag3, string name, bool flag4, DateTime from, DateTime to, int count)
		{
			string or = StringTable.StringTable.G5uvKZJvJ(298694);
			string add = StringTable.StringTable.G5uvKZJvJ(298788);
			// Status is raised with the title before either report is built.
			StatusChanged(or, null);
			string tags = StringTable.StringTable.G5uvKZJvJ(298976);
			string alternateTags = StringTable.StringTable.G5uvKZJvJ(298988);
			LeakReport report = BuildSituation(new LeakReport.HandPredicate(IsPreflopRaiseSpot2), stake, flag1, flag2, flag3, name, flag4, from, to, count);
			report.Title = or;
			report.Category = add;
			report.Description = tags;
			LeakReport result;
			// A score of zero or more returns null without building the second report.
			if (report.Score < 0.0)
			{
				LeakReport report2 = BuildSituation(new LeakReport.HandPredicate(LeakReport.IsFlopContinuationBet), stake, flag1, flag2, flag3, name, flag4, from, to, count);
				report2.Title = or;
				report2.Category = add;
				report2.Description = alternateTags;
				// The second report replaces the first only when its score is also negative.
				if (report2.Score < 0.0)
				{
					result = report2;
				}
				else
				{
					result = report;
				}
			}
			else
			{
				result = null;
			}
			return result;
		}

		internal static LeakReport EvaluateLateStakeHand(Stake stake, bool flag1, bool flag2, bool flag3, string name, bool flag4, DateTime from, DateTime to, int count)
		{
			string or = StringTable.StringTable.G5uvKZJvJ(299000);
			StatusChanged(or, null);
			string text = StringTable.StringTable.G5uvKZJvJ(299116);
			string tags = StringTable.StringTable.G5uvKZJvJ(299128);
			// Unlike EvaluateStakeHand, neither report gets a Category here.
			LeakReport report = BuildSituation(new LeakReport.HandPredicate(LeakReport.IsPreflopRaiseSpot), stake, flag1, flag2, flag3, name, flag4, from, to, count);
			report.Title = or;
			report.Description = text;
			LeakReport result;
			if (report.Score < 0.0)
			{
				LeakReport report2 = BuildSituation(new LeakReport.HandPredicate(LeakReport.IsFlopContinuationBetSpot), stake, flag1, flag2, flag3, name, flag4, from, to, count);
				report2.Title = or;
				report2.Description = tags;
				if (report2.Score < 0.0)
				{
					result = report2;
				}
				else
				{
					result = report;
				}
			}
			else
			{
				result = null;
			}
			return result;
		}

		internal static bool IsPreflopRaiseSpot(IHM2PlayerHand hand)
		{
			bool result;
			// Only facing index 1 or 2 passes; the index is computed up to twice.
			if (PlayerStats.PreflopFacingIndex(hand) == 1 || PlayerStats.PreflopFacingIndex(hand) == 2)
			{
				// Position must be 3, 4 or 5, and the hole cards must match one of 110 entries
				// read from id 299140.
				if (FormHelpers.ContainsItem(hand.PositionAsInt, new object[]
				{
					3,
					4,
					5
				}) && FormHelpers.ContainsItem(hand.HoleCardString, ReadStrings(299140, 110)) && hand.DidVPIP && hand.DidPFR)
				{
					result = true;
					return result;
				}
			}
			result = false;
			return result;
		}
	}
}
