/*
 * Builds caption strings by placing the application's environment text between two string-table
 * entries. It also supplies static predicates that test one IHM2PlayerHand against preflop,
 * made-hand value, street, player-count and hole-card conditions. No fields are declared here, so
 * the members hold no state of their own and can be called in any order. The predicates rely on
 * the class's PreflopFacingIndex, GetPreviousStreetIndex and GetActionCode, and on
 * FormHelpers.ContainsItem for list membership. Each predicate is a single && chain, so later
 * clauses run only when every earlier one held.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Helpers;

namespace PokerHandRules
{
    internal partial class PlayerStats
    {
		
			/// <summary>
			/// Every BuildCaptionVariantNN method has this same shape: a string-table entry, then
			/// the environment text, then a second entry, joined with +. The variants differ only
			/// in their pair of entry IDs. The environment text is fetched again on each call.
			/// NoInlining keeps each variant as its own method rather than letting the JIT merge it
			/// into callers.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant01()
		    {
		   // If either lookup or the environment text comes back null, C# string concatenation
		   // treats it as empty, so the caption is still built rather than throwing.
		   return StringTable.StringTable.GetString(209416) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(209436);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant02()
		    {
		   return StringTable.StringTable.GetString(210124) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(210144);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant03()
		    {
		   return StringTable.StringTable.GetString(210838) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(210858);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant04()
		    {
		   return StringTable.StringTable.GetString(212838) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(212860);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant05()
		    {
		   return StringTable.StringTable.GetString(215538) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(215560);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant06()
		    {
		   return StringTable.StringTable.GetString(216480) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(216500);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant07()
		    {
		   return StringTable.StringTable.GetString(216988) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(217008);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant08()
		    {
		   return StringTable.StringTable.GetString(218892) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(218912);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant09()
		    {
		   return StringTable.StringTable.GetString(220796) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(220816);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant10()
		    {
		   return StringTable.StringTable.GetString(221166) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(221186);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant11()
		    {
		   return StringTable.StringTable.GetString(221370) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(221390);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant12()
		    {
		   return StringTable.StringTable.GetString(223378) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(223398);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant13()
		    {
		   return StringTable.StringTable.GetString(223920) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(223940);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant14()
		    {
		   return StringTable.StringTable.GetString(224492) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(224512);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant15()
		    {
		   return StringTable.StringTable.GetString(225020) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(225040);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant16()
		    {
		   return StringTable.StringTable.GetString(225436) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(225456);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant17()
		    {
		   return StringTable.StringTable.GetString(225664) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(225684);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant18()
		    {
		   return StringTable.StringTable.GetString(226524) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(226544);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant19()
		    {
		   return StringTable.StringTable.GetString(227008) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(227056);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant20()
		    {
		   return StringTable.StringTable.GetString(227778) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(227826);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant21()
		    {
		   return StringTable.StringTable.GetString(228516) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(228564);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant22()
		    {
		   return StringTable.StringTable.GetString(229206) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(229254);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant23()
		    {
		   return StringTable.StringTable.GetString(229654) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(229702);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant24()
		    {
		   return StringTable.StringTable.GetString(230204) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(230252);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant25()
		    {
		   return StringTable.StringTable.GetString(230718) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(230766);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant26()
		    {
		   return StringTable.StringTable.GetString(231166) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(231214);
		    }

			[MethodImpl(MethodImplOptions.NoInlining)]
		    public static string BuildCaptionVariant27()
		    {
		   // A new variant needs only one more method of this shape with its own pair of IDs.
		   // Nothing here indexes the variants, so callers pick one by name.
		   return StringTable.StringTable.GetString(231614) + Options.AppEnvironment.GetEnvironmentText() + StringTable.StringTable.GetString(231662);
		    }
		/// <summary>
		/// Returns the largest card % 13 among the flop cards. Starting from 0 means an empty array
		/// returns 0. A negative card has a zero or negative remainder in C#, so it never lowers
		/// the result. Example: flop 12, 25, 30 gives remainders 12, 12 and 4, so the result is 12.
		/// A flop of 13, 26, 39 gives 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int MaxFlopCardRank(IHM2PlayerHand hand)
		{
			int maxRank = 0;
			foreach (short card in hand.FlopCardsAsIntArray)
			{
				maxRank = Math.Max(maxRank, card % 13);
			}
			return maxRank;
		}
		
		/// <summary>
		/// True only when the made-hand value on the flop, the turn and the river is each one of
		/// 23, 24 or 25, and the hand's furthest street is the river. The three values need not
		/// match: 23 on the flop and 25 on the river still passes. The street test comes last, so a
		/// hand that ended early still has its river value read if the flop and turn values pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool HasStrongMadeHandsToRiver(IHM2PlayerHand hand)
		{
			return ((hand.FlopMadeHandValueInt == 23 || hand.FlopMadeHandValueInt == 24 || hand.FlopMadeHandValueInt == 25) &&
				(hand.TurnMadeHandValueInt == 23 || hand.TurnMadeHandValueInt == 24 || hand.TurnMadeHandValueInt == 25) &&
				(hand.RiverMadeHandValueInt == 23 || hand.RiverMadeHandValueInt == 24 || hand.RiverMadeHandValueInt == 25) &&
				hand.MaxStreetSeen == StreetType.River);
		}

		/// <summary>
		/// Requires a preflop facing index of 0 to 4 and a first-raiser position type, cast to int,
		/// of 0 to 5. It also needs a flop made-hand value of exactly 20, and neither a three-bet
		/// nor a four-bet faced preflop.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesFlopRaiserPattern(IHM2PlayerHand hand)
		{
			// The first clause already limits the index to 0..4, so the index > 4 test in the
			// fourth clause can't hold. That clause only bites for index 3 or 4, where the preflop
			// action string must not start with the looked-up prefix. For index 2 it passes
			// without the string being read.
			return FormHelpers.ContainsItem(PreflopFacingIndex(hand), new object[] { 0, 1, 2, 3, 4 }) &&
				FormHelpers.ContainsItem((int)hand.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) &&
				hand.FlopMadeHandValueInt == 20 &&
				(PreflopFacingIndex(hand) < 3 || PreflopFacingIndex(hand) > 4 || !hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(232062))) &&
				!hand.FacingPreflopThreeBet &&
				!hand.FacingPreflopFourBet;
		}

		/// <summary>
		/// Uses the same preflop filter as MatchesFlopRaiserPattern, with its own prefix entry.
		/// Instead of a flop value, it checks the turn made-hand value against a 14-value list and
		/// requires the hand to reach the river.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesTurnRaiserPattern(IHM2PlayerHand hand)
		{
			return FormHelpers.ContainsItem(PreflopFacingIndex(hand), new object[] { 0, 1, 2, 3, 4 }) &&
				FormHelpers.ContainsItem((int)hand.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) &&
				FormHelpers.ContainsItem(hand.TurnMadeHandValueInt, new object[] { 10, 11, 0, 21, 22, 24, 25, 26, 27, 28, 29, 30, 31, 32 }) &&
				(PreflopFacingIndex(hand) < 3 || PreflopFacingIndex(hand) > 4 || !hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(232068))) &&
				!hand.FacingPreflopThreeBet &&
				!hand.FacingPreflopFourBet &&
				hand.MaxStreetSeen == StreetType.River;
		}

		/// <summary>
		/// Shares the preflop filter and accepts turn values 20, 23 or 24. It rejects a hand whose
		/// StreetWentAllInAsInt is 1 and requires that the hand did not reach the river.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesTurnNonAllInPattern(IHM2PlayerHand hand)
		{
			return FormHelpers.ContainsItem(PreflopFacingIndex(hand), new object[] { 0, 1, 2, 3, 4 }) &&
				FormHelpers.ContainsItem((int)hand.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) &&
				FormHelpers.ContainsItem(hand.TurnMadeHandValueInt, new object[] { 20, 23, 24 }) &&
				(PreflopFacingIndex(hand) < 3 || PreflopFacingIndex(hand) > 4 || !hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(232074))) &&
				!hand.FacingPreflopThreeBet &&
				!hand.FacingPreflopFourBet &&
				hand.StreetWentAllInAsInt != 1 &&
				hand.MaxStreetSeen != StreetType.River;
		}

		/// <summary>
		/// True when exactly two players saw the flop, GetPreviousStreetIndex of the furthest
		/// street is at least 1, and StreetWentAllInAsInt is not 1. A three-way flop fails the
		/// first test, so the other two are skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsHeadsUpFlopPlayable(IHM2PlayerHand hand)
		{
			return hand.NumberOfPlayersSawFlop == 2 &&
				GetPreviousStreetIndex(hand.MaxStreetSeen) >= 1 &&
				hand.StreetWentAllInAsInt != 1;
		}

		/// <summary>
		/// Differs from MatchesMultiwayNonPfrFlop only in player count: exactly 2 here, more than 2
		/// there, so a hand matches at most one of the pair. It also needs a preflop facing index
		/// of 0 to 2 and DidPFR false. GetActionCode for argument 0 must return 22 or 66.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesHeadsUpNonPfrFlop(IHM2PlayerHand hand)
		{
			return FormHelpers.ContainsItem(PreflopFacingIndex(hand), new object[] { 0, 1, 2 }) &&
				hand.NumberOfPlayersSawFlop == 2 &&
				GetPreviousStreetIndex(hand.MaxStreetSeen) >= 1 &&
				hand.DidPFR == false &&
				FormHelpers.ContainsItem(GetActionCode(hand, 0), new object[] { 22, 66 });
		}

		/// <summary>
		/// A flop seen by 3 or more players is tested here, while a 2-player flop belongs to
		/// MatchesHeadsUpNonPfrFlop. Unlike IsHeadsUpFlopPlayable, neither variant looks at
		/// StreetWentAllInAsInt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesMultiwayNonPfrFlop(IHM2PlayerHand hand)
		{
			return FormHelpers.ContainsItem(PreflopFacingIndex(hand), new object[] { 0, 1, 2 }) &&
				hand.NumberOfPlayersSawFlop > 2 &&
				GetPreviousStreetIndex(hand.MaxStreetSeen) >= 1 &&
				hand.DidPFR == false &&
				FormHelpers.ContainsItem(GetActionCode(hand, 0), new object[] { 22, 66 });
		}

		/// <summary>
		/// Matches when the hole-card string equals one of ten string-table entries and
		/// GetActionCode(hand, 0) is 22, 56, 60, 65, 66 or 88. The array initializer looks up all
		/// ten entries on every call, before the action code is checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesFlopHoleCardsA(IHM2PlayerHand hand)
		{
			return FormHelpers.ContainsItem(hand.HoleCardString, new object[] { StringTable.StringTable.GetString(232080), StringTable.StringTable.GetString(232090), StringTable.StringTable.GetString(232100), StringTable.StringTable.GetString(232110), StringTable.StringTable.GetString(232120), StringTable.StringTable.GetString(232130), StringTable.StringTable.GetString(232140), StringTable.StringTable.GetString(232150), StringTable.StringTable.GetString(232160), StringTable.StringTable.GetString(232170) }) &&
				FormHelpers.ContainsItem(GetActionCode(hand, 0), new object[] { 22, 56, 60, 65, 66, 88 });
		}

		/// <summary>
		/// Uses ten different hole-card entries and no action-code or street condition. It requires
		/// a preflop facing index of exactly 3 and a preflop action string that starts with the
		/// looked-up prefix.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesThreeBetHoleCards(IHM2PlayerHand hand)
		{
			return FormHelpers.ContainsItem(hand.HoleCardString, new object[] { StringTable.StringTable.GetString(232180), StringTable.StringTable.GetString(232190), StringTable.StringTable.GetString(232200), StringTable.StringTable.GetString(232210), StringTable.StringTable.GetString(232220), StringTable.StringTable.GetString(232230), StringTable.StringTable.GetString(232240), StringTable.StringTable.GetString(232250), StringTable.StringTable.GetString(232260), StringTable.StringTable.GetString(232270) }) &&
				PreflopFacingIndex(hand) == 3 &&
				hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(232280));
		}

		/// <summary>
		/// Same shape as MatchesFlopHoleCardsA with its own ten entries. Its action-code list drops
		/// 56, so a hand with code 56 can satisfy A but never B.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesFlopHoleCardsB(IHM2PlayerHand hand)
		{
			return FormHelpers.ContainsItem(hand.HoleCardString, new object[] { StringTable.StringTable.GetString(232286), StringTable.StringTable.GetString(232296), StringTable.StringTable.GetString(232306), StringTable.StringTable.GetString(232316), StringTable.StringTable.GetString(232326), StringTable.StringTable.GetString(232336), StringTable.StringTable.GetString(232346), StringTable.StringTable.GetString(232356), StringTable.StringTable.GetString(232366), StringTable.StringTable.GetString(232376) }) &&
				FormHelpers.ContainsItem(GetActionCode(hand, 0), new object[] { 22, 60, 65, 66, 88 });
		}
    }
}
