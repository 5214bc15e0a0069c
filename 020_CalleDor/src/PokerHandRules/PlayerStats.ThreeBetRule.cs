/*
 * Decides whether one player's hand record counts toward a three-bet rule in the PlayerStats
 * class. The single static method reads four things from the hand: its three-bet flag, its
 * hole-card string, its preflop facing index and its preflop action string. It returns true only
 * when all four checks pass. The accepted hole-card values and the required action prefix are
 * fetched from StringTable by numeric key rather than written here as literals. Nothing is stored
 * between calls, so every result depends only on the hand passed in and on the helpers it calls.
 */
using System;
using System.Runtime.CompilerServices;
using Helpers;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace PokerHandRules
{
	internal partial class PlayerStats
	{
		/// <summary>
		/// NoInlining makes the JIT keep this method as its own call rather than merging it into
		/// callers. Nothing checks c for null, so a null argument throws a NullReferenceException
		/// at the first property read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsThreeBetHand(IHM2PlayerHand c)
		{
			// Hands without the three-bet flag return false at once, which skips building the
			// array and every helper call below.
			if (c.DidThreeBet)
			{
				// The array is rebuilt on every call that gets past the flag check. It holds 150
				// entries in 30 rows of five, and each entry is fetched from StringTable by its
				// own key. It is typed as object[] so it can be passed straight to
				// FormHelpers.ContainsItem along with the hole-card string.
				object[] hands = new object[]
				{
					StringTable.StringTable.G5uvKZJvJ(232542), StringTable.StringTable.G5uvKZJvJ(232550), StringTable.StringTable.G5uvKZJvJ(232558), StringTable.StringTable.G5uvKZJvJ(232566), StringTable.StringTable.G5uvKZJvJ(232574),
					StringTable.StringTable.G5uvKZJvJ(232582), StringTable.StringTable.G5uvKZJvJ(232590), StringTable.StringTable.G5uvKZJvJ(232600), StringTable.StringTable.G5uvKZJvJ(232610), StringTable.StringTable.G5uvKZJvJ(232620),
					StringTable.StringTable.G5uvKZJvJ(232630), StringTable.StringTable.G5uvKZJvJ(232640), StringTable.StringTable.G5uvKZJvJ(232650), StringTable.StringTable.G5uvKZJvJ(232660), StringTable.StringTable.G5uvKZJvJ(232670),
					StringTable.StringTable.G5uvKZJvJ(232680), StringTable.StringTable.G5uvKZJvJ(232690), StringTable.StringTable.G5uvKZJvJ(232700), StringTable.StringTable.G5uvKZJvJ(232710), StringTable.StringTable.G5uvKZJvJ(232720),
					StringTable.StringTable.G5uvKZJvJ(232730), StringTable.StringTable.G5uvKZJvJ(232740), StringTable.StringTable.G5uvKZJvJ(232750), StringTable.StringTable.G5uvKZJvJ(232760), StringTable.StringTable.G5uvKZJvJ(232770),
					StringTable.StringTable.G5uvKZJvJ(232780), StringTable.StringTable.G5uvKZJvJ(232790), StringTable.StringTable.G5uvKZJvJ(232800), StringTable.StringTable.G5uvKZJvJ(232810), StringTable.StringTable.G5uvKZJvJ(232820),
					StringTable.StringTable.G5uvKZJvJ(232830), StringTable.StringTable.G5uvKZJvJ(232840), StringTable.StringTable.G5uvKZJvJ(232850), StringTable.StringTable.G5uvKZJvJ(232860), StringTable.StringTable.G5uvKZJvJ(232870),
					StringTable.StringTable.G5uvKZJvJ(232880), StringTable.StringTable.G5uvKZJvJ(232890), StringTable.StringTable.G5uvKZJvJ(232900), StringTable.StringTable.G5uvKZJvJ(232910), StringTable.StringTable.G5uvKZJvJ(232920),
					StringTable.StringTable.G5uvKZJvJ(232930), StringTable.StringTable.G5uvKZJvJ(232940), StringTable.StringTable.G5uvKZJvJ(232950), StringTable.StringTable.G5uvKZJvJ(232960), StringTable.StringTable.G5uvKZJvJ(232970),
					StringTable.StringTable.G5uvKZJvJ(232980), StringTable.StringTable.G5uvKZJvJ(232990), StringTable.StringTable.G5uvKZJvJ(233000), StringTable.StringTable.G5uvKZJvJ(233010), StringTable.StringTable.G5uvKZJvJ(233020),
					StringTable.StringTable.G5uvKZJvJ(233030), StringTable.StringTable.G5uvKZJvJ(233040), StringTable.StringTable.G5uvKZJvJ(233050), StringTable.StringTable.G5uvKZJvJ(233060), StringTable.StringTable.G5uvKZJvJ(233070),
					StringTable.StringTable.G5uvKZJvJ(233080), StringTable.StringTable.G5uvKZJvJ(233090), StringTable.StringTable.G5uvKZJvJ(233100), StringTable.StringTable.G5uvKZJvJ(233110), StringTable.StringTable.G5uvKZJvJ(233120),
					StringTable.StringTable.G5uvKZJvJ(233130), StringTable.StringTable.G5uvKZJvJ(233140), StringTable.StringTable.G5uvKZJvJ(233150), StringTable.StringTable.G5uvKZJvJ(233160), StringTable.StringTable.G5uvKZJvJ(233170),
					StringTable.StringTable.G5uvKZJvJ(233180), StringTable.StringTable.G5uvKZJvJ(233190), StringTable.StringTable.G5uvKZJvJ(233200), StringTable.StringTable.G5uvKZJvJ(233210), StringTable.StringTable.G5uvKZJvJ(233220),
					StringTable.StringTable.G5uvKZJvJ(233230), StringTable.StringTable.G5uvKZJvJ(233240), StringTable.StringTable.G5uvKZJvJ(233250), StringTable.StringTable.G5uvKZJvJ(233260), StringTable.StringTable.G5uvKZJvJ(233270),
					StringTable.StringTable.G5uvKZJvJ(233280), StringTable.StringTable.G5uvKZJvJ(233290), StringTable.StringTable.G5uvKZJvJ(233300), StringTable.StringTable.G5uvKZJvJ(233310), StringTable.StringTable.G5uvKZJvJ(233320),
					StringTable.StringTable.G5uvKZJvJ(233330), StringTable.StringTable.G5uvKZJvJ(233340), StringTable.StringTable.G5uvKZJvJ(233350), StringTable.StringTable.G5uvKZJvJ(233360), StringTable.StringTable.G5uvKZJvJ(233370),
					StringTable.StringTable.G5uvKZJvJ(233380), StringTable.StringTable.G5uvKZJvJ(233390), StringTable.StringTable.G5uvKZJvJ(233400), StringTable.StringTable.G5uvKZJvJ(233410), StringTable.StringTable.G5uvKZJvJ(233420),
					StringTable.StringTable.G5uvKZJvJ(233430), StringTable.StringTable.G5uvKZJvJ(233440), StringTable.StringTable.G5uvKZJvJ(233450), StringTable.StringTable.G5uvKZJvJ(233460), StringTable.StringTable.G5uvKZJvJ(233470),
					StringTable.StringTable.G5uvKZJvJ(233480), StringTable.StringTable.G5uvKZJvJ(233490), StringTable.StringTable.G5uvKZJvJ(233500), StringTable.StringTable.G5uvKZJvJ(233510), StringTable.StringTable.G5uvKZJvJ(233520),
					StringTable.StringTable.G5uvKZJvJ(233530), StringTable.StringTable.G5uvKZJvJ(233540), StringTable.StringTable.G5uvKZJvJ(233550), StringTable.StringTable.G5uvKZJvJ(233560), StringTable.StringTable.G5uvKZJvJ(233570),
					StringTable.StringTable.G5uvKZJvJ(233580), StringTable.StringTable.G5uvKZJvJ(233590), StringTable.StringTable.G5uvKZJvJ(233600), StringTable.StringTable.G5uvKZJvJ(233610), StringTable.StringTable.G5uvKZJvJ(233620),
					StringTable.StringTable.G5uvKZJvJ(233630), StringTable.StringTable.G5uvKZJvJ(233640), StringTable.StringTable.G5uvKZJvJ(233650), StringTable.StringTable.G5uvKZJvJ(233660), StringTable.StringTable.G5uvKZJvJ(233670),
					StringTable.StringTable.G5uvKZJvJ(233680), StringTable.StringTable.G5uvKZJvJ(233690), StringTable.StringTable.G5uvKZJvJ(233700), StringTable.StringTable.G5uvKZJvJ(233710), StringTable.StringTable.G5uvKZJvJ(233720),
					StringTable.StringTable.G5uvKZJvJ(233730), StringTable.StringTable.G5uvKZJvJ(233740), StringTable.StringTable.G5uvKZJvJ(233750), StringTable.StringTable.G5uvKZJvJ(233760), StringTable.StringTable.G5uvKZJvJ(233770),
					StringTable.StringTable.G5uvKZJvJ(233780), StringTable.StringTable.G5uvKZJvJ(233790), StringTable.StringTable.G5uvKZJvJ(233800), StringTable.StringTable.G5uvKZJvJ(233810), StringTable.StringTable.G5uvKZJvJ(233820),
					StringTable.StringTable.G5uvKZJvJ(233830), StringTable.StringTable.G5uvKZJvJ(233840), StringTable.StringTable.G5uvKZJvJ(233850), StringTable.StringTable.G5uvKZJvJ(233860), StringTable.StringTable.G5uvKZJvJ(233870),
					StringTable.StringTable.G5uvKZJvJ(233880), StringTable.StringTable.G5uvKZJvJ(233890), StringTable.StringTable.G5uvKZJvJ(233900), StringTable.StringTable.G5uvKZJvJ(233910), StringTable.StringTable.G5uvKZJvJ(233920),
					StringTable.StringTable.G5uvKZJvJ(233930), StringTable.StringTable.G5uvKZJvJ(233940), StringTable.StringTable.G5uvKZJvJ(233950), StringTable.StringTable.G5uvKZJvJ(233960), StringTable.StringTable.G5uvKZJvJ(233970),
					StringTable.StringTable.G5uvKZJvJ(233980), StringTable.StringTable.G5uvKZJvJ(233990), StringTable.StringTable.G5uvKZJvJ(234000), StringTable.StringTable.G5uvKZJvJ(234010), StringTable.StringTable.G5uvKZJvJ(234020)
				};
				// The three tests run left to right with short-circuiting &&. The facing index is
				// read only after FormHelpers.ContainsItem returns true, and PreflopActionsString
				// is read only once the index check passes. PreflopFacingIndex may be called
				// twice. For a hand where it returns 4, the first comparison fails and the second
				// call succeeds. Any other value, such as 2 or 5, makes the result false.
				// StartsWith with a single string argument compares using the current culture, not
				// ordinally.
				return FormHelpers.ContainsItem(c.HoleCardString, hands) && (PreflopFacingIndex(c) == 3 || PreflopFacingIndex(c) == 4) && c.PreflopActionsString.StartsWith(StringTable.StringTable.G5uvKZJvJ(234030));
			}
			// Reached only when DidThreeBet is false. Every hand with the flag set returns from
			// the expression above instead.
			return false;
		}
	}
}
