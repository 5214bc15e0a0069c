/*
 * Builds leak reports from the selected player's hands. BuildSituation re-filters the hand set
 * through HandFilter, keeps the hands a predicate accepts, and totals them: net amount won goes
 * into Score, big blinds per 100 is derived, and the average all-in equity is computed. The Choose
 * methods build reports for related predicates, set Title, Description and Category, and then
 * return one report or null, based on the sign of Score, hand counts and AverageEquity.
 * BuildSituationsByGroup runs a fixed set of these choosers for group numbers 0 to 3. QueryHandIds
 * assembles a query text and reads the first column of each row as a string.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using HandFiltering;
using HandHistory;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor.@_;
using CalleDor._5;
using Localization;
using Npgsql;
using Options;
using PeriodSelection.Data;

namespace HandSituations
{
	internal partial class LeakReport
	{
		/// <summary>
		/// Tries the VPIP report first and returns null unless its Score is negative. The PFR and
		/// limp-line reports are built only in that case. If both are negative, the VPIP report
		/// wins; a negative PFR report beats the limp-line one. Example: VPIP -5, PFR +2, limp -3
		/// makes the code build the straight-draw report; with a score of +1 it is ignored and the
		/// limp-line report is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakReport ChooseCleanSituation(Stake stake, bool option, bool firstGameFlag, bool secondGameFlag, string filterName, bool ignoreDates, DateTime fromDate, DateTime toDate, int extraFilter)
		{
			string text = StringTable.StringTable.G5uvKZJvJ(307680);
			// The status is raised before any report is built, so listeners see the title while
			// the slow filtering runs.
			StatusChanged.Invoke(text, null);
			string text2 = StringTable.StringTable.G5uvKZJvJ(307758);
			string text3 = StringTable.StringTable.G5uvKZJvJ(307770);
			string text4 = StringTable.StringTable.G5uvKZJvJ(307782);
			string text5 = StringTable.StringTable.G5uvKZJvJ(307794);
			LeakReport leakReport = BuildSituation(IsFlopHitWithVpip, stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter);
			leakReport.Description = text2;
			leakReport.Title = text;
			// Score is a sum of NetAmountWon, so a negative value means the matched hands lost
			// money overall.
			if (leakReport.Score < 0.0)
			{
				LeakReport leakReport2 = BuildSituation(IsFlopHitWithPfr, stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter);
				leakReport2.Description = text3;
				leakReport2.Title = text;
				LeakReport leakReport3 = BuildSituation(IsFlopHitWithLimpLine, stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter);
				leakReport3.Description = text4;
				leakReport3.Title = text;
				if (leakReport2.Score < 0.0 && leakReport3.Score < 0.0)
				{
					return leakReport;
				}
				// At most one of the two scores is negative here, because the both-negative case
				// has already returned.
				if (leakReport2.Score < 0.0)
				{
					return leakReport2;
				}
				// The straight-draw report is built only when the limp-line report is losing, and
				// it replaces that report only if it loses too.
				if (leakReport3.Score < 0.0)
				{
					LeakReport leakReport4 = BuildSituation(IsFlopHitWithStraightDraw, stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter);
					leakReport4.Description = text5;
					leakReport4.Title = text;
					if (leakReport4.Score < 0.0)
					{
						return leakReport4;
					}
					return leakReport3;
				}
			}
			// Reached when the VPIP report is not losing, or when neither the PFR nor the
			// limp-line report is losing.
			return null;
		}

		/// <summary>
		/// Matches a hand only when all four checks pass: FlopMadeHandValueInt is 20, the player
		/// VPIP'd, GetActionCode(hand, 1) is 28 or 33, and MaxFlopCardRank is 11, 10, 9 or 8. The
		/// &amp;&amp; short-circuits, so the action code and the card rank are looked up only for
		/// hands that pass the cheaper property checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFlopHandTwentyVpip(IHM2PlayerHand hand)
		{
			bool result;
			if (hand.FlopMadeHandValueInt == 20 && hand.DidVPIP)
			{
				object actionCode = PokerHandRules.PlayerStats.GetActionCode(hand, 1);
				object[] array = new object[]
				{
					28,
					33
				};
				// The values are boxed into object arrays, so whether they match depends on how
				// ContainsItem compares the boxed codes.
				if (Helpers.FormHelpers.ContainsItem(actionCode, array))
				{
					object topRank = PokerHandRules.PlayerStats.MaxFlopCardRank(hand);
					array = new object[]
					{
						11,
						10,
						9,
						8
					};
					result = Helpers.FormHelpers.ContainsItem(topRank, array);
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Applies the same checks as IsFlopHandTwentyVpip and also requires the player to be out
		/// of position on the flop, so every hand it accepts is also accepted by that predicate.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFlopHandTwentyOutOfPosition(IHM2PlayerHand hand)
		{
			bool result;
			if (hand.FlopMadeHandValueInt == 20 && hand.DidVPIP && !hand.InPositionOnFlop)
			{
				object actionCode = PokerHandRules.PlayerStats.GetActionCode(hand, 1);
				object[] array = new object[]
				{
					28,
					33
				};
				if (Helpers.FormHelpers.ContainsItem(actionCode, array))
				{
					object topRank = PokerHandRules.PlayerStats.MaxFlopCardRank(hand);
					array = new object[]
					{
						11,
						10,
						9,
						8
					};
					result = Helpers.FormHelpers.ContainsItem(topRank, array);
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Builds the VPIP report and its out-of-position subset. When the VPIP report is losing,
		/// the subset is returned only if its hand count is at least half of the first report's,
		/// using integer division: 7 hands gives 3, and 1 hand gives 0, so even an empty subset
		/// qualifies. Otherwise the method returns null. When the VPIP report is not losing, a
		/// losing subset wins; if neither loses, the report with more hands wins, and ties go to
		/// the subset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakReport ChooseBestEquitySituation(Stake stake, bool option, bool firstGameFlag, bool secondGameFlag, string filterName, bool ignoreDates, DateTime fromDate, DateTime toDate, int extraFilter)
		{
			string text = StringTable.StringTable.G5uvKZJvJ(307806);
			string text2 = StringTable.StringTable.G5uvKZJvJ(307926);
			StatusChanged.Invoke(text, null);
			string text3 = StringTable.StringTable.G5uvKZJvJ(308150);
			string text4 = StringTable.StringTable.G5uvKZJvJ(308162);
			LeakReport leakReport = BuildSituation(IsFlopHandTwentyVpip, stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter);
			leakReport.Description = text3;
			leakReport.Category = text2;
			leakReport.Title = text;
			// AverageEquity stays 0 when no matched hand has all-in equity, so the extra line
			// appears only when at least one all-in hand matched and the average is above 50.
			if (leakReport.AverageEquity > 50.0)
			{
				// Math.Round uses banker's rounding, so 62.5 shows as 62 and 62.6 as 63.
				leakReport.Description = leakReport.Description + Environment.NewLine + string.Format(Localizer.Translate(StringTable.StringTable.G5uvKZJvJ(308174)), Math.Round(leakReport.AverageEquity));
			}
			LeakReport leakReport2 = BuildSituation(IsFlopHandTwentyOutOfPosition, stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter);
			leakReport2.Description = text4;
			leakReport2.Category = text2;
			leakReport2.Title = text;
			if (leakReport2.AverageEquity > 50.0)
			{
				leakReport2.Description = leakReport2.Description + Environment.NewLine + string.Format(Localizer.Translate(StringTable.StringTable.G5uvKZJvJ(308186)), Math.Round(leakReport2.AverageEquity));
			}
			if (leakReport.Score < 0.0)
			{
				if (leakReport2.Hands.Count >= leakReport.Hands.Count / 2)
				{
					return leakReport2;
				}
			}
			else
			{
				if (leakReport2.Score < 0.0)
				{
					return leakReport2;
				}
				return (leakReport.Hands.Count > leakReport2.Hands.Count) ? leakReport : leakReport2;
			}
			return null;
		}

		/// <summary>
		/// Same filter as IsFlopHandTwentyVpip, except that the made-hand value must be 21 or 22
		/// instead of 20.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFlopHandTwentyOneOrTwoVpip(IHM2PlayerHand hand)
		{
			bool result;
			if ((hand.FlopMadeHandValueInt == 21 || hand.FlopMadeHandValueInt == 22) && hand.DidVPIP)
			{
				object actionCode = PokerHandRules.PlayerStats.GetActionCode(hand, 1);
				object[] array = new object[]
				{
					28,
					33
				};
				if (Helpers.FormHelpers.ContainsItem(actionCode, array))
				{
					object topRank = PokerHandRules.PlayerStats.MaxFlopCardRank(hand);
					array = new object[]
					{
						11,
						10,
						9,
						8
					};
					result = Helpers.FormHelpers.ContainsItem(topRank, array);
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Adds the out-of-position requirement to IsFlopHandTwentyOneOrTwoVpip, so its matches are
		/// a subset of that predicate's.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFlopHandTwoOutOfPosition(IHM2PlayerHand hand)
		{
			bool result;
			if ((hand.FlopMadeHandValueInt == 21 || hand.FlopMadeHandValueInt == 22) && hand.DidVPIP && !hand.InPositionOnFlop)
			{
				object actionCode = PokerHandRules.PlayerStats.GetActionCode(hand, 1);
				object[] array = new object[]
				{
					28,
					33
				};
				if (Helpers.FormHelpers.ContainsItem(actionCode, array))
				{
					object topRank = PokerHandRules.PlayerStats.MaxFlopCardRank(hand);
					array = new object[]
					{
						11,
						10,
						9,
						8
					};
					result = Helpers.FormHelpers.ContainsItem(topRank, array);
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Narrows IsFlopHandTwoOutOfPosition further to hands whose StreetWentAllInAsInt equals 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFlopHandAllInOutOfPosition(IHM2PlayerHand hand)
		{
			bool result;
			if ((hand.FlopMadeHandValueInt == 21 || hand.FlopMadeHandValueInt == 22) && hand.DidVPIP && !hand.InPositionOnFlop && hand.StreetWentAllInAsInt == 2)
			{
				object actionCode = PokerHandRules.PlayerStats.GetActionCode(hand, 1);
				object[] array = new object[]
				{
					28,
					33
				};
				if (Helpers.FormHelpers.ContainsItem(actionCode, array))
				{
					object topRank = PokerHandRules.PlayerStats.MaxFlopCardRank(hand);
					array = new object[]
					{
						11,
						10,
						9,
						8
					};
					result = Helpers.FormHelpers.ContainsItem(topRank, array);
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// When the VPIP report is not losing, it is returned only if it has hands, so an empty
		/// report yields null. When it is losing, the out-of-position subset needs strictly more
		/// than half the hands: 9 hands gives 9 / 2 = 4, so 5 are needed. This is stricter than the
		/// at-least test in ChooseBestEquitySituation. If the subset falls short, the all-in report
		/// is returned even when it matched nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakReport ChooseFlopSituation(Stake stake, bool option, bool firstGameFlag, bool secondGameFlag, string filterName, bool ignoreDates, DateTime fromDate, DateTime toDate, int extraFilter)
		{
			string text = StringTable.StringTable.G5uvKZJvJ(308198);
			string text2 = StringTable.StringTable.G5uvKZJvJ(308368);
			StatusChanged.Invoke(text, null);
			LeakReport leakReport = BuildSituation(IsFlopHandTwentyOneOrTwoVpip, stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter);
			leakReport.Category = text2;
			leakReport.Title = text;
			LeakReport result;
			if (leakReport.Score < 0.0)
			{
				LeakReport leakReport2 = BuildSituation(IsFlopHandTwoOutOfPosition, stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter);
				leakReport2.Category = text2;
				leakReport2.Title = text;
				// The subset's description is set only on this branch; the other reports get
				// theirs in their own branches.
				if (leakReport2.Hands.Count > leakReport.Hands.Count / 2)
				{
					leakReport2.Description = StringTable.StringTable.G5uvKZJvJ(308596);
					result = leakReport2;
				}
				else
				{
					LeakReport leakReport3 = BuildSituation(IsFlopHandAllInOutOfPosition, stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter);
					leakReport3.Category = text2;
					leakReport3.Title = text;
					// A report with no all-in equity keeps AverageEquity at 0, so it takes the
					// 40-or-below branch.
					if (leakReport3.AverageEquity <= 40.0)
					{
						leakReport3.Description = StringTable.StringTable.G5uvKZJvJ(308572);
					}
					else
					{
						leakReport3.Description = StringTable.StringTable.G5uvKZJvJ(308584);
					}
					result = leakReport3;
				}
			}
			else
			{
				if (leakReport.Hands.Count > 0)
				{
					leakReport.Description = StringTable.StringTable.G5uvKZJvJ(308608);
					result = leakReport;
				}
				else
				{
					result = null;
				}
			}
			return result;
		}

		/// <summary>
		/// Each group number maps to a fixed, ordered list of chooser calls, and any other number
		/// returns an empty list. Entries can be null because several choosers return null, so
		/// callers must skip nulls. Every chooser calls BuildSituation one or more times, and each
		/// call filters the full hand set again, so the cost grows with the number of reports
		/// built.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<LeakReport> BuildSituationsByGroup(int group, Stake stake, bool option, bool firstGameFlag, bool secondGameFlag, string filterName, bool ignoreDates, DateTime fromDate, DateTime toDate, int extraFilter)
		{
			List<LeakReport> list = new List<LeakReport>();
			List<LeakReport> result;
			if (group == 0)
			{
				list.Add(PickBestCandidate(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
				list.Add(SelectBestCandidate2(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
				list.Add(SelectWorstLeak(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
				list.Add(EvaluateStakeHand(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
				list.Add(EvaluateLateStakeHand(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
			}
			else
			{
				if (group == 1)
				{
					list.Add(ChooseFlopSituation(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
					list.Add(ChooseBestEquitySituation(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
					list.Add(ChooseCleanSituation(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
					list.Add(PickBestReport(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
					list.Add(ChooseLeakReport(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
					list.Add(CreateFlushDrawLeak(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
					list.Add(CreateFlopBetLeak(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
				}
				else
				{
					if (group == 2)
					{
						list.Add(SelectBestHandEvaluation(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
						list.Add(SelectPreferredEvaluation(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
						list.Add(SelectBestCandidate(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
					}
					else
					{
						if (group == 3)
						{
							list.Add(CreateStraightDrawLeak(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
							list.Add(CreateBarrelCondition(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
							list.Add(CreateRiverLeak(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
							list.Add(CreateStraightDrawCondition(stake, option, firstGameFlag, secondGameFlag, filterName, ignoreDates, fromDate, toDate, extraFilter));
						}
					}
				}
			}
			result = list;
			return result;
		}

		/// <summary>
		/// Builds the query from string-table fragments in a fixed order: a filter-name fragment, a
		/// game-type clause, the database name, a date clause and an optional extra-filter clause.
		/// filterName must not be null, because Equals is called on it. Names outside the five
		/// compared values keep the default fragment assigned first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List<string> QueryHandIds(Stake stake, bool option, bool firstGameFlag, bool secondGameFlag, string filterName, bool ignoreDates, DateTime fromDate, DateTime toDate, int extraFilter)
		{
			Logger.Log(StringTable.StringTable.G5uvKZJvJ(308620));
			// A non-null stake sets the clause from its GameTypeID. Otherwise secondGameFlag takes
			// precedence over firstGameFlag, and when both flags are false a third fragment is
			// used.
			string text = (stake != null) ? (StringTable.StringTable.G5uvKZJvJ(308902) + stake.GameTypeID + StringTable.StringTable.G5uvKZJvJ(308940)) : (secondGameFlag ? StringTable.StringTable.G5uvKZJvJ(308822) : (firstGameFlag ? StringTable.StringTable.G5uvKZJvJ(308742) : StringTable.StringTable.G5uvKZJvJ(308660)));
			string text2 = StringTable.StringTable.G5uvKZJvJ(308948);
			bool flag = filterName.Equals(StringTable.StringTable.G5uvKZJvJ(309080));
			if (flag)
			{
				text2 = StringTable.StringTable.G5uvKZJvJ(309102);
			}
			else
			{
				flag = filterName.Equals(StringTable.StringTable.G5uvKZJvJ(309222));
				if (flag)
				{
					text2 = StringTable.StringTable.G5uvKZJvJ(309242);
				}
				else
				{
					flag = filterName.Equals(StringTable.StringTable.G5uvKZJvJ(309362));
					if (flag)
					{
						text2 = StringTable.StringTable.G5uvKZJvJ(309374);
					}
					else
					{
						flag = filterName.Equals(StringTable.StringTable.G5uvKZJvJ(309494));
						if (flag)
						{
							text2 = StringTable.StringTable.G5uvKZJvJ(309506);
						}
						else
						{
							flag = filterName.Equals(StringTable.StringTable.G5uvKZJvJ(309628));
							if (flag)
							{
								text2 = StringTable.StringTable.G5uvKZJvJ(309638);
							}
						}
					}
				}
			}
			string text3;
			if (!ignoreDates)
			{
				// The dates are formatted into the query text with string.Format, so the result
				// follows the current culture's DateTime formatting.
				text3 = StringTable.StringTable.G5uvKZJvJ(309758) + string.Format(StringTable.StringTable.G5uvKZJvJ(309842), fromDate) + StringTable.StringTable.G5uvKZJvJ(309892) + string.Format(StringTable.StringTable.G5uvKZJvJ(309986), toDate) + StringTable.StringTable.G5uvKZJvJ(310036);
			}
			else
			{
				text3 = StringTable.StringTable.G5uvKZJvJ(310094);
			}
			List<string> list = new List<string>();
			PostgresDatabase postgresDatabase = new PostgresDatabase();
			// An extraFilter of -1 leaves out the extra clause entirely; any other value is
			// appended as its decimal text.
			string text4 = StringTable.StringTable.G5uvKZJvJ(310144) + text2 + StringTable.StringTable.G5uvKZJvJ(310392) + text + StringTable.StringTable.G5uvKZJvJ(310406) + AppEnvironment.DatabaseName + StringTable.StringTable.G5uvKZJvJ(310448) + text3 + StringTable.StringTable.G5uvKZJvJ(310462) + ((extraFilter == -1) ? "" : (StringTable.StringTable.G5uvKZJvJ(310530) + extraFilter.ToString())) + StringTable.StringTable.G5uvKZJvJ(310546);
			flag = AppEnvironment.MfKsAYpkO();
			if (!flag)
			{
				// When AppEnvironment.MfKsAYpkO() returns false, every occurrence of one fragment
				// is removed from the finished query text, so that fragment must appear exactly as
				// it does in the assembled string.
				text4 = text4.Replace(StringTable.StringTable.G5uvKZJvJ(310552), "");
			}
			Logger.Log(StringTable.StringTable.G5uvKZJvJ(310566) + text4);
			NpgsqlDataReader npgsqlDataReader = postgresDatabase.OpenReader(text4);
			Logger.Log(StringTable.StringTable.G5uvKZJvJ(310604));
			// Only column 0 is read; ToString turns a DBNull into an empty string, so null ids
			// come back as empty entries.
			while (npgsqlDataReader.Read())
			{
				list.Add(npgsqlDataReader[0].ToString());
			}
			Logger.Log(StringTable.StringTable.G5uvKZJvJ(310638));
			// The reader is closed before the connection, and both are closed only after every row
			// has been read.
			npgsqlDataReader.Close();
			postgresDatabase.CloseConnection();
			return list;
		}

		/// <summary>
		/// The third flag passed to FilterHands is always the negation of firstGameFlag.
		/// SelectedPlayerHands is copied with ToList, so later changes to the selection do not
		/// affect this pass. Enumerating the BlockingCollection through IEnumerable reads its items
		/// without taking them out.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static LeakReport BuildSituation(HandPredicate predicate, Stake stake, bool option, bool firstGameFlag, bool secondGameFlag, string filterName, bool ignoreDates, DateTime fromDate, DateTime toDate, int extraFilter)
		{
			Logger.Log(StringTable.StringTable.G5uvKZJvJ(310662));
			LeakReport leakReport = new LeakReport();
			double netBigBlinds;
			try
			{
				// Every accumulator starts at zero because callers treat a negative Score as a
				// loss and a zero AverageEquity as no all-in data.
				leakReport.Score = (leakReport.AverageEquity = 0.0);
				leakReport.EquitySum = 0.0;
				leakReport.AllInCount = 0.0;
				netBigBlinds = 0.0;
				Logger.Log(StringTable.StringTable.G5uvKZJvJ(310696));
				BlockingCollection<IHM2PlayerHand> blockingCollection = HandFilter.FilterHands(firstGameFlag, secondGameFlag, !firstGameFlag, ignoreDates, fromDate, toDate, filterName, stake, extraFilter, LeakBusterModule.pokerManager.SelectedPlayerHands.ToList<IHM2PlayerHand>());
				using (IEnumerator<IHM2PlayerHand> enumerator = ((IEnumerable<IHM2PlayerHand>)blockingCollection).GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						IHM2PlayerHand playerHand = enumerator.Current;
						if (predicate(playerHand))
						{
							HandSummary item = new HandSummary
							{
								PlayerHand = playerHand
							};
							// The big-blind total stays local and is used only to derive
							// BigBlindsPer100 after the loop.
							netBigBlinds += (double)playerHand.NetBigBlindsWon;
							leakReport.Score += (double)playerHand.NetAmountWon;
							// An EquityPCTWhenAllin of -1 is skipped, so only hands with an equity
							// value add to the all-in count and sum.
							if (playerHand.EquityPCTWhenAllin != -1)
							{
								leakReport.AllInCount += 1.0;
								leakReport.EquitySum += playerHand.EquityPCTWhenAllin;
							}
							leakReport.Hands.Add(item);
						}
					}
				}
				Logger.Log(StringTable.StringTable.G5uvKZJvJ(310730));
				if (leakReport.Hands.Count > 0)
				{
					// Example: 4 matching hands with a net of 6 big blinds give 6 * 100 / 4 = 150.
					// When no hand matches, BigBlindsPer100 is not assigned.
					leakReport.BigBlindsPer100 = netBigBlinds * 100.0 / (double)leakReport.Hands.Count;
				}
				if (leakReport.AllInCount > 0.0)
				{
					// Example: all-in equities of 40 and 70 give 110 / 2 = 55. Without the guard,
					// the division by zero would give NaN.
					leakReport.AverageEquity = leakReport.EquitySum / leakReport.AllInCount;
				}
			}
			catch (Exception ex)
			{
				// The exception is logged in full and then thrown again, so callers still see the
				// failure and get no partial report.
				Logger.LogAdvanced(ex.ToString());
				throw ex;
			}
			return leakReport;
		}
	}
}
