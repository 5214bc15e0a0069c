/*
 * Defines the vocabulary for poker actions. ActionType is a flags enum whose composite values keep
 * their category bits. IAction ties an action type to a game. IActionData is bound to a tree node
 * and exposes the acting player, amounts, hand range, probabilities, outcomes and equity at that
 * point in a hand, along with pruning, cache clearing, lookups of earlier actions, and XML export.
 */
using System;
using System.Collections.Generic;

using SitNGoWizard.Collections.Tree;

namespace SitNGoWizard.Interfaces.Poker
{
	[Flags]
	public enum ActionType
	{
		None = 0,
		Group = 0x00000001,
		Child = 0x00000002,
		Game = 0x00000004,
		Player = 0x00000008,
		/// <summary>
		/// Composite values carry their category bits. For example, (type &amp; PlayerBet) ==
		/// PlayerBet holds for Fold through Push, and (type &amp; Game) == Game holds for the four
		/// deal values. PlayerBet itself is 0x18.
		/// </summary>
		PlayerBet = Player | (1 << 4),
		Strong = 1 << 5,
		DealHoleCards = Game | (1 << 8),
		DealFlop = Game | (1 << 9),
		DealTurn = Game | (1 << 10),
		DealRiver = Game | (1 << 11),
		Ante = Player | Child | (1 << 12),
		SmallBlind = Player | (1 << 13),
		BigBlind = Player | (1 << 14),
		ReturnChips = Player | (1 << 15),
		CollectChips = Player | (1 << 16),
		Fold = PlayerBet | (1 << 20),
		Check = PlayerBet | (1 << 21),
		Call = PlayerBet | (1 << 22),
		Bet = PlayerBet | (1 << 23),
		Raise = PlayerBet | (1 << 24),
		RaiseTo = PlayerBet | (1 << 25),
		Push = PlayerBet | (1 << 26),
		/// <summary>
		/// These names add no bits; they alias existing values. Decision and PlayerActionMask equal
		/// PlayerBet, PlayerAction equals Player, and Returns and Collects equal ReturnChips and
		/// CollectChips.
		/// </summary>
		Decision = PlayerBet,
		PlayerAction = Player,
		PlayerActionMask = PlayerBet,
		Returns = ReturnChips,
		Collects = CollectChips,
	}

	public interface IAction
	{
		ActionType ActionType { get; set; }
		IGame Game { get; }
		string LocalizedDescription { get; }
	}

	/// <summary>
	/// Extending ITreeNodeData&lt;IActionData&gt; gives every action datum a Node property that
	/// holds the tree node it is bound to.
	/// </summary>
	public interface IActionData : ITreeNodeData<IActionData>
	{
		IPlayer Player { get; }
		string ActionDescription { get; }

		int EffectiveDepth { get; }
		bool IsBeforeHero { get; }
		bool IsHero { get; }
		bool IsEditable { get; }
		bool Pruned { get; set; }
		bool SignificantBranchPruned { get; set; }
		bool TooManyActiveOpponennts { get; set; }

		ActionType ActionType { get; }
		int AmountBet { get; }
		int ContributionToPot { get; }

		int IncludeHandRank { get; }
		int ExcludeHandRank { get; }

		IHandRange HandRange { get; }
		void InitializeHeroPush();
		void InitializeHeroFold();

		double HoldRange { get; }
		double HoldProbability { get; }
		double Probability { get; }
		double AvailableProbability { get; }
		double GlobalProbability { get; }

		double ComputeEquity();

		List<IOutcome> Outcomes { get; }
		List<SitNGoWizard.Interfaces.UI.IUIOutcome> UIOutcomes { get; }

		void ClearCache();
		void PruneTree();

		IActionData FindFirstPlayerAction( IPlayer player );
		IActionData FindPreviousPlayerAction( IPlayer player );
		IActionData FindOpenAction();

		System.Xml.Linq.XElement ToXElement( string path );
	}
}
