/*
 * Static predicates that each test one player-hand record against a fixed preflop and flop or turn
 * pattern and return a yes/no answer. None of them hold or share state; each reads only its
 * argument and the results of helpers such as PreflopFacingIndex and GetActionCode. Membership
 * tests go through FormHelpers.ContainsItem against small boxed-integer or string sets. Several
 * predicates reject the same case: a facing index of 3 or 4 combined with preflop actions that
 * begin with a looked-up prefix, and most also reject hands facing a preflop three-bet or
 * four-bet.
 */
using System;
using System.Runtime.CompilerServices;
using Helpers;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace PokerHandRules;

internal partial class PlayerStats
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsHoleCardPreflopSpot(IHM2PlayerHand c)
	{
		// All three conditions must hold: the hole cards are one of twelve looked-up strings, the
		// facing index is exactly 3, and the preflop actions begin with a looked-up prefix;
		// evaluation stops at the first one that fails.
		return FormHelpers.ContainsItem(c.HoleCardString, new object[] { StringTable.StringTable.G5uvKZJvJ(232386), StringTable.StringTable.G5uvKZJvJ(232396), StringTable.StringTable.G5uvKZJvJ(232406), StringTable.StringTable.G5uvKZJvJ(232416), StringTable.StringTable.G5uvKZJvJ(232426), StringTable.StringTable.G5uvKZJvJ(232436), StringTable.StringTable.G5uvKZJvJ(232446), StringTable.StringTable.G5uvKZJvJ(232456), StringTable.StringTable.G5uvKZJvJ(232466), StringTable.StringTable.G5uvKZJvJ(232476), StringTable.StringTable.G5uvKZJvJ(232486), StringTable.StringTable.G5uvKZJvJ(232496) }) && PreflopFacingIndex(c) == 3 && c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(232506));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsFlushDrawVsRaiser(IHM2PlayerHand c)
	{
		// The first raiser's position, as an integer, must be 0 through 5; any other value returns
		// false at once.
		if (FormHelpers.ContainsItem((int)c.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }))
		{
			int num = (int)c.FlopFlushDrawValue;
			// The middle clause is the negated exclusion: it passes when the facing index is
			// outside 3..4 or the prefix differs. For example, index 2 passes whatever the prefix
			// is, while index 4 with a matching prefix fails.
			if (num == 1 && (PreflopFacingIndex(c) < 3 || PreflopFacingIndex(c) > 4 || !c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(232512))) && !c.FacingPreflopThreeBet)
			{
				return !c.FacingPreflopFourBet;
			}
			return false;
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsFlushDrawTypeThreeSpot(IHM2PlayerHand c)
	{
		// The facing index must be 3 or 4 and the flop flush-draw value 3, so the check below
		// reduces to the prefix alone.
		if (FormHelpers.ContainsItem(PreflopFacingIndex(c), new object[] { 3, 4 }) && FormHelpers.ContainsItem((int)c.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) && (int)c.FlopFlushDrawValue == 3)
		{
			if (PreflopFacingIndex(c) >= 3 && PreflopFacingIndex(c) <= 4 && c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(232518)))
			{
				return false;
			}
			return !c.FacingPreflopThreeBet && !c.FacingPreflopFourBet;
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsStraightDrawTypeOneSpot(IHM2PlayerHand c)
	{
		// Indexes 0 to 2 skip the prefix exclusion, and only 3 and 4 are tested against it.
		if (FormHelpers.ContainsItem(PreflopFacingIndex(c), new object[] { 0, 1, 2, 3, 4 }) && FormHelpers.ContainsItem((int)c.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) && (int)c.FlopStraightDrawValue == 1)
		{
			if (PreflopFacingIndex(c) >= 3 && PreflopFacingIndex(c) <= 4 && c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(232524)))
			{
				return false;
			}
			return !c.FacingPreflopThreeBet && !c.FacingPreflopFourBet;
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsFlopMade20PfrCbet(IHM2PlayerHand c)
	{
		// Facing indexes 0 to 2 need no prefix check; the second action code must lie in 24..33
		// inclusive, so 24 and 33 both pass and 34 fails.
		return FormHelpers.ContainsItem(PreflopFacingIndex(c), new object[] { 0, 1, 2 }) && c.FlopMadeHandValueInt == 20 && c.DidPFR && !c.FacingPreflopThreeBet && c.FlopContinuationBetMade && GetActionCode(c, 1) >= 24 && GetActionCode(c, 1) <= 33;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsFlopMade23PfrCbet(IHM2PlayerHand c)
	{
		return FormHelpers.ContainsItem(PreflopFacingIndex(c), new object[] { 0, 1, 2 }) && c.FlopMadeHandValueInt == 23 && c.DidPFR && !c.FacingPreflopThreeBet && c.FlopContinuationBetMade && GetActionCode(c, 1) >= 24 && GetActionCode(c, 1) <= 33;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsPfrCbetInRange(IHM2PlayerHand c)
	{
		// Same test as the two predicates above without the made-hand condition.
		return FormHelpers.ContainsItem(PreflopFacingIndex(c), new object[] { 0, 1, 2 }) && c.DidPFR && !c.FacingPreflopThreeBet && c.FlopContinuationBetMade && GetActionCode(c, 1) >= 24 && GetActionCode(c, 1) <= 33;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsFlopNoDrawCbetTurnSpot(IHM2PlayerHand c)
	{
		// The made-hand value must be 10, 11 or 0, with no flush or straight draw on the flop.
		if (FormHelpers.ContainsItem((int)c.FlopMadeHandValue, new object[] { 10, 11, 0 }) && c.FlopFlushDrawValue == FlushDrawType.None && c.FlopStraightDrawValue == StraightDrawType.None)
		{
			// The first action code must be exactly 88 and the second exactly 44.
			if (c.FlopContinuationBetPossible && c.FlopContinuationBetMade && GetActionCode(c, 0) == 88)
			{
				return GetActionCode(c, 1) == 44;
			}
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsFlopMadeHandAfterStreets(IHM2PlayerHand c)
	{
		if (FormHelpers.ContainsItem(PreflopFacingIndex(c), new object[] { 0, 1, 2, 3, 4 }))
		{
			if (PreflopFacingIndex(c) >= 3 && PreflopFacingIndex(c) <= 4 && c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(232530)))
			{
				return false;
			}
			// The action code at position 2 is read only when the previous-street index of the
			// highest street seen is at least 2.
			if (!c.FacingPreflopThreeBet && !c.FacingPreflopFourBet && GetPreviousStreetIndex(c.MaxStreetSeen) >= 2)
			{
				// The accepted set is 11 plus the contiguous run 23 through 43.
				return FormHelpers.ContainsItem(GetActionCode(c, 2), new object[] { 11, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43 });
			}
			return false;
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsTurnMadeNoDrawsPfr(IHM2PlayerHand c)
	{
		// The turn made-hand value is checked together with the flop draw values, and the prefix
		// exclusion takes the same form as in IsFlushDrawVsRaiser.
		if (FormHelpers.ContainsItem((int)c.TurnMadeHandValue, new object[] { 10, 11, 0 }) && c.FlopFlushDrawValue == FlushDrawType.None && c.FlopStraightDrawValue == StraightDrawType.None && c.DidPFR && !c.FacingPreflopThreeBet && (PreflopFacingIndex(c) < 3 || PreflopFacingIndex(c) > 4 || !c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(232536))))
		{
			// Both the flop and turn continuation bets must be possible and made.
			if (c.FlopContinuationBetPossible && c.FlopContinuationBetMade && c.TurnContinuationBetPossible)
			{
				return c.TurnContinuationBetMade;
			}
		}
		return false;
	}

	/// <summary>
	/// This predicate and the next return the hand's property unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsThreeBetMade(IHM2PlayerHand c)
	{
		return c.DidThreeBet;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool HasCalledThreeBet(IHM2PlayerHand c)
	{
		return c.CalledPreflopThreeBet;
	}
}
