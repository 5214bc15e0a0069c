using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using HoldemManager.Core.Enums.Services.Poker;
using SitNGoWizard.Environment;
using SitNGoWizard.Example;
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
using Xunit;

namespace SitNGoWizard.Tests
{
	public class JobTests
	{
		[Fact]
		public void PushFoldAnalysisPushesAcesHeadsUp()
		{
			Game game = Env.Spot(Env.HeadsUp, 0, "AhAd", new[] { 1500, 1500 });
			game.ComputeHandEquities(ComputeHandEquitiesFlags.IsFinalTable);
			Assert.Equal(0.35 + 0.30 * 1450 / 3000, game.EquityFold, 4);
			Assert.True(game.EquityPush > game.EquityFold + 0.02);
			Assert.Equal(ActionType.Strong | ActionType.Push, game.GetRecommendation(game.HandEquities["AA|True"]));
		}

		[Fact]
		public void HandTableGivesTheHeroRange()
		{
			Game game = Env.Spot(Env.Sng, 0, "KhQd", new[] { 2000, 3000, 2500, 4000, 2200 });
			List<int> progress = new List<int>();
			game.HandEquitiesComputed += (g, e) => progress.Add(e.PercentDone);
			game.ComputeHandEquities(ComputeHandEquitiesFlags.ComputeAllHandEquities | ComputeHandEquitiesFlags.IsFinalTable | ComputeHandEquitiesFlags.ReportProgress);
			Assert.Equal(169, game.HandEquities.Count);
			Assert.Equal(100, progress.Last());
			double range = game.GetHeroHandRange(true);
			Assert.InRange(range, 0.02, 0.5);
			Assert.Matches("^[2-9TJQK]{2}\\+, ", game.GetHeroHandRangeDescription(true));
			Assert.True(game.GetHandDiff("AA") > 0 && game.GetHandDiff("72") < 0);
		}

		[Fact]
		public void CustomGameEditsAndValidates()
		{
			Game game = new Game { Name = "Custom", Tournament = Env.Sng, BigBlind = 100, SmallBlind = 50 };
			game.InsertPlayer(0, "", 1, 1500);
			game.InsertPlayer(1, "", 2, 1500);
			game.AddPlayer();
			game.AddPlayer();
			game.InsertPlayer(1);
			game.DeletePlayer(game.Players[0]);
			Assert.Equal(new[] { "Cut Off", "Button", "Small Blind", "Big Blind" }, game.Players.Select(p => p.Name));
			game.Hero = game.Players[1];
			game.Hero.HoleCards = new[] { "9s", "9h" };
			game.SetAction("Cut Off", ActionType.Raise, 200);
			Assert.True(game.Validate());
			Assert.Equal(ActionType.RaiseTo, game.Players[0].FirstAction.ActionType);
			Assert.Equal(300, game.Players[0].FirstAction.Amount);
			List<Exception> errors = new List<Exception>();
			Game empty = new Game { Tournament = Env.Sng };
			empty.InsertPlayer(0, "", 1, 1000);
			Assert.False(empty.Validate(errors));
			Assert.Equal(4, errors.Count);
		}

		[Fact]
		public void EquityModelsMatchAHandWorkedCase()
		{
			EquityModelManager.Instance.Payouts = new[] { 50.0, 30, 20 };
			int[] stacks = { 5000, 3000, 2000 };
			// 50*.5 + 30*(.3*5/7 + .2*5/8) + 20*(rest)
			Assert.Equal(38.3929, EquityModelManager.Instance.ComputeEquity(EquityModelTypes.ICM, stacks, 0), 4);
			Assert.Equal(100.0, Enumerable.Range(0, 3).Sum(i => new ICMEquityModel().ComputeEquity(stacks, i, 1)), 6);
			Assert.Equal(50.0, EquityModelManager.Instance.ComputeEquity(EquityModelTypes.Chip, stacks, 0), 6);
			Assert.Equal(100.0, Enumerable.Range(0, 3).Sum(i => EquityModelManager.Instance.ComputeEquity(EquityModelTypes.Roberts, stacks, i)), 4);
			ICM.Payouts = new[] { 50.0, 30, 20 };
			Assert.Equal(38.3929, ICM.ComputeDollarEquity(stacks, 0), 4);
		}

		[Fact]
		public void EvaluatorGivesHandAgainstHandEquity()
		{
			PlayerEquities equities = new PlayerEquities();
			equities.Pockets.Add(new List<string> { "AhAd" });
			equities.Pockets.Add(new List<string> { "KsKc" });
			Assert.True(HandRankingManager.Instance.CurrentHandRanking.TryGetPlayerEquities(equities));
			Assert.Equal(1712304, equities.TotalHands);
			Assert.Equal(81.06, equities.WinPercent[0], 2);
			Assert.Equal(100.0, equities.WinPercent.Sum() + equities.TiePercents[0], 6);
		}

		[Fact]
		public void OpponentModelsEstimateAndCustomModelsRoundTrip()
		{
			RuleBasedOpponentModel average = (RuleBasedOpponentModel)OpponentModelManager.Instance.GetOpponentModel("Average");
			double push = average.EstimateIncludeHandRange(5, 2, OpponentAction.Push, 10);
			Assert.InRange(push, 0.05, 0.5);
			Assert.True(average.EstimateIncludeHandRange(5, 2, OpponentAction.PushCall, 10) < push);
			RuleBasedOpponentModel loose = new RuleBasedOpponentModel("x", average.HandRanges, 0.8);
			string name = "Mine";
			new CustomOpponentModel(name, loose.HandRanges).Save(Path.Combine(OpponentModelManager.Instance.CustomOpponentModelFolder, name + ".xml"));
			Assert.Contains(name, OpponentModelManager.Instance.OpponentModelNames);
			IOpponentModel custom = OpponentModelManager.Instance.GetOpponentModel(name);
			Assert.Equal(loose.EstimateIncludeHandRange(5, 2, OpponentAction.Push, 10), custom.EstimateIncludeHandRange(5, 2, OpponentAction.Push, 10), 3);
		}

		[Fact]
		public void OptimizedModelGeneratesSavesLoadsAndDumps()
		{
			HostTournament t = Env.HeadsUp;
			OptimizedOpponentModel model = new OptimizedOpponentModel("Test", t, 1, 1, "Average");
			model.GenerateOpponentModel();
			Assert.InRange(model.OpponentModelGenerationProgress, 90, 100);
			string file = Path.Combine(Env.Folder, "Test.swom");
			model.Save(file);
			OptimizedOpponentModel loaded = new OptimizedOpponentModel("");
			loaded.Load(file);
			Assert.Equal("Test", loaded.Name);
			Assert.Equal(t.Payouts, loaded.Payouts);
			foreach (int stack in new[] { 3, 10, 20 })
				Assert.Equal(model.EstimateIncludeHandRange(2, 1, OpponentAction.PushCall, stack), loaded.EstimateIncludeHandRange(2, 1, OpponentAction.PushCall, stack));
			loaded.Dump(file + ".txt");
			Assert.Equal(7 + 13 + 12, File.ReadAllLines(file + ".txt").Length);
		}

		[Fact]
		public void OptimizedModelLoadsCellsOfEightPlayerTables()
		{
			// A saved cell: 8 players, first seat, Push at 10bb (index 8), hand rank 20.
			string file = Path.Combine(Env.Folder, "Eight.swom");
			using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
			{
				writer.Write("swom".ToCharArray());
				writer.Write((ushort)1);
				writer.Write("Eight"); writer.Write(""); writer.Write(""); writer.Write(8); writer.Write(8); writer.Write(0);
				writer.Write(1);
				writer.Write((8 << 12 | (int)OpponentAction.Push << 4 | 8) << 16 | 20);
			}
			OptimizedOpponentModel loaded = new OptimizedOpponentModel("");
			loaded.Load(file);
			Assert.Equal(loaded.HandRanking.ToHandRange(20), loaded.EstimateIncludeHandRange(8, 0, OpponentAction.Push, 10), 9);
		}

		[Fact]
		public void OpponentOptionsSaveAsXml()
		{
			AnalysisOpponentOptions options = AnalysisOpponentOptions.Instance.Copy();
			options.OpponentCall1RangeMax = 42;
			options.Save();
			XElement xml = XElement.Load(Files.GetOptionsFilePath("AnalysisOpponentOptions"));
			Assert.Equal("42", xml.Element("OpponentCall1RangeMax").Value);
			Assert.Equal(42, AnalysisOpponentOptions.Instance.OpponentCall1RangeMax, 6);
			options.OpponentCall1RangeMax = 100;
			options.Save();
		}

		[Fact]
		public void EdgeSettingsSaveLoadAndCompute()
		{
			Edge.Instance.EdgeType = Edge.EdgeTypeEnum.Custom;
			Edge.Instance.SetKeyEdge(Edge.KeyPosition.UTG, 2, 0.004);
			double next = Edge.Instance.KeyEdges[Edge.KeyPosition.UTG][3];
			Edge.Instance.Save();
			Edge.Instance = null;
			Assert.Equal(Edge.EdgeTypeEnum.Custom, Edge.Instance.EdgeType);
			Assert.Equal(0.004, Edge.Instance.ComputeEdge(1, 6), 6);
			Assert.Equal(0.004 + (next - 0.004) * 2 / 5, Edge.Instance.ComputeEdge(1, 8), 6);
			Edge.Instance.EdgeType = Edge.EdgeTypeEnum.Average;
			Edge.Instance.Save();
		}

		[Fact]
		public void SitesOptionsAndBlindLevels()
		{
			HostTournament t = Env.Sng;
			Assert.Equal(PokerSiteType.PokerStars, PokerSiteManager.Instance.GetPokerSite("PokerStars").ID);
			PokerStarsOptions.Instance.DefaultTournamentStructure = t.TagName;
			PokerStarsOptions.Instance.Save();
			Assert.Contains("SNG", File.ReadAllText(Files.GetOptionsFilePath("PokerStarsOptions")));
			Assert.Contains("SNG", new PokerStarsTournamentStructureConverter().GetStandardValues(null).Cast<string>());
			BlindLevel level = new BlindLevel(new BlindLevel(100, 50, 10).ToElement());
			Assert.Equal("50/100/10", level.ToString());
			Assert.Equal(100, BlindLevel.ParseBigBlind(level.ToString()));
		}

		[Fact]
		public void QuizDealsHandsAndScoresTheGuess()
		{
			IQuiz quiz = QuizManager.Instance.CreateQuiz();
			quiz.Tournament = Env.Sng;
			quiz.TournamentTagName = "SNG";
			quiz.MinimumPlayerCount = quiz.MaximumPlayerCount = 4;
			quiz.HeroPositionIndex = 2;
			quiz.OpponentPreviousAction = OpponentPreviousActionType.SinglePush;
			IQuizHand hand = quiz.CreateNewHand();
			Assert.Equal(4, hand.PlayerCount);
			Assert.Equal(2, hand.Game.Hero.Index);
			Assert.Equal(1, hand.Players.Count(p => SWPlayerActionType.Push == p.Action));
			Assert.Equal(string.Join(",", hand.Game.Players.Select(p => p.Stack)), string.Join(",", new QuizHand(quiz, hand.RandomSeed).Game.Players.Select(p => p.Stack)));
			hand.EstimatedHeroHandRank = hand.CorrectHeroHandRank;
			Assert.Equal(100, hand.Score);
			Assert.Equal(169, hand.HeroHandRanking.Count);
			Assert.True(hand.HeroDiffs[hand.HeroHandRanking[0]] >= hand.HeroDiffs[hand.HeroHandRanking[168]]);
		}

		[Fact]
		public void GamesExportAndDump()
		{
			HostTournament t = Env.Sng;
			Game game = Env.Spot(t, 2, "KhQd", new[] { 3000, 2500, 1800, 4000, 2200 }, ActionType.Fold, ActionType.Push);
			string file = Path.Combine(Env.Folder, "dump.txt");
			game.Dump(file);
			Assert.Contains("Start EquityHeroFold", File.ReadAllText(file));
			XElement xml = game.ToXElement();
			Assert.Equal(5, xml.Element("Players").Elements("Player").Count());
			Assert.True(xml.Element("EquityPushNodes").Elements("Node").Any());
			Assert.Equal("1800", game.Hero.ToXElement().Attribute("Stack").Value);
			string history = Directory.CreateDirectory(Path.Combine(Env.Folder, "History")).FullName;
			game.FileName = Path.Combine(history, "h.txt");
			File.WriteAllText(game.FileName, "");
			t.Games.Add(game);
			new TournamentDumper().Dump(new[] { "", history });
			Assert.Equal(File.ReadAllText(file), File.ReadAllText(Path.Combine(Folders.AppDataSitNGoWizardLoggingFolder, "h.txt.dump")));
		}

		[Fact]
		public void FoldersComeFromTheHostSettings()
		{
			Assert.Equal(Path.Combine(Env.Host.AppDataFolder, "HandRanks.dat"), Files.HandRanksFile);
			Assert.StartsWith(Env.Host.HoldemManagerATPFolder, Folders.HandHistoriesFolder);
			Assert.StartsWith(Path.Combine(Env.Folder, "config"), Files.GetOptionsFilePath("X"));
		}
	}
}
