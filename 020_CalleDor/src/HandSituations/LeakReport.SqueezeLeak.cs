/*
 * Chooses one leak report for a player by building two candidate reports over the same stake,
 * options, player, date and limit filters, each with its own hand predicate. It then returns one
 * of them or null, depending on their scores and hand counts. Both predicates check the flop
 * made-hand value against the same six codes, VPIP and the action code at index 1. The squeeze
 * report's description gets an amount read from the player's first stats row.
 */
using System;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Helpers;
using PokerHandRules;

namespace HandSituations
{
	internal partial class LeakReport
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static LeakReport ChooseLeakReport(CalleDor._5.Stake stake, bool firstOption, bool secondOption, bool thirdOption, string player, bool fourthOption, DateTime fromDate, DateTime toDate, int limit)
		{
			string title = StringTable.StringTable.G5uvKZJvJ(305780);
			// Status is raised with the title before either report is built.
			StatusChanged(title, null);
			string flopDescription = StringTable.StringTable.G5uvKZJvJ(305926);
			string largeLeakFormat = StringTable.StringTable.G5uvKZJvJ(305938);
			string smallLeakFormat = StringTable.StringTable.G5uvKZJvJ(305950);
			LeakReport flopReport = BuildSituation(new LeakReport.HandPredicate(IsFlopHandAfterVpip), stake, firstOption, secondOption, thirdOption, player, fourthOption, fromDate, toDate, limit);
			flopReport.Title = title;
			LeakReport squeezeReport = BuildSituation(new LeakReport.HandPredicate(IsSqueezeCandidate), stake, firstOption, secondOption, thirdOption, player, fourthOption, fromDate, toDate, limit);
			squeezeReport.Title = title;
			double leakAmount;
			LeakReport result;
			// The flop report wins only if its score is negative and the squeeze report has fewer
			// hands, e.g. score -1.5 with 12 hands against 7 squeeze hands.
			if (flopReport.Score < 0d && squeezeReport.Hands.Count < flopReport.Hands.Count / 1)
			{
				flopReport.Description = flopDescription;
				result = flopReport;
			}
			else if (flopReport.Score < 0d || squeezeReport.Score < 0d)
			{
				// Reached when either score is negative; 7.456 rounds to 7.46, which picks the
				// large format below.
				leakAmount = Math.Round((double)GetLeakAmount(stake, firstOption, secondOption, thirdOption, player, fourthOption, fromDate, toDate), 2);
				if (leakAmount >= 6d)
				{
					squeezeReport.Description = string.Format(largeLeakFormat, leakAmount.ToString());
				}
				else
				{
					squeezeReport.Description = string.Format(smallLeakFormat, leakAmount.ToString());
				}
				result = squeezeReport;
			}
			else
			{
				// Neither score is negative, so no report is returned.
				result = null;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static float GetLeakAmount(CalleDor._5.Stake stake, bool firstOption, bool secondOption, bool thirdOption, string player, bool fourthOption, DateTime fromDate, DateTime toDate)
		{
			// Only the first row is used; with no row the amount falls back to 0, which selects
			// the small format.
			PlayerStats stats = PlayerStats.ReadFirstPlayerRow(secondOption, thirdOption, true, fromDate, toDate, player, -1, stake);
			float amount;
			if (stats != null)
			{
				amount = stats.CheckPercent;
			}
			else
			{
				amount = 0f;
			}
			return amount;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool IsCalledThreeBetHand(IHM2PlayerHand hand)
		{
			object flopHandValue = hand.FlopMadeHandValueInt;
			bool result;
			object[] madeHandValues = new object[6];
			madeHandValues[0] = 26;
			madeHandValues[1] = 27;
			madeHandValues[2] = 28;
			madeHandValues[3] = 29;
			madeHandValues[4] = 44;
			madeHandValues[5] = 45;
			// && short-circuits, so later checks run only if the made-hand value matches.
			result = FormHelpers.ContainsItem(flopHandValue, madeHandValues) && hand.DidVPIP && hand.CalledPreflopThreeBet && PlayerStats.GetActionCode(hand, 1) == 11;
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool IsSqueezeCandidate(IHM2PlayerHand hand)
		{
			string holeCards = hand.HoleCardString;
			bool result = false;
			// The first 8 keys step by 8 from 304238 and the other 147 step by 10 from 304304,
			// e.g. i = 10 gives 304324.
			string[] candidateHands = new string[155];
			for (int i = 0; i < candidateHands.Length; i++)
			{
				candidateHands[i] = StringTable.StringTable.G5uvKZJvJ(i < 8 ? 304238 + i * 8 : 304304 + (i - 8) * 10);
			}
			if (FormHelpers.ContainsItem(holeCards, candidateHands))
			{
				object flopHandValue = hand.FlopMadeHandValueInt;
				object[] madeHandValues = new object[6];
				madeHandValues[0] = 26;
				madeHandValues[1] = 27;
				madeHandValues[2] = 28;
				madeHandValues[3] = 29;
				madeHandValues[4] = 44;
				madeHandValues[5] = 45;
				// The preflop facing index must be 3 or 4, and the preflop actions must begin with
				// a fixed table string.
				if (FormHelpers.ContainsItem(flopHandValue, madeHandValues) && hand.DidVPIP && (PlayerStats.PreflopFacingIndex(hand) == 3 || PlayerStats.PreflopFacingIndex(hand) == 4) && hand.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(305774)))
				{
					// With any earlier check failing, result stays false.
					result = (PlayerStats.GetActionCode(hand, 1) == 11);
				}
			}
			return result;
		}
	}
}
