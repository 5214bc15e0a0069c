using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SitNGoWizard.Environment;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.Quiz;
using SitNGoWizard.Poker;
using SitNGoWizard.Poker.Analysis;
using SitNGoWizard.Poker.Analysis.EquityModels;
using SitNGoWizard.Poker.Games;
using SitNGoWizard.Poker.OpponentModels;
using SitNGoWizard.Poker.PokerSites;
using SitNGoWizard.Poker.PokerSites.Options;
using SitNGoWizard.Poker.Tournaments;
using SitNGoWizard.Quiz;
using SitNGoWizard.Utilities;
using SitNGoWizard.Utilities.HandEvaluator;

namespace SitNGoWizard.Example
{
	// Usage: SitNGoWizard.Example.exe [work folder]. Hands the library its folders and two
	// tournaments, then runs each job once.
	public static class Program
	{
		public static void Main(string[] args)
		{
			string folder = 0 < args.Length ? args[0] : Path.Combine(Path.GetTempPath(), "SitNGoWizardExample");
			Host host = new Host(folder);
			HostTournament hu = host.AddTournament("1", "HU", 2, 1500, 0.65, 0.35);
			HostTournament sng = host.AddTournament("2", "SNG", 9, 1500, 0.5, 0.3, 0.2);

			Game spot = Host.Spot(hu, 100, 0, 0, "AhAd", new[] { 1500, 1500 });
			spot.ComputeHandEquities(ComputeHandEquitiesFlags.IsFinalTable);
			Console.WriteLine("1. AA heads-up, 15bb each: push ${0:0.0000}, fold ${1:0.0000}, advice {2}, status {3}",
				spot.EquityPush, spot.EquityFold, spot.GetRecommendation(spot.HandEquities["AA|True"]), spot.GetStatus("AA"));

			Game table = Host.Spot(sng, 200, 25, 0, "KhQd", new[] { 2000, 3000, 2500, 4000, 2200 });
			int events = 0;
			table.HandEquitiesComputed += (g, e) => events++;
			table.ComputeHandEquities(ComputeHandEquitiesFlags.ComputeAllHandEquities | ComputeHandEquitiesFlags.IsFinalTable | ComputeHandEquitiesFlags.ReportProgress);
			Console.WriteLine("2. UTG 10bb of 5 pushes {0:0.0%} ({1} hands computed): {2}", table.GetHeroHandRange(true), events, table.GetHeroHandRangeDescription(true));

			Game custom = new Game { Name = "Custom", Tournament = sng, BigBlind = 100, SmallBlind = 50 };
			custom.InsertPlayer(0, "", 1, 1500);
			custom.InsertPlayer(1, "", 2, 1500);
			for (int i = 0; i < 2; i++) custom.AddPlayer();
			custom.InsertPlayer(1);
			custom.DeletePlayer(custom.Players[0]);
			custom.Hero = custom.Players[1];
			custom.Hero.HoleCards = new[] { "9s", "9h" };
			custom.SetAction(custom.Players[0].Name, ActionType.Raise, 200);
			List<Exception> errors = new List<Exception>();
			Game invalid = new Game { Tournament = sng };
			invalid.InsertPlayer(0, "", 1, 0);
			invalid.Validate(errors);
			bool valid = custom.Validate();
			Console.WriteLine("3. custom game [{0}] valid={1}; an empty game gives {2} errors: {3}", string.Join(", ", custom.Players.Select(p => p.Name + " " + p.FirstAction.ActionType)),
				valid, errors.Count, string.Join(" ", errors.Select(e => e.Message.Trim())));

			EquityModelManager.Instance.Payouts = ICM.Payouts = new[] { 50.0, 30, 20 };
			int[] stacks = { 5000, 3000, 2000 };
			Console.WriteLine("4. $50/30/20 with 5000/3000/2000: ICM {0:0.0000} (by hand 38.3929), static ICM {1:0.0000}, Roberts {2:0.0000}, chip {3:0.0000}",
				EquityModelManager.Instance.ComputeEquity(EquityModelTypes.ICM, stacks, 0), ICM.ComputeDollarEquity(stacks, 0),
				EquityModelManager.Instance.ComputeEquity(EquityModelTypes.Roberts, stacks, 0), EquityModelManager.Instance.ComputeEquity(EquityModelTypes.Chip, stacks, 0));

			IHandRanking ranking = HandRankingManager.Instance.CurrentHandRanking;
			PlayerEquities equities = new PlayerEquities();
			equities.Pockets.Add(new List<string> { "AhAd" });
			equities.Pockets.Add(new List<string> { "KsKc" });
			ranking.TryGetPlayerEquities(equities);
			Console.WriteLine("5. AhAd v KsKc over {0} boards: {1:0.00}% wins, {2:0.00}% ties; AA v KK class {3:0.000}; top hands {4}", equities.TotalHands,
				equities.WinPercent[0], equities.TiePercents[0], ranking.GetWinRate(0, "AA", 2, 1), string.Join(" ", ranking.Hands.Take(10)));

			IOpponentModel average = OpponentModelManager.Instance.GetOpponentModel("Average");
			RuleBasedOpponentModel loose = new RuleBasedOpponentModel("Loose", ((OpponentModelBase)average).HandRanges, 0.8);
			new CustomOpponentModel("Mine", loose.HandRanges).Save(Path.Combine(OpponentModelManager.Instance.CustomOpponentModelFolder, "Mine.xml"));
			IOpponentModel mine = OpponentModelManager.Instance.GetOpponentModel("Mine");
			Console.WriteLine("6. button push range at 10bb of 5: Average {0:0.0%}, custom Mine {1:0.0%}; models: {2}", average.EstimateIncludeHandRange(5, 2, OpponentAction.Push, 10),
				mine.EstimateIncludeHandRange(5, 2, OpponentAction.Push, 10), string.Join(", ", OpponentModelManager.Instance.OpponentModelNames));

			OptimizedOpponentModel optimized = new OptimizedOpponentModel("HU-Optimized", hu, 1, 1, "Average");
			optimized.GenerateOpponentModel();
			string swom = Path.Combine(OpponentModelManager.Instance.AppDataSitNGoWizardOpponentModelsFolder, "HU-Optimized.swom");
			optimized.Save(swom);
			OptimizedOpponentModel loaded = new OptimizedOpponentModel("");
			loaded.Load(swom);
			loaded.Dump(swom + ".txt");
			host.Tournaments["1"] = hu;
			host.Tournaments["2"] = sng;
			Console.WriteLine("7. {0}: {1} dump lines, small blind push range at 10bb {2:0.0%}", loaded, File.ReadAllLines(swom + ".txt").Length,
				loaded.EstimateIncludeHandRange(2, 0, OpponentAction.Push, 10));

			AnalysisOpponentOptions options = AnalysisOpponentOptions.Instance.Copy();
			options.OpponentCall1RangeMax = 50;
			options.Save();
			Console.WriteLine("8. {0}: {1}", Files.GetOptionsFilePath("AnalysisOpponentOptions"), XElement.Load(Files.GetOptionsFilePath("AnalysisOpponentOptions")).Element("OpponentCall1RangeMax"));
			options.OpponentCall1RangeMax = 100;
			options.Save();

			Edge.Instance.EdgeType = Edge.EdgeTypeEnum.Custom;
			Edge.Instance.SetKeyEdge(Edge.KeyPosition.UTG, 2, 0.004);
			Edge.Instance.Save();
			Edge.Instance = null;
			Console.WriteLine("9. edge reloaded as {0}: UTG at 6bb {1:0.0000}, 3 from the big blind at 8bb {2:0.0000}", Edge.Instance.EdgeType, Edge.Instance.ComputeEdge(1, 6), Edge.Instance.ComputeEdge(3, 8));
			Edge.Instance.EdgeType = Edge.EdgeTypeEnum.Average;
			Edge.Instance.Save();

			PokerStarsOptions.Instance.DefaultTournamentStructure = "SNG";
			PokerStarsOptions.Instance.Save();
			BlindLevel level = new BlindLevel(new XElement("Level", new XAttribute("ante", 10), new XAttribute("smallBlind", 50), new XAttribute("bigBlind", 100)));
			Console.WriteLine("10. sites {0}; structures {1}; level {2} (big blind {3}) saved as {4}", string.Join(",", PokerSiteManager.Instance.PokerSites),
				string.Join(",", new PokerStarsTournamentStructureConverter().GetStandardValues(null).Cast<string>()), level, BlindLevel.ParseBigBlind(level.ToString()), level.ToElement());

			IQuiz quiz = QuizManager.Instance.CreateQuiz();
			quiz.Tournament = sng;
			quiz.TournamentTagName = sng.TagName;
			quiz.MinimumPlayerCount = 4;
			quiz.MaximumPlayerCount = 6;
			quiz.MinimumHeroEffectiveStackInBigBlinds = 5;
			quiz.MaximumHeroEffectiveStackInBigBlinds = 12;
			quiz.Insert();
			IQuizHand hand = quiz.CreateNewHand();
			hand.EstimatedHeroHandRank = 30;
			Console.WriteLine("11. quiz hand {0} ({1}): hero {2} should push {3} hands ({4:0.0%}: {5}...), guessed 30 scores {6}", hand.HandNumber,
				string.Join("; ", hand.Players.Select(p => p.ToString())), hand.HeroPosition, hand.CorrectHeroHandRank, hand.CorrectHeroHandRange,
				string.Join(" ", hand.HeroHandRanking.Take(5)), hand.Score);

			string history = Directory.CreateDirectory(Path.Combine(folder, "HandHistories")).FullName;
			File.WriteAllText(Path.Combine(history, "t2.txt"), "");
			table.FileName = Path.Combine(history, "t2.txt");
			sng.Games.Add(table);
			new TournamentDumper().Dump(new[] { "dump", history });
			table.Dump(Path.Combine(folder, "table.txt"));
			using (StreamWriter writer = new StreamWriter(Path.Combine(folder, "equities.txt"))) table.DumpEquities(writer);
			Console.WriteLine("12. dump {0} lines, equities {1} lines, tournament dump {2} lines, XML {3} nodes, {4}", File.ReadAllLines(Path.Combine(folder, "table.txt")).Length,
				File.ReadAllLines(Path.Combine(folder, "equities.txt")).Length, File.ReadAllLines(Path.Combine(Folders.AppDataSitNGoWizardLoggingFolder, "t2.txt.dump")).Length,
				table.ToXElement().Descendants("Node").Count(), table.Hero.ToXElement());

			Console.WriteLine("13. {0} | {1} | {2} | {3}", Folders.AppDataSitNGoWizardFolder, Folders.HandHistoriesFolder, Files.HandRanksFile, Files.NextTempFileName);
		}
	}
}
