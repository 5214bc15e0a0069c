/*
 * Scores a preflop leak situation for a player's hands by testing each hand against two hole-card
 * ranges combined with action conditions. MatchesThreeBetCallRange and MatchesFourBetRange are
 * predicates over a single IHM2PlayerHand. PickBestCandidate passes each predicate to
 * BuildSituation with identical stake, flag, filter, date and value arguments, labels both
 * resulting reports with a shared title and category, and returns one of them or null depending on
 * their scores. Both range lists are fetched from StringTable each time a predicate runs.
 */
using System;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._;
using CalleDor._5;
using Helpers;

namespace HandSituations
{
	internal partial class LeakReport
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesFourBetRange(IHM2PlayerHand hand)
		{
			// The hole-card text is read once and compared with every range entry below, so the
			// format of HoleCardString and the format of the table entries must agree for any hand
			// to match.
			string holeCardString = hand.HoleCardString;
			// The array is rebuilt on every call, so testing one hand costs one StringTable lookup
			// per entry. This predicate runs once for each hand BuildSituation evaluates.
			string[] range = new string[]
			{
				StringTable.StringTable.Get(292536),
				StringTable.StringTable.Get(292544),
				StringTable.StringTable.Get(292552),
				StringTable.StringTable.Get(292560),
				StringTable.StringTable.Get(292568),
				StringTable.StringTable.Get(292576),
				StringTable.StringTable.Get(292584),
				StringTable.StringTable.Get(292592),
				StringTable.StringTable.Get(292600),
				StringTable.StringTable.Get(292610),
				StringTable.StringTable.Get(292620),
				StringTable.StringTable.Get(292630),
				StringTable.StringTable.Get(292640),
				StringTable.StringTable.Get(292650),
				StringTable.StringTable.Get(292660),
				StringTable.StringTable.Get(292670),
				StringTable.StringTable.Get(292680),
				StringTable.StringTable.Get(292690),
				StringTable.StringTable.Get(292700),
				StringTable.StringTable.Get(292710),
				StringTable.StringTable.Get(292720),
				StringTable.StringTable.Get(292730),
				StringTable.StringTable.Get(292740),
				StringTable.StringTable.Get(292750),
				StringTable.StringTable.Get(292760),
				StringTable.StringTable.Get(292770),
				StringTable.StringTable.Get(292780),
				StringTable.StringTable.Get(292790),
				StringTable.StringTable.Get(292800),
				StringTable.StringTable.Get(292810),
				StringTable.StringTable.Get(292820),
				StringTable.StringTable.Get(292830),
				StringTable.StringTable.Get(292840),
				StringTable.StringTable.Get(292850),
				StringTable.StringTable.Get(292860),
				StringTable.StringTable.Get(292870),
				StringTable.StringTable.Get(292880),
				StringTable.StringTable.Get(292890),
				StringTable.StringTable.Get(292900),
				StringTable.StringTable.Get(292910),
				StringTable.StringTable.Get(292920),
				StringTable.StringTable.Get(292930),
				StringTable.StringTable.Get(292940),
				StringTable.StringTable.Get(292950),
				StringTable.StringTable.Get(292960),
				StringTable.StringTable.Get(292970),
				StringTable.StringTable.Get(292980),
				StringTable.StringTable.Get(292990),
				StringTable.StringTable.Get(293000),
				StringTable.StringTable.Get(293010),
				StringTable.StringTable.Get(293020),
				StringTable.StringTable.Get(293030),
				StringTable.StringTable.Get(293040),
				StringTable.StringTable.Get(293050),
				StringTable.StringTable.Get(293060),
				StringTable.StringTable.Get(293070),
				StringTable.StringTable.Get(293080),
				StringTable.StringTable.Get(293090),
				StringTable.StringTable.Get(293100),
				StringTable.StringTable.Get(293110),
				StringTable.StringTable.Get(293120),
				StringTable.StringTable.Get(293130),
				StringTable.StringTable.Get(293140),
				StringTable.StringTable.Get(293150),
				StringTable.StringTable.Get(293160),
				StringTable.StringTable.Get(293170),
				StringTable.StringTable.Get(293180),
				StringTable.StringTable.Get(293190),
				StringTable.StringTable.Get(293200),
				StringTable.StringTable.Get(293210),
				StringTable.StringTable.Get(293220),
				StringTable.StringTable.Get(293230),
				StringTable.StringTable.Get(293240),
				StringTable.StringTable.Get(293250),
				StringTable.StringTable.Get(293260),
				StringTable.StringTable.Get(293270),
				StringTable.StringTable.Get(293280),
				StringTable.StringTable.Get(293290),
				StringTable.StringTable.Get(293300),
				StringTable.StringTable.Get(293310),
				StringTable.StringTable.Get(293320),
				StringTable.StringTable.Get(293330),
				StringTable.StringTable.Get(293340),
				StringTable.StringTable.Get(293350),
				StringTable.StringTable.Get(293360),
				StringTable.StringTable.Get(293370),
				StringTable.StringTable.Get(293380),
				StringTable.StringTable.Get(293390),
				StringTable.StringTable.Get(293400),
				StringTable.StringTable.Get(293410),
				StringTable.StringTable.Get(293420),
				StringTable.StringTable.Get(293430),
				StringTable.StringTable.Get(293440),
				StringTable.StringTable.Get(293450),
				StringTable.StringTable.Get(293460),
				StringTable.StringTable.Get(293470),
				StringTable.StringTable.Get(293480),
				StringTable.StringTable.Get(293490),
				StringTable.StringTable.Get(293500),
				StringTable.StringTable.Get(293510),
				StringTable.StringTable.Get(293520),
				StringTable.StringTable.Get(293530),
				StringTable.StringTable.Get(293540),
				StringTable.StringTable.Get(293550),
				StringTable.StringTable.Get(293560),
				StringTable.StringTable.Get(293570),
				StringTable.StringTable.Get(293580),
				StringTable.StringTable.Get(293590),
				StringTable.StringTable.Get(293600),
				StringTable.StringTable.Get(293610),
				StringTable.StringTable.Get(293620),
				StringTable.StringTable.Get(293630),
				StringTable.StringTable.Get(293640),
				StringTable.StringTable.Get(293650),
				StringTable.StringTable.Get(293660),
				StringTable.StringTable.Get(293670),
				StringTable.StringTable.Get(293680),
				StringTable.StringTable.Get(293690),
				StringTable.StringTable.Get(293700),
				StringTable.StringTable.Get(293710),
				StringTable.StringTable.Get(293720),
				StringTable.StringTable.Get(293730),
				StringTable.StringTable.Get(293740),
				StringTable.StringTable.Get(293750),
				StringTable.StringTable.Get(293760),
				StringTable.StringTable.Get(293770),
				StringTable.StringTable.Get(293780),
				StringTable.StringTable.Get(293790),
				StringTable.StringTable.Get(293800),
				StringTable.StringTable.Get(293810),
				StringTable.StringTable.Get(293820),
				StringTable.StringTable.Get(293830),
				StringTable.StringTable.Get(293840),
				StringTable.StringTable.Get(293850),
				StringTable.StringTable.Get(293860),
				StringTable.StringTable.Get(293870),
				StringTable.StringTable.Get(293880),
				StringTable.StringTable.Get(293890),
				StringTable.StringTable.Get(293900),
				StringTable.StringTable.Get(293910),
				StringTable.StringTable.Get(293920),
				StringTable.StringTable.Get(293930),
				StringTable.StringTable.Get(293940),
				StringTable.StringTable.Get(293950),
				StringTable.StringTable.Get(293960),
				StringTable.StringTable.Get(293970),
				StringTable.StringTable.Get(293980),
				StringTable.StringTable.Get(293990),
				StringTable.StringTable.Get(294000),
				StringTable.StringTable.Get(294010),
				StringTable.StringTable.Get(294020),
				StringTable.StringTable.Get(294030),
				StringTable.StringTable.Get(294040),
				StringTable.StringTable.Get(294050),
				StringTable.StringTable.Get(294060),
				StringTable.StringTable.Get(294070),
				StringTable.StringTable.Get(294080),
				StringTable.StringTable.Get(294090),
				StringTable.StringTable.Get(294100),
				StringTable.StringTable.Get(294110)
			};
			// All three conditions must hold. Because && short-circuits, DidFourBet and
			// StreetWentAllInAsInt are read only for hands whose cards appear in the range. A
			// listed hand that four-bet is still rejected when StreetWentAllInAsInt equals 1,
			// while any other value, including 0, lets it pass.
			return FormHelpers.ContainsItem(holeCardString, range) &&
			       hand.DidFourBet && 
			       hand.StreetWentAllInAsInt != 1;
		}
		
		/// <summary>
		/// Returns one of the two reports built below, or null. Every argument is forwarded
		/// unchanged to both BuildSituation calls, so the two reports differ only in the predicate
		/// used and in their description.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakReport PickBestCandidate(Stake stake, bool optionA, bool optionB, bool optionC, string filterText, bool optionD, DateTime startDate, DateTime endDate, int value)
		{
			// Progress is logged between steps with LogAdvanced. The single message written after
			// both builds uses Log instead.
			Logger.LogAdvanced(StringTable.StringTable.Get(294120));
			string title = StringTable.StringTable.Get(294222);
			string category = StringTable.StringTable.Get(294274);
			Logger.LogAdvanced(StringTable.StringTable.Get(294422));
			// The event fires once, before any report is built, carrying the shared title and a
			// null second argument. If there are no subscribers, the call is skipped.
			if (StatusChanged != null)
			{
				StatusChanged(title, null);
			}
			// Only the descriptions differ between the two reports. The first text goes to the
			// three-bet-call report and the second to the four-bet report.
			string text = StringTable.StringTable.Get(294446);
			string text2 = StringTable.StringTable.Get(294458);
			Logger.LogAdvanced(StringTable.StringTable.Get(294470));
			// The three-bet-call report is built first. Both reports are built before any score is
			// checked, so each call to this method always runs BuildSituation twice, even when the
			// result is null.
			LeakReport report = BuildSituation(MatchesThreeBetCallRange, stake, optionA, optionB, optionC, filterText, optionD, startDate, endDate, value);
			// The same title and category are copied onto both reports. Whichever report is
			// returned therefore carries the heading that was already sent through StatusChanged.
			report.Title = title;
			report.Category = category;
			report.Description = text;
			Logger.LogAdvanced(StringTable.StringTable.Get(294500));
			LeakReport report2 = BuildSituation(MatchesFourBetRange, stake, optionA, optionB, optionC, filterText, optionD, startDate, endDate, value);
			report2.Title = title;
			report2.Category = category;
			report2.Description = text2;
			Logger.Log(StringTable.StringTable.Get(294530));
			// The choice is driven by the first report. A score of 0 or more returns null without
			// looking at report2. For example, report.Score of -0.4 with report2.Score of 1.5
			// returns report2. With report2.Score of 0 or -2, report is returned instead. With
			// report.Score of 0.3, the result is null whatever report2 scored.
			if (report.Score < 0.0)
			{
				// Only a strictly positive score lets the four-bet report replace the
				// three-bet-call report. A score of exactly 0.0 falls through to the first report.
				if (report2.Score > 0.0)
				{
					return report2;
				}
				return report;
			}
			else
			{
				Logger.LogAdvanced(StringTable.StringTable.Get(294570));
				// Callers must handle null here, which is the only path that returns nothing.
				return null;
			}
		}
		
		/// <summary>
		/// Predicate for the three-bet-call situation, passed by PickBestCandidate as the first
		/// argument to BuildSituation.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesThreeBetCallRange(IHM2PlayerHand hand)
		{
			string holeCardString = hand.HoleCardString;
			// This list is shorter than the four-bet range, and it is also fetched afresh from
			// StringTable on every call.
			string[] range = new string[]
			{
				StringTable.StringTable.Get(294596),
				StringTable.StringTable.Get(294604),
				StringTable.StringTable.Get(294612),
				StringTable.StringTable.Get(294620),
				StringTable.StringTable.Get(294628),
				StringTable.StringTable.Get(294636)
			};
			// A hand matches only when its cards are listed, the player called a preflop
			// three-bet, and the player was not in position on the flop. Thanks to
			// short-circuiting, the two flags are read only for hands whose cards are in the list.
			return FormHelpers.ContainsItem(holeCardString, range) && hand.CalledPreflopThreeBet && !hand.InPositionOnFlop;
		}
	}
}
