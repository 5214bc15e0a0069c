/*
 * Models one possible result of a hand reached from a player's action. The result fixes who wins
 * the main pot and, optionally, a side pot, and the code derives the chip stacks that follow and
 * how likely the result is. Stacks are computed on first read by walking the action tree from this
 * action toward the root. Each seat's contribution is split between the main-pot winner, a
 * side-pot holder and the seat's remaining chips. Probability sorts the earlier actions into the
 * hero's bet or raise and the opponents who matched it or went all in, then asks the opponent
 * model's hand ranking for win rates.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Collections.Tree;
using SitNGoWizard.Utilities;
using HoldemManager.Core.CsvReading.Adapter.Client.GG.Constants;
using HoldemManager.Infrastructure;

namespace SitNGoWizard.Poker.Analysis {
	/// <summary>
	/// The winners are given as seat indexes rather than found by evaluating hands.
	/// WinnerIndexes[0] is the main-pot winner, and SidePotWinnerIndexes, when non-empty, holds the
	/// side-pot winner.
	/// </summary>
	internal class FastOutcome : OutcomeBase {
		public FastOutcome(IActionData playerAction, int winnerIndex) {
			this.PlayerAction = playerAction;
			this.WinnerIndexes.Add(winnerIndex);
		}
		/// <summary>
		/// Sets the side-pot winner explicitly; without it, ComputeStacks searches for a side-pot
		/// holder itself.
		/// </summary>
		public FastOutcome(IActionData playerAction, int winnerIndex, int sidePotWinnerIndex) : this(playerAction, winnerIndex) {
			this.SidePotWinnerIndexes.Add(sidePotWinnerIndex);
		}

		/// <summary>
		/// Per-seat stacks after this outcome. The field stays null until Stacks is first read, and
		/// after that it is never recomputed.
		/// </summary>
		private int[] stacks;
		protected override int[] Stacks {
			get {
				if (stacks == null) {
					this.ComputeStacks();
				}
				return stacks;
			}
		}
		private void ComputeStacks() {
			IPlayer hero = PlayerAction.Player;
			IGame game = hero.Game;

			// The winner's nearest action above this node sets the main-pot size: each other seat
			// can lose at most the winner's ContributionToPot to the winner.
			IActionData wonPlayerAction = this.FindParentPlayerAction(WinnerIndexes[0]);
			int sidePotIndex = (0 < SidePotWinnerIndexes.Count) ? SidePotWinnerIndexes[0] : -1;
			// With no side-pot winner given, the side-pot holder becomes the non-winner whose
			// action type is above CONDITIONAL_FLAG and who contributed the most beyond the
			// winner. For example, if the winner put in 500 and such opponents put in 800 and
			// 1200, the 1200 seat is picked.
			if (0 > sidePotIndex) {
				int sidePotStack = wonPlayerAction.ContributionToPot;
				for (DTreeNode<IActionData> node = PlayerAction.Node; PlayerAction.Node.Root.RootNode != node; node = node.Parent) {
					if (null != node.Value.Player && node.Value.Player.Index != WinnerIndexes[0] && (HandActions.CONDITIONAL_FLAG < node.Value.ActionType) && (sidePotStack < node.Value.ContributionToPot)) {
						sidePotIndex = node.Value.Player.Index;
						sidePotStack = node.Value.ContributionToPot;
					}
				}
			}
			// This is null while sidePotIndex is -1, and it is only dereferenced in branches where
			// sidePotIndex is at least 0.
			IActionData sidePotPlayerAction = this.FindParentPlayerAction(sidePotIndex);

			// Every seat starts at zero and accumulates chips, and the winner's seat collects a
			// share from each other seat.
			stacks = new int[game.Players.Count];
			for (int i = 0; i < stacks.Length; i++) {
				stacks[i] = 0;
			}

			for (int i = 0; i < game.Players.Count; i++) {
				if (i == WinnerIndexes[0]) {
					// The winner keeps the Stack of its own action's player and then collects the
					// other seats' contributions as the loop continues.
					stacks[WinnerIndexes[0]] += wonPlayerAction.Player.Stack;
					continue;
				}
				// The side-pot holder pays the winner only the main-pot amount and keeps the rest
				// of its stack. Its side-pot gains arrive from the other seats as the loop
				// continues.
				if (i == sidePotIndex) {
					stacks[WinnerIndexes[0]] += wonPlayerAction.ContributionToPot;
					stacks[sidePotIndex] += sidePotPlayerAction.Player.Stack - wonPlayerAction.ContributionToPot;
					continue;
				}
				IActionData playerAction = this.FindParentPlayerAction(i);
				if (playerAction != null) {
					// A contribution the main pot fully covers goes to the winner. For example,
					// with a stack of 1000, a contribution of 300 and a winner contribution of
					// 500, the winner gains 300 and this seat keeps 700.
					if (playerAction.ContributionToPot <= wonPlayerAction.ContributionToPot) {
						stacks[WinnerIndexes[0]] += playerAction.ContributionToPot;
						stacks[i] += playerAction.Player.Stack - playerAction.ContributionToPot;
						continue;
					}
					if (0 <= sidePotIndex) { // second SidePot
						// The excess over the winner's amount goes to the side-pot holder, capped
						// at the holder's own contribution. For example, with the winner at 500,
						// the holder at 1200 and this seat at 800, the winner gains 500, the
						// holder gains 300 and this seat keeps its stack minus 800.
						if (playerAction.ContributionToPot <= sidePotPlayerAction.ContributionToPot) {
							stacks[WinnerIndexes[0]] += wonPlayerAction.ContributionToPot;
							stacks[sidePotIndex] += playerAction.ContributionToPot - wonPlayerAction.ContributionToPot;
							stacks[i] += playerAction.Player.Stack - playerAction.ContributionToPot;
						}
						else {
							stacks[WinnerIndexes[0]] += wonPlayerAction.ContributionToPot;
							stacks[sidePotIndex] += sidePotPlayerAction.ContributionToPot - wonPlayerAction.ContributionToPot;
							stacks[i] += playerAction.Player.Stack - sidePotPlayerAction.ContributionToPot;
						}
					}
					else {
						// With no side pot, anything beyond the winner's contribution stays with
						// this seat.
						stacks[WinnerIndexes[0]] += wonPlayerAction.ContributionToPot;
						stacks[i] += playerAction.Player.Stack - wonPlayerAction.ContributionToPot;
					}
				}
				else { // player's left at hand
					// A seat with no action on the path has only posted ante and blind. That
					// amount is split by the same main-pot and side-pot rules as a contribution.
					IPlayer player = game.Players[i];
					if (player != null) {
						int blind = player.Ante + player.Blind;
						// A seat that posted nothing keeps its whole stack.
						if (0 == blind) {
							stacks[i] = player.Stack;
							continue;
						}
						if (blind <= wonPlayerAction.ContributionToPot) {
							stacks[WinnerIndexes[0]] += blind;
							stacks[i] += player.Stack - blind;
							continue;
						}
						if (0 <= sidePotIndex) { // second SidePot
							if (blind <= sidePotPlayerAction.ContributionToPot) {
								stacks[WinnerIndexes[0]] += wonPlayerAction.ContributionToPot;
								stacks[sidePotIndex] += blind - wonPlayerAction.ContributionToPot;
								stacks[i] += player.Stack - blind;
							}
							else {
								stacks[WinnerIndexes[0]] += wonPlayerAction.ContributionToPot;
								stacks[sidePotIndex] += sidePotPlayerAction.ContributionToPot - wonPlayerAction.ContributionToPot;
								stacks[i] += player.Stack - sidePotPlayerAction.ContributionToPot;
							}
						}
						else {
							stacks[WinnerIndexes[0]] += wonPlayerAction.ContributionToPot;
							stacks[i] += player.Stack - wonPlayerAction.ContributionToPot;
						}
					}
				}
			}

			// Chips are conserved: the new stacks should total the players' Stack values. A
			// mismatch is only logged, and the computed stacks are kept.
			int sumStack1 = 0;
			foreach (IPlayer player in game.Players) {
				sumStack1 += player.Stack;
			}

			int sumStack2 = 0;
			for (int i = 0; i < stacks.Length; i++) {
				sumStack2 += this.stacks[i];
			}

			if (sumStack1 != sumStack2) {
				HoldemManager.Infrastructure.HMLogger.Instance.Log("Error: stack checked failed: Game="+this.ParentGame.Name);
			}

			// When more than one seat ends at zero, the zero seat with the largest Stack value
			// gets one chip, leaving one fewer seat at zero.
			int bustedCount = 0;
			int survivorIndex = -1;
			int survivorStack = 0;
			for (int i = 0; i < stacks.Length; i++) {
				if (0 == stacks[i]) {
					bustedCount++;
					IPlayer player = game.Players[i];
					if (survivorStack < player.Stack) {
						survivorStack = player.Stack;
						survivorIndex = i;
					}
				}
			}
			if (1 < bustedCount) {
				stacks[survivorIndex] = 1;
			}
		}

		public override double Probability {
			get {
				IHandRanking handRanking = this.PlayerAction.Player.Game.OpponentModel.HandRanking;
				// When the include and exclude ranges map to the same rank, the probability is 0
				// and no win rate is computed.
				if (handRanking.ToHandRank(this.PlayerAction.HandRange.IncludeRange) == handRanking.ToHandRank(this.PlayerAction.HandRange.ExcludeRange)) {
					return 0;
				}
				return this.ComputeWinRate();
			}
		}
		private double ComputeWinRate() {
			IPlayer hero = PlayerAction.Player;
			IGame game = hero.Game;

			// If normalization gives an empty string, the single-caller case uses the bettor's
			// HandRange instead of the hand.
			string hand = DeckUtil.NormalizeHand(this.ParentGame.HeroHoleCardsForAnalysis);

			// 最後のアクションを見つける
			IActionData lastBetOrRaiseAction = null;
			IList<IActionData> allinOrCallActions = new List<IActionData>();
			int totalStack = 0;
			// Walks upward from this action to the root. Among hero actions above
			// CONDITIONAL_FLAG, the one nearest the root ends as lastBetOrRaiseAction. Opponents
			// who went all in or matched the running totalStack are collected.
			for (DTreeNode<IActionData> node = PlayerAction.Node; PlayerAction.Node.Root.RootNode != node; node = node.Parent) {
				IActionData action = node.Value;
				if (null == action.Player) { // Null Action
					continue;
				}
				if (action.IsHero && HandActions.CALL_FLAG < action.ActionType) {
					// 自分の場合は最後のBetまたはRaiseアクションまで
					if (HandActions.CONDITIONAL_FLAG < action.ActionType) {
						if (totalStack < action.ContributionToPot) {
							totalStack = action.ContributionToPot;
						}
						lastBetOrRaiseAction = action;
					}
				}
				else {
					// 相手（ハンド外フォールドも含む）のアクションのうち...
					if (action.Player.Stack <= action.ContributionToPot || totalStack <= action.ContributionToPot) {
						// ...現在の自分の賭け額に「ベット」または「レイズ」したアクションの相手
						if (totalStack < action.ContributionToPot) {
							totalStack = action.ContributionToPot;
						}
						// Inserting at the front puts the collected actions in tree order,
						// earliest first, because the walk goes upward.
						allinOrCallActions.Insert(0, action);
					}
				}
			}

			// A value of 1 remains when the bettor has no callers, so that outcome counts as
			// certain.
			double result = 1d;

			if (null != lastBetOrRaiseAction) {
				switch (allinOrCallActions.Count) {
				case 0:
					break;
				case 1:
					// The index passed matches the winner's place in the argument list: 0 when the
					// bettor, listed first, wins, and 1 when the caller wins.
					if (lastBetOrRaiseAction.Player.Index == WinnerIndexes[0]) {
						if (string.Empty == hand) {
							result = this.GetWinRate(0, lastBetOrRaiseAction.HandRange, allinOrCallActions[0].HandRange);
						}
						else {
							result = this.GetWinRate(0, hand, allinOrCallActions[0].HandRange);
						}
					}
					else {
						if (string.Empty == hand) {
							result = this.GetWinRate(1, lastBetOrRaiseAction.HandRange, allinOrCallActions[0].HandRange);
						}
						else {
							result = this.GetWinRate(1, hand, allinOrCallActions[0].HandRange);
						}
					}
					break;
				case 2:
					if (lastBetOrRaiseAction.Player.Index == WinnerIndexes[0]) {
						result = this.GetWinRate(0, hand, allinOrCallActions[0].HandRange, allinOrCallActions[1].HandRange);
						// When there is a side-pot winner, the result is multiplied by that
						// winner's chance of beating the other caller in a second heads-up lookup.
						if (0 < SidePotWinnerIndexes.Count) {
							if (allinOrCallActions[0].Player.Index == SidePotWinnerIndexes[0]) {
								result *= this.GetWinRate(0, allinOrCallActions[0].HandRange, allinOrCallActions[1].HandRange);
							}
							else {
								result *= this.GetWinRate(0, allinOrCallActions[1].HandRange, allinOrCallActions[0].HandRange);
							}
						}
					}
					else if (allinOrCallActions[0].Player.Index == WinnerIndexes[0]) {
						result = this.GetWinRate(1, hand, allinOrCallActions[0].HandRange, allinOrCallActions[1].HandRange);
						if (0 < SidePotWinnerIndexes.Count) {
							if (lastBetOrRaiseAction.Player.Index == SidePotWinnerIndexes[0]) {
								result *= this.GetWinRate(0, hand, allinOrCallActions[1].HandRange);
							}
							else {
								result *= this.GetWinRate(1, hand, allinOrCallActions[1].HandRange);
							}
						}
					}
					else {
						result = this.GetWinRate(2, hand, allinOrCallActions[0].HandRange, allinOrCallActions[1].HandRange);
						if (0 < SidePotWinnerIndexes.Count) {
							if (lastBetOrRaiseAction.Player.Index == SidePotWinnerIndexes[0]) {
								result *= this.GetWinRate(0, hand, allinOrCallActions[0].HandRange);
							}
							else {
								result *= this.GetWinRate(1, hand, allinOrCallActions[0].HandRange);
							}
						}
					}
					break;
				default:
					// With three or more callers, the result falls back to an even split, for
					// example 1/3.
					result = 1d / allinOrCallActions.Count;
					break;
				}
			}
			else {
				// With no hero bet or raise on the path, only the opponents' actions decide the
				// result.
				switch (allinOrCallActions.Count) {
				case 1:
					// For a single call-flagged action, the result is 1/(n+1), where n counts the
					// earlier sibling nodes. For example, two earlier siblings give 1/3. The count
					// stays 0 when PlayerAction's parent is the root.
					if (HandActions.CALL_FLAG == (HandActions.CALL_FLAG & allinOrCallActions[0].ActionType)) {
						int originalPosition = 0;
						// ドロー判定処理のため位置関係を考慮
						for (DTreeNode<IActionData> node = allinOrCallActions[0].Node.Previous; null != node && PlayerAction.Node.Root.RootNode != PlayerAction.Node.Parent && PlayerAction.Node.Root.RootNode != node; node = node.Previous) {
							originalPosition++;
						}
						result = 1d / (originalPosition + 1);
					}
					else {
						result = 1;
					}
					break;
				case 2:
					if (allinOrCallActions[0].Player.Index == this.WinnerIndexes[0]) {
						result = this.GetWinRate(0, allinOrCallActions[0].HandRange, allinOrCallActions[1].HandRange);
					}
					else {
						result = this.GetWinRate(0, allinOrCallActions[1].HandRange, allinOrCallActions[0].HandRange);
					}
					break;
				default:
					// Zero callers, or three or more, weight every outcome of this action node
					// equally.
					result = 1d / this.PlayerAction.Node.Value.Outcomes.Count;
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Each overload turns the include and exclude ranges into ranks with the game's hand
		/// ranking and then delegates the win-rate lookup.
		/// </summary>
		private double GetWinRate(int winnerIndex, IHandRange handRange1, IHandRange handRange2) {
			return this.PlayerAction.Player.Game.OpponentModel.HandRanking.GetWinRate(winnerIndex,
																					   this.PlayerAction.Player.Game.OpponentModel.HandRanking.ToHandRank(handRange1.IncludeRange),
																					   this.PlayerAction.Player.Game.OpponentModel.HandRanking.ToHandRank(handRange1.ExcludeRange),
																					   this.PlayerAction.Player.Game.OpponentModel.HandRanking.ToHandRank(handRange2.IncludeRange),
																					   this.PlayerAction.Player.Game.OpponentModel.HandRanking.ToHandRank(handRange2.ExcludeRange));
		}
		private double GetWinRate(int winnerIndex, string hand, IHandRange handRange1) {
			return this.PlayerAction.Player.Game.OpponentModel.HandRanking.GetWinRate(winnerIndex, hand,
																					   this.PlayerAction.Player.Game.OpponentModel.HandRanking.ToHandRank(handRange1.IncludeRange),
																					   this.PlayerAction.Player.Game.OpponentModel.HandRanking.ToHandRank(handRange1.ExcludeRange));
		}
		private double GetWinRate(int winnerIndex, string hand, IHandRange handRange1, IHandRange handRange2) {
			return this.PlayerAction.Player.Game.OpponentModel.HandRanking.GetWinRate(winnerIndex, hand,
																					   this.PlayerAction.Player.Game.OpponentModel.HandRanking.ToHandRank(handRange1.IncludeRange),
																					   this.PlayerAction.Player.Game.OpponentModel.HandRanking.ToHandRank(handRange1.ExcludeRange),
																					   this.PlayerAction.Player.Game.OpponentModel.HandRanking.ToHandRank(handRange2.IncludeRange),
																					   this.PlayerAction.Player.Game.OpponentModel.HandRanking.ToHandRank(handRange2.ExcludeRange));
		}

		/// <summary>
		/// Builds a one-line summary of the node path, the winner names, probability and equity.
		/// Reading Probability here runs the full win-rate computation.
		/// </summary>
		public override String ToString() {
			StringBuilder builder = new StringBuilder("FastOutcome: "+this.PlayerAction.Node.Path);
			if (0 <= WinnerIndexes[0]) {
				IActionData winner = this.FindParentPlayerAction(WinnerIndexes[0]);
				builder.Append(": w=" + winner.Player.Name);
			}
			if (0 < SidePotWinnerIndexes.Count) {
				IActionData spWinner = this.FindParentPlayerAction(SidePotWinnerIndexes[0]);
				builder.Append(",spw=" + spWinner.Player.Name);
			}
			builder.Append(",prob=" + this.Probability.ToString("0.0000"));
			builder.Append(",equity=" + this.Equity.ToString("0.0000"));
			return builder.ToString();
		}
	}
}
