using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Linq;
using SitNGoWizard.Collections.Tree;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Poker.Players;

namespace SitNGoWizard.Poker.Analysis
{
	internal static class HandActions
	{
		internal const ActionType CALL_FLAG = ActionType.Call;
		internal const ActionType CONDITIONAL_FLAG = ActionType.Call;
	}

	public class HandEquity : IHandEquity
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public HandEquity(string hand, bool isFinalTable, double equityPush, double equityFold)
		{
			Hand = hand;
			IsFinalTable = isFinalTable;
			EquityPush = equityPush;
			EquityFold = equityFold;
		}

		public string Hand { get; private set; }
		public bool IsFinalTable { get; private set; }
		public double EquityPush { get; private set; }
		public double EquityFold { get; private set; }
		public double Diff { get { return EquityPush - EquityFold; } }
	}

	// One way a hand ends below a node: who takes the main pot (and side pot) and how the
	// stacks stand afterwards; Equity is the hero's tournament equity in those stacks.
	public abstract class OutcomeBase : IOutcome
	{
		private readonly List<int> winnerIndexes = new List<int>(), sidePotWinnerIndexes = new List<int>();

		public List<int> WinnerIndexes { get { return winnerIndexes; } }
		public List<int> SidePotWinnerIndexes { get { return sidePotWinnerIndexes; } }
		public IActionData PlayerAction { get; protected set; }
		public IGame ParentGame { get { return PlayerAction.Player.Game; } }
		protected abstract int[] Stacks { get; }
		public virtual double Probability { get { return 1.0; } }
		public double GlobalProbability { get { return PlayerAction.GlobalProbability * Probability; } }
		public double Equity { get { return ((Player)ParentGame.Hero).ComputeEquity(Stacks); } }

		public IActionData FindParentPlayerAction(int playerIndex)
		{
			for (DTreeNode<IActionData> node = PlayerAction.Node; node != null && !node.IsRoot; node = node.Parent)
				if (node.Value.Player != null && node.Value.Player.Index == playerIndex) return node.Value;
			return null;
		}

		public void Validate()
		{
			if (Probability < 0.0 || 1.000001 < Probability)
				throw new PokerException("Outcome probability out of range: " + ToString(), ParentGame);
		}

		public void Dump(TextWriter dw, GameDumpOption dumpOptions, int indentLevel)
		{
			dw.WriteLine("{0}{1}", new string(' ', 2 * indentLevel), ToString());
		}

		public void DumpEquities(StreamWriter dw, int indentLevel)
		{
			dw.WriteLine("{0}{1} {2:0.0000} {3:0.0000}", new string(' ', 2 * indentLevel), string.Join(",", Stacks), Probability, Equity);
		}

		public XElement ToXElement()
		{
			return new XElement("Outcome",
				new XAttribute("Winner", ParentGame.Players[WinnerIndexes[0]].Name),
				new XAttribute("SidePotWinner", 0 < SidePotWinnerIndexes.Count ? ParentGame.Players[SidePotWinnerIndexes[0]].Name : ""),
				new XAttribute("Stacks", string.Join(",", Stacks)),
				new XAttribute("Probability", Probability),
				new XAttribute("Equity", Equity));
		}
	}
}
