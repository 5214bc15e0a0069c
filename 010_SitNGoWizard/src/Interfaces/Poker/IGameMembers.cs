using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using HoldemManager.Core.Enums.SitNGoWizard;
using SitNGoWizard.Collections.Tree;
using SitNGoWizard.Interfaces.UI;

namespace SitNGoWizard.Interfaces.Poker
{
	public enum WarningFlags
	{
		None = 0x00,
		SignificantPrunes = 0x01,
		TooManyPlayers = 0x02,
		UnqualifiedHero = 0x04,
	}

	public interface IGame
	{
		string Name { get; set; }
		ISWTournament Tournament { get; set; }
		List<IPlayer> Players { get; }
		IPlayer Hero { get; set; }
		IPlayer ButtonPlayer { get; set; }
		IPlayer SmallBlindPlayer { get; set; }
		IPlayer BigBlindPlayer { get; set; }
		int BigBlind { get; set; }
		int SmallBlind { get; set; }
		int Ante { get; set; }
		bool SmallBlindEliminated { get; set; }
		bool? IsFinalTable { get; set; }
		GameFlags Flags { get; set; }
		HandSources HandSource { get; set; }
		bool HasPlayersSittingOut { get; set; }
		int OpponentModelLevelOfDetail { get; set; }
		string FileName { get; }
		DateTime StartTime { get; }
		XElement HandDetails { get; set; }
		string HeroHoleCardsForAnalysis { get; set; }
		List<string> BoardCards { get; }
		List<List<IAction>> Actions { get; }
		Dictionary<string, IHandRange> OverriddenHandRanges { get; }
		Dictionary<string, IHandEquity> HandEquities { get; }
		IOpponentModel OpponentModel { get; }
		DTreeNode<IActionData> PlayerActionRoot { get; }
		DTreeNode<IActionData> HeroPushActionNode { get; }
		double EquityPush { get; }
		double EquityFold { get; }
		bool CanAnalyze { get; }
		event HandEquitiesComputedDelegate HandEquitiesComputed;
		double ChipsToBigBlinds(int chips);
		double GetHandDiff(string hand);
		void ComputeHandEquities(ComputeHandEquitiesFlags flags, object callerData = null);
		double ComputeEquityPush(string holeCards);
		double ComputeEquityFold(string holeCards);
		double GetHeroHandRange(bool isFinalTable);
		string GetHeroHandRangeDescription(bool isFinalTable);
		string[] GetHeroHandRanking(bool isFinalTable);
		GameStatusDefs GetStatus(string holeCards);
		ActionType GetRecommendation(IHandEquity handEquity);
		List<IUIAction> GetHeroPushActions(bool showOvercalls, bool showPreHeroFolds);
		List<IUIAction> GetHeroFoldActions(bool showOvercalls, bool showPreHeroFolds);
		IHandRange GetOpponentHandRange(string path);
		IActionData GetPlayerAction(string path);
		IPlayer FindPlayerByName(string name);
		IPlayerAction GetLastPlayerAction(IPlayer player);
		void ResetAnalysis();
		bool Validate();
		bool Validate(List<Exception> exceptions);
		XElement ToXElement();
		void Dump(string fileName);
		void DumpEquities(StreamWriter dw);
	}
}
