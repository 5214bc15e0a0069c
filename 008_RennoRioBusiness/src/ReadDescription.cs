/*
 * Decides whether one player's hand meets every criterion set on a ReadDescription. It returns a
 * verdict, a reason string, an opportunity ("candidate") flag and the name of the player whose
 * action satisfied a previous-action requirement. GetReadFromHand checks the criteria in a fixed
 * order: hand and game-type gates, board texture, per-street stacks and position, previous-action
 * sequences, action filters, preflop action lists, sizes and ranges, then the flop, turn and river
 * stages. Most failed checks write a reason into output and return false; when opportunities are
 * shown, some failures instead set isCandidate and clear read, so the remaining checks still run.
 * The method writes to the PlayerHand it receives, and some candidate paths end in
 * ProcessPassivity, while a surviving read or candidate must finally pass PreflopPassivity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using RennoRio.Business.Data;
using RennoRio.Business.Database;
using RennoRio.Business.ReadConditions;

namespace RennoRio.Business
{
	public partial class ReadDescription : ICloneable
	{
		/// <summary>
		/// Returns true only when the hand counts as a full read. output carries the reason for the
		/// last failure or candidate decision. isCandidate reports whether the hand is counted as
		/// an opportunity instead. guiltyParty names the player whose action last satisfied a
		/// previous-action requirement that was not marked must-not-happen. isIgnoreGameTypes skips
		/// the game, limit, table-type and tournament-speed gates. isIgnoreRange skips the
		/// must-showdown, hole-card and Omaha range checks and makes every street's hand-range test
		/// pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetReadFromHand(PlayerHand ph, List<ColorDefinition> colorDefinitions, List<AbstractPostgre> databases, bool isIgnoreGameTypes, out string output, out bool isCandidate, out string guiltyParty, bool isIgnoreRange = false)
		{
			// The plain final return hands back this flag. Steps that set it to false let later
			// checks keep running, but the hand can then no longer end as a read on that path;
			// only the ProcessPassivity handoffs return a result of their own.
			bool read = true;
			isCandidate = false;
			output = "";
			guiltyParty = "";

			// Composite reads are never matched hand by hand, so they always come back false with
			// isCandidate false.
			if (IsComposite)
			{
				output = "Readtype score stored for composite reads";
				isCandidate = false;
				return false;
			}
			// A zero MinimumAnte or MaximumAnte disables that bound. With MinimumAnte 10, a hand
			// ante of 5 is rejected. With MaximumAnte 10, an ante of 10 still passes because the
			// test is strict.
			if (MinimumAnte > 0 && MinimumAnte > ph.Hand.Ante)
			{
				output = "Hand ante was less than the specified minimum ante";
				isCandidate = false;
				return false;
			}
			if (MaximumAnte > 0 && MaximumAnte < ph.Hand.Ante)
			{
				output = "Hand ante was greater than the specified maximum ante";
				isCandidate = false;
				return false;
			}

			// The hand needs at least one Dealt entry in its ActionLog under the hand's HeroName;
			// a log without one fails the read.
			if (IsRequireDealtToHero && ph.Hand.ActionLog.Count(x => x.MyAction == TableActions.Dealt && x.PlayerName == ph.Hand.HeroName) == 0)
			{
				output = "This hand is not one in which the Game Guy was dealt in";
				isCandidate = false;
				return false;
			}

			// This block can rewrite ph.RiverHandClassification before any river range test reads
			// it, and the new value stays on the PlayerHand for later calls. It runs only for
			// Holdem hands that have a river board.
			if (IsRequireRiverHandToUseHoleCard && !string.IsNullOrEmpty(ph.Hand.RiverBoard) && !ph.Hand.IsOmaha)
			{
				// For any flush class, if the five board cards already make the flush and neither
				// hole card has a rank character of A, K, Q, J or T, the player's river class is
				// set to Nothing.
				if (ph.RiverHandClassification.In(HandClassifications.NutFlush,
												  HandClassifications.HighFlush,
												  HandClassifications.MidFlush,
												  HandClassifications.LowFlush))
				{
					if (ph.Hand.RiverBoardTexture.RiverflushDraw == FlushDraws.FiveFlush)
					{
						// Split() with no arguments splits on whitespace. MyHoleCards is therefore
						// read as two space-separated cards with the rank as each card's first
						// character; fewer than two cards would make the indexing throw.
						string[] holeCards = ph.TablePlayer.MyHoleCards.Split();
						if (!holeCards[0][0].In('A', 'K', 'Q', 'J', 'T')
							&& !holeCards[1][0].In('A', 'K', 'Q', 'J', 'T'))
						{
							ph.RiverHandClassification = HandClassifications.Nothing;
						}
					}
				}
				else
				{
					// Assuming two-character cards joined by single spaces, riverFlopBoard gets
					// the first two board cards and turnBoard the last three, so GetHandValue
					// rates the board on its own. For "Ah Kd 7c 7s 2h" this gives "Ah Kd" and "7c
					// 7s 2h".
					string riverFlopBoard = ph.Hand.RiverBoard.Substring(0, 5);
					string turnBoard = ph.Hand.RiverBoard.Substring(6);

					HandClassifications handValue = RennoRio.Business.Calculator.HandValues.GetHandValue(riverFlopBoard, turnBoard, false);
					// When the board alone gives the same class as the player, the class is
					// recomputed from the player's hole cards against each four-card subset of the
					// board.
					if (handValue == ph.RiverHandClassification)
					{
						HandClassifications realHandClassification = HandClassifications.Nothing;
						decimal winOdds = 0;
						// Each pass drops one board card. The first four passes remove a card and
						// its trailing space at offset i*3, and the last pass removes the final
						// two characters at offset 12. For "Ah Kd 7c 7s 2h", i=0 leaves "Kd 7c 7s
						// 2h" and i=4 leaves "Ah Kd 7c 7s".
						for (int i = 0; i < 5; i++)
						{
							string tempBoard;
							if (i < 4)
							{
								tempBoard = ph.Hand.RiverBoard.Remove(i * 3, 3).Trim();
							}
							else
							{
								tempBoard = ph.Hand.RiverBoard.Remove(i * 3, 2).Trim();
							}

							HandClassifications tempHandClassification = RennoRio.Business.Calculator.HandValues.GetHandValue(ph.TablePlayer.MyHoleCards, tempBoard, false);
							// WinOdds scores the hole cards on each four-card board. The subset
							// with the strictly highest odds supplies the class, so the earliest
							// subset wins a tie.
							decimal tempWinOdds = RennoRio.Business.Calculator.Calculator.WinOdds(ph.TablePlayer.MyHoleCards, tempBoard, 0, 1);
							if (tempWinOdds > winOdds)
							{
								winOdds = tempWinOdds;
								realHandClassification = tempHandClassification;
							}
							// Assigned on every pass, so after the loop it holds the class from
							// the best-scoring subset, or Nothing when no subset scored above
							// zero.
							ph.RiverHandClassification = realHandClassification;
						}
					}
				}
			}

			// A street that has action filters requires the hero to have acted on it. These three
			// checks reject such hands before any texture, stack or sequence work is done.
			if (ph.FlopActions.Count == 0 && FlopActionFilters.Count > 0)
			{
				isCandidate = false;
				output = "No flop actions found";
				return false;
			}

			if (ph.TurnActions.Count == 0 && TurnActionFilters.Count > 0)
			{
				isCandidate = false;
				output = "No turn actions found";
				return false;
			}

			if (ph.RiverActions.Count == 0 && RiverActionFilters.Count > 0)
			{
				isCandidate = false;
				output = "No river actions found";
				return false;
			}

			// Used by the previous-preflop-action scan, then reset and reused by the hero position
			// check further down.
			bool positionMatched = false;

			ConditionParameters readConditionParams = new ConditionParameters();
			readConditionParams.IsCandidate = isCandidate;
			readConditionParams.IsReturnFalse = false;
			// Holds the player stats most recently loaded through CacheManager inside the
			// previous-action scans.
			List<PlayerStats> ps = null;

			// Every read needs at least one hero preflop action. The later code indexes the first
			// and last preflop actions, which relies on this check.
			if (ph.PreFlopActions.Count == 0)
			{
				output = "No preflop actions found";
				return false;
			}

			// An empty GameLimits, GameTypes, TableTypes or TournamentSpeeds list lets any value
			// through, and all of these gates are skipped when isIgnoreGameTypes is set.
			if (!isIgnoreGameTypes)
			{
				if (!IsOmaha && ph.Hand.IsOmaha)
				{
					output = "Omaha hand not allowed for this read type";
					return false;
				}

				// Any hand not flagged as Omaha counts as Holdem here, so a read that allows
				// neither game rejects every hand.
				if (!IsHoldem && !ph.Hand.IsOmaha)
				{
					output = "Holdem hand not allowed for this read type";
					return false;
				}

				// A hand whose LimitType is None passes the limit gate whatever GameLimits holds.
				if (GameLimits.Count() > 0 && ph.Hand.LimitType != LimitTypes.None && !GameLimits.Contains(ph.Hand.LimitType))
				{
					output = "Game limit not allowed for this read type";
					return false;
				}

				if (GameTypes.Count() > 0 && !GameTypes.Contains(ph.Hand.HEMGameType))
				{
					output = "Game type " + ph.Hand.HEMGameType;
					return false;
				}
			}

			if (!isIgnoreGameTypes)
			{
				if (TableTypes.Count > 0 && !TableTypes.Contains(ph.Hand.Table.TableType))
				{
					output = "Table Type " + ph.Hand.Table.TableType;
					return false;
				}

				// Tournament speed is checked only on tournament tables; cash tables pass even
				// when speeds are listed.
				if (TournamentSpeeds.Count > 0 && ph.Hand.Table.IsTournament)
				{
					if (!TournamentSpeeds.Contains(ph.Hand.Table.TournamentSpeed))
					{
						output = "Tournament Speed " + ph.Hand.Table.TournamentSpeed;
						return false;
					}
				}
			}

			// The won and lost criteria apply only when exactly one of the two flags is set, and
			// both compare the loss with 110% of the amount won. With AmountWon 100 and AmountLost
			// 105, the hand still counts as won because 105 is not above 110. The lost test fails
			// the same hand because 105 is below 110.
			if (IsWonHand && !IsLostHand)
			{
				if (ph.Stats.AmountLost > ph.Stats.AmountWon * 1.1M)
				{
					output = "Hand did not meet won criteria";
					return false;
				}
			}
			else if (!IsWonHand && IsLostHand)
			{
				if (ph.Stats.AmountLost < ph.Stats.AmountWon * 1.1M)
				{
					output = "Hand did not meet lost criteria";
					return false;
				}
			}

			// The table chip bounds use the sum of the current Money of every player in
			// PlayersByName; a zero bound disables that side.
			if ((MinimumTotalTableChips > 0))
			{
				if (ph.Hand.PlayersByName.Values.Sum(x => x.Money) < MinimumTotalTableChips)
				{
					output = "The table's total amount of chips, " + ph.Hand.PlayersByName.Values.Sum(x => x.Money) + " is less than the specified minimum amount of chips allowed for this readtype.";
					return false;
				}
			}

			if (MaximumTotalTableChips > 0)
			{
				if (ph.Hand.PlayersByName.Values.Sum(x => x.Money) > MaximumTotalTableChips)
				{
					output = "The table's total amount of chips, " + ph.Hand.PlayersByName.Values.Sum(x => x.Money) + " is greater than the specified minimum amount of chips allowed for this readtype.";
					return false;
				}
			}

			// Each flop texture list works as a whitelist. An empty list skips the test, and a
			// non-empty list rejects a hand whose flop value is not listed.
			if (FlopHighCard.Count > 0)
			{
				// Flop texture filters reject a hand with no BoardTexture. The turn and river
				// texture filters below do the same through one shared check.
				if (ph.Hand.BoardTexture == null || !Has(FlopHighCard, ph.Hand.BoardTexture.flopHighCard))
				{
					output = "Hand did not meet flop high card criteria";
					isCandidate = false;
					return false;
				}
			}

			if (FlopSecondHighCard.Count > 0)
			{
				if (ph.Hand.BoardTexture == null || !Has(FlopSecondHighCard, ph.Hand.BoardTexture.flopSecondHighCard))
				{
					output = "Hand did not meet flop second high card criteria";
					isCandidate = false;
					return false;
				}
			}

			if (FlopThirdHighCard.Count > 0)
			{
				if (ph.Hand.BoardTexture == null || !Has(FlopThirdHighCard, ph.Hand.BoardTexture.flopThirdHighCard))
				{
					output = "Hand did not meet flop third high card criteria";
					isCandidate = false;
					return false;
				}
			}

			if (FlopBoardPairing.Count > 0)
			{
				if (ph.Hand.BoardTexture == null || !Has(FlopBoardPairing, ph.Hand.BoardTexture.DetailFlopBoardPairing))
				{
					output = "Hand did not meet flop pairing criteria";
					isCandidate = false;
					return false;
				}
			}

			if (FlopFlushDraws.Count > 0)
			{
				if (ph.Hand.BoardTexture == null || !Has(FlopFlushDraws, ph.Hand.BoardTexture.flopflushDraw))
				{
					output = "Hand did not meet flop flushdraws criteria";
					isCandidate = false;
					return false;
				}
			}

			if (FlopStraightDraws.Count > 0)
			{
				if (ph.Hand.BoardTexture == null || !Has(FlopStraightDraws, ph.Hand.BoardTexture.DetailFlopStraightDraw))
				{
					output = "Hand did not meet flop straightdraws criteria";
					isCandidate = false;
					return false;
				}
			}

			// A non-empty pattern must match the flop board through LowPatternMatcher. Both out
			// values go into the same variable, which is then ignored.
			if (!string.IsNullOrEmpty(FlopHighLowBoardPattern))
			{
				string dummy;
				if (!LowPatternMatcher.IsMatch(ph.Hand.FlopBoard, FlopHighLowBoardPattern, out dummy, out dummy))
				{
					output = "Hand did not meet flop board high-low pattern criteria";
					isCandidate = false;
					return false;
				}
			}

			// One guard covers every turn and river texture list, so the blocks below can read
			// BoardTexture members without null checks of their own. The high-low board patterns
			// are not part of this guard.
			if (ph.Hand.BoardTexture == null
				&& (TurnHighCard.Count > 0 || TurnSecondHighCard.Count > 0 || TurnThirdHighCard.Count > 0
					|| TurnBoardPairing.Count > 0 || TurnFlushDraws.Count > 0 || TurnStraightDraws.Count > 0
					|| RiverHighCard.Count > 0 || RiverSecondHighCard.Count > 0 || RiverThirdHighCard.Count > 0
					|| RiverBoardPairing.Count > 0 || RiverFlushDraws.Count > 0 || RiverStraightDraws.Count > 0))
			{
				output = "Hand did not meet turn or river board texture criteria";
				isCandidate = false;
				return false;
			}

			// IsTurnAlpha picks the alpha variant of the texture value for high card, pairing,
			// flush and straight. The second and third high card have no alpha variant and always
			// use the plain field.
			if (TurnHighCard.Count > 0)
			{
				if (IsTurnAlpha)
				{
					if (!TurnHighCard.Contains(ph.Hand.BoardTexture.turnHighCardAlpha))
					{
						output = "Hand did not meet turn high card criteria";
						isCandidate = false;
						return false;
					}
				}
				else
				{
					if (!TurnHighCard.Contains(ph.Hand.BoardTexture.turnHighCard))
					{
						output = "Hand did not meet turn high card criteria";
						isCandidate = false;
						return false;
					}
				}
			}

			if (TurnSecondHighCard.Count > 0)
			{
				if (!TurnSecondHighCard.Contains(ph.Hand.BoardTexture.turnSecondHighCard))
				{
					output = "Hand did not meet turn second high card criteria";
					isCandidate = false;
					return false;
				}
			}

			if (TurnThirdHighCard.Count > 0)
			{
				if (!TurnThirdHighCard.Contains(ph.Hand.BoardTexture.turnThirdHighCard))
				{
					output = "Hand did not meet turn third high card criteria";
					isCandidate = false;
					return false;
				}
			}

			if (TurnBoardPairing.Count > 0)
			{
				if (IsTurnAlpha)
				{
					if (!TurnBoardPairing.Contains(ph.Hand.BoardTexture.DetailTurnBoardPairingAlpha))
					{
						output = "Hand did not meet turn pairing criteria";
						isCandidate = false;
						return false;
					}
				}
				else
				{
					if (!TurnBoardPairing.Contains(ph.Hand.BoardTexture.DetailTurnBoardPairing))
					{
						output = "Hand did not meet turn pairing criteria";
						isCandidate = false;
						return false;
					}
				}
			}

			if (TurnFlushDraws.Count > 0)
			{
				if (IsTurnAlpha)
				{
					if (!TurnFlushDraws.Contains(ph.Hand.BoardTexture.TurnflushAlpha))
					{
						output = "Hand did not meet turn flushdraws criteria";
						isCandidate = false;
						return false;
					}
				}
				else
				{
					if (!TurnFlushDraws.Contains(ph.Hand.BoardTexture.TurnflushDraw))
					{
						output = "Hand did not meet turn flushdraws criteria";
						isCandidate = false;
						return false;
					}
				}
			}

			if (TurnStraightDraws.Count > 0)
			{
				if (IsTurnAlpha)
				{
					if (!TurnStraightDraws.Contains(ph.Hand.BoardTexture.DetailTurnStraightAlpha))
					{
						output = "Hand did not meet turn straightdraws criteria";
						isCandidate = false;
						return false;
					}
				}
				else
				{
					if (!TurnStraightDraws.Contains(ph.Hand.BoardTexture.DetailTurnStraightDraw))
					{
						output = "Hand did not meet turn straightdraws criteria";
						isCandidate = false;
						return false;
					}
				}
			}

			// Same as the flop pattern check, applied to the turn board string.
			if (!string.IsNullOrEmpty(TurnHighLowBoardPattern))
			{
				string dummy;
				if (!LowPatternMatcher.IsMatch(ph.Hand.TurnBoard, TurnHighLowBoardPattern, out dummy, out dummy))
				{
					output = "Hand did not meet turn board high-low pattern criteria";
					isCandidate = false;
					return false;
				}
			}

			// The river texture checks follow the turn pattern, with IsRiverAlpha choosing the
			// alpha fields. They call Has where the turn blocks call List.Contains.
			if (RiverHighCard.Count > 0)
			{
				if (IsRiverAlpha)
				{
					if (!Has(RiverHighCard, ph.Hand.BoardTexture.riverHighCardAlpha))
					{
						output = "Hand did not meet river high card criteria";
						isCandidate = false;
						return false;
					}
				}
				else
				{
					if (!Has(RiverHighCard, ph.Hand.BoardTexture.riverHighCard))
					{
						output = "Hand did not meet river high card criteria";
						isCandidate = false;
						return false;
					}
				}
			}

			if (RiverSecondHighCard.Count > 0)
			{
				if (!Has(RiverSecondHighCard, ph.Hand.BoardTexture.riverSecondHighCard))
				{
					output = "Hand did not meet river second high card criteria";
					isCandidate = false;
					return false;
				}
			}

			if (RiverThirdHighCard.Count > 0)
			{
				if (!Has(RiverThirdHighCard, ph.Hand.BoardTexture.riverThirdHighCard))
				{
					output = "Hand did not meet river third high card criteria";
					isCandidate = false;
					return false;
				}
			}

			if (RiverBoardPairing.Count > 0)
			{
				if (IsRiverAlpha)
				{
					if (!Has(RiverBoardPairing, ph.Hand.BoardTexture.DetailRiverBoardPairingAlpha))
					{
						output = "Hand did not meet river pairing criteria";
						isCandidate = false;
						return false;
					}
				}
				else
				{
					if (!Has(RiverBoardPairing, ph.Hand.BoardTexture.DetailRiverBoardPairing))
					{
						output = "Hand did not meet river pairing criteria";
						isCandidate = false;
						return false;
					}
				}
			}

			if (RiverFlushDraws.Count > 0)
			{
				if (IsRiverAlpha)
				{
					if (!Has(RiverFlushDraws, ph.Hand.BoardTexture.RiverflushAlpha))
					{
						output = "Hand did not meet river flushdraws criteria";
						isCandidate = false;
						return false;
					}
				}
				else
				{
					if (!Has(RiverFlushDraws, ph.Hand.BoardTexture.RiverflushDraw))
					{
						output = "Hand did not meet river flushdraws criteria";
						isCandidate = false;
						return false;
					}
				}
			}

			if (RiverStraightDraws.Count > 0)
			{
				if (IsRiverAlpha)
				{
					if (!Has(RiverStraightDraws, ph.Hand.BoardTexture.DetailRiverStraighAlpha))
					{
						output = "Hand did not meet river straightdraws criteria";
						isCandidate = false;
						return false;
					}
				}
				else
				{
					if (!Has(RiverStraightDraws, ph.Hand.BoardTexture.DetailRiverStraightDraw))
					{
						output = "Hand did not meet river straightdraws criteria";
						isCandidate = false;
						return false;
					}
				}
			}

			// Same as the flop pattern check, applied to the river board string.
			if (!string.IsNullOrEmpty(RiverHighLowBoardPattern))
			{
				string dummy;
				if (!LowPatternMatcher.IsMatch(ph.Hand.RiverBoard, RiverHighLowBoardPattern, out dummy, out dummy))
				{
					output = "Hand did not meet river board high-low pattern criteria";
					isCandidate = false;
					return false;
				}
			}

			// The effective flop stack is the EffectiveStack of the hero's first flop action.
			// Without flop actions, it falls back to the largest StartMoney among seated players,
			// capped at the hero's StartMoney. With seated stacks of 100, 250 and 80 and a hero
			// start of 150, the value is 150. It stays 0 when neither bound is set, and then both
			// checks below are skipped.
			decimal actualEffectiveFlopStack = 0;
			if (MinimumEffectiveFlopStack > 0 || MaximumEffectiveFlopStack > 0)
			{
				if (ph.FlopActions.Count > 0)
				{
					actualEffectiveFlopStack = ph.FlopActions[0].EffectiveStack;
				}
				else
				{
					IEnumerable<TablePlayer> flopPlayers = ph.Hand.PlayersByName.Values.Where(x => x.IsSittingOut == false && x.IsSittingIn);
					if (flopPlayers.Count() > 0)
					{
						actualEffectiveFlopStack = flopPlayers.Select(x => x.StartMoney).Max();
					}
					if (actualEffectiveFlopStack > ph.TablePlayer.StartMoney)
					{
						actualEffectiveFlopStack = ph.TablePlayer.StartMoney;
					}
				}
			}

			if (MinimumEffectiveFlopStack > 0 && actualEffectiveFlopStack < MinimumEffectiveFlopStack)
			{
				output = "Hand did not meet minimum flop stack size requirement";
				return false;
			}

			if (MaximumEffectiveFlopStack > 0 && actualEffectiveFlopStack > MaximumEffectiveFlopStack)
			{
				output = "Hand did not meet maximum flop stack size requirement";
				return false;
			}

			// The must-act and must-not-act flags only test whether the hero has any flop action,
			// so setting both fails every hand.
			if (IsMustActFlop && ph.FlopActions.Count == 0)
			{
				output = "\"Must Act Flop\" criterium not met";
				isCandidate = false;
				return false;
			}

			if (IsMustNotActFlop && ph.FlopActions.Count > 0)
			{
				output = "\"Must NOT Act Flop\" criterium not met";
				isCandidate = false;
				return false;
			}

			// FlopInPosition and FlopMultiway list the allowed boolean outcomes. Multiway means
			// more than two players saw the flop, so a heads-up flop gives false and passes only a
			// list that contains false.
			if (FlopInPosition.Count > 0)
			{
				if (!FlopInPosition.Contains(ph.IsFlopInPosition))
				{
					output = "In Position criterium not met";
					isCandidate = false;
					return false;
				}
			}

			if (FlopMultiway.Count > 0)
			{
				if (!FlopMultiway.Contains(ph.Hand.PlayersSawFlop > 2))
				{
					output = "Multiway criterium not met";
					isCandidate = false;
					return false;
				}
			}

			// The turn effective-stack bounds read the hero's first turn action, so a hero with no
			// turn action fails whenever either bound is set.
			if (MinimumEffectiveTurnStack > 0)
			{
				if (ph.TurnActions.Count == 0)
				{
					output = "This reader has a requirement on the turn effective stack size, but the player did not act on the turn";
					isCandidate = false;
					return false;
				}
				decimal effectiveStack = ph.TurnActions.First().EffectiveStack;
				if (effectiveStack < MinimumEffectiveTurnStack)
				{
					output = "Hand did not meet minimum turn stack size requirement";
					isCandidate = false;
					return false;
				}
			}

			if (MaximumEffectiveTurnStack > 0)
			{
				if (ph.TurnActions.Count == 0)
				{
					output = "This reader has a requirement on the turn effective stack size, but the player did not act on the turn";
					isCandidate = false;
					return false;
				}
				decimal effectiveStack = ph.TurnActions.First().EffectiveStack;
				if (effectiveStack > MaximumEffectiveTurnStack)
				{
					output = "Hand did not meet maximum turn stack size requirement";
					isCandidate = false;
					return false;
				}
			}

			// Same as the flop flags, applied to turn actions; the turn position and multiway
			// lists work like the flop ones, using PlayersSawTurn.
			if (IsMustActTurn && ph.TurnActions.Count == 0)
			{
				output = "\"Must Act Turn\" criterium not met";
				isCandidate = false;
				return false;
			}

			if (IsMustNotActTurn && ph.TurnActions.Count > 0)
			{
				output = "\"Must NOT Act Turn\" criterium not met";
				isCandidate = false;
				return false;
			}

			if (TurnInPosition.Count > 0)
			{
				if (!TurnInPosition.Contains(ph.IsTurnInPosition))
				{
					output = "In Positoin criterium not met";
					isCandidate = false;
					return false;
				}
			}

			if (TurnMultiway.Count > 0)
			{
				if (!TurnMultiway.Contains(ph.Hand.PlayersSawTurn > 2))
				{
					output = "Multiway criterium not met";
					isCandidate = false;
					return false;
				}
			}

			// The river bounds follow the turn ones, using the hero's first river action. These
			// failures do not write isCandidate again; it is still false at this point.
			if (MinimumEffectiveRiverStack > 0)
			{
				if (ph.RiverActions.Count == 0)
				{
					output = "This reader has a requirement on the river effective stack size, but the player did not act on the river";
					return false;
				}
				decimal effectiveStack = ph.RiverActions.First().EffectiveStack;
				if (effectiveStack < MinimumEffectiveRiverStack)
				{
					output = "Hand did not meet minimum turn stack size requirement";
					return false;
				}
			}

			if (MaximumEffectiveRiverStack > 0)
			{
				if (ph.RiverActions.Count == 0)
				{
					output = "This reader has a requirement on the river effective stack size, but the player did not act on the river";
					return false;
				}
				decimal effectiveStack = ph.RiverActions.First().EffectiveStack;
				if (effectiveStack > MaximumEffectiveRiverStack)
				{
					output = "Hand did not meet maximum turn stack size requirement";
					return false;
				}
			}

			// Same as the flop flags, applied to river actions, followed by the river position and
			// multiway lists.
			if (IsMustActRiver && ph.RiverActions.Count == 0)
			{
				output = "\"Must Act River\" criterium not met";
				isCandidate = false;
				return false;
			}

			if (IsMustNotActRiver && ph.RiverActions.Count > 0)
			{
				output = "\"Must NOT Act River\" criterium not met";
				isCandidate = false;
				return false;
			}

			if (RiverInPosition.Count > 0)
			{
				if (!RiverInPosition.Contains(ph.IsRiverInPosition))
				{
					output = "In Position criterium not met";
					isCandidate = false;
					return false;
				}
			}

			if (RiverMultiway.Count > 0)
			{
				if (!RiverMultiway.Contains(ph.Hand.PlayersSawRiver > 2))
				{
					output = "Multiway criterium not met";
					isCandidate = false;
					return false;
				}
			}

			// Index into PreflopActionsLog of the last entry that satisfied a previous-action
			// requirement. Each requirement searches only the entries after it, so the
			// requirements must be met in list order. If the first is met at index 2, the second
			// starts its search at index 3.
			int lastActionIndex = -1;

			foreach (PreviousPreflopAction p in this.PreviousPreflopactions)
			{
				// Marks that the current requirement is satisfied. The stats branches set it and
				// then continue, so the check at the top of the next pass is what ends the scan
				// for them.
				bool positionUsed = false;

				int i = -1;
				foreach (PreflopAction pa in ph.Hand.PreflopActionsLog)
				{
					i++;
					positionMatched = false;
					if (i <= lastActionIndex)
					{
						continue;
					}

					if (positionUsed)
					{
						break;
					}

					// A required action also fails the read as soon as the scan reaches a log
					// entry by the hero with the same action as the hero's last preflop action.
					if (pa.PlayerHand.TablePlayer.Name == ph.TablePlayer.Name && pa.MyAction == ph.PreFlopActions[ph.PreFlopActions.Count - 1].MyAction && !p.IsActionHadToNotHappen)
					{
						output = "Action " + p.Description + " exactly the same as this action found in the pre-hero actions. This reader is only valid if this action has NOT been performed by this player or another player before Hero's first preflop action.";
						isCandidate = false;
						return false;
					}

					// When any position constraint is set, entries whose acting player matches
					// neither the Positions list nor the distance range are skipped.
					bool atLeastOnePositionCouldMatch = false;
					if (p.Positions.Count > 0 || p.MinimumDistanceFromButton != 0 || p.MaximumDistanceFromButton != 0)
					{
						atLeastOnePositionCouldMatch = true;
					}

					if (p.Positions.Count > 0 && p.Positions.Contains(pa.PlayerHand.ExactPosition))
					{
						positionMatched = true;
					}

					// A distance bound of 0 means unset, and with both bounds unset
					// distanceInRange is false, so only the Positions list can match. For example,
					// with no Positions, a minimum of 2 and a maximum of 4, a player at distance 3
					// matches and one at distance 5 does not.
					bool distanceInRange = true;
					if (p.MinimumDistanceFromButton != 0 && pa.PlayerHand.DistanceFromButton < p.MinimumDistanceFromButton)
					{
						distanceInRange = false;
					}
					if (p.MaximumDistanceFromButton != 0 && pa.PlayerHand.DistanceFromButton > p.MaximumDistanceFromButton)
					{
						distanceInRange = false;
					}
					if (p.MinimumDistanceFromButton == 0 && p.MaximumDistanceFromButton == 0)
					{
						distanceInRange = false;
					}
					positionMatched = positionMatched ? true : distanceInRange;

					if (atLeastOnePositionCouldMatch && !positionMatched)
					{
						continue;
					}

					// Each nested test below is written as not(reject). An entry reaches the
					// matching code only when every configured constraint holds; an entry that
					// fails any test just lets the scan move on to the next log entry.
					if (!(p.MaximumDistanceFromButton > 0 && ((pa.PlayerHand.DistanceFromButton > p.MaximumDistanceFromButton || pa.PlayerHand.DistanceFromButton < 0)) && !positionMatched))
					{
						if (!(p.Preflopactions.Count > 0 && !p.Preflopactions.Contains(pa.MyAction)))
						{
							if (!(p.StackSizes.Count > 0 && !p.StackSizes.Contains(pa.PlayerHand.StackClassification)))
							{
								if (!(p.MinimumStackSize > 0 && (pa.PlayerHand.BigBlinds < p.MinimumStackSize)))
								{
									if (!(p.MaximumStackSize > 0 && (pa.PlayerHand.BigBlinds > p.MaximumStackSize)))
									{
										// Open raise size is measured in big blinds: an amount of
										// 6 with a big blind of 2 gives 3, which passes a minimum
										// of 2.5. When either bound is set, only OpenMinRaise,
										// OpenOverBet and OpenRaise actions can satisfy the
										// requirement.
										if (!(p.MinimumOpenRaise > 0 && (!(pa.MyAction.In(PreflopActions.OpenMinRaise, PreflopActions.OpenOverBet, PreflopActions.OpenRaise)) || ((pa.Amount / ph.Hand.BigBlind) < p.MinimumOpenRaise))))
										{
											if (!(p.MaximumOpenRaise > 0 && (!(pa.MyAction.In(PreflopActions.OpenMinRaise, PreflopActions.OpenOverBet, PreflopActions.OpenRaise)) || ((pa.Amount / ph.Hand.BigBlind) > p.MaximumOpenRaise))))
											{
												// The raise-ratio bounds need a Raise reaction that
												// is not an open raise; any other action fails as
												// soon as a bound is set.
												if (!(p.MinimumPreflopRaiseRatio > 0 && (pa.MyReaction != TableActions.Raise || pa.MyTinyAction == TinyPreflopActions.OpenRaise || (pa.RaiseRatio < p.MinimumPreflopRaiseRatio))))
												{
													if (!(p.MaximumPreflopRaiseRatio > 0 && (pa.MyReaction != TableActions.Raise || pa.MyTinyAction == TinyPreflopActions.OpenRaise || (pa.RaiseRatio > p.MaximumPreflopRaiseRatio))))
													{
														// IsFoldedToPlayer requires an empty LastBettorName
														// and no limpers before the action.
														if (!(p.IsFoldedToPlayer && (pa.LastBettorName != "" || pa.LimpCount > 0)))
														{
															if (!(p.IsVersusHero && pa.PlayerHand.TablePlayer.Name != pa.PlayerHand.Hand.HeroName))
															{
																// The recipient is the hand under evaluation.
																// IsPlayerHadToBeRecipient needs the entry to belong
																// to ph, and IsPlayerHadToNOTBeRecipient needs it to
																// belong to someone else.
																if (!(p.IsPlayerHadToBeRecipient && pa.PlayerHand != ph))
																{
																	if (!(p.IsPlayerHadToNOTBeRecipient && pa.PlayerHand == ph))
																	{
																		// Exclusivity checks every preflop action of the
																		// acting player against the requirement's action
																		// list. A mismatch clears read and records the
																		// reason, but it does not stop the scan or return.
																		if (p.IsActionsExclusive)
																		{
																			foreach (PreflopAction pa2 in pa.PlayerHand.PreFlopActions)
																			{
																				if (!p.Preflopactions.Contains(pa2.MyAction))
																				{
																					output = "Exclusive action not complied with: " + pa2.MyAction.ToString() + ". Read not valid.";
																					read = false;
																				}
																			}
																		}

																		// With colour definitions, the entry matches when
																		// any stat loaded for the acting player meets any
																		// listed definition. The continue then moves to the
																		// next log entry in both cases, so an unmatched
																		// entry leaves the search running.
																		if (p.PlayerColorDefinitions.Count > 0)
																		{
																			ps = CacheManager.GetPlayerStats(pa.PlayerHand.TablePlayer.Player, databases, ph.Hand.Table.Site);
																			foreach (var cd in p.PlayerColorDefinitions)
																			{
																				if (positionUsed)
																				{
																					break;
																				}
																				foreach (var stat in ps)
																				{
																					var searchedStat = stat;

																					string statDescriptions = "";
																					if (cd.IsStatsMeetCriteria(pa.PlayerHand.TablePlayer.Name, ph.Hand.Table.Site, searchedStat, databases, false, out statDescriptions))
																					{
																						lastActionIndex = i;
																						if (!p.IsActionHadToNotHappen)
																						{
																							guiltyParty = pa.PlayerHand.TablePlayer.Name;
																						}
																						positionUsed = true;
																						break;
																					}
																				}
																			}
																			continue;
																		}

																		// PlayerClasses names colour definitions by the
																		// alphanumeric form of their Description. Only those
																		// definitions from the colorDefinitions argument are
																		// tried, in the same way as the branch above.
																		if (p.PlayerClasses.Count > 0)
																		{
																			ps = CacheManager.GetPlayerStats(pa.PlayerHand.TablePlayer.Player, databases, ph.Hand.Table.Site);
																			foreach (var cd in colorDefinitions)
																			{
																				if (positionUsed)
																				{
																					break;
																				}

																				if (!p.PlayerClasses.Contains(cd.Description.ToString().ToAlphanumeric()))
																				{
																					continue;
																				}
																				string statDescriptions = "";
																				foreach (var stat in ps)
																				{
																					var searchedStat = stat;

																					if (cd.IsStatsMeetCriteria(pa.PlayerHand.TablePlayer.Name, ph.Hand.Table.Site, searchedStat, databases, false, out statDescriptions))
																					{
																						lastActionIndex = i;
																						if (!p.IsActionHadToNotHappen)
																						{
																							guiltyParty = pa.PlayerHand.TablePlayer.Name;
																						}
																						positionUsed = true;
																						break;
																					}
																				}
																			}
																			continue;
																		}

																		// With no stats filter, the first entry that passes
																		// every constraint satisfies the requirement.
																		lastActionIndex = i;
																		if (!p.IsActionHadToNotHappen)
																		{
																			guiltyParty = pa.PlayerHand.TablePlayer.Name;
																		}
																		positionUsed = true;
																		break;
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}

				// A required action that was never matched fails the read, and a must-not-happen
				// action fails it when it was matched.
				if (!positionUsed && !p.IsActionHadToNotHappen)
				{
					output = "Action " + p.Description + " not found in the pre-hero actions.";
					isCandidate = false;
					return false;
				}

				if (positionUsed && p.IsActionHadToNotHappen)
				{
					output = "Action " + p.Description + " only valid if this action has NOT been performed by another player before Hero's first preflop action.";
					isCandidate = false;
					return false;
				}
			}

			// Preflop action filters are alternatives. The first filter with a valid response ends
			// the loop, and the failure reason kept is the one from the last filter tried.
			if (PreflopActionFilters.Count > 0)
			{
				bool somethingMatched = false;
				bool opportunityMatched = false;
				string failureOutput = "";

				foreach (PlayerActionFilterCollection filter in PreflopActionFilters)
				{
					ActionValidityResponse response = null;
					// When PreflopFilterMappings has the filter's ID, the response is cached in
					// ph.ActionFilterResults under the mapped key and reused by later reads of the
					// same PlayerHand. Unmapped filters are evaluated every time and never stored.
					if (PreflopFilterMappings.ContainsKey(filter.ID) && ph.ActionFilterResults.ContainsKey(PreflopFilterMappings[filter.ID]))
					{
						response = ph.ActionFilterResults[PreflopFilterMappings[filter.ID]];
					}
					else
					{
						response = filter.GetValidityResponse(ph.Hand.PreflopPlayerActions, ph.TablePlayer, ActionStreets.PreFlop);
						if (PreflopFilterMappings.ContainsKey(filter.ID))
						{
							ph.ActionFilterResults.Add(PreflopFilterMappings[filter.ID], response);
						}
					}

					// A valid response records on the PlayerHand where, and on which street, the
					// sequence was satisfied.
					if (response.IsValid)
					{
						ph.LastSequenceSatisfiedActionIndex = response.LastResult;
						ph.LastSequenceSatisfiedStreet = ActionStreets.PreFlop;
					}

					// The preflop effective-stack bounds are checked inside the filter loop, once
					// for each filter tried. A filter whose every step ignores the recipient gives
					// no reference, and the read fails.
					if (MinimumEffectivePreflopStack > 0 || MaximumEffectivePreflopStack > 0)
					{
						PlayerActionFilter firstRecipientFiltered = filter.ActionSequence.FirstOrDefault(x => !x.IgnoreReciepient);
						if (firstRecipientFiltered == null)
						{
							failureOutput = "Too much filtering done to calculate effective stack";
							isCandidate = false;
							output = failureOutput;
							return false;
						}
						// A non-zero SequenceEffective is compared directly; otherwise a reference
						// action is searched for below.
						if (ph.SequenceEffective != 0)
						{
							if (MinimumEffectivePreflopStack > 0 && ph.SequenceEffective < MinimumEffectivePreflopStack)
							{
								output = "Preflop Effective Stack was " + ph.SequenceEffective + " but should've been more than ";
								isCandidate = false;
								return false;
							}

							if (MaximumEffectivePreflopStack > 0 && ph.SequenceEffective > MaximumEffectivePreflopStack)
							{
								output = "Preflop Effective Stack was " + ph.SequenceEffective + " but should've been less than ";
								isCandidate = false;
								return false;
							}
						}
						else
						{
							// The reference search goes in this order. First, the first unfiltered
							// action whose player is the last preflop raiser. Then the log entry
							// at the absolute value of the response's LastResult. Blind and ante
							// posts are discarded. Last, the first unfiltered action by a player
							// other than the hero.
							var pfAction = ph.PreFlopActions.FirstOrDefault(x => (!x.Filtered)
								&& x.PlayerHand.TablePlayer.Name == ph.Hand.LastPreflopRaiserName);

							if (pfAction == null && ph.Hand.PreflopActionsLog.Count > Math.Abs(response.LastResult))
							{
								// The index is range-checked before the lookup; any exception
								// leaves pfAction null so the next fallback runs.
								try
								{
									pfAction = ph.Hand.PreflopActionsLog[Math.Abs(response.LastResult)];
								}
								catch
								{
								}
							}

							if (pfAction != null)
							{
								if (pfAction.MyAction.In(PreflopActions.PostAnte, PreflopActions.PostBig, PreflopActions.PostSmall, PreflopActions.PostDead))
								{
									pfAction = null;
								}
							}
							if (pfAction == null)
							{
								pfAction = ph.PreFlopActions.FirstOrDefault(x => (!x.Filtered
									&& x.PlayerHand.TablePlayer != ph.TablePlayer));
							}

							if (pfAction == null)
							{
								output = "Couldn't find a proper preflop action to use as effective stack reference";
								isCandidate = false;
								return false;
							}

							if (MinimumEffectivePreflopStack > 0 && pfAction.EffectiveStack < MinimumEffectivePreflopStack)
							{
								output = "Preflop Effective Stack using preflop posting method was " + pfAction.EffectiveStack + " but should've been more than ";
								isCandidate = false;
								return false;
							}

							if (MaximumEffectivePreflopStack > 0 && pfAction.EffectiveStack > MaximumEffectivePreflopStack)
							{
								output = "Preflop Effective Stack using preflop posting method was " + pfAction.EffectiveStack + " but should've been less than ";
								isCandidate = false;
								return false;
							}
						}
					}

					// A response can flag an opportunity even when it is invalid; that counts only
					// when opportunities are shown and are not decided by the range.
					if (response.IsOpportunity && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
					{
						opportunityMatched = true;
					}

					if (!response.IsValid)
					{
						failureOutput = response.Reason;
					}
					else
					{
						somethingMatched = true;
						break;
					}
				}

				// With no valid filter the read is lost. Without an opportunity, or when any
				// postflop action filters exist, the hand fails outright. Otherwise isCandidate,
				// still false at this point, is flipped to true, and the remaining checks run for
				// an opportunity.
				if (!somethingMatched)
				{
					read = false;
					if (!opportunityMatched)
					{
						output = failureOutput;
						isCandidate = false;
						return false;
					}

					if (FlopActionFilters.Count > 0 || TurnActionFilters.Count > 0 || RiverActionFilters.Count > 0)
					{
						failureOutput = failureOutput + ". Also, candidate can't progress further because of postflop action filters..";
						output = failureOutput;
						isCandidate = false;
						return false;
					}

					if (isCandidate)
					{
						isCandidate = false;
					}
					else
					{
						isCandidate = true;
					}
					output = failureOutput;
				}
			}

			// Looks at the hero's first preflop action, or the second one when the first is a
			// small, big or dead blind post. That action must have no earlier bettor and no
			// limpers.
			if (IsFoldedToPlayerPreflop)
			{
				var pa = ph.PreFlopActions[0];

				if (pa.MyAction.In(PreflopActions.PostSmall, PreflopActions.PostBig, PreflopActions.PostDead))
				{
					if (ph.PreFlopActions.Count < 2)
					{
						output = "Hero has to be in the blinds for this reader to work.";
						isCandidate = false;
						return false;
					}
					pa = ph.PreFlopActions[1];
				}

				if (pa.LastBettorName != "" || pa.LimpCount > 0)
				{
					output = "This reader required Hero to be first to act postblind.";
					isCandidate = false;
					return false;
				}
			}

			// Set when a missed Preflopactions entry turned the hand into a candidate; the manual
			// reraise and open-raise checks below still accept such a hand as a candidate.
			bool candidateIsStatic = false;
			// This block is skipped for an empty list and for a list of 25 or more entries.
			if (Preflopactions.Count > 0 && Preflopactions.Count < 25)
			{
				bool actionMatched = false;

				// For the first non-None entry, the hero having any preflop action that does not
				// ignore the recipient is enough to set actionMatched. The effective-stack bounds
				// are first tested against the first such action.
				foreach (PreflopActions pfa in Preflopactions.Where(x => x != PreflopActions.None).ToList())
				{
					if (ph.PreFlopActions.Where(pflaction => pflaction.IgnoreReciepient == false).Count() > 0)
					{
						if (MinimumEffectivePreflopStack > 0 || MaximumEffectivePreflopStack > 0)
						{
							PreflopAction firstRecipient = ph.PreFlopActions.First(pflaction => pflaction.IgnoreReciepient == false);

							if (MinimumEffectivePreflopStack > 0 && firstRecipient.EffectiveStack < MinimumEffectivePreflopStack)
							{
								output = "Preflop Effective Stack using preflop posting method was " + firstRecipient.EffectiveStack + " but should've been more than ";
								return false;
							}

							if (MaximumEffectivePreflopStack > 0 && firstRecipient.EffectiveStack > MaximumEffectivePreflopStack)
							{
								output = "Preflop Effective Stack using preflop posting method was " + firstRecipient.EffectiveStack + " but should've been less than ";
								return false;
							}
						}

						actionMatched = true;
						break;
					}
				}

				// A list without a None entry always counts as matched, so the miss handling below
				// runs only when None is listed.
				if (Preflopactions.Where(x => x == PreflopActions.None).Count() == 0)
				{
					actionMatched = true;
				}

				if (!actionMatched)
				{
					output = "Specified preflop action not found in pre-hero actions";

					// On a miss, the effective-stack bounds use the last unfiltered action by the
					// last preflop raiser, and the read fails when there is none.
					if (MinimumEffectivePreflopStack > 0 || MaximumEffectivePreflopStack > 0)
					{
						var pfAction = ph.PreFlopActions.LastOrDefault(x => (!x.Filtered
							&& x.PlayerHand.TablePlayer.Name == ph.Hand.LastPreflopRaiserName));

						if (pfAction == null)
						{
							output = "Couldn't find a proper preflop action to use as effective stack reference";
							isCandidate = false;
							return false;
						}

						if (MinimumEffectivePreflopStack > 0 && pfAction.EffectiveStack < MinimumEffectivePreflopStack)
						{
							output = "Preflop Effective Stack using preflop posting method was below the minimum";
							return false;
						}

						if (MaximumEffectivePreflopStack > 0 && pfAction.EffectiveStack > MaximumEffectivePreflopStack)
						{
							output = "Preflop Effective Stack using preflop posting method was above the maximum";
							return false;
						}
					}

					// A miss becomes a static candidate only when opportunities are shown and are
					// not range-determined; otherwise the hand fails.
					if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
					{
						candidateIsStatic = true;
						isCandidate = true;
						read = false;
					}
					else
					{
						isCandidate = false;
						return false;
					}
				}

				// A listed None also requires the hero's last preflop action to have enum value 0.
				if (Preflopactions.Contains(PreflopActions.None) == true)
				{
					if (ph.PreFlopActions.Count == 0 || (int)(ph.PreFlopActions[ph.PreFlopActions.Count - 1].MyAction) != 0)
					{
						output = "Specified preflop action not found in pre-hero actions";
						if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
				// Exclusivity runs only while read is still true. A list holding only the value-0
				// action forbids any hero action that does not ignore the recipient. Otherwise,
				// once a listed action has been seen, a later unlisted one fails the read. With
				// the list {Call}, Call then Raise fails, while Raise then Call passes.
				if (IsPreflopActionsExclusive)
				{
					if (read == true)
					{
						if (Preflopactions.Count == 1 && (int)(Preflopactions[0]) == 0)
						{
							if (ph.PreFlopActions.Where(pflAct => pflAct.IgnoreReciepient == false).Count() > 0)
							{
								output = "Exclusive action not complied with. Read not valid.";
								read = false;
								if (IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
								{
									isCandidate = true;
								}
							}
						}
						else
						{
							bool foundPreviousMatched = false;
							foreach (PreflopAction pa in ph.PreFlopActions)
							{
								if (Preflopactions.Contains(pa.MyAction))
								{
									foundPreviousMatched = true;
								}
								else if (foundPreviousMatched)
								{
									output = "Exclusive action not complied with: " + pa.MyAction.ToString() + ". Read not valid.";
									return false;
								}
							}
						}
					}
				}
			}

			// rrr is the hero's reraise used for the ratio bounds. With no previous-action match,
			// it is the hero's first action that does not ignore the recipient. Otherwise it is
			// the last hero log entry after the matched index with a positive RaiseRatio, and it
			// stays null when there is none.
			PreflopAction rrr = null;
			if (IsManualReraise)
			{
				if (ph.PreFlopActions.Where(pflaction => pflaction.IgnoreReciepient == false).Count() == 0)
				{
					output = "No preflop actions found. Read not valid.";
					// This candidate fallback also accepts a static candidate from the
					// Preflopactions block, but never when None is listed in Preflopactions.
					if ((isCandidate == false || candidateIsStatic)
						&& IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && !Preflopactions.Contains(PreflopActions.None))
					{
						isCandidate = true;
						read = false;
					}
					else
					{
						isCandidate = false;
						return false;
					}
				}
				else
				{
					List<PreflopAction> ourActions = new List<PreflopAction>(ph.PreFlopActions.Where(pflAct => pflAct.IgnoreReciepient == false));
					if (lastActionIndex == -1)
					{
						rrr = ourActions[0];
					}
					else
					{
						for (int i = lastActionIndex + 1; i < ph.Hand.PreflopActionsLog.Count; i++)
						{
							if (ph.Hand.PreflopActionsLog[i].PlayerName == ph.TablePlayer.Name && ph.Hand.PreflopActionsLog[i].RaiseRatio > 0)
							{
								rrr = ph.Hand.PreflopActionsLog[i];
							}
						}
					}

					// A missing reraise, or a ratio outside a non-zero bound, fails the range.
					// With a minimum of 2.5, a ratio of 3 passes and a ratio of 2 fails.
					bool reraiseWithinRange = true;
					if (rrr != null)
					{
						if (MinimumPreflopRaiseRatio > 0 && MinimumPreflopRaiseRatio > rrr.RaiseRatio)
						{
							reraiseWithinRange = false;
						}
						if (MaximumPreflopRaiseRatio > 0 && MaximumPreflopRaiseRatio < rrr.RaiseRatio)
						{
							reraiseWithinRange = false;
						}
					}
					else
					{
						reraiseWithinRange = false;
					}
					if (reraiseWithinRange == false)
					{
						output = "No preflop re raise found. Read not valid.";
						if ((isCandidate == false || candidateIsStatic)
							&& IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && !Preflopactions.Contains(PreflopActions.None))
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
			}

			PreflopAction or = null;
			if (IsManualOpenRaise)
			{
				if (ph.PreFlopActions.Where(pflaction => pflaction.IgnoreReciepient == false).Count() == 0)
				{
					output = "No preflop actions found. Read not valid.";
					if ((isCandidate == false || candidateIsStatic)
						&& IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && !Preflopactions.Contains(PreflopActions.None))
					{
						isCandidate = true;
						read = false;
					}
					else
					{
						isCandidate = false;
						return false;
					}
				}
				else
				{
					// The open raise is the hero's first action that does not ignore the
					// recipient, sized in big blinds. An amount of 7 with a big blind of 2 gives
					// 3.5, which fails a maximum of 3. The action type itself is not checked.
					or = ph.PreFlopActions.First(pflaction => pflaction.IgnoreReciepient == false);
					decimal bbbMulti = or.Amount / ph.Hand.BigBlind;
					bool reraiseWithinRange = true;
					if (MinimumManualOpenRaise > 0 && bbbMulti < MinimumManualOpenRaise)
					{
						reraiseWithinRange = false;
					}
					if (MaximumManualOpenRaise > 0 && bbbMulti > MaximumManualOpenRaise)
					{
						reraiseWithinRange = false;
					}
					if (reraiseWithinRange == false)
					{
						output = "No preflop open raise found within range. Read not valid.";
						if ((isCandidate == false || candidateIsStatic)
							&& IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && !Preflopactions.Contains(PreflopActions.None))
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
			}

			// The pot-size bounds are in big blinds: a pot of 30 with a big blind of 2 gives 15,
			// which fails a minimum of 20.
			decimal actualEffectivePotSize = ph.Hand.PotSize / ph.Hand.BigBlind;
			if (MinimumPotSize > 0 && actualEffectivePotSize < MinimumPotSize)
			{
				output = "Pot size not big enough";
				isCandidate = false;
				return false;
			}
			if (MaximumPotSize > 0 && actualEffectivePotSize > MaximumPotSize)
			{
				output = "Pot size too big";
				isCandidate = false;
				return false;
			}

			// A street's pot bounds need the next board to exist. Preflop pot bounds need a flop,
			// flop pot bounds a turn, and turn pot bounds a river.
			if (MinimumPreflopPotSize > 0 || MaximumPreflopPotSize > 0)
			{
				if (string.IsNullOrEmpty(ph.Hand.FlopBoard))
				{
					output = "No flop seen so no preflop potsize";
					isCandidate = false;
					return false;
				}
			}

			if (MinimumPreflopPotSize > 0 && ph.Hand.PreflopPotSize < MinimumPreflopPotSize)
			{
				output = "Preflop pot size not big enough";
				isCandidate = false;
				return false;
			}
			if (MaximumPreflopPotSize > 0 && ph.Hand.PreflopPotSize > MaximumPreflopPotSize)
			{
				output = "Preflop pot size too big";
				isCandidate = false;
				return false;
			}

			if (MinimumFlopPotSize > 0 || MaximumFlopPotSize > 0)
			{
				if (string.IsNullOrEmpty(ph.Hand.TurnBoard))
				{
					output = "No turn so no flop potsize";
					isCandidate = false;
					return false;
				}
			}

			if (MinimumFlopPotSize > 0 && ph.Hand.FlopPotSize < MinimumFlopPotSize)
			{
				output = "Flop pot size not big enough";
				isCandidate = false;
				return false;
			}
			if (MaximumFlopPotSize > 0 && ph.Hand.FlopPotSize > MaximumFlopPotSize)
			{
				output = "Flop pot size too big";
				isCandidate = false;
				return false;
			}

			if (MinimumTurnPotSize > 0 || MaximumTurnPotSize > 0)
			{
				if (string.IsNullOrEmpty(ph.Hand.RiverBoard))
				{
					output = "No turn so no flop potsize";
					isCandidate = false;
					return false;
				}
			}

			if (MinimumTurnPotSize > 0 && ph.Hand.TurnPotSize < MinimumTurnPotSize)
			{
				output = "Turn pot size not big enough";
				isCandidate = false;
				return false;
			}
			if (MaximumTurnPotSize > 0 && ph.Hand.TurnPotSize > MaximumTurnPotSize)
			{
				output = "Turn pot size too big";
				isCandidate = false;
				return false;
			}

			// An empty Gamesizes list allows every game size, and a zero bound on players dealt
			// disables that side.
			if (Gamesizes.Count > 0 && !Gamesizes.Contains(ph.Hand.GameSize))
			{
				output = "Game size not allowed for this read type";
				isCandidate = false;
				return false;
			}

			if (MinimumPlayersDealt > 0 && MinimumPlayersDealt > ph.Hand.PlayersDealtCount)
			{
				output = "Number of players dealt in, " + MinimumPlayersDealt + " is less than allowed by read, " + ph.Hand.PlayersDealtCount;
				isCandidate = false;
				return false;
			}
			if (MaximumPlayersDealt > 0 && MaximumPlayersDealt < ph.Hand.PlayersDealtCount)
			{
				output = "Number of players dealt in, " + MaximumPlayersDealt + " is more than allowed by read, " + ph.Hand.PlayersDealtCount;
				isCandidate = false;
				return false;
			}

			// A listed position satisfies the hero position test on its own and exempts the hero
			// from the distance-from-button bounds. Without a Positions list, the distance bounds
			// apply directly, and a bound of 0 disables that side.
			positionMatched = false;
			if (Positions.Count > 0)
			{
				if (!Positions.Contains(ph.ExactPosition))
				{
					output = "Position criterium not met";
					isCandidate = false;
					return false;
				}
				positionMatched = true;
			}
			if (MinimumDistanceFromButton != 0 && ph.DistanceFromButton < MinimumDistanceFromButton && !positionMatched)
			{
				output = "Distance from button not met";
				isCandidate = false;
				return false;
			}
			if (MaximumDistanceFromButton != 0 && ph.DistanceFromButton > MaximumDistanceFromButton && (!positionMatched))
			{
				output = "Distance from button not met";
				isCandidate = false;
				return false;
			}

			// When StackSizes is non-empty, the hero's stack class must be listed, and the stack
			// in big blinds must fall inside any non-zero bounds.
			if (StackSizes.Count > 0)
			{
				if (!StackSizes.Contains(ph.StackClassification))
				{
					output = "Stacksize criterium not met";
					isCandidate = false;
					return false;
				}
			}
			if (MinimumStackSize > 0)
			{
				if (ph.BigBlinds < MinimumStackSize)
				{
					output = "Stacksize criterium not met";
					isCandidate = false;
					return false;
				}
			}

			if (MaximumStackSize > 0)
			{
				if (ph.BigBlinds > MaximumStackSize)
				{
					output = "Stacksize criterium not met";
					isCandidate = false;
					return false;
				}
			}

			// The buy-in bounds compare TournamentBuyin on every table, including cash tables.
			if (this.MinimumTourneyBuyin > 0)
			{
				if (ph.Hand.Table.TournamentBuyin < this.MinimumTourneyBuyin)
				{
					output = "Tournament buyin below minimum required";
					isCandidate = false;
					return false;
				}
			}

			if (this.MaximumTourneyBuyin > 0)
			{
				if (ph.Hand.Table.TournamentBuyin > this.MaximumTourneyBuyin)
				{
					output = "Tournament buyin greater than Maximum Required";
					isCandidate = false;
					return false;
				}
			}

			// The big blind bounds are skipped on tournament tables only when
			// IsApplyBuyinFiltersToCashOnly is set; otherwise they apply to every table.
			if (!(IsApplyBuyinFiltersToCashOnly && ph.Hand.Table.IsTournament))
			{
				if (this.MinimumBigBlind > 0)
				{
					if (MinimumBigBlind > 0 && MinimumBigBlind > ph.Hand.BigBlind)
					{
						output = "CashGame Big Blind is below minimum required";
						isCandidate = false;
						return false;
					}
				}

				if (this.MaximumBigBlind > 0)
				{
					if (MaximumBigBlind > 0 && MaximumBigBlind < ph.Hand.BigBlind)
					{
						output = "CashGame Big Blind is greater than Maximum Required";
						isCandidate = false;
						return false;
					}
				}
			}

			// Must-showdown needs a known hole-card classification and a showdown, and it is
			// skipped under isIgnoreRange. The other showdown and all-in flags below always apply.
			if (!isIgnoreRange)
			{
				if (IsMustShowdown)
				{
					if (string.IsNullOrEmpty(ph.TablePlayer.MyHoleCardsClassification) || ph.Stats.ShowedDown == 0)
					{
						output = "\"Must Showdown\" criterium not met";
						isCandidate = false;
						return false;
					}
				}
			}
			if (IsMustNotShowdown && ph.Stats.ShowedDown == 1)
			{
				output = "\"Must NOT Showdown\" criterium not met";
				isCandidate = false;
				return false;
			}
			if (IsMustAIPF && !ph.IsAllinPreflop)
			{
				output = "\"Must AIPF\" criterium not met";
				isCandidate = false;
				return false;
			}
			if (IsMustNotAIPF && ph.IsAllinPreflop)
			{
				output = "\"Must NOT AIPF\" criterium not met";
				isCandidate = false;
				return false;
			}

			// All-in on the flop is inferred from stats: the hero saw the turn, had no turn
			// actions, acted on the flop and showed down. The turn test is the same one street
			// later. The river test needs river, turn and flop actions, zero remaining Money and a
			// showdown.
			if (IsMustAIFlop && (ph.Stats.SawTurn != 1 || ph.TurnActions.Count > 0 || ph.FlopActions.Count == 0 || ph.Stats.ShowedDown == 0))
			{
				output = "\"Must AI Flop\" criterium not met";
				isCandidate = false;
				return false;
			}
			if (IsMustAITurn && (ph.Stats.SawRiver != 1 || ph.RiverActions.Count > 0 || ph.TurnActions.Count == 0 || ph.FlopActions.Count == 0 || ph.Stats.ShowedDown == 0))
			{
				output = "\"Must AI Turn\" criterium not met";
				isCandidate = false;
				return false;
			}
			if (IsMustAIRiver && (ph.RiverActions.Count == 0 || ph.TablePlayer.Money > 0 || ph.TurnActions.Count == 0 || ph.FlopActions.Count == 0 || ph.Stats.ShowedDown == 0))
			{
				output = "\"Must AI River\" criterium not met";
				isCandidate = false;
				return false;
			}

			if (!isIgnoreRange)
			{
				// Empty hole cards fail outright. Five-character hole cards (two cards and a
				// space) must fall in HoleCards, and a hand that was not shown down needs
				// IsAllowNonShownDownRange. Either miss can make the hand a range-determined
				// candidate instead of a failure.
				if (HoleCards.Count > 0)
				{
					bool rangeUnfulfilled = false;
					if (string.IsNullOrEmpty(ph.TablePlayer.MyHoleCards))
					{
						output = "This read type requires different hole cards than those of the player currently";
						rangeUnfulfilled = true;
						isCandidate = false;
						return false;
					}
					else if (ph.TablePlayer.MyHoleCards.Length == 5 && !this.HoleCards.Contains(ph.HoleCards))
					{
						output = "Required hole cards do not match";
						rangeUnfulfilled = true;
					}
					else if (ph.Stats.ShowedDown == 0 && !IsAllowNonShownDownRange)
					{
						output = "\"Must have Showdown\" criterium not met in range-read";
						rangeUnfulfilled = true;
					}

					if (rangeUnfulfilled)
					{
						if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
			}

			string failureOutput3 = "";
			if (!isIgnoreRange)
			{
				// A hand that is not compliant with the Omaha filter groups gets the same
				// candidate-or-fail treatment as a hole-card miss.
				if (!IsOmahaCompliant(OmahaFilterGroups, ph.TablePlayer.MyHoleCards, out failureOutput3))
				{
					output = failureOutput3;
					if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
					{
						isCandidate = true;
						read = false;
					}
					else
					{
						isCandidate = false;
						return false;
					}
				}
			}

			// End of the preflop stage for an action-determined candidate. Any postflop
			// requirement ends it as a failure. Otherwise ProcessPassivity decides, with the
			// preflop action list picked from the manual open-raise and reraise flags when
			// Preflopactions is empty or holds only the value-0 action.
			if (!read)
			{
				if (isCandidate && !IsPostFlopOpportunityDeterminedByRange && ph.PreFlopActions.Count > 0)
				{
					if (FlopActions.Count > 0 || TurnActions.Count > 0 || RiverActions.Count > 0
						|| FlopActionFilters.Count > 0 || TurnActionFilters.Count > 0 || RiverActionFilters.Count > 0
						|| IsPassiveFlop || MinimumManualFlopBet > 0 || MaximumManualFlopBet > 0)
					{
						isCandidate = false;
						return false;
					}

					if (IsManualOpenRaise && Preflopactions.Count == 0 && !IsManualReraise)
					{
						return ProcessPassivity(ph, databases, colorDefinitions, new List<PreflopActions> { PreflopActions.OpenMinRaise }, ph.PreFlopActions, out isCandidate);
					}
					if (!IsManualOpenRaise && Preflopactions.Count == 0 && IsManualReraise)
					{
						return ProcessPassivity(ph, databases, colorDefinitions, new List<PreflopActions> { PreflopActions.ThreeMinBet, PreflopActions.FourBet, PreflopActions.NBet }, ph.PreFlopActions, out isCandidate);
					}
					if (IsManualOpenRaise && Preflopactions.Count == 0 && IsManualReraise)
					{
						return ProcessPassivity(ph, databases, colorDefinitions, new List<PreflopActions> { PreflopActions.OpenMinRaise, PreflopActions.OpenRaise, PreflopActions.OpenOverBet, PreflopActions.ThreeMinBet, PreflopActions.FourBet, PreflopActions.NBet }, ph.PreFlopActions, out isCandidate);
					}
					if (!IsManualReraise && IsManualOpenRaise && Preflopactions.Count == 1 && (int)(Preflopactions[0]) == 0)
					{
						return ProcessPassivity(ph, databases, colorDefinitions, new List<PreflopActions> { PreflopActions.OpenMinRaise, PreflopActions.OpenRaise, PreflopActions.OpenOverBet, PreflopActions.None }, ph.PreFlopActions, out isCandidate);
					}
					if (IsManualReraise && IsManualOpenRaise && Preflopactions.Count == 1 && (int)(Preflopactions[0]) == 0)
					{
						return ProcessPassivity(ph, databases, colorDefinitions, new List<PreflopActions> { PreflopActions.OpenMinRaise, PreflopActions.OpenRaise, PreflopActions.OpenOverBet, PreflopActions.ThreeMinBet, PreflopActions.FourBet, PreflopActions.NBet }, ph.PreFlopActions, out isCandidate);
					}
					return ProcessPassivity(ph, databases, colorDefinitions, Preflopactions, ph.PreFlopActions, out isCandidate);
				}
			}

			// A range-determined candidate stops here and returns false. isCandidate is cleared
			// when any street's hand list is partly filled: the flop or turn with 1 to 69 entries,
			// or the river with 1 to 42.
			if (!read)
			{
				if (isCandidate && IsPostFlopOpportunityDeterminedByRange)
				{
					if (FlopHands.Count > 0
									&& FlopHands.Count < 70
									||
									(TurnHands.Count > 0
									 && TurnHands.Count < 70)
									||
									(RiverHands.Count > 0
									 && RiverHands.Count < 43))
					{
						isCandidate = false;
					}

					return false;
				}
			}

			// Any other lost read ends here, so the flop stage starts only for hands still counted
			// as reads.
			if (!read)
			{
				return false;
			}

			// The flop filters repeat the preflop pattern, cache included. A flop-only opportunity
			// survives only when no turn or river filters exist.
			if (FlopActionFilters.Count > 0)
			{
				bool somethingMatched = false;
				bool opportunityMatched = false;
				string failureOutput2 = "";

				foreach (PlayerActionFilterCollection filter in FlopActionFilters)
				{
					ActionValidityResponse response2 = null;
					if (FlopFilterMappings.ContainsKey(filter.ID) && ph.ActionFilterResults.ContainsKey(FlopFilterMappings[filter.ID]))
					{
						response2 = ph.ActionFilterResults[FlopFilterMappings[filter.ID]];
					}
					else
					{
						response2 = filter.GetValidityResponse(ph.Hand.FlopPlayerActions, ph.TablePlayer, ActionStreets.Flop);
						if (FlopFilterMappings.ContainsKey(filter.ID))
						{
							ph.ActionFilterResults.Add(FlopFilterMappings[filter.ID], response2);
						}
					}

					if (response2.IsValid)
					{
						ph.LastSequenceSatisfiedActionIndex = response2.LastResult;
						ph.LastSequenceSatisfiedStreet = ActionStreets.Flop;
					}

					if (response2.IsOpportunity && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
					{
						opportunityMatched = true;
					}

					if (!response2.IsValid)
					{
						failureOutput2 = response2.Reason;
					}
					else
					{
						somethingMatched = true;
						break;
					}
				}

				if (!somethingMatched)
				{
					read = false;
					if (!opportunityMatched)
					{
						isCandidate = false;
						output = failureOutput2;
						return false;
					}

					if (TurnActionFilters.Count > 0 || RiverActionFilters.Count > 0)
					{
						failureOutput2 = failureOutput2 + ". Also, candidate can't progress further because of postflop action filters..";
						output = failureOutput2;
						isCandidate = false;
						return false;
					}

					if (isCandidate)
					{
						isCandidate = false;
					}
					else
					{
						isCandidate = true;
					}
					output = failureOutput2;
				}
			}

			// Any hero flop action other than None that appears in FlopActions counts as a match.
			// A list holding only None matches by itself, and any None in the list also requires
			// the hero's last flop action to be None.
			if (FlopActions.Count > 0)
			{
				bool foundIt = false;

				foreach (PostflopAction flopAction in ph.FlopActions)
				{
					if (flopAction.MyAction != PostflopActions.None && FlopActions.Contains(flopAction.MyAction))
					{
						foundIt = true;
						break;
					}
				}

				if (FlopActions.Count == 1 && FlopActions[0] == PostflopActions.None)
				{
					foundIt = true;
				}

				if (foundIt == false)
				{
					output = "Specified flop action not found";
					if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
					{
						isCandidate = true;
						read = false;
					}
					else
					{
						isCandidate = false;
						return false;
					}
				}

				if (FlopActions.Contains(PostflopActions.None))
				{
					if (ph.FlopActions.Count == 0 || ph.FlopActions[ph.FlopActions.Count - 1].MyAction != PostflopActions.None)
					{
						output = "Specified flop action not found";
						if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
				// With a list of only None, the first hero flop action that is not listed fails
				// exclusivity. Otherwise an unlisted action after a listed one fails it. Each
				// failure clears read and can make the hand an action-determined candidate.
				if (IsFlopActionsExclusive == true)
				{
					if (read == true)
					{
						bool checkStarted = false;
						foreach (PostflopAction flopAction in ph.FlopActions)
						{
							if (FlopActions.Contains(flopAction.MyAction) == true)
							{
								checkStarted = true;
							}
							else
							{
								if (FlopActions.Count == 1 && FlopActions[0] == PostflopActions.None)
								{
									output = "$" + flopAction.MyAction + " is not exclusive";
									read = false;
									if (IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
									{
										isCandidate = true;
									}
									break;
								}
								else if (checkStarted)
								{
									output = "Exclusive action not complied with: " + flopAction.MyAction + ". Read not valid.";
									read = false;
									if (IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
									{
										isCandidate = true;
									}
								}
							}
						}
					}
				}
			}

			// A manual flop bet needs the hero's first flop action to be a bet, sized as a whole
			// percentage. An amount of 10, a big blind of 2 and a preflop pot of 10 give
			// 10*100/2/10 = 50, which passes a range of 33 to 75. The int cast drops the fraction.
			if (IsManualFlopBet)
			{
				if (ph.FlopActions.Count == 0)
				{
					output = "No flop actions found. Read not valid.";
					isCandidate = false;
					return false;
				}
				else
				{
					PostflopAction fa = ph.FlopActions[0];
					if (fa.MyReaction != TableActions.Bet)
					{
						output = "No flop bet found. Read not valid.";
						if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && FlopActions.Count == 0)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
					else
					{
						int effectiveBetMulti = (int)(fa.Amount * 100 / ph.Hand.BigBlind / ph.Hand.PreflopPotSize);
						bool reraiseWithinRange = true;
						if (MinimumManualFlopBet > 0 && effectiveBetMulti < MinimumManualFlopBet)
						{
							reraiseWithinRange = false;
						}
						if (MaximumManualFlopBet > 0 && effectiveBetMulti > MaximumManualFlopBet)
						{
							reraiseWithinRange = false;
						}
						if (reraiseWithinRange == false)
						{
							output = "No preflop flop bet found within range. Read not valid.";
							if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && FlopActions.Count == 0)
							{
								isCandidate = true;
								read = false;
							}
							else
							{
								isCandidate = false;
								return false;
							}
						}
					}
				}
				// With exclusivity and no FlopActions listed, more than one hero flop action fails
				// the manual bet.
				if (IsFlopActionsExclusive && FlopActions.Count == 0 && ph.FlopActions.Count > 1)
				{
					output = "Flop bet not Exclusive. Read not valid.";
					isCandidate = false;
					return false;
				}
			}

			// handMissing starts true and is cleared by any satisfied flop range test. handMatched
			// is declared once and shared by the flop, turn and river opportunity checks.
			bool handMissing = true;
			bool handMatched = false;
			bool checkHand2 = false;
			// checkHand2 marks the flop range as unrestricted. That is the case for an empty list,
			// for 77 entries, or for 77 once each set implicit flag counts as an entry; for
			// example, 75 entries with both implicit flags set count as 77.
			if (FlopHands.Count == 0 || FlopHands.Count == 77)
			{
				checkHand2 = true;
			}
			else
			{
				int cnt = 0;
				if (FlopImplicitStrength == true)
				{
					cnt = cnt + 1;
				}
				if (FlopImplicitWeakness == true)
				{
					cnt = cnt + 1;
				}
				if ((FlopHands.Count + cnt) == 77)
				{
					checkHand2 = true;
				}
			}

			// A restricted range matches when the flop class is listed and the hand was shown down
			// or unshown ranges are allowed. It also matches when an enabled implicit flag agrees
			// with the hand's own implicit flag.
			if (checkHand2 == false)
			{
				if (FlopImplicitStrength == true || FlopImplicitWeakness == true)
				{
					if ((FlopHands.Contains(ph.FlopHandClassification) == true && (ph.Stats.ShowedDown == 1 || IsAllowNonShownDownRange))
						|| (FlopImplicitStrength == true && ph.IsFlopImplicitStrength == true)
						|| (FlopImplicitWeakness == true && ph.IsFlopImplicitWeakness == true)
					   )
					{
						handMissing = false;
					}
				}
				else
				{
					if (FlopHands.Contains(ph.FlopHandClassification))
					{
						if (ph.Stats.ShowedDown == 1 || IsAllowNonShownDownRange)
						{
							handMissing = false;
						}
					}
				}
			}

			// These overrides run whether or not the range is restricted. An air-balled hand
			// always passes, and a straight-outs minimum can mark the hand as missing again
			// afterwards.
			if (FlopImplicitStrength == true && ph.IsFlopImplicitStrength == true)
			{
				handMissing = false;
			}
			if (FlopImplicitWeakness == true && ph.IsFlopImplicitWeakness == true)
			{
				handMissing = false;
			}
			if (IsMyHandAirBalled())
			{
				handMissing = false;
			}

			// An unrestricted range passes only when no implicit flag is set, neither on the read
			// nor on the hand.
			if (checkHand2 == true && FlopImplicitStrength == false && FlopImplicitWeakness == false
				&& ph.IsFlopImplicitStrength == false && ph.IsFlopImplicitWeakness == false)
			{
				handMissing = false;
			}
			if (MinimumFlopStraightOuts > 0 && ph.FlopStraightOuts < MinimumFlopStraightOuts)
			{
				handMissing = true;
			}

			if (isIgnoreRange)
			{
				handMissing = false;
			}

			// A missing hand fails only when no strength bounds are set or the hand has an
			// implicit flag, and never when it is air-balled. For range-determined opportunities
			// it can still become a candidate in two ways. One is known hole cards that were shown
			// down or allowed unshown, with a restricted range. The other is an
			// implicit-opportunity flag that matches an enabled implicit setting.
			if (handMissing == true)
			{
				if (FlopMinimumStrength == 0 && FlopMaximumStrength == 0 || (ph.IsFlopImplicitStrength || ph.IsFlopImplicitWeakness))
				{
					if (IsMyHandAirBalled() == false)
					{
						output = "No valid hand for specified handspecs. Read not valid.";
						if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
						{
							if (FlopImplicitStrength || FlopImplicitWeakness || !string.IsNullOrEmpty(ph.TablePlayer.MyHoleCards))
							{
								if (!string.IsNullOrEmpty(ph.TablePlayer.MyHoleCards))
								{
									if (ph.Stats.ShowedDown == 1 || IsAllowNonShownDownRange)
									{
										if (checkHand2 == false)
										{
											handMatched = true;
										}
									}
								}
								if (FlopImplicitStrength == true && ph.IsFlopImplicitStrengthOpportunity == true)
								{
									handMatched = true;
								}
								if (FlopImplicitWeakness == true && ph.IsFlopImplicitWeaknessOpportunity == true)
								{
									handMatched = true;
								}
								if (handMatched == true)
								{
									isCandidate = true;
									read = false;
								}
								else
								{
									isCandidate = false;
									return false;
								}
							}
							else
							{
								isCandidate = false;
								return false;
							}
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
			}

			// Strength bounds apply only to hands without an implicit flag, and 0 and 100 both
			// mean unset. A bound needs known hole cards that were shown down or allowed unshown.
			// With a maximum of 60, a flop strength of 70 either fails or becomes a
			// range-determined candidate.
			if (ph.IsFlopImplicitWeakness == false && ph.IsFlopImplicitStrength == false)
			{
				if (((FlopMaximumStrength != 100 && FlopMaximumStrength != 0)
					 || (FlopMinimumStrength != 100 && FlopMinimumStrength != 0)))
				{
					if ((ph.Stats.ShowedDown == 0 && !IsAllowNonShownDownRange) || string.IsNullOrEmpty(ph.TablePlayer.MyHoleCards))
					{
						output = "Can't check hand strength, player hand cards unknown. This reader type not allowed this way.";
						isCandidate = false;
						return false;
					}
					else if ((ph.FlopHandStrength > FlopMaximumStrength) && (FlopMaximumStrength > 0))
					{
						output = "Handstrength above maximum allowed. Read not valid.";
						if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
					if ((ph.FlopHandStrength < FlopMinimumStrength) && (FlopMinimumStrength > 0))
					{
						output = "Handstrength below minimum allowed. Read not valid.";
						if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
			}

			// A passive flop means the hero saw the flop and acted there without betting, calling
			// or raising. Seeing the flop with no action, or not seeing it, fails. A bet, call or
			// raise loses the read and may create an action-determined candidate.
			if (IsPassiveFlop == true)
			{
				if (ph.Stats.BetFlop == 1 || ph.Stats.CallFlop == 1 || ph.Stats.RaiseFlop == 1
					|| (ph.Stats.SawFlop == 1 && ph.FlopActions.Count == 0) || ph.Stats.SawFlop == 0)
				{
					if (ph.Stats.SawFlop == 1 && ph.FlopActions.Count == 0)
					{
						output = "Check found, read not valid.";
						isCandidate = false;
						return false;
					}
					else if (ph.Stats.SawFlop == 0)
					{
						output = "Hero did not see the flop. This read only works if player saw the flop, without actually betting or checking. Read not valid.";
						isCandidate = false;
						return false;
					}
					else
					{
						if (ph.Stats.SawFlop == 1 && IsShowOpportunities && !isCandidate && !IsPostFlopOpportunityDeterminedByRange)
						{
							isCandidate = true;
						}
						output = "This read only works if the player did NOT: bet, check, call, raise on the flop.";
						// With 77 turn hands and no turn actions listed, the passive failure ends
						// the evaluation at once.
						if (TurnHands.Count == 77 && TurnActions.Count() == 0)
						{
							return false;
						}
						read = false;
					}
				}
			}

			// Previous flop actions scan FlopActionsLog in the same ordered way as the preflop
			// requirements, with an extra last-preflop-raiser test. An entry by another player
			// fails IsVersusHero at once instead of being skipped.
			if (PreviousFlopActions.Count > 0 && ph.FlopActions.Count == 0)
			{
				output = "Required previous flopaction, " + PreviousFlopActions[0].Description + ", did not happen, read not valid.";
				isCandidate = false;
				return false;
			}
			lastActionIndex = -1;
			foreach (PreviousPostflopAction pfa in PreviousFlopActions)
			{
				int i = -1;
				bool positionUsed = false;
				foreach (PostflopAction pa in ph.Hand.FlopActionsLog)
				{
					i++;
					if (i <= lastActionIndex)
					{
						continue;
					}

					if (positionUsed)
					{
						break;
					}

					if (pa.PlayerHand.TablePlayer.Name == ph.TablePlayer.Name && pa.MyAction == ph.FlopActions[ph.FlopActions.Count - 1].MyAction && !pfa.IsActionHadToNotHappen)
					{
						output = "Action " + pfa.Description + " exactly the same as this action found in the pre-hero actions. This reader is only valid if this action has NOT been performed by this player or another player before Hero's first preflop action.";
						isCandidate = false;
						return false;
					}

					if (!(pfa.Postflopactions.Count > 0 && (!pfa.Postflopactions.Contains(pa.MyAction))))
					{
						if (!(pfa.StackSizes.Count > 0 && (!pfa.StackSizes.Contains(pa.PlayerHand.StackClassification))))
						{
							if (!(pfa.IsPlayerHadToBeRecipient && pa.PlayerHand != ph))
							{
								if (!(pfa.IsPlayerHadToNOTBeRecipient && pa.PlayerHand == ph))
								{
									if (!(pfa.IsPlayerHadToBeLastPreflopRaiser && pa.PlayerHand.TablePlayer != ph.Hand.LastPreflopRaiser))
									{
										if (pfa.IsVersusHero && pa.PlayerHand.TablePlayer.Name != pa.PlayerHand.Hand.HeroName)
										{
											output = "Required preflop action, " + pfa.Description + ", not found, read not valid.";
											isCandidate = false;
											return false;
										}

										// Bet-size bounds use the whole-percentage formula against
										// the preflop pot. A non-bet action, or a size outside a
										// non-zero bound, skips the entry.
										if (pfa.MinimumManualBet > 0 && (pa.MyReaction != TableActions.Bet || (((int)(pa.Amount * 100 / ph.Hand.BigBlind / ph.Hand.PreflopPotSize)) < pfa.MinimumManualBet)))
										{
											continue;
										}
										if (pfa.MaximumManualBet > 0 && (pa.MyReaction != TableActions.Bet || (((int)(pa.Amount * 100 / ph.Hand.BigBlind / ph.Hand.PreflopPotSize)) > pfa.MaximumManualBet)))
										{
											continue;
										}

										if (pfa.PlayerColorDefinitions.Count > 0)
										{
											ps = CacheManager.GetPlayerStats(pa.PlayerHand.TablePlayer.Player, databases, ph.Hand.Table.Site);
											foreach (var cd in pfa.PlayerColorDefinitions)
											{
												if (positionUsed)
												{
													break;
												}
												foreach (var stat in ps)
												{
													var searchedStat = stat;
													string statDescriptions = "";
													if (cd.IsStatsMeetCriteria(pa.PlayerHand.TablePlayer.Name, ph.Hand.Table.Site, searchedStat, databases, false, out statDescriptions))
													{
														lastActionIndex = i;
														if (!pfa.IsActionHadToNotHappen)
														{
															guiltyParty = pa.PlayerHand.TablePlayer.Name;
														}
														positionUsed = true;
														break;
													}
												}
											}
											continue;
										}

										if (pfa.PlayerClasses.Count > 0)
										{
											ps = CacheManager.GetPlayerStats(pa.PlayerHand.TablePlayer.Player, databases, ph.Hand.Table.Site);
											foreach (var cd in colorDefinitions)
											{
												if (positionUsed)
												{
													break;
												}
												if (!pfa.PlayerClasses.Contains(cd.Description.ToString().ToAlphanumeric()))
												{
													continue;
												}
												string statDescriptions = "";
												foreach (var stat in ps)
												{
													var searchedStat = stat;
													if (cd.IsStatsMeetCriteria(pa.PlayerHand.TablePlayer.Name, ph.Hand.Table.Site, searchedStat, databases, false, out statDescriptions))
													{
														lastActionIndex = i;
														if (!pfa.IsActionHadToNotHappen)
														{
															guiltyParty = pa.PlayerHand.TablePlayer.Name;
														}
														positionUsed = true;
														break;
													}
												}
											}
											continue;
										}

										lastActionIndex = i;
										if (!pfa.IsActionHadToNotHappen)
										{
											guiltyParty = pa.PlayerHand.TablePlayer.Name;
										}
										positionUsed = true;
										break;
									}
								}
							}
						}
					}
				}

				if (positionUsed == false && !pfa.IsActionHadToNotHappen)
				{
					output = "Required preflop action, " + pfa.Description + ", not found, read not valid.";
					isCandidate = false;
					return false;
				}

				if (positionUsed == true && pfa.IsActionHadToNotHappen)
				{
					output = "Action " + pfa.Description + " only valid if this action has NOT been performed by another player before Hero's first preflop action.";
					isCandidate = false;
					return false;
				}
			}

			// For an action-determined candidate with hero flop actions, any turn or river
			// requirement ends it as a failure. A passive-flop candidate returns read, which is
			// false. Otherwise ProcessPassivity decides, using the flop actions and flop bet
			// bounds.
			if (!read)
			{
				if (isCandidate && IsPostFlopOpportunityDeterminedByRange == false && ph.FlopActions.Count > 0)
				{
					if (TurnActions.Count > 0 || RiverActions.Count > 0 || IsPassiveTurn == true || ph.FlopActions.Count == 0 || TurnActionFilters.Count > 0 || RiverActionFilters.Count > 0 || (MaximumManualTurnBet > 0 || MinimumManualTurnBet > 0))
					{
						isCandidate = false;
						return false;
					}
					else if (IsPassiveFlop)
					{
						return read;
					}
					else
					{
						return ProcessPassivity(ph, databases, colorDefinitions, FlopActions, ph.FlopActions, MinimumManualFlopBet, MaximumManualFlopBet, isCandidate, out isCandidate);
					}
				}
			}

			// From here on a lost read continues only as a range-determined candidate.
			if (!read)
			{
				if (!isCandidate || !IsPostFlopOpportunityDeterminedByRange)
				{
					isCandidate = false;
					return false;
				}
			}

			// Turn range inputs are derived from stats. isTurnBet means the hero saw the turn and
			// neither won anything nor showed down. userIsChasing means the hero won without a
			// showdown (or with no hole-card class) and then bet or raised, either on the turn
			// after the first listed turn action or on the river.
			bool isTurnBet = false;
			bool userIsChasing = false;

			if (ph.Stats.AmountWon <= 0 && ph.Stats.ShowedDown == 0 && ph.Stats.SawTurn == 1)
			{
				isTurnBet = true;
			}

			if (ph.Stats.AmountWon > 0)
			{
				if (ph.Stats.ShowedDown == 0 || ph.HoleCards == HolecardClassifications.None)
				{
					if (ph.Stats.SawTurn == 1)
					{
						// With no TurnActions listed, the scan starts at the hero's second turn
						// action. Otherwise it starts after the hero's first listed turn action,
						// or at 0 when none is listed, because IndexOf then returns -1.
						int idx0 = 0;
						if (TurnActions.Count == 0)
						{
							idx0 = 1;
						}
						else
						{
							PostflopAction pa_0 = ph.TurnActions.Where(pa => TurnActions.Contains(pa.MyAction)).FirstOrDefault();
							idx0 = ph.TurnActions.IndexOf(pa_0) + 1;
						}

						for (int i = idx0; i < ph.TurnActions.Count; i++)
						{
							if (ph.TurnActions[i].MyReaction.In(TableActions.Bet, TableActions.Raise))
							{
								userIsChasing = true;
								break;
							}
						}
						if (!userIsChasing)
						{
							for (int i = 0; i < ph.RiverActions.Count; i++)
							{
								if (ph.RiverActions[i].MyReaction.In(TableActions.Bet, TableActions.Raise))
								{
									userIsChasing = true;
									break;
								}
							}
						}
					}
				}
			}

			// The turn range repeats the flop logic, with userIsChasing and isTurnBet standing in
			// for the hand's implicit flags. Every clearing step is skipped for a hand already
			// marked as a candidate.
			handMissing = true;
			checkHand2 = false;
			if (TurnHands.Count == 0 || TurnHands.Count == 77)
			{
				checkHand2 = true;
			}
			else
			{
				int cnt = 0;
				if (TurnImplicitStrength == true)
				{
					cnt = cnt + 1;
				}
				if (TurnImplicitWeakness == true)
				{
					cnt = cnt + 1;
				}
				if ((TurnHands.Count + cnt) == 77)
				{
					checkHand2 = true;
				}
			}
			if (checkHand2 == false)
			{
				if (TurnImplicitStrength == true || TurnImplicitWeakness == true)
				{
					if ((TurnHands.Contains(ph.TurnHandClassification) == true && (ph.Stats.ShowedDown == 1 || IsAllowNonShownDownRange))
						|| (TurnImplicitStrength == true && userIsChasing == true)
						|| (TurnImplicitWeakness == true && isTurnBet == true)
					   )
					{
						if (!isCandidate)
						{
							handMissing = false;
						}
					}
				}
				else
				{
					if (TurnHands.Contains(ph.TurnHandClassification))
					{
						if (ph.Stats.ShowedDown == 1 || IsAllowNonShownDownRange)
						{
							if (!isCandidate)
							{
								handMissing = false;
							}
						}
					}
				}
			}

			if (TurnImplicitStrength == true)
			{
				if (userIsChasing == true)
				{
					if (!isCandidate)
					{
						handMissing = false;
					}
				}
			}
			if (TurnImplicitWeakness == true)
			{
				if (isTurnBet == true)
				{
					if (!isCandidate)
					{
						handMissing = false;
					}
				}
			}

			if (IsMyHandAirBalled() && !isCandidate)
			{
				handMissing = false;
			}

			if (checkHand2 == true && TurnImplicitStrength == false && TurnImplicitWeakness == false
				&& ph.IsTurnImplicitStrength == false && ph.IsTurnImplicitWeakness == false)
			{
				handMissing = false;
			}
			if (MinimumTurnStraightOuts > 0 && ph.TurnStraightOuts < MinimumTurnStraightOuts)
			{
				handMissing = true;
			}

			if (isIgnoreRange)
			{
				handMissing = false;
			}

			if (handMissing == true)
			{
				// Unlike the flop, a missing turn hand is also treated as a failure candidate when
				// isTurnBet or userIsChasing holds, even with strength bounds set.
				if (TurnMinimumStrength == 0 && TurnMaximumStrength == 0 || (isTurnBet == true || userIsChasing == true))
				{
					if (IsMyHandAirBalled() == false)
					{
						output = "No valid hand for specified handspecs. Read not valid.";
						if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
						{
							if (TurnImplicitStrength || TurnImplicitWeakness || !string.IsNullOrEmpty(ph.TablePlayer.MyHoleCards))
							{
								if (!string.IsNullOrEmpty(ph.TablePlayer.MyHoleCards))
								{
									if (ph.Stats.ShowedDown == 1 || IsAllowNonShownDownRange)
									{
										if (checkHand2 == false)
										{
											handMatched = true;
										}
									}
								}
								if (TurnImplicitStrength == true && ph.IsTurnImplicitStrengthOpportunity == true)
								{
									handMatched = true;
								}
								if (TurnImplicitWeakness == true && ph.IsTurnImplicitWeaknessOpportunity == true)
								{
									handMatched = true;
								}
								if (handMatched == true)
								{
									isCandidate = true;
									read = false;
								}
								else
								{
									isCandidate = false;
									return false;
								}
							}
							else
							{
								isCandidate = false;
								return false;
							}
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
			}

			// Turn strength bounds are skipped when either derived flag holds; otherwise they
			// follow the flop rules with TurnHandStrength.
			if (!isTurnBet && !userIsChasing)
			{
				if (((TurnMaximumStrength != 100 && TurnMaximumStrength != 0)
					 || (TurnMinimumStrength != 100 && TurnMinimumStrength != 0)))
				{
					if ((ph.Stats.ShowedDown == 0 && !IsAllowNonShownDownRange) || string.IsNullOrEmpty(ph.TablePlayer.MyHoleCards))
					{
						output = "Can't check hand strength (player hand cards unknown). This reader type not allowed this way.";
						isCandidate = false;
						return false;
					}
					else if ((ph.TurnHandStrength > TurnMaximumStrength) && (TurnMaximumStrength > 0))
					{
						output = "Handstrength above maximum allowed. Read not valid.";
						if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
					if ((ph.TurnHandStrength < TurnMinimumStrength) && (TurnMinimumStrength > 0))
					{
						output = "Handstrength below minimum allowed. Read not valid.";
						if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
			}

			// The passive turn check runs only when the hero saw the turn. On a bet, call or raise
			// it returns false at once if the river list has 0, 43 or 50 entries and no river
			// actions are listed; otherwise it just clears read.
			if (IsPassiveTurn == true && ph.Stats.SawTurn == 1)
			{
				if (ph.Stats.BetTurn == 1 || ph.Stats.CallTurn == 1 || ph.Stats.RaiseTurn == 1
					|| (ph.Stats.SawTurn == 1 && ph.TurnActions.Count == 0) || ph.Stats.SawTurn == 0)
				{
					if (ph.Stats.SawTurn == 1 && ph.TurnActions.Count == 0)
					{
						output = "Check found, read not valid.";
						isCandidate = false;
						return false;
					}
					else if (ph.Stats.SawTurn == 0)
					{
						output = "Hero did not see the turn. This read only works if player saw the turn, without actually betting or checking, etc. Read not valid.";
						isCandidate = false;
						return false;
					}
					else
					{
						if (ph.Stats.SawTurn == 1 && IsShowOpportunities && !isCandidate && !IsPostFlopOpportunityDeterminedByRange)
						{
							isCandidate = true;
						}
						output = "This read only works if the player did NOT: bet, check, call nor raise on the turn.";
						if (RiverHands.Count == 0 || RiverHands.Count == 43 || RiverHands.Count == 50)
						{
							if (RiverActions.Count() == 0)
							{
								return false;
							}
						}
						read = false;
					}
				}
			}

			// The turn filters follow the flop pattern, and a turn-only opportunity survives only
			// when no river filters exist.
			if (TurnActionFilters.Count > 0)
			{
				string failureOutput2 = "";
				bool somethingMatched = false;
				bool opportunityMatched = false;

				foreach (PlayerActionFilterCollection filter in TurnActionFilters)
				{
					ActionValidityResponse response2 = null;
					if (TurnFilterMappings.ContainsKey(filter.ID) && ph.ActionFilterResults.ContainsKey(TurnFilterMappings[filter.ID]))
					{
						response2 = ph.ActionFilterResults[TurnFilterMappings[filter.ID]];
					}
					else
					{
						response2 = filter.GetValidityResponse(ph.Hand.TurnPlayerActions, ph.TablePlayer, ActionStreets.Turn);
						if (TurnFilterMappings.ContainsKey(filter.ID))
						{
							ph.ActionFilterResults.Add(TurnFilterMappings[filter.ID], response2);
						}
					}

					if (response2.IsValid)
					{
						ph.LastSequenceSatisfiedActionIndex = response2.LastResult;
						ph.LastSequenceSatisfiedStreet = ActionStreets.Turn;
					}

					if (response2.IsOpportunity && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
					{
						opportunityMatched = true;
					}

					if (!response2.IsValid)
					{
						failureOutput2 = response2.Reason;
					}
					else
					{
						somethingMatched = true;
						break;
					}
				}

				if (!somethingMatched)
				{
					read = false;
					if (!opportunityMatched)
					{
						isCandidate = false;
						output = failureOutput2;
						return false;
					}

					if (RiverActionFilters.Count > 0)
					{
						failureOutput2 = failureOutput2 + ". Also, candidate can't progress further because of postflop action filters..";
						isCandidate = false;
						output = failureOutput2;
						return false;
					}

					if (isCandidate)
					{
						isCandidate = false;
					}
					else
					{
						isCandidate = true;
					}
					output = failureOutput2;
				}
			}

			// The turn action list uses the same match, None and exclusivity rules as the flop
			// list.
			if (TurnActions.Count > 0)
			{
				bool foundIt = false;
				foreach (PostflopAction turnAction in ph.TurnActions)
				{
					if (turnAction.MyAction != PostflopActions.None && TurnActions.Contains(turnAction.MyAction))
					{
						foundIt = true;
						break;
					}
				}

				if (TurnActions.Count == 1 && TurnActions[0] == PostflopActions.None)
				{
					foundIt = true;
				}

				if (foundIt == false)
				{
					output = "Specified turn action not found";
					if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
					{
						isCandidate = true;
						read = false;
					}
					else
					{
						isCandidate = false;
						return false;
					}
				}

				if (TurnActions.Contains(PostflopActions.None))
				{
					if (ph.TurnActions.Count == 0 || ph.TurnActions[ph.TurnActions.Count - 1].MyAction != PostflopActions.None)
					{
						output = "Specified turn action not found";
						if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
				if (IsTurnActionsExclusive == true)
				{
					if (read == true)
					{
						bool checkStarted = false;
						foreach (PostflopAction turnAction in ph.TurnActions)
						{
							if (TurnActions.Contains(turnAction.MyAction) == true)
							{
								checkStarted = true;
							}
							else
							{
								if (TurnActions.Count == 1 && TurnActions[0] == PostflopActions.None)
								{
									output = "$" + turnAction.MyAction + " is not exclusive";
									read = false;
									if (IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
									{
										isCandidate = true;
									}
									break;
								}
								else if (checkStarted)
								{
									output = "Exclusive action not complied with: " + turnAction.MyAction + ". Read not valid.";
									read = false;
									if (IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
									{
										isCandidate = true;
									}
								}
							}
						}
					}
				}
			}

			if (IsManualTurnBet)
			{
				if (ph.TurnActions.Count == 0)
				{
					output = "No turn actions found. Read not valid.";
					isCandidate = false;
					return false;
				}
				else
				{
					PostflopAction fa = ph.TurnActions[0];
					if (fa.MyReaction != TableActions.Bet)
					{
						output = "No turn bet found. Read not valid.";
						if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && TurnActions.Count == 0)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
					else
					{
						// The turn bet percentage is measured against the flop pot: an amount of
						// 20, a big blind of 2 and a flop pot of 20 give 50.
						int effectiveBetMulti = (int)(fa.Amount * 100 / ph.Hand.BigBlind / ph.Hand.FlopPotSize);
						bool reraiseWithinRange = true;
						if (MinimumManualTurnBet > 0 && effectiveBetMulti < MinimumManualTurnBet)
						{
							reraiseWithinRange = false;
						}
						if (MaximumManualTurnBet > 0 && effectiveBetMulti > MaximumManualTurnBet)
						{
							reraiseWithinRange = false;
						}
						if (reraiseWithinRange == false)
						{
							output = "No turn bet found within range. Read not valid.";
							if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && TurnActions.Count == 0)
							{
								isCandidate = true;
								read = false;
							}
							else
							{
								isCandidate = false;
								return false;
							}
						}
					}
				}
				if (IsTurnActionsExclusive && TurnActions.Count == 0 && ph.TurnActions.Count > 1)
				{
					output = "Turn bet not Exclusive. Read not valid.";
					isCandidate = false;
					return false;
				}
			}

			// Previous turn actions scan TurnActionsLog with the flop rules, and bet sizes are
			// measured against the flop pot.
			if (PreviousTurnActions.Count > 0 && ph.TurnActions.Count == 0)
			{
				output = "Required previous turnaction, " + PreviousTurnActions[0].Description + ", did not happen, read not valid.";
				isCandidate = false;
				return false;
			}
			lastActionIndex = -1;
			foreach (PreviousPostflopAction pfa in PreviousTurnActions)
			{
				int i = -1;
				bool positionUsed = false;
				foreach (PostflopAction pa in ph.Hand.TurnActionsLog)
				{
					i++;
					if (i <= lastActionIndex)
					{
						continue;
					}

					if (positionUsed)
					{
						break;
					}

					if (pa.PlayerHand.TablePlayer.Name == ph.TablePlayer.Name && pa.MyAction == ph.TurnActions[ph.TurnActions.Count - 1].MyAction && !pfa.IsActionHadToNotHappen)
					{
						output = "Action " + pfa.Description + " exactly the same as this action found in the pre-hero actions. This reader is only valid if this action has NOT been performed by this player or another player before Hero's first preflop action.";
						isCandidate = false;
						return false;
					}

					if (!(pfa.Postflopactions.Count > 0 && (!pfa.Postflopactions.Contains(pa.MyAction))))
					{
						if (!(pfa.StackSizes.Count > 0 && (!pfa.StackSizes.Contains(pa.PlayerHand.StackClassification))))
						{
							if (!(pfa.IsPlayerHadToBeRecipient && pa.PlayerHand != ph))
							{
								if (!(pfa.IsPlayerHadToNOTBeRecipient && pa.PlayerHand == ph))
								{
									if (!(pfa.IsPlayerHadToBeLastPreflopRaiser && pa.PlayerHand.TablePlayer != ph.Hand.LastPreflopRaiser))
									{
										if (pfa.IsVersusHero && pa.PlayerHand.TablePlayer.Name != pa.PlayerHand.Hand.HeroName)
										{
											output = "Required preflop action, " + pfa.Description + ", not found, read not valid.";
											isCandidate = false;
											return false;
										}

										if (pfa.MinimumManualBet > 0 && (pa.MyReaction != TableActions.Bet || (((int)(pa.Amount * 100 / ph.Hand.BigBlind / ph.Hand.FlopPotSize)) < pfa.MinimumManualBet)))
										{
											continue;
										}
										if (pfa.MaximumManualBet > 0 && (pa.MyReaction != TableActions.Bet || (((int)(pa.Amount * 100 / ph.Hand.BigBlind / ph.Hand.FlopPotSize)) > pfa.MaximumManualBet)))
										{
											continue;
										}

										if (pfa.PlayerColorDefinitions.Count > 0)
										{
											ps = CacheManager.GetPlayerStats(pa.PlayerHand.TablePlayer.Player, databases, ph.Hand.Table.Site);
											foreach (var cd in pfa.PlayerColorDefinitions)
											{
												if (positionUsed)
												{
													break;
												}
												foreach (var stat in ps)
												{
													var searchedStat = stat;
													string statDescriptions = "";
													if (cd.IsStatsMeetCriteria(pa.PlayerHand.TablePlayer.Name, ph.Hand.Table.Site, searchedStat, databases, false, out statDescriptions))
													{
														lastActionIndex = i;
														if (!pfa.IsActionHadToNotHappen)
														{
															guiltyParty = pa.PlayerHand.TablePlayer.Name;
														}
														positionUsed = true;
														break;
													}
												}
											}

											continue;
										}

										if (pfa.PlayerClasses.Count > 0)
										{
											ps = CacheManager.GetPlayerStats(pa.PlayerHand.TablePlayer.Player, databases, ph.Hand.Table.Site);
											foreach (var cd in colorDefinitions)
											{
												if (positionUsed)
												{
													break;
												}
												if (!pfa.PlayerClasses.Contains(cd.Description.ToString().ToAlphanumeric()))
												{
													continue;
												}
												string statDescriptions = "";
												foreach (var stat in ps)
												{
													var searchedStat = stat;
													if (cd.IsStatsMeetCriteria(pa.PlayerHand.TablePlayer.Name, ph.Hand.Table.Site, searchedStat, databases, false, out statDescriptions))
													{
														lastActionIndex = i;
														if (!pfa.IsActionHadToNotHappen)
														{
															guiltyParty = pa.PlayerHand.TablePlayer.Name;
														}
														positionUsed = true;
														break;
													}
												}
											}
											continue;
										}

										lastActionIndex = i;
										if (!pfa.IsActionHadToNotHappen)
										{
											guiltyParty = pa.PlayerHand.TablePlayer.Name;
										}
										positionUsed = true;
										break;
									}
								}
							}
						}
					}
				}

				if (positionUsed == false && !pfa.IsActionHadToNotHappen)
				{
					output = "Required preflop action, " + pfa.Description + ", not found, read not valid.";
					isCandidate = false;
					return false;
				}

				if (positionUsed == true && pfa.IsActionHadToNotHappen)
				{
					output = "Action " + pfa.Description + " only valid if this action has NOT been performed by another player before Hero's first preflop action.";
					isCandidate = false;
					return false;
				}
			}

			// Turn handoff for an action-determined candidate: any river requirement ends it as a
			// failure, a passive-turn candidate returns false, and otherwise ProcessPassivity
			// decides with the turn actions and turn bet bounds.
			if (!read)
			{
				if (isCandidate && IsPostFlopOpportunityDeterminedByRange == false && ph.TurnActions.Count > 0)
				{
					if (RiverActions.Count > 0 || MaximumManualRiverBet > 0 || MinimumManualRiverBet > 0)
					{
						isCandidate = false;
						return false;
					}
					else if (IsPassiveTurn)
					{
						return read;
					}
					else
					{
						return ProcessPassivity(ph, databases, colorDefinitions, TurnActions, ph.TurnActions, MinimumManualTurnBet, MaximumManualTurnBet, isCandidate, out isCandidate);
					}
				}
			}

			// A range-determined candidate goes on to the river unless RiverHands has 1 to 42
			// entries; any other lost read fails here.
			if (!read && isCandidate && IsPostFlopOpportunityDeterminedByRange)
			{
				if (RiverHands.Count > 0
					&& RiverHands.Count < 43)
				{
					isCandidate = false;
					return false;
				}
			}
			else if (!read)
			{
				isCandidate = false;
				return false;
			}

			// The river filters have no later street to block, so an opportunity sets isCandidate
			// directly instead of flipping it.
			if (RiverActionFilters.Count > 0)
			{
				bool somethingMatched = false;
				bool opportunityMatched = false;
				string failureOutput2 = "";

				foreach (PlayerActionFilterCollection filter in RiverActionFilters)
				{
					ActionValidityResponse response2 = null;
					if (RiverFilterMappings.ContainsKey(filter.ID) && ph.ActionFilterResults.ContainsKey(RiverFilterMappings[filter.ID]))
					{
						response2 = ph.ActionFilterResults[RiverFilterMappings[filter.ID]];
					}
					else
					{
						response2 = filter.GetValidityResponse(ph.Hand.RiverPlayerActions, ph.TablePlayer, ActionStreets.River);
						if (RiverFilterMappings.ContainsKey(filter.ID))
						{
							ph.ActionFilterResults.Add(RiverFilterMappings[filter.ID], response2);
						}
					}

					if (response2.IsValid)
					{
						ph.LastSequenceSatisfiedActionIndex = response2.LastResult;
						ph.LastSequenceSatisfiedStreet = ActionStreets.River;
					}

					if (response2.IsOpportunity && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
					{
						opportunityMatched = true;
					}

					if (!response2.IsValid)
					{
						failureOutput2 = response2.Reason;
					}
					else
					{
						somethingMatched = true;
						break;
					}
				}

				if (!somethingMatched)
				{
					read = false;
					if (!opportunityMatched)
					{
						isCandidate = false;
						output = failureOutput2;
						return false;
					}
					isCandidate = true;
				}
			}

			if (RiverActions.Count > 0)
			{
				bool foundIt = false;
				foreach (PostflopAction riverAction in ph.RiverActions)
				{
					if (riverAction.MyAction != PostflopActions.None && RiverActions.Contains(riverAction.MyAction))
					{
						foundIt = true;
						break;
					}
				}

				if (RiverActions.Count == 1 && RiverActions[0] == PostflopActions.None)
				{
					foundIt = true;
				}

				if (foundIt == false)
				{
					output = "Specified river action not found";
					// Here the candidate fallback for a missing river action also requires the
					// hero to have acted on the river.
					if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && ph.RiverActions.Count > 0)
					{
						isCandidate = true;
						read = false;
					}
					else
					{
						isCandidate = false;
						return false;
					}
				}

				if (RiverActions.Contains(PostflopActions.None))
				{
					if (ph.RiverActions.Count == 0 || ph.RiverActions[ph.RiverActions.Count - 1].MyAction != PostflopActions.None)
					{
						output = "Specified river action not found";
						if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}

				if (IsRiverActionsExclusive == true)
				{
					if (read == true)
					{
						bool checkStarted = false;
						foreach (PostflopAction riverAction in ph.RiverActions)
						{
							if (RiverActions.Contains(riverAction.MyAction) == true)
							{
								checkStarted = true;
							}
							else
							{
								if (RiverActions.Count == 1 && RiverActions[0] == PostflopActions.None)
								{
									output = "$" + riverAction.MyAction + " is not exclusive";
									read = false;
									if (IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
									{
										isCandidate = true;
									}
									break;
								}
								else if (checkStarted)
								{
									output = "Exclusive action not complied with: " + riverAction.MyAction + ". Read not valid.";
									read = false;
									if (IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange)
									{
										isCandidate = true;
									}
								}
							}
						}
					}
				}
			}

			if (IsManualRiverBet)
			{
				if (ph.RiverActions.Count == 0)
				{
					output = "No river actions found. Read not valid.";
					isCandidate = false;
					return false;
				}
				else
				{
					PostflopAction fa = ph.RiverActions[0];
					if (fa.MyReaction != TableActions.Bet)
					{
						output = "No river bet found. Read not valid.";
						if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && RiverActions.Count == 0)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
					else
					{
						// The river bet percentage is measured against the turn pot, with the same
						// truncation as on the earlier streets.
						int effectiveBetMulti = (int)(fa.Amount * 100 / ph.Hand.BigBlind / ph.Hand.TurnPotSize);
						bool reraiseWithinRange = true;
						if (MinimumManualRiverBet > 0 && effectiveBetMulti < MinimumManualRiverBet)
						{
							reraiseWithinRange = false;
						}
						if (MaximumManualRiverBet > 0 && effectiveBetMulti > MaximumManualRiverBet)
						{
							reraiseWithinRange = false;
						}
						if (reraiseWithinRange == false)
						{
							output = "No preflop turn bet found within range. Read not valid.";
							if (isCandidate == false && IsShowOpportunities && !IsPostFlopOpportunityDeterminedByRange && RiverActions.Count == 0)
							{
								isCandidate = true;
								read = false;
							}
							else
							{
								isCandidate = false;
								return false;
							}
						}
					}
				}
				if (IsRiverActionsExclusive && RiverActions.Count == 0 && ph.RiverActions.Count > 1)
				{
					output = "Turn bet not Exclusive. Read not valid.";
					isCandidate = false;
					return false;
				}
			}

			// The river range counts as unrestricted with 0, 43, 50 or 77 entries, or with 50 once
			// the set implicit flags are counted. Unlike the flop and turn, there is no
			// straight-outs override.
			handMissing = true;
			checkHand2 = false;
			if (RiverHands.Count == 0 || RiverHands.Count == 43 || RiverHands.Count == 50 || RiverHands.Count == 77)
			{
				checkHand2 = true;
			}
			else
			{
				int cnt = 0;
				if (RiverImplicitStrength == true)
				{
					cnt = cnt + 1;
				}
				if (RiverImplicitWeakness == true)
				{
					cnt = cnt + 1;
				}
				if ((RiverHands.Count + cnt) == 50)
				{
					checkHand2 = true;
				}
			}

			if (checkHand2 == false)
			{
				if (RiverImplicitStrength == true || RiverImplicitWeakness == true)
				{
					if ((RiverHands.Contains(ph.RiverHandClassification) == true && (ph.Stats.ShowedDown == 1 || IsAllowNonShownDownRange))
						|| (RiverImplicitStrength == true && ph.IsRiverImplicitStrength == true)
						|| (RiverImplicitWeakness == true && ph.IsRiverImplicitWeakness == true)
					   )
					{
						handMissing = false;
					}
				}
				else
				{
					if (RiverHands.Contains(ph.RiverHandClassification))
					{
						if (ph.Stats.ShowedDown == 1 || IsAllowNonShownDownRange)
						{
							handMissing = false;
						}
					}
				}
			}

			if (RiverImplicitStrength == true && ph.IsRiverImplicitStrength == true)
			{
				handMissing = false;
			}
			if (RiverImplicitWeakness == true && ph.IsRiverImplicitWeakness == true)
			{
				handMissing = false;
			}
			if (IsMyHandAirBalled())
			{
				handMissing = false;
			}

			if (checkHand2 == true && RiverImplicitStrength == false && RiverImplicitWeakness == false
				&& ph.IsRiverImplicitStrength == false && ph.IsRiverImplicitWeakness == false)
			{
				handMissing = false;
			}

			if (isIgnoreRange)
			{
				handMissing = false;
			}

			if (handMissing == true)
			{
				if (RiverMinimumStrength == 0 && RiverMaximumStrength == 0 || (ph.IsRiverImplicitStrength || ph.IsRiverImplicitWeakness))
				{
					if (IsMyHandAirBalled() == false)
					{
						output = "No valid hand for specified handspecs. Read not valid.";
						if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
						{
							// This reads the River implicit flags to decide whether a river
							// candidate is possible.
							if (RiverImplicitStrength || RiverImplicitWeakness || !string.IsNullOrEmpty(ph.TablePlayer.MyHoleCards))
							{
								if (!string.IsNullOrEmpty(ph.TablePlayer.MyHoleCards))
								{
									if (ph.Stats.ShowedDown == 1 || IsAllowNonShownDownRange)
									{
										if (checkHand2 == false)
										{
											handMatched = true;
										}
									}
								}
								if (RiverImplicitStrength == true && ph.IsRiverImplicitStrengthOpportunity == true)
								{
									handMatched = true;
								}
								if (RiverImplicitWeakness == true && ph.IsRiverImplicitWeaknessOpportunity == true)
								{
									handMatched = true;
								}
								if (handMatched == true)
								{
									isCandidate = true;
									read = false;
								}
								else
								{
									isCandidate = false;
									return false;
								}
							}
							else
							{
								isCandidate = false;
								return false;
							}
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
			}

			// The river strength bounds follow the flop rules, using RiverHandStrength and the
			// hand's river implicit flags.
			if (ph.IsRiverImplicitWeakness == false && ph.IsRiverImplicitStrength == false)
			{
				if (((RiverMaximumStrength != 100 && RiverMaximumStrength != 0)
					 || (RiverMinimumStrength != 100 && RiverMinimumStrength != 0)))
				{
					if ((ph.Stats.ShowedDown == 0 && !IsAllowNonShownDownRange) || string.IsNullOrEmpty(ph.TablePlayer.MyHoleCards))
					{
						output = "Can't check hand strength (player hand cards unknown). This reader type not allowed this way.";
						isCandidate = false;
						return false;
					}
					else if ((ph.RiverHandStrength > RiverMaximumStrength) && (RiverMaximumStrength > 0))
					{
						output = "Handstrength above maximum allowed. Read not valid.";
						if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
					if ((ph.RiverHandStrength < RiverMinimumStrength) && (RiverMinimumStrength > 0))
					{
						output = "Handstrength below minimum allowed. Read not valid.";
						if (IsShowOpportunities && IsPostFlopOpportunityDeterminedByRange && !isCandidate)
						{
							isCandidate = true;
							read = false;
						}
						else
						{
							isCandidate = false;
							return false;
						}
					}
				}
			}

			// A passive river is checked only when the hero saw the river. The candidate branch
			// tests SawFlop rather than SawRiver.
			if (IsPassiveRiver == true && ph.Stats.SawRiver == 1)
			{
				if (ph.Stats.BetRiver == 1 || ph.Stats.CallRiver == 1 || ph.Stats.RaiseRiver == 1
					|| (ph.Stats.SawRiver == 1 && ph.RiverActions.Count == 0) || ph.Stats.SawRiver == 0)
				{
					if (ph.Stats.SawRiver == 1 && ph.RiverActions.Count == 0)
					{
						output = "Check found, read not valid.";
						isCandidate = false;
						return false;
					}
					else if (ph.Stats.SawRiver == 0)
					{
						output = "Hero did not see the river. This read only works if player saw the river, without actually betting or checking, etc. Read not valid.";
						isCandidate = false;
						return false;
					}
					else
					{
						output = "This read only works if the player did NOT: bet, check, call nor raise on the river.";
						if (ph.Stats.SawFlop == 1 && IsShowOpportunities && !isCandidate && !IsPostFlopOpportunityDeterminedByRange)
						{
							isCandidate = true;
						}
						read = false;
					}
				}
			}

			// Previous river actions scan RiverActionsLog with the flop rules, and bet sizes are
			// measured against the turn pot.
			if (PreviousRiverActions.Count > 0 && ph.RiverActions.Count == 0)
			{
				output = "Required previous riveraction, " + PreviousRiverActions[0].Description + ", did not happen, read not valid.";
				isCandidate = false;
				return false;
			}
			lastActionIndex = -1;
			foreach (PreviousPostflopAction pfa in PreviousRiverActions)
			{
				int i = -1;
				bool positionUsed = false;
				foreach (PostflopAction pa in ph.Hand.RiverActionsLog)
				{
					i++;
					if (i <= lastActionIndex)
					{
						continue;
					}

					if (positionUsed)
					{
						break;
					}

					if (pa.PlayerHand.TablePlayer.Name == ph.TablePlayer.Name && pa.MyAction == ph.RiverActions[ph.RiverActions.Count - 1].MyAction && !pfa.IsActionHadToNotHappen)
					{
						output = "Action " + pfa.Description + " exactly the same as this action found in the pre-hero actions. This reader is only valid if this action has NOT been performed by this player or another player before Hero's first preflop action.";
						isCandidate = false;
						return false;
					}

					if (!(pfa.Postflopactions.Count > 0 && (!pfa.Postflopactions.Contains(pa.MyAction))))
					{
						if (!(pfa.StackSizes.Count > 0 && (!pfa.StackSizes.Contains(pa.PlayerHand.StackClassification))))
						{
							if (!(pfa.IsPlayerHadToBeRecipient && pa.PlayerHand != ph))
							{
								if (!(pfa.IsPlayerHadToNOTBeRecipient && pa.PlayerHand == ph))
								{
									if (!(pfa.IsPlayerHadToBeLastPreflopRaiser && pa.PlayerHand.TablePlayer != ph.Hand.LastPreflopRaiser))
									{
										if (pfa.IsVersusHero && pa.PlayerHand.TablePlayer.Name != pa.PlayerHand.Hand.HeroName)
										{
											output = "Action " + pfa.Description + " not found in the pre-hero actions.";
											isCandidate = false;
											return false;
										}

										if (pfa.MinimumManualBet > 0 && (pa.MyReaction != TableActions.Bet || (((int)(pa.Amount * 100 / ph.Hand.BigBlind / ph.Hand.TurnPotSize)) < pfa.MinimumManualBet)))
										{
											continue;
										}
										if (pfa.MaximumManualBet > 0 && (pa.MyReaction != TableActions.Bet || (((int)(pa.Amount * 100 / ph.Hand.BigBlind / ph.Hand.TurnPotSize)) > pfa.MaximumManualBet)))
										{
											continue;
										}

										if (pfa.PlayerColorDefinitions.Count > 0)
										{
											ps = CacheManager.GetPlayerStats(pa.PlayerHand.TablePlayer.Player, databases, ph.Hand.Table.Site);
											foreach (var cd in pfa.PlayerColorDefinitions)
											{
												if (positionUsed)
												{
													break;
												}
												foreach (var stat in ps)
												{
													var searchedStat = stat;
													string statDescriptions = "";
													if (cd.IsStatsMeetCriteria(pa.PlayerHand.TablePlayer.Name, ph.Hand.Table.Site, searchedStat, databases, false, out statDescriptions))
													{
														lastActionIndex = i;
														if (!pfa.IsActionHadToNotHappen)
														{
															guiltyParty = pa.PlayerHand.TablePlayer.Name;
														}
														positionUsed = true;
														break;
													}
												}
											}

											continue;
										}

										if (pfa.PlayerClasses.Count > 0)
										{
											ps = CacheManager.GetPlayerStats(pa.PlayerHand.TablePlayer.Player, databases, ph.Hand.Table.Site);
											foreach (var cd in colorDefinitions)
											{
												if (positionUsed)
												{
													break;
												}
												if (!pfa.PlayerClasses.Contains(cd.Description.ToString().ToAlphanumeric()))
												{
													continue;
												}
												string statDescriptions = "";
												foreach (var stat in ps)
												{
													var searchedStat = stat;
													if (cd.IsStatsMeetCriteria(pa.PlayerHand.TablePlayer.Name, ph.Hand.Table.Site, searchedStat, databases, false, out statDescriptions))
													{
														lastActionIndex = i;
														if (!pfa.IsActionHadToNotHappen)
														{
															guiltyParty = pa.PlayerHand.TablePlayer.Name;
														}
														positionUsed = true;
														break;
													}
												}
											}

											continue;
										}

										lastActionIndex = i;
										if (!pfa.IsActionHadToNotHappen)
										{
											guiltyParty = pa.PlayerHand.TablePlayer.Name;
										}
										positionUsed = true;
										break;
									}
								}
							}
						}
					}
				}

				if (positionUsed == false && !pfa.IsActionHadToNotHappen)
				{
					output = "Action " + pfa.Description + " not found in the pre-hero actions.";
					isCandidate = false;
					return false;
				}

				if (positionUsed == true && pfa.IsActionHadToNotHappen)
				{
					output = "Action " + pfa.Description + " only valid if this action has NOT been performed by another player before Hero's first preflop action.";
					isCandidate = false;
					return false;
				}
			}

			// An action-determined candidate with hero river actions is handed to
			// ProcessPassivity, unless the read requires a passive river.
			if (!read)
			{
				if (isCandidate && IsPostFlopOpportunityDeterminedByRange == false && ph.RiverActions.Count > 0 && !IsPassiveRiver)
				{
					return ProcessPassivity(ph, databases, colorDefinitions, RiverActions, ph.RiverActions, MinimumManualRiverBet, MaximumManualRiverBet, isCandidate, out isCandidate);
				}
			}

			// Final gate: PreflopPassivity receives the current output and replaces it. A false
			// result drops both the read and the candidate.
			if (read || isCandidate)
			{
				if (!PreflopPassivity(ph, databases, colorDefinitions, output, out output))
				{
					isCandidate = false;
					return false;
				}
			}

			// A candidate that reaches this point returns false with isCandidate still set.
			return read;
		}
	}
}
