using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using HoldemManager.Core.Enums.SitNGoWizard;
using SitNGoWizard.Collections.Tree;
using SitNGoWizard.Events;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.UI;
using SitNGoWizard.Poker.Analysis;
using SitNGoWizard.Poker.OpponentModels;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Poker.Games
{
	public abstract class AbstractGame : IGame
	{
		protected ISWTournament tournament;
		protected int _bigBlind, _smallBlind, _ante;
		protected List<string> _boardCards;
		protected DateTime _startTime;
		protected List<IPlayer> _players = new List<IPlayer>();
		protected string _fileName;
		private readonly List<List<IAction>> actions = new List<List<IAction>> { new List<IAction>(), new List<IAction>(), new List<IAction>(), new List<IAction>() };
		private readonly Dictionary<string, IHandRange> overriddenHandRanges = new Dictionary<string, IHandRange>();
		private readonly Dictionary<string, IHandEquity> handEquities = new Dictionary<string, IHandEquity>();

		public event HandEquitiesComputedDelegate HandEquitiesComputed;

		public string Name { get; set; }
		public ISWTournament Tournament { get { return tournament; } set { tournament = value; } }
		public List<IPlayer> Players { get { return _players; } }
		public IPlayer Hero { get; set; }
		public IPlayer ButtonPlayer { get; set; }
		public IPlayer SmallBlindPlayer { get; set; }
		public IPlayer BigBlindPlayer { get; set; }
		public int BigBlind { get { return _bigBlind; } set { _bigBlind = value; } }
		public int SmallBlind { get { return _smallBlind; } set { _smallBlind = value; } }
		public int Ante { get { return _ante; } set { _ante = value; } }
		public bool SmallBlindEliminated { get; set; }
		public bool? IsFinalTable { get; set; }
		public GameFlags Flags { get; set; }
		public HandSources HandSource { get; set; }
		public bool HasPlayersSittingOut { get; set; }
		public int OpponentModelLevelOfDetail { get; set; }
		public string FileName { get { return _fileName; } set { _fileName = value; } }
		public DateTime StartTime { get { return _startTime; } }
		public XElement HandDetails { get; set; }
		public string HeroHoleCardsForAnalysis { get; set; }
		public List<string> BoardCards { get { return _boardCards ?? (_boardCards = new List<string>()); } }
		public List<List<IAction>> Actions { get { return actions; } }
		public Dictionary<string, IHandRange> OverriddenHandRanges { get { return overriddenHandRanges; } }
		public Dictionary<string, IHandEquity> HandEquities { get { return handEquities; } }

		// A generated model of the tournament is used when the settings ask for one.
		public IOpponentModel OpponentModel
		{
			get
			{
				if (SWSettingsManager.Instance.UseOptimizedOpponentModels && Tournament != null && Tournament.OpponentModel != null)
					return Tournament.OpponentModel;
				return OpponentModelManager.Instance.DefaultOpponentModel;
			}
		}

		public double ChipsToBigBlinds(int chips)
		{
			return 0 < BigBlind ? (double)chips / BigBlind : 0.0;
		}

		private IHandEquity GetHandEquity(string hand, bool isFinalTable)
		{
			IHandEquity handEquity;
			string key = hand + "|" + isFinalTable;
			if (!HandEquities.TryGetValue(key, out handEquity))
				HandEquities[key] = handEquity = new HandEquity(hand, isFinalTable, ComputeEquityPush(hand), ComputeEquityFold(hand));
			return handEquity;
		}

		public double GetHandDiff(string hand)
		{
			return GetHandEquity(hand, IsFinalTable == true).Diff;
		}

		// Push and fold equity of the hero's hand, or of all 169 hands, keyed "hand|isFinalTable".
		public void ComputeHandEquities(ComputeHandEquitiesFlags flags, object callerData = null)
		{
			bool isFinalTable = 0 != (flags & ComputeHandEquitiesFlags.IsFinalTable);
			if (isFinalTable != (IsFinalTable == true))
			{
				IsFinalTable = isFinalTable;
				ResetAnalysis();
			}
			if (0 != (flags & ComputeHandEquitiesFlags.ClearAllFirst)) HandEquities.Clear();
			string[] hands = 0 != (flags & ComputeHandEquitiesFlags.ComputeAllHandEquities)
				? DeckUtil.HoleCards : new[] { DeckUtil.CardsToString(Hero.HoleCards) };
			for (int i = 0; i < hands.Length; i++)
			{
				GetHandEquity(hands[i], isFinalTable);
				if (HandEquitiesComputed != null && 0 != (flags & ComputeHandEquitiesFlags.ReportProgress))
					HandEquitiesComputed(this, new HandEquitiesComputedEventArgs(this, new[] { hands[i] }, 100 * (i + 1) / hands.Length, callerData));
			}
		}

		public virtual void ResetAnalysis()
		{
		}

		public abstract IPlayer FirstToActPlayer { get; }
		public abstract double EquityPush { get; }
		public abstract double EquityFold { get; }
		public abstract double ComputeEquityPush(string holeCards);
		public abstract double ComputeEquityFold(string holeCards);
		public abstract DTreeNode<IActionData> PlayerActionRoot { get; }
		public abstract DTreeNode<IActionData> HeroPushActionNode { get; }
		public abstract double GlobalProbability { get; }
		public abstract double GetHeroHandRange(bool isFinalTable);
		public abstract string GetHeroHandRangeDescription(bool isFinalTable);
		public abstract string[] GetHeroHandRanking(bool isFinalTable);
		public abstract bool IsQualified { get; }
		public abstract GameStatusDefs GetStatus(string holeCards);
		public abstract ActionType GetRecommendation(IHandEquity handEquity);
		public abstract List<IUIAction> GetHeroPushActions(bool showOvercalls, bool showPreHeroFolds);
		public abstract List<IUIAction> GetHeroFoldActions(bool showOvercalls, bool showPreHeroFolds);
		public abstract IHandRange GetOpponentHandRange(string path);
		public abstract IActionData FindOpenPlayerActionData(IPlayer player);
		public abstract IActionData FindCallHeroPlayerActionData(IPlayer player);
		public abstract IActionData GetPlayerAction(string path);
		public abstract void ClearPlayerActionTree();
		public abstract bool CanAnalyze { get; }
		public abstract bool Validate();
		public abstract bool Validate(List<Exception> exceptions);
		public abstract IPlayer FindPlayerByName(string name);
		public abstract IPlayerAction GetLastPlayerAction(IPlayer player);
		public abstract XElement ToXElement();
		public abstract void Dump(string fileName);
		public abstract void Dump(StreamWriter dw);
		public abstract void DumpEquities(StreamWriter dw);
	}
}
