using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using HoldemManager.Core.Enums.Services.Poker;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.Utilities;
using SitNGoWizard.Poker.Games;
using SitNGoWizard.Poker.Tournaments;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Example
{
	// The host's part: folders, tournaments and site lookup handed to the library.
	public class Host : ISWFolderProvider, ISWTournamentManager, IUtilityProvider
	{
		public Host(string folder)
		{
			AppDataFolder = Directory.CreateDirectory(Path.Combine(folder, "AppData")).FullName;
			HoldemManagerATPFolder = Directory.CreateDirectory(Path.Combine(folder, "ATP")).FullName;
			SWSettingsManager.Instance.FolderProvider = this;
			SWSettingsManager.Instance.TournamentManager = this;
			SWSettingsManager.Instance.UtilityProvider = this;
		}

		public string AppDataFolder { get; private set; }
		public string HoldemManagerATPFolder { get; private set; }
		public Dictionary<string, ISWTournament> Tournaments { get; } = new Dictionary<string, ISWTournament>();

		public ISWTournament GetTournament(PokerSiteType pokerSite, string tournamentName)
		{
			return Tournaments.Values.FirstOrDefault(t => t.PokerSiteID == pokerSite && t.TournamentNumber == tournamentName);
		}

		public ISWTournament GetTournamentByTagName(PokerSiteType pokerSite, string tournamentTagName)
		{
			return Tournaments.Values.FirstOrDefault(t => t.PokerSiteID == pokerSite && t.TagName == tournamentTagName);
		}

		public void StartURL(string url) { Console.WriteLine("open " + url); }

		public PokerSiteType SiteTypeFromName(string siteName)
		{
			PokerSiteType site;
			return Enum.TryParse(siteName, true, out site) ? site : PokerSiteType.Unknown;
		}

		public HostTournament AddTournament(string number, string tag, int players, int stack, params double[] payouts)
		{
			HostTournament t = new HostTournament { TournamentNumber = number, TagName = tag, MaxPlayerCountAtTable = players, StartingStackSize = stack };
			t.Payouts.AddRange(payouts);
			t.BlindLevels.Add(new BlindLevel(100, 50, 0));
			Tournaments[number] = t;
			return t;
		}

		// A game as the host's hand import gives it: players in seat order, the hero, blinds and
		// the actions ahead of the hero.
		public static Game Spot(ISWTournament tournament, int bigBlind, int ante, int hero, string cards, int[] stacks, params ActionType[] actions)
		{
			Game game = new Game { Name = "Spot", Tournament = tournament, BigBlind = bigBlind, SmallBlind = bigBlind / 2, Ante = ante, IsFinalTable = 0 < tournament.Payouts.Count };
			for (int i = 0; i < stacks.Length; i++) game.InsertPlayer(i, string.Empty, i + 1, stacks[i]);
			game.AutoRenamePlayers();
			game.Hero = game.Players[hero];
			game.Hero.HoleCards = new[] { cards.Substring(0, 2), cards.Substring(2, 2) };
			for (int i = 0; i < actions.Length; i++)
				game.Actions[0].Add(new SitNGoWizard.Poker.Players.GamePlayerAction(game.Players[i], actions[i], ActionType.Push == actions[i] ? stacks[i] : 0, Street.PreFlop));
			return game;
		}
	}

	public class HostTournament : ISWTournament
	{
		public event PropertyChangedEventHandler PropertyChanged;
		public string TournamentNumber { get; set; }
		public PokerSiteType PokerSiteID { get; set; } = PokerSiteType.PokerStars;
		public string TagName { get; set; }
		public int StartingStackSize { get; set; }
		public int StartingTableCount { get; set; } = 1;
		public int MaxPlayerCountAtTable { get; set; }
		public IOpponentModel OpponentModel { get; set; }
		public void ClearOpponentModel() { OpponentModel = null; }
		public TournamentType Type { get { return 1 < StartingTableCount ? TournamentType.MultiTable : TournamentType.SingleTable; } }
		public List<double> Payouts { get; } = new List<double>();
		public List<ISWBlindLevel> BlindLevels { get; } = new List<ISWBlindLevel>();
		public List<IGame> Games { get; } = new List<IGame>();
		public bool Validate() { return 0 < MaxPlayerCountAtTable; }

		public XElement ToXElement()
		{
			return new XElement("Tournament", new XAttribute("Number", TournamentNumber), new XAttribute("Tag", TagName),
				BlindLevels.Select(l => ((BlindLevel)l).ToElement()));
		}
	}
}
