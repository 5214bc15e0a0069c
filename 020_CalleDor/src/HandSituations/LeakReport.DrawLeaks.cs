/*
 * Decides which hands belong to several hand situations and turns each situation into a leak
 * report. Each private predicate reads one IHM2PlayerHand and tests it against fixed code sets
 * using Helpers.FormHelpers.ContainsItem. The values it tests are made-hand values, flush-draw
 * values, action codes from PokerHandRules.PlayerStats and straight-draw counts. The tests
 * short-circuit, so later lookups and array allocations happen only after earlier tests pass. Each
 * Create method raises StatusChanged with its title, passes a predicate and the caller's filters
 * to BuildSituation, sets Title and Description, and then uses Score or hand counts to return a
 * report or null.
 */
namespace HandSituations {
	internal partial class LeakReport {
		/// <summary>
		/// Returns true only when the river made-hand value is one of nine listed codes and the
		/// action codes at positions 1, 2 and 3 all equal 11; the &amp;&amp; chain stops at the
		/// first failing test, so GetActionCode is not called for hands outside the set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool IsRiverTripsPlus(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand) {
			object riverValue = hand.RiverMadeHandValueInt;

			bool result;

			object[] values = new object[9];
			values[  0] = 10;
			values[  1] = 11;
			values[  2] =  0;
			values[  3] = 21;
			values[  4] = 22;
			values[  5] = 24;
			values[  6] = 25;
			values[  7] = 26;
			values[  8] = 27;
			result = Helpers.FormHelpers.ContainsItem(riverValue, values)
				&& PokerHandRules.PlayerStats.GetActionCode(hand, 1) == 11
				&& PokerHandRules.PlayerStats.GetActionCode(hand, 2) == 11
				&& PokerHandRules.PlayerStats.GetActionCode(hand, 3) == 11;
			return result;
		}

		/// <summary>
		/// Runs two membership tests on the flop made-hand value. The first set is {20,23,24,25}
		/// and the second is {21,22,24,25,26,27}, so only 24 or 25 can pass both; for example, 20
		/// passes the first test and fails the second. The action codes at positions 1, 2 and 3
		/// must also all be 11, and position 3 is read only after positions 1 and 2 have matched.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsFlopMadeHandWeak(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand) {
			object flopValue = hand.FlopMadeHandValueInt;

			bool result;

			object[] values = new object[4];
			values[  0] = 20;
			values[  1] = 23;
			values[  2] = 24;
			values[  3] = 25;

			bool matched = false;

			if (Helpers.FormHelpers.ContainsItem(flopValue, values)) {
				object flopValueAgain = hand.FlopMadeHandValueInt;

				// The array is replaced rather than reused because the second set has six entries.
				values = new object[6];
				values[  0] = 21;
				values[  1] = 22;
				values[  2] = 24;
				values[  3] = 25;
				values[  4] = 26;
				values[  5] = 27;

				if (Helpers.FormHelpers.ContainsItem(flopValueAgain, values)
					&& PokerHandRules.PlayerStats.GetActionCode(hand, 1) == 11
					&& PokerHandRules.PlayerStats.GetActionCode(hand, 2) == 11) {
					matched = PokerHandRules.PlayerStats.GetActionCode(hand, 3) == 11;
				}
			}

			result = matched;

			return result;
		}

		/// <summary>
		/// Builds a report from IsRiverTripsPlus and returns null unless its Score is negative.
		/// When it is negative, a second report is built from IsFlopMadeHandWeak with the same
		/// title but its own description. The second report is returned only if its Score is also
		/// negative; otherwise the first report is returned. For example, scores of -0.3 and 0.1
		/// return the first report, while -0.3 and -0.2 return the second.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static LeakReport CreateRiverLeak(CalleDor._5.Stake stake, bool optionA, bool optionB, bool optionC, string playerName, bool optionD, System.DateTime fromDate, System.DateTime toDate, int minHands) {
			// The title is resolved and announced before BuildSituation runs, so listeners see it
			// while the hands are being scanned.
			string title = StringTable.StringTable.GetString(301620);
			StatusChanged.Invoke(title, null);
			string description = StringTable.StringTable.GetString(301730);
			string weakDescription = StringTable.StringTable.GetString(301742);
			LeakReport report = BuildSituation(new LeakReport.HandPredicate(IsRiverTripsPlus), stake, optionA, optionB, optionC, playerName, optionD, fromDate, toDate, minHands);
			report.Title = title;
			report.Description = description;

			LeakReport weakReport,
				result;
			// Written as !(Score < 0), so a NaN Score counts as no leak and leads to null, just
			// like zero or a positive value.
			bool noLeak = !(report.Score < 0d);
			if (!noLeak) {
				// The second scan repeats every caller filter unchanged; only the predicate
				// differs.
				weakReport = BuildSituation(new LeakReport.HandPredicate(IsFlopMadeHandWeak), stake, optionA, optionB, optionC, playerName, optionD, fromDate, toDate, minHands);
				weakReport.Title = title;
				weakReport.Description = weakDescription;
				result = weakReport.Score < 0d ? weakReport : report;
			} else {
				result = null;
			}

			return result;
		}

		/// <summary>
		/// The hand must pass these tests in order: the river made-hand value is one of 14 codes,
		/// DidVPIP is true, action code 1 is 44 and action code 2 is 22. Action code 3 must then be
		/// one of six codes. Finally, the flop count from get_number_of_straight_draws_to_beat_nuts
		/// must fall in 0 to 9. Each later array is allocated only after the earlier stage has
		/// passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool IsPreflopVpipStraightDraw(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand) {
			object riverValue = hand.RiverMadeHandValueInt;

			bool result;

			object[] values = new object[14];
			values[  0] = 10;
			values[  1] = 11;
			values[  2] =  0;
			values[  3] = 26;
			values[  4] = 27;
			values[  5] = 28;
			values[  6] = 29;
			values[  7] = 30;
			values[  8] = 31;
			values[  9] = 32;
			values[ 10] = 44;
			values[ 11] = 45;
			values[ 12] = 49;
			values[ 13] = 69;

			bool matched = false;

			if (Helpers.FormHelpers.ContainsItem(riverValue, values)
				&& hand.DidVPIP
				&& PokerHandRules.PlayerStats.GetActionCode(hand, 1) == 44
				&& PokerHandRules.PlayerStats.GetActionCode(hand, 2) == 22) {
				object thirdAction = PokerHandRules.PlayerStats.GetActionCode(hand, 3);

				values = new object[6];
				values[  0] = 12;
				values[  1] = 21;
				values[  2] = 23;
				values[  3] = 34;
				values[  4] = 44;
				values[  5] = 67;

				if (Helpers.FormHelpers.ContainsItem(thirdAction, values)) {
					// The count uses StraightType.Any on the flop; a value outside 0 to 9, such as
					// 10 or a negative number, leaves matched false.
					object drawCount = hand.get_number_of_straight_draws_to_beat_nuts(HoldemManager.Infrastructure.Enums.Services.Poker.StraightType.Any, HoldemManager.Infrastructure.Enums.Services.Poker.StreetType.Flop);

					values = new object[10];
					values[  0] = 0;
					values[  1] = 1;
					values[  2] = 2;
					values[  3] = 3;
					values[  4] = 4;
					values[  5] = 5;
					values[  6] = 6;
					values[  7] = 7;
					values[  8] = 8;
					values[  9] = 9;
					matched = Helpers.FormHelpers.ContainsItem(drawCount, values);
				}
			}

			result = matched;

			return result;
		}

		/// <summary>
		/// Uses a single scan with IsPreflopVpipStraightDraw and returns the report only when its
		/// Score is negative; a zero, positive or NaN Score gives null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static LeakReport CreateStraightDrawLeak(CalleDor._5.Stake stake, bool optionA, bool optionB, bool optionC, string playerName, bool optionD, System.DateTime fromDate, System.DateTime toDate, int minHands) {
			string title = StringTable.StringTable.GetString(301754);
			StatusChanged.Invoke(title, null);
			string description = StringTable.StringTable.GetString(301844);
			LeakReport report = BuildSituation(new LeakReport.HandPredicate(IsPreflopVpipStraightDraw), stake, optionA, optionB, optionC, playerName, optionD, fromDate, toDate, minHands);
			report.Title = title;
			report.Description = description;

			LeakReport result;
			bool noLeak = !(report.Score < 0d);
			if (!noLeak) {
				result = report;
			} else {
				result = null;
			}

			return result;
		}

		/// <summary>
		/// Runs two passes over the same flop gates. Those gates are: the flop made-hand value is
		/// one of 12 codes, FlopMadeBetPctOfPot is below 0.6 (0.59 passes, 0.6 fails), and
		/// FacingPreflopThreeBet is false. The first pass also needs a preflop check against table
		/// string 301856 and action code 1 in {33,43,44}. If that pass fails, the second pass
		/// repeats the same checks with table string 301862 and additionally requires the river
		/// straight-draw count to be in 0 to 9.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool IsFlopSmallPotBet(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand) {
			object flopValue = hand.FlopMadeHandValueInt;

			bool result;

			object[] values = new object[12];
			values[  0] = 40;
			values[  1] = 41;
			values[  2] = 42;
			values[  3] = 60;
			values[  4] = 61;
			values[  5] = 62;
			values[  6] = 63;
			values[  7] = 64;
			values[  8] = 65;
			values[  9] = 66;
			values[ 10] = 67;
			values[ 11] = 68;

			bool matched = false;

			if (Helpers.FormHelpers.ContainsItem(flopValue, values) && hand.FlopMadeBetPctOfPot < 0.6 && !hand.FacingPreflopThreeBet) {
				// Because of the ||, the StartsWith prefix test is reached only when
				// PreflopFacingIndex is 3 or 4; any other index passes this gate on its own.
				if (PokerHandRules.PlayerStats.PreflopFacingIndex(hand) < 3 || PokerHandRules.PlayerStats.PreflopFacingIndex(hand) > 4 || !hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(301856))) {
					object firstAction = PokerHandRules.PlayerStats.GetActionCode(hand, 1);

					values = new object[3];
					values[  0] = 33;
					values[  1] = 43;
					values[  2] = 44;

					matched = Helpers.FormHelpers.ContainsItem(firstAction, values);
				}
			}

			// The second pass runs only when the first did not match. It can accept a hand that
			// the first pass rejected for its prefix, but only if the river draw count also
			// passes.
			if (!matched) {
				object flopValueAgain = hand.FlopMadeHandValueInt;

				values = new object[12];
				values[  0] = 40;
				values[  1] = 41;
				values[  2] = 42;
				values[  3] = 60;
				values[  4] = 61;
				values[  5] = 62;
				values[  6] = 63;
				values[  7] = 64;
				values[  8] = 65;
				values[  9] = 66;
				values[ 10] = 67;
				values[ 11] = 68;

				if (Helpers.FormHelpers.ContainsItem(flopValueAgain, values) && hand.FlopMadeBetPctOfPot < 0.6 && !hand.FacingPreflopThreeBet) {
					if (PokerHandRules.PlayerStats.PreflopFacingIndex(hand) < 3 || PokerHandRules.PlayerStats.PreflopFacingIndex(hand) > 4 || !hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString(301862))) {
						object firstAction = PokerHandRules.PlayerStats.GetActionCode(hand, 1);

						values = new object[3];
						values[  0] = 33;
						values[  1] = 43;
						values[  2] = 44;

						if (Helpers.FormHelpers.ContainsItem(firstAction, values)) {
							// This pass reads the river street, whereas IsPreflopVpipStraightDraw
							// reads the flop.
							object drawCount = hand.get_number_of_straight_draws_to_beat_nuts(HoldemManager.Infrastructure.Enums.Services.Poker.StraightType.Any, HoldemManager.Infrastructure.Enums.Services.Poker.StreetType.River);

							values = new object[10];
							values[  0] = 0;
							values[  1] = 1;
							values[  2] = 2;
							values[  3] = 3;
							values[  4] = 4;
							values[  5] = 5;
							values[  6] = 6;
							values[  7] = 7;
							values[  8] = 8;
							values[  9] = 9;
							matched = Helpers.FormHelpers.ContainsItem(drawCount, values);
						}
					}
				}
			}

			result = matched;

			return result;
		}

		/// <summary>
		/// Unlike the other Create methods, this one ignores Score. It returns the report whenever
		/// BuildSituation collected at least one hand and returns null only when Hands is empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static LeakReport CreateFlopBetLeak(CalleDor._5.Stake stake, bool optionA, bool optionB, bool optionC, string playerName, bool optionD, System.DateTime fromDate, System.DateTime toDate, int minHands) {
			string title = StringTable.StringTable.GetString(301868);
			StatusChanged.Invoke(title, null);
			string description = StringTable.StringTable.GetString(302070);
			LeakReport report = BuildSituation(new LeakReport.HandPredicate(IsFlopSmallPotBet), stake, optionA, optionB, optionC, playerName, optionD, fromDate, toDate, minHands);
			report.Title = title;
			report.Description = description;

			LeakReport result;
			bool noHands = report.Hands.Count <= 0;
			if (!noHands) {
				result = report;
			} else {
				result = null;
			}

			return result;
		}

		/// <summary>
		/// All of these must hold: the river made-hand value is one of eight codes, the flop
		/// flush-draw value cast to int is 1 to 6, DidVPIP is true, InPositionOnFlop is false and
		/// action code 1 is 11. Action code 3 must then be one of {21,23,43,44,87,88}.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool IsRiverFlushDrawOutOfPosition(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
		{
			object riverValue = hand.RiverMadeHandValueInt;

			bool result;

			object[] values = new object[8];
			values[  0] = 10;
			values[  1] = 11;
			values[  2] =  0;
			values[  3] = 28;
			values[  4] = 29;
			values[  5] = 30;
			values[  6] = 31;
			values[  7] = 32;

			bool matched = false;

			if (Helpers.FormHelpers.ContainsItem(riverValue, values)) {
				// FlopFlushDrawValue is cast to int and then boxed so it is tested against the int
				// entries that follow.
				object flushDraw = (int)hand.FlopFlushDrawValue;

				values = new object[6];
				values[  0] = 1;
				values[  1] = 2;
				values[  2] = 3;
				values[  3] = 4;
				values[  4] = 5;
				values[  5] = 6;

				if (Helpers.FormHelpers.ContainsItem(flushDraw, values)
					&& hand.DidVPIP
					&& !hand.InPositionOnFlop
					&& PokerHandRules.PlayerStats.GetActionCode(hand, 1) == 11) {
					object thirdAction = PokerHandRules.PlayerStats.GetActionCode(hand, 3);

					values = new object[6];
					values[  0] = 21;
					values[  1] = 23;
					values[  2] = 43;
					values[  3] = 44;
					values[  4] = 87;
					values[  5] = 88;
					matched = Helpers.FormHelpers.ContainsItem(thirdAction, values);
				}
			}

			result = matched;

			return result;
		}

		/// <summary>
		/// Shares every gate with IsRiverFlushDrawOutOfPosition except the last one, which requires
		/// action code 3 to be exactly 22. Because 22 is not in that method's final set, no hand
		/// satisfies both predicates.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool IsRiverFlushDrawCall(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand) {
			object riverValue = hand.RiverMadeHandValueInt;

			bool result;

			object[] values = new object[8];
			values[  0] = 10;
			values[  1] = 11;
			values[  2] =  0;
			values[  3] = 28;
			values[  4] = 29;
			values[  5] = 30;
			values[  6] = 31;
			values[  7] = 32;

			bool matched = false;

			if (Helpers.FormHelpers.ContainsItem(riverValue, values)) {
				object flushDraw = (int)hand.FlopFlushDrawValue;

				values = new object[6];
				values[  0] = 1;
				values[  1] = 2;
				values[  2] = 3;
				values[  3] = 4;
				values[  4] = 5;
				values[  5] = 6;

				if (Helpers.FormHelpers.ContainsItem(flushDraw, values)
					&& hand.DidVPIP
					&& !hand.InPositionOnFlop
					&& PokerHandRules.PlayerStats.GetActionCode(hand, 1) == 11) {
					matched = PokerHandRules.PlayerStats.GetActionCode(hand, 3) == 22;
				}
			}

			result = matched;

			return result;
		}

		/// <summary>
		/// Returns null unless the IsRiverFlushDrawOutOfPosition report has a negative Score. When
		/// it does, a second scan uses IsRiverFlushDrawCall, and its report replaces the first only
		/// if it holds more than 20% as many hands.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static LeakReport CreateFlushDrawLeak(CalleDor._5.Stake stake, bool optionA, bool optionB, bool optionC, string playerName, bool optionD, System.DateTime fromDate, System.DateTime toDate, int minHands) {
			string title = StringTable.StringTable.GetString(302082);
			StatusChanged.Invoke(title, null);
			string description = StringTable.StringTable.GetString(302158);
			string callDescription = StringTable.StringTable.GetString(302170);
			LeakReport report = BuildSituation(new LeakReport.HandPredicate(IsRiverFlushDrawOutOfPosition), stake, optionA, optionB, optionC, playerName, optionD, fromDate, toDate, minHands);
			report.Title = title;
			report.Description = description;

			LeakReport callReport,
				result;
			bool noLeak = !(report.Score < 0d);
			if (!noLeak) {
				callReport = BuildSituation(new LeakReport.HandPredicate(IsRiverFlushDrawCall), stake, optionA, optionB, optionC, playerName, optionD, fromDate, toDate, minHands);
				callReport.Title = title;
				callReport.Description = callDescription;
				// Compares an int count with a double threshold. For example, if the first report
				// holds 50 hands the threshold is 10.0: 10 call hands keep the first report and 11
				// switch to the call report. If the first report is empty, any non-empty call
				// report wins.
				noLeak = callReport.Hands.Count <= 0.2 * report.Hands.Count;
				if (!noLeak) {
					result = callReport;
				} else {
					result = report;
				}
			} else {
				result = null;
			}

			return result;
		}

		/// <summary>
		/// The flop made-hand value must be one of six codes, DidVPIP must be true and action codes
		/// 1 and 2 must both be 11. The turn straight-draw count must then be in 0 to 9, and
		/// TurnFlushDrawValue must be NutFlushDraw, SecondNutFlushDraw or ThirdNutFlushDraw.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool IsTurnFlushDrawImproved(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand) {
			object flopValue = hand.FlopMadeHandValueInt;

			bool result;

			object[] values = new object[6];
			values[  0] = 26;
			values[  1] = 27;
			values[  2] = 28;
			values[  3] = 29;
			values[  4] = 44;
			values[  5] = 45;

			bool matched = false;

			if (Helpers.FormHelpers.ContainsItem(flopValue, values)
				&& hand.DidVPIP
				&& PokerHandRules.PlayerStats.GetActionCode(hand, 1) == 11
				&& PokerHandRules.PlayerStats.GetActionCode(hand, 2) == 11)
			{
				object drawCount = hand.get_number_of_straight_draws_to_beat_nuts(HoldemManager.Infrastructure.Enums.Services.Poker.StraightType.Any, HoldemManager.Infrastructure.Enums.Services.Poker.StreetType.Turn);

				values = new object[10];
				values[  0] = 0;
				values[  1] = 1;
				values[  2] = 2;
				values[  3] = 3;
				values[  4] = 4;
				values[  5] = 5;
				values[  6] = 6;
				values[  7] = 7;
				values[  8] = 8;
				values[  9] = 9;

				if (Helpers.FormHelpers.ContainsItem(drawCount, values)) {
					// The three enum comparisons are ORed, so any other FlushDrawType, including
					// values not named here, gives false.
					matched = hand.TurnFlushDrawValue == HoldemManager.Infrastructure.Enums.Services.Poker.FlushDrawType.SecondNutFlushDraw
						|| hand.TurnFlushDrawValue == HoldemManager.Infrastructure.Enums.Services.Poker.FlushDrawType.ThirdNutFlushDraw
						|| hand.TurnFlushDrawValue == HoldemManager.Infrastructure.Enums.Services.Poker.FlushDrawType.NutFlushDraw;
				}
			}

			result = matched;

			return result;
		}

		/// <summary>
		/// Requires the flop flush-draw value, as an int, to be 1 to 5; this range is narrower than
		/// the 1 to 6 used by the river flush-draw predicates. Action code 2 must then be 2 or 11.
		/// When the first test fails, false is returned without calling GetActionCode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool IsFlopFlushDrawSecondCard(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand) {
			object flushDraw = (int)hand.FlopFlushDrawValue;

			bool result;

			object[] values = new object[5];
			values[  0] = 1;
			values[  1] = 2;
			values[  2] = 3;
			values[  3] = 4;
			values[  4] = 5;

			bool matched;

			if (Helpers.FormHelpers.ContainsItem(flushDraw, values)) {
				object secondAction = PokerHandRules.PlayerStats.GetActionCode(hand, 2);

				values = new object[2];
				values[  0] = 2;
				values[  1] = 11;
				matched = Helpers.FormHelpers.ContainsItem(secondAction, values);
			} else {
				matched = false;
			}

			result = matched;

			return result;
		}
	}
}
