using System;
using System.Linq;
using System.Xml.Linq;
using HoldemManager.Core.Enums.SitNGoWizard;
using SitNGoWizard.Collections.Tree;
using SitNGoWizard.Holdem;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Poker;
using SitNGoWizard.Poker.Analysis;
using SitNGoWizard.Poker.Analysis.EquityModels;
using SitNGoWizard.Poker.Games;
using SitNGoWizard.Utilities;
using SitNGoWizard.Utilities.HandEvaluator;
using Xunit;

namespace SitNGoWizard.Tests
{
	public class RuleTests
	{
		[Fact]
		public void PushEquityWeighsTheCallAndTheFold()
		{
			// Small blind 3000 pushes into a 1000 big blind: a call is won or lost, a fold wins 100.
			Game game = Env.Spot(Env.HeadsUp, 0, "7h2d", new[] { 3000, 1000 });
			double push = game.EquityPush;
			IActionData call = game.HeroPushActionNode.First.Value;
			Assert.Null(game.HeroPushActionNode.First.Next);
			double[] stacks = call.Outcomes.Select(o => (double)o.ToXElement().Attribute("Stacks").Value.Split(',').Select(int.Parse).First()).ToArray();
			Assert.Equal(new[] { 2000.0, 4000.0 }.OrderBy(x => x), stacks.OrderBy(x => x));
			Assert.Equal(1.0, call.Outcomes.Sum(o => o.Probability), 6);
			double win = call.Outcomes.Single(o => 0 == o.WinnerIndexes[0]).Probability;
			double p = call.Probability;
			double expected = (1 - p) * (0.35 + 0.30 * 3100 / 4000) + p * (win * 0.65 + (1 - win) * (0.35 + 0.30 * 2000 / 4000));
			Assert.Equal(expected, push, 6);
		}

		[Fact]
		public void ThreeWayOutcomesSplitSidePotsAndKeepChips()
		{
			Game game = Env.Spot(Env.Sng, 2, "AsKs", new[] { 3000, 2500, 1800, 4000, 2200 }, ActionType.Fold, ActionType.Push);
			double push = game.EquityPush;
			foreach (DTreeNode<IActionData> node in game.HeroPushActionNode.DepthFirstNodeEnumerator.Where(n => 3 == n.Depth + 0 && n.Value.Outcomes.Count > 2))
			{
				Assert.Equal(1.0, node.Value.Outcomes.Sum(o => o.Probability), 2);
				foreach (IOutcome o in node.Value.Outcomes)
					Assert.InRange(o.ToXElement().Attribute("Stacks").Value.Split(',').Sum(int.Parse), 13500, 13501);
				Assert.Equal(2, node.Value.Outcomes.Count(o => 1 == o.SidePotWinnerIndexes.Count && 2 == o.WinnerIndexes[0]));
			}
			Assert.Equal(ActionType.Push, game.Players[1].FirstAction.ActionType);
		}

		[Fact]
		public void RankingRangesAndWinRatesAreConsistent()
		{
			IHandRanking ranking = HandRankingManager.Instance.CurrentHandRanking;
			Assert.Equal(new[] { "AA", "KK" }, ranking.Hands.Take(2));
			for (int rank = 0; rank <= 169; rank += 13) Assert.Equal(rank, ranking.ToHandRank(ranking.ToHandRange(rank)));
			Assert.Equal(1.0, ranking.ToHandRange(169), 9);
			Assert.Equal(3.0 / 1225, ranking.GetHoldRange("AcKd", 1), 9);
			Assert.Equal(1.0, ranking.GetWinRate(0, "JTs", 30, 5) + ranking.GetWinRate(1, "JTs", 30, 5), 9);
			Assert.Equal(1.0, Enumerable.Range(0, 3).Sum(w => ranking.GetWinRate(w, "QQ", 20, 0, 50, 0)), 6);
			Assert.True(ranking.GetWinRate(0, "AA", 169) > 0.84 && ranking.GetWinRate(0, "32", 169) < 0.35);
		}

		[Fact]
		public void HandValuesOrderTheCategories()
		{
			uint Value(string cards) => Evaluator.Evaluate(Evaluator.Mask(cards));
			Assert.True(Value("2h3h4h5h6hAsKd") > Value("AdAcAhAsKd2c3c"));
			Assert.True(Value("AdAcAhKsKd2c3c") > Value("2h7h9hJhKhAcQd"));
			Assert.True(Value("Ah2d3c4s5hKdJc") < Value("2d3c4s5h6hKdJc"));
			Assert.True(Value("AhAd5c5s9h9c2d") == Value("AsAc5h5d9s9d3c"));
			Assert.Equal(new Hand("AhKh", "QhJhTh2c3d").HandValue, Value("AhKhQhJhTh"));
		}

		[Fact]
		public void EquityCacheKeepsPayoutsApart()
		{
			IEquityModel icm = EquityModelManager.Instance.GetEquityModel(EquityModelTypes.ICM);
			int[] stacks = { 4000, 3000, 3000 };
			EquityModelManager.Instance.Payouts = new[] { 0.5, 0.3, 0.2 };
			double first = icm.ComputeEquity(stacks, 0, 1);
			EquityModelManager.Instance.Payouts = new[] { 0.7, 0.3 };
			Assert.NotEqual(first, icm.ComputeEquity(stacks, 0, 1));
			ICM.Payouts = new[] { 0.5, 0.3, 0.2 };
			Assert.Equal(first, ICM.ComputeDollarEquity(stacks, 0), 6);
			ICM.Payouts = new[] { 0.7, 0.3 };
			Assert.Equal(icm.ComputeEquity(stacks, 0, 1), ICM.ComputeDollarEquity(stacks, 0), 6);
		}

		[Fact]
		public void RobertsPaysTheSurvivorsWhenSeatsBust()
		{
			// Two of four seats bust in the hand: the two left share the 1st and 2nd payouts.
			EquityModelManager.Instance.Payouts = new[] { 50.0, 30, 20 };
			int[] stacks = { 6000, 4000, 0, 0 };
			IEquityModel roberts = EquityModelManager.Instance.GetEquityModel(EquityModelTypes.Roberts);
			Assert.Equal(80.0, roberts.ComputeEquity(stacks, 0, 1) + roberts.ComputeEquity(stacks, 1, 1), 6);
		}

		[Fact]
		public void ButtonSitsBeforeTheBigBlindWhenTheSmallBlindIsOut()
		{
			Game game = new Game { Name = "Custom", Tournament = Env.Sng, BigBlind = 100, SmallBlind = 50, SmallBlindEliminated = true };
			for (int i = 0; i < 4; i++) game.InsertPlayer(i, "", i + 1, 1500);
			game.AutoRenamePlayers();
			game.Hero = game.Players[0];
			game.Hero.HoleCards = new[] { "9s", "9h" };
			Assert.True(game.Validate());
			Assert.Equal("Button", game.ButtonPlayer.Name);
			Assert.Null(game.SmallBlindPlayer);
		}

		[Fact]
		public void StatusRatesTheHeroActionAsTheAdviceDoes()
		{
			Game aces = Env.Spot(Env.Sng, 0, "AhAd", new[] { 300, 3000, 2500, 4000, 2200 }, ActionType.Push);
			Assert.Equal(GameStatusDefs.Good, aces.GetStatus("AA"));
			Game trash = Env.Spot(Env.Sng, 0, "7h2d", new[] { 1200, 3000, 2500, 4000, 2200 }, ActionType.Fold);
			Assert.Equal(GameStatusDefs.Good, trash.GetStatus("72"));
			XElement xml = trash.ToXElement();
			Assert.Equal(Math.Round(trash.EquityFold, 4), (double)xml.Attribute("EquityFold"), 9);
			Assert.InRange((double)xml.Attribute("EquityPush"), 0.0001, 1);
		}

		[Fact]
		public void EdgeStaysWithinTheOptions()
		{
			AnalysisOptions options = AnalysisOptions.Instance;
			options.EdgeOverride = 0.5;
			Assert.Equal(options.MaximumEdge, Edge.Instance.ComputeEdge(1, 6), 9);
			options.EdgeOverride = -1;
			Edge.Instance.EdgeType = Edge.EdgeTypeEnum.Conservative;
			Assert.Equal(0.001, Edge.Instance.ComputeEdge(1, 6), 9);
			Edge.Instance.EdgeType = Edge.EdgeTypeEnum.Average;
			Assert.Equal(2.1, MathUtil.Dampen(2.0, 0.1, 2.0, 4.0), 9);
		}
	}
}
