/*
 * Holds static preflop hand filters for the PlayerStats partial class. Each filter takes one
 * IHM2PlayerHand and answers true or false. Every filter runs the same chain of guards, in order:
 * the value of PreflopFacingIndex, then in some filters the player's own position and the first
 * raiser's position, then the hole-card string against a candidate list, and last a check that the
 * preflop action string starts with a fixed prefix from StringTable. If any guard fails, control
 * falls through to false, so true means every step passed. The filters share no state, build their
 * candidate arrays afresh on each call and can be called in any order.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Helpers;

namespace PokerHandRules {

	internal partial class PlayerStats {
		/// <summary>
		/// NoInlining makes the JIT keep this predicate as its own method instead of merging it
		/// into callers. Every method in this file carries the same attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsMultiwayPreflopMatch(IHM2PlayerHand hand) {
			// Only an index of exactly 4 passes here. This filter has no test on the player's own
			// position or the first raiser's position, so any seat qualifies once the index and
			// cards match.
			if (PreflopFacingIndex(hand) == 4) {
				// The hole cards are read once and compared only as a string, so the candidates
				// must use the same text form as HoleCardString.
				string holeCards = hand.HoleCardString;
				// All 150 entries are looked up and boxed into a new array on every call that gets
				// this far. Adding or removing an entry changes which hole-card strings can reach
				// the action test.
				object[] candidates = new object[] {
					StringTable.StringTable.GetString(234036), StringTable.StringTable.GetString(234044), StringTable.StringTable.GetString(234052), StringTable.StringTable.GetString(234060), StringTable.StringTable.GetString(234068), StringTable.StringTable.GetString(234076), StringTable.StringTable.GetString(234084), StringTable.StringTable.GetString(234094),
					StringTable.StringTable.GetString(234104), StringTable.StringTable.GetString(234114), StringTable.StringTable.GetString(234124), StringTable.StringTable.GetString(234134), StringTable.StringTable.GetString(234144), StringTable.StringTable.GetString(234154), StringTable.StringTable.GetString(234164), StringTable.StringTable.GetString(234174), StringTable.StringTable.GetString(234184), StringTable.StringTable.GetString(234194),
					StringTable.StringTable.GetString(234204), StringTable.StringTable.GetString(234214), StringTable.StringTable.GetString(234224), StringTable.StringTable.GetString(234234), StringTable.StringTable.GetString(234244), StringTable.StringTable.GetString(234254), StringTable.StringTable.GetString(234264), StringTable.StringTable.GetString(234274), StringTable.StringTable.GetString(234284), StringTable.StringTable.GetString(234294),
					StringTable.StringTable.GetString(234304), StringTable.StringTable.GetString(234314), StringTable.StringTable.GetString(234324), StringTable.StringTable.GetString(234334), StringTable.StringTable.GetString(234344), StringTable.StringTable.GetString(234354), StringTable.StringTable.GetString(234364), StringTable.StringTable.GetString(234374), StringTable.StringTable.GetString(234384), StringTable.StringTable.GetString(234394),
					StringTable.StringTable.GetString(234404), StringTable.StringTable.GetString(234414), StringTable.StringTable.GetString(234424), StringTable.StringTable.GetString(234434), StringTable.StringTable.GetString(234444), StringTable.StringTable.GetString(234454), StringTable.StringTable.GetString(234464), StringTable.StringTable.GetString(234474), StringTable.StringTable.GetString(234484), StringTable.StringTable.GetString(234494),
					StringTable.StringTable.GetString(234504), StringTable.StringTable.GetString(234514), StringTable.StringTable.GetString(234524), StringTable.StringTable.GetString(234534), StringTable.StringTable.GetString(234544), StringTable.StringTable.GetString(234554), StringTable.StringTable.GetString(234564), StringTable.StringTable.GetString(234574), StringTable.StringTable.GetString(234584), StringTable.StringTable.GetString(234594),
					StringTable.StringTable.GetString(234604), StringTable.StringTable.GetString(234614), StringTable.StringTable.GetString(234624), StringTable.StringTable.GetString(234634), StringTable.StringTable.GetString(234644), StringTable.StringTable.GetString(234654), StringTable.StringTable.GetString(234664), StringTable.StringTable.GetString(234674), StringTable.StringTable.GetString(234684), StringTable.StringTable.GetString(234694),
					StringTable.StringTable.GetString(234704), StringTable.StringTable.GetString(234714), StringTable.StringTable.GetString(234724), StringTable.StringTable.GetString(234734), StringTable.StringTable.GetString(234744), StringTable.StringTable.GetString(234754), StringTable.StringTable.GetString(234764), StringTable.StringTable.GetString(234774), StringTable.StringTable.GetString(234784), StringTable.StringTable.GetString(234794),
					StringTable.StringTable.GetString(234804), StringTable.StringTable.GetString(234814), StringTable.StringTable.GetString(234824), StringTable.StringTable.GetString(234834), StringTable.StringTable.GetString(234844), StringTable.StringTable.GetString(234854), StringTable.StringTable.GetString(234864), StringTable.StringTable.GetString(234874), StringTable.StringTable.GetString(234884), StringTable.StringTable.GetString(234894),
					StringTable.StringTable.GetString(234904), StringTable.StringTable.GetString(234914), StringTable.StringTable.GetString(234924), StringTable.StringTable.GetString(234934), StringTable.StringTable.GetString(234944), StringTable.StringTable.GetString(234954), StringTable.StringTable.GetString(234964), StringTable.StringTable.GetString(234974), StringTable.StringTable.GetString(234984), StringTable.StringTable.GetString(234994),
					StringTable.StringTable.GetString(235004), StringTable.StringTable.GetString(235014), StringTable.StringTable.GetString(235024), StringTable.StringTable.GetString(235034), StringTable.StringTable.GetString(235044), StringTable.StringTable.GetString(235054), StringTable.StringTable.GetString(235064), StringTable.StringTable.GetString(235074), StringTable.StringTable.GetString(235084), StringTable.StringTable.GetString(235094),
					StringTable.StringTable.GetString(235104), StringTable.StringTable.GetString(235114), StringTable.StringTable.GetString(235124), StringTable.StringTable.GetString(235134), StringTable.StringTable.GetString(235144), StringTable.StringTable.GetString(235154), StringTable.StringTable.GetString(235164), StringTable.StringTable.GetString(235174), StringTable.StringTable.GetString(235184), StringTable.StringTable.GetString(235194),
					StringTable.StringTable.GetString(235204), StringTable.StringTable.GetString(235214), StringTable.StringTable.GetString(235224), StringTable.StringTable.GetString(235234), StringTable.StringTable.GetString(235244), StringTable.StringTable.GetString(235254), StringTable.StringTable.GetString(235264), StringTable.StringTable.GetString(235274), StringTable.StringTable.GetString(235284), StringTable.StringTable.GetString(235294),
					StringTable.StringTable.GetString(235304), StringTable.StringTable.GetString(235314), StringTable.StringTable.GetString(235324), StringTable.StringTable.GetString(235334), StringTable.StringTable.GetString(235344), StringTable.StringTable.GetString(235354), StringTable.StringTable.GetString(235364), StringTable.StringTable.GetString(235374), StringTable.StringTable.GetString(235384), StringTable.StringTable.GetString(235394),
					StringTable.StringTable.GetString(235404), StringTable.StringTable.GetString(235414), StringTable.StringTable.GetString(235424), StringTable.StringTable.GetString(235434), StringTable.StringTable.GetString(235444), StringTable.StringTable.GetString(235454), StringTable.StringTable.GetString(235464), StringTable.StringTable.GetString(235474), StringTable.StringTable.GetString(235484), StringTable.StringTable.GetString(235494),
					StringTable.StringTable.GetString(235504), StringTable.StringTable.GetString(235514)
				};
				// Control goes on only when FormHelpers.ContainsItem returns true for the
				// hole-card string and this candidate array.
				if (FormHelpers.ContainsItem(holeCards, candidates)) {
					// The outer guard already demanded index 4, so this test holds whenever it is
					// reached, as long as PreflopFacingIndex gives the same answer on repeated
					// calls.
					if (PreflopFacingIndex(hand) == 3 || PreflopFacingIndex(hand) == 4) {
						// The result is a prefix test on the preflop action string.
						// String.StartsWith with one string argument compares under the current
						// culture.
						return hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(235524));
					}
				}
			}
			// A wrong facing index or hole cards outside the list both end here.
			return false;
		}
		/// <summary>
		/// Accepts hands with facing index 3 and a first raiser position from 0 through 5. It then
		/// applies a five-entry hole-card list and an action prefix.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool MatchesFacingRaiseHand(IHM2PlayerHand hand) {
			if (PreflopFacingIndex(hand) == 3) {
				// FirstRaiserPositionType is cast to int before boxing, so the boxed value is an
				// Int32, the same type as the literal candidates on the next line. A boxed enum
				// would be a different runtime type.
				object raiserPosition = (int)hand.FirstRaiserPositionType;
				// Example: a first raiser position of 2 is in the set and continues; 6 or -1 is
				// not, and the method returns false.
				if (FormHelpers.ContainsItem(raiserPosition, new object[] { 0, 1, 2, 3, 4, 5 })) {
					string holeCards = hand.HoleCardString;
					// Five table entries are fetched anew on each call that gets this far.
					object[] candidates = new object[] { StringTable.StringTable.GetString(235530), StringTable.StringTable.GetString(235540), StringTable.StringTable.GetString(235550), StringTable.StringTable.GetString(235560), StringTable.StringTable.GetString(235570) };
					if (FormHelpers.ContainsItem(holeCards, candidates)) {
						// The outer test already fixed the index at 3, so in practice only the
						// prefix check below decides the result.
						if (PreflopFacingIndex(hand) == 3 || PreflopFacingIndex(hand) == 4) {
							// The prefix comes from its own table entry, which differs from the
							// one used in IsMultiwayPreflopMatch.
							return hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(235580));
						}
					}
				}
			}
			// Reached when the index is not 3, the raiser position is outside 0 to 5, the cards do
			// not match, or the inner index test fails.
			return false;
		}
		/// <summary>
		/// Extends the MatchesFacingRaiseHand chain with a test on the player's own position. The
		/// order is facing index 3, then own position 0 or 1, then first raiser 0 through 5, then
		/// its own five hole-card entries and prefix.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool MatchesBlindRaiserHand(IHM2PlayerHand hand) {
			if (PreflopFacingIndex(hand) == 3) {
				// PositionAsInt is boxed as it is. Any value other than 0 or 1 fails the next test
				// and gives false.
				object position = hand.PositionAsInt;
				if (FormHelpers.ContainsItem(position, new object[] { 0, 1 })) {
					// The cast to int matches the type of the literals in the set, as in
					// MatchesFacingRaiseHand.
					object raiserPosition = (int)hand.FirstRaiserPositionType;
					if (FormHelpers.ContainsItem(raiserPosition, new object[] { 0, 1, 2, 3, 4, 5 })) {
						string holeCards = hand.HoleCardString;
						// These five entries are separate from those in MatchesFacingRaiseHand, so
						// the two filters can disagree on the same hand.
						object[] candidates = new object[] { StringTable.StringTable.GetString(235586), StringTable.StringTable.GetString(235596), StringTable.StringTable.GetString(235606), StringTable.StringTable.GetString(235616), StringTable.StringTable.GetString(235626) };
						if (FormHelpers.ContainsItem(holeCards, candidates)) {
							// This is always true here, because the index was already checked to
							// be 3.
							if (PreflopFacingIndex(hand) == 3 || PreflopFacingIndex(hand) == 4) {
								return hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(235636));
							}
						}
					}
				}
			}
			// Any failed guard, from facing index through hole cards, lands here.
			return false;
		}
		/// <summary>
		/// Uses the same guard order and ranges as MatchesBlindRaiserHand. Only the five candidate
		/// entries and the action prefix come from other table entries, so the two filters give
		/// different results only through those strings.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool MatchesBlindDefenderHand(IHM2PlayerHand hand) {
			if (PreflopFacingIndex(hand) == 3) {
				object position = hand.PositionAsInt;
				// Own position must be 0 or 1. A hand at position 4, for example, returns false
				// before the cards are read.
				if (FormHelpers.ContainsItem(position, new object[] { 0, 1 })) {
					object raiserPosition = (int)hand.FirstRaiserPositionType;
					if (FormHelpers.ContainsItem(raiserPosition, new object[] { 0, 1, 2, 3, 4, 5 })) {
						string holeCards = hand.HoleCardString;
						// Five more table entries, resolved on every call that passes the position
						// guards.
						object[] candidates = new object[] { StringTable.StringTable.GetString(235642), StringTable.StringTable.GetString(235652), StringTable.StringTable.GetString(235662), StringTable.StringTable.GetString(235672), StringTable.StringTable.GetString(235682) };
						if (FormHelpers.ContainsItem(holeCards, candidates)) {
							if (PreflopFacingIndex(hand) == 3 || PreflopFacingIndex(hand) == 4) {
								// Once more, only the prefix decides after the outer index test.
								return hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(235692));
							}
						}
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Of all the filters here, this is the only one whose first guard admits two index values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool MatchesBlindVsRaiseHand(IHM2PlayerHand hand) {
			// The index is boxed so it can be passed with a set of candidate values. Both 3 and 4
			// pass this guard.
			object facingIndex = PreflopFacingIndex(hand);
			if (FormHelpers.ContainsItem(facingIndex, new object[] { 3, 4 })) {
				object position = hand.PositionAsInt;
				// The same own-position rule as the two filters above: only 0 or 1 continues.
				if (FormHelpers.ContainsItem(position, new object[] { 0, 1 })) {
					object raiserPosition = (int)hand.FirstRaiserPositionType;
					// The first raiser range is again 0 through 5, with the same int cast before
					// boxing.
					if (FormHelpers.ContainsItem(raiserPosition, new object[] { 0, 1, 2, 3, 4, 5 })) {
						string holeCards = hand.HoleCardString;
						// Four candidates here, one fewer than in the other filters that check
						// position.
						object[] candidates = new object[] { StringTable.StringTable.GetString(235698), StringTable.StringTable.GetString(235706), StringTable.StringTable.GetString(235714), StringTable.StringTable.GetString(235722) };
						if (FormHelpers.ContainsItem(holeCards, candidates)) {
							// The set test above already limited the index to 3 or 4, so this
							// condition repeats it and the prefix check below decides.
							if (PreflopFacingIndex(hand) == 3 || PreflopFacingIndex(hand) == 4) {
								// Example: with index 4, position 0, raiser 3 and a listed
								// hole-card string, the result depends only on whether the action
								// string begins with this entry.
								return hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(235730));
							}
						}
					}
				}
			}
			// Any failed guard in this chain returns false.
			return false;
		}
	}
}
