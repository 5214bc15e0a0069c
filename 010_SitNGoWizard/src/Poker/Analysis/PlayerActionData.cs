using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SitNGoWizard.Collections.Tree;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.UI;
using SitNGoWizard.Poker.OpponentModels;
using SitNGoWizard.Poker.Players;
using SitNGoWizard.UI;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Poker.Analysis
{
	// A node of the pre-flop action tree. The children of a node are the players who may answer
	// it, each one meaning "everyone between folded and this player acted": a child is reached
	// with AvailableProbability (all earlier siblings passed) times HoldProbability (the player
	// holds a hand in the range). When no child acts, the hand ends at the node and its
	// Outcomes (who wins which pot) give the hero's equity.
	public class PlayerActionData : IActionData
	{
		private const double MinimumProbability = 0.0001;
		private IHandRange handRange;
		private List<IOutcome> outcomes;

		public PlayerActionData()
		{
			ActionType = ActionType.None;
		}

		public PlayerActionData(IPlayer player, ActionType actionType, int amount)
			: this(player, actionType, amount, false)
		{
		}

		public PlayerActionData(IPlayer player, ActionType actionType, int amount, bool isBeforeHero)
		{
			Player = player;
			ActionType = actionType;
			AmountBet = amount;
			IsBeforeHero = isBeforeHero;
		}

		public DTreeNode<IActionData> Node { get; set; }
		public IPlayer Player { get; private set; }
		public ActionType ActionType { get; private set; }
		public int AmountBet { get; private set; }
		public bool IsBeforeHero { get; private set; }
		public bool Pruned { get; set; }
		public bool SignificantBranchPruned { get; set; }
		public bool TooManyActiveOpponennts { get; set; }
		public bool IsHero { get { return Player != null && Player == Player.Game.Hero; } }
		public bool IsEditable { get { return Player != null && !IsHero && ActionType.Check < ActionType; } }
		private IGame Game { get { return Player.Game; } }

		public string ToName()
		{
			return Player == null ? "Root" : Player.Name;
		}

		public int ContributionToPot
		{
			get { return Player == null ? 0 : Math.Min(Player.Stack, Math.Max(AmountBet, Player.Blind) + Player.Ante); }
		}

		private bool IsAllIn
		{
			get { return Player != null && ActionType.Check < ActionType && ContributionToPot >= Player.Stack; }
		}

		private IEnumerable<IActionData> Ancestors
		{
			get
			{
				for (DTreeNode<IActionData> node = Node == null ? null : Node.Parent; node != null && !node.IsRoot; node = node.Parent)
					yield return node.Value;
			}
		}

		private List<IActionData> AllInsAbove
		{
			get { return Ancestors.Where(a => ((PlayerActionData)a).IsAllIn).ToList(); }
		}

		public string ActionDescription
		{
			get
			{
				string action = (ActionType.Push == ActionType && 0 < AllInsAbove.Count) ? "Call" : AbstractPlayerAction.ToString(ActionType);
				return 0 < AmountBet ? action + " " + AmountBet : action;
			}
		}

		public int EffectiveDepth
		{
			get { return Node == null ? 0 : Node.Depth - Ancestors.Count(a => a.IsBeforeHero); }
		}

		public DTreeNode<IActionData> OpenNode
		{
			get
			{
				for (DTreeNode<IActionData> node = Node == null ? null : Node.Parent; node != null && !node.IsRoot; node = node.Parent)
					if (ActionType.Call < node.Value.ActionType) return node;
				return null;
			}
		}

		public IActionData FindOpenAction()
		{
			DTreeNode<IActionData> node = OpenNode;
			return node == null ? null : node.Value;
		}

		public IActionData FindFirstPlayerAction(IPlayer player)
		{
			return Ancestors.Reverse().Concat(new[] { this }).FirstOrDefault(a => a.Player == player);
		}

		public IActionData FindPreviousPlayerAction(IPlayer player)
		{
			return new[] { this }.Concat(Ancestors).FirstOrDefault(a => a.Player == player);
		}

		#region Ranges and probabilities

		public IHandRange HandRange
		{
			get
			{
				if (Player == null) return null;
				IHandRange overridden;
				if (Node != null && Game.OverriddenHandRanges.TryGetValue(Node.Path, out overridden)) return overridden;
				return handRange ?? (handRange = new HandRange(Game.OpponentModel.HandRanking, EstimateIncludeRange()));
			}
		}

		// The opponent model's range for the action (an open push, a call of one all-in or of
		// more), widened by the looseness option and held within the option's limits.
		private double EstimateIncludeRange()
		{
			if (IsHero || ActionType.Check >= ActionType) return 1.0;
			List<IActionData> allIns = AllInsAbove;
			OpponentAction action = ActionType.Push == ActionType
				? (0 == allIns.Count ? OpponentAction.Push : 1 == allIns.Count ? OpponentAction.PushCall : OpponentAction.PushPushCall)
				: ActionType.Call == ActionType ? (0 == allIns.Count ? OpponentAction.Call : OpponentAction.PushCall) : OpponentAction.Raise;
			double stackBB = 0 == allIns.Count ? Player.EffectiveStackInBigBlinds
				: Game.ChipsToBigBlinds(Math.Min(Player.Stack, allIns.Max(a => a.Player.Stack)));
			AnalysisOpponentOptions options = AnalysisOpponentOptions.Instance;
			double range = options.OpponentLooseness * Game.OpponentModel.EstimateIncludeHandRange(Game.Players.Count, Player.Index, action, stackBB);
			double min = 0 == allIns.Count ? options.OpponentOpenRangeMin : 1 == allIns.Count ? options.OpponentCall1RangeMin : options.OpponentCall2RangeMin;
			double max = 0 == allIns.Count ? options.OpponentOpenRangeMax : 1 == allIns.Count ? options.OpponentCall1RangeMax : options.OpponentCall2RangeMax;
			return Math.Max(min / 100.0, Math.Min(Math.Min(1.0, max / 100.0), range));
		}

		public int IncludeHandRank { get { return HandRange.IncludeRank; } }
		public int ExcludeHandRank { get { return HandRange.ExcludeRank; } }

		// The hero's hand as two cards, so that opponents' ranges lose the hands it blocks.
		private string MissingCards
		{
			get
			{
				string hand = DeckUtil.NormalizeHand(Game.HeroHoleCardsForAnalysis ?? string.Empty);
				if (2 > hand.Length) return string.Empty;
				return hand[0] + "c" + hand[1] + (3 == hand.Length ? "c" : "d");
			}
		}

		public double HoldRange
		{
			get { return Player == null ? 1.0 : HandRange.ComputeHoldRange(MissingCards); }
		}

		// Known actions, the hero's push, checks and the big blind left alone happen for sure.
		public double HoldProbability
		{
			get
			{
				if (Player == null || IsHero || IsBeforeHero || ActionType.Check >= ActionType) return 1.0;
				if (Player.Index == Game.Players.Count - 1 && 0 == AllInsAbove.Count) return 1.0;
				return HoldRange;
			}
		}

		public double AvailableProbability
		{
			get
			{
				double available = 1.0;
				if (Node != null && !Node.IsRoot)
					for (DTreeNode<IActionData> node = Node.Parent.First; node != Node; node = node.Next)
						if (node.Visible && !node.Value.Pruned) available *= 1.0 - node.Value.HoldProbability;
				return available;
			}
		}

		public double Probability
		{
			get { return (Node == null || Node.IsRoot) ? 1.0 : AvailableProbability * HoldProbability; }
		}

		public double GlobalProbability
		{
			get { return (Node == null || Node.IsRoot) ? 1.0 : Probability * Node.Parent.Value.GlobalProbability; }
		}

		#endregion

		#region Tree

		public void InitializeHeroPush()
		{
			AddReplies(false);
		}

		public void InitializeHeroFold()
		{
			AddReplies(true);
		}

		// Later players answer a bet in turn, then earlier players who only limped or raised
		// short; with no all-in yet the big blind checks. At most three players go all-in.
		private void AddReplies(bool heroFolded)
		{
			if (Player == null || ActionType.Check >= ActionType || 3 <= Participants().Count) return;
			int count = Game.Players.Count, me = Player.Index;
			bool allIn = IsAllIn || 0 < AllInsAbove.Count;
			for (int k = 1; k < count; k++)
			{
				IPlayer player = Game.Players[(me + k) % count];
				IActionData previous = FindPreviousPlayerAction(player);
				if (player == Game.Hero && (heroFolded || previous != null)) continue;
				if (me + k < count ? previous != null : (previous == null || !previous.IsBeforeHero || previous.ContributionToPot >= player.Stack)) continue;
				PlayerActionData reply = (!allIn && player.Index == count - 1)
					? new PlayerActionData(player, ActionType.Check, 0)
					: new PlayerActionData(player, ActionType.Push, player.Stack);
				Node.Nodes.Add(new DTreeNode<IActionData>(reply));
				reply.AddReplies(heroFolded);
			}
		}

		public void PruneTree()
		{
			foreach (IActionData data in Node.DepthFirstEnumerator)
				if (data != this)
				{
					data.Pruned = data.GlobalProbability < MinimumProbability;
					if (data.Pruned && 0.01 < data.GlobalProbability) SignificantBranchPruned = true;
				}
		}

		public void ClearCache()
		{
			foreach (IActionData data in Node.DepthFirstEnumerator)
			{
				PlayerActionData node = (PlayerActionData)data;
				node.handRange = null;
				node.outcomes = null;
			}
		}

		#endregion

		#region Equity

		public double ComputeEquity()
		{
			double equity = 0.0, rest = 1.0;
			for (DTreeNode<IActionData> node = Node.First; node != null; node = node.Next)
			{
				if (!node.Visible || node.Value.Pruned) continue;
				double p = rest * node.Value.HoldProbability;
				if (0.0 < p) equity += p * node.Value.ComputeEquity();
				rest -= p;
			}
			if (1e-12 < rest) equity += rest * OutcomeEquity();
			return equity;
		}

		private double OutcomeEquity()
		{
			double probability = 0.0, equity = 0.0;
			foreach (IOutcome outcome in Outcomes)
			{
				double p = outcome.Probability;
				probability += p;
				equity += p * outcome.Equity;
			}
			return 0.0 < probability ? equity / probability : 0.0;
		}

		// The players still in the pot when the hand ends here, found as FastOutcome finds them.
		private List<IActionData> Participants()
		{
			List<IActionData> list = new List<IActionData>();
			int total = 0;
			foreach (IActionData a in new[] { this }.Concat(Ancestors))
			{
				if ((a.IsHero && ActionType.Call < a.ActionType) || a.Player.Stack <= a.ContributionToPot || total <= a.ContributionToPot)
				{
					total = Math.Max(total, a.ContributionToPot);
					if (!list.Any(p => p.Player == a.Player)) list.Insert(0, a);
				}
			}
			return list;
		}

		public List<IOutcome> Outcomes
		{
			get
			{
				if (outcomes == null)
				{
					outcomes = new List<IOutcome>();
					if (Player == null) return outcomes;
					List<IActionData> players = Participants();
					foreach (IActionData winner in players)
					{
						List<IActionData> sidePot = players.Where(p => p.ContributionToPot > winner.ContributionToPot).ToList();
						if (3 == players.Count && 2 == sidePot.Count)
							foreach (IActionData side in sidePot) outcomes.Add(new FastOutcome(this, winner.Player.Index, side.Player.Index));
						else
							outcomes.Add(new FastOutcome(this, winner.Player.Index));
					}
				}
				return outcomes;
			}
		}

		public List<IUIOutcome> UIOutcomes
		{
			get { return Outcomes.Select(o => (IUIOutcome)new UIOutcome(o, Game)).ToList(); }
		}

		#endregion

		#region Dump

		public void Dump(TextWriter dw, GameDumpOption dumpOption, int indentLevel)
		{
			string indent = new string(' ', 2 * (indentLevel + Node.Depth));
			dw.WriteLine("{0}{1}: {2}, range={3}, hold={4:0.0000}, p={5:0.0000}, gp={6:0.0000}, eq={7:0.0000}", indent, Node.Path, ActionDescription,
				IsHero ? "" : HandRange.ShortDescription, HoldRange, Probability, GlobalProbability, ComputeEquity());
			if (GameDumpOption.TreeNodeSummary != dumpOption)
				foreach (IOutcome outcome in Outcomes) outcome.Dump(dw, dumpOption, indentLevel + Node.Depth + 1);
		}

		public void DumpEquities(StreamWriter dw, int indentLevel)
		{
			dw.WriteLine("{0}{1} {2:0.0000} {3:0.0000}", new string(' ', 2 * (indentLevel + Node.Depth)), Node.Path, GlobalProbability, ComputeEquity());
			foreach (IOutcome outcome in Outcomes) outcome.DumpEquities(dw, indentLevel + Node.Depth + 1);
		}

		public XElement ToXElement(string path)
		{
			XElement element = new XElement("Node",
				new XAttribute("Path", path),
				new XAttribute("Action", ActionDescription),
				new XAttribute("IncludeRange", IsHero ? 1.0 : HandRange.IncludeRange),
				new XAttribute("ExcludeRange", IsHero ? 0.0 : HandRange.ExcludeRange),
				new XAttribute("Probability", Probability),
				new XAttribute("Equity", ComputeEquity()));
			foreach (IOutcome outcome in Outcomes) element.Add(outcome.ToXElement());
			return element;
		}

		#endregion

		public override string ToString()
		{
			return Node == null ? ToName() + " " + ActionDescription : Node.Path + " " + ActionDescription;
		}
	}
}
