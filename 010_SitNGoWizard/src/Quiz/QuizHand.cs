using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using HoldemManager.Core.Enums.Services.Poker;
using HoldemManager.Infrastructure;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.Quiz;
using SitNGoWizard.Poker.Games;
using SitNGoWizard.Poker.Players;
using SitNGoWizard.Poker.Tournaments;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Quiz
{
	// A random spot dealt from a seed to fit the quiz: players, blinds, stacks (the hero's
	// effective stack in the quiz's range), the pushes ahead of the hero and the hero's cards.
	// The answer is the number of hands, best first, that the hero should push; the score is
	// 100 less the share of pockets between the guessed and the correct range.
	public class QuizHand : IQuizHand
	{
		private static int lastID;
		private static readonly int[,] effectiveStacks = { { 1, 4 }, { 1, 8 }, { 1, 12 }, { 1, 20 }, { 4, 8 }, { 8, 12 }, { 12, 20 }, { 20, 40 } };
		private readonly IQuiz quiz;
		private List<string> heroHandRanking;
		private Dictionary<string, double> heroDiffs;
		private int correctHeroHandRank, estimatedHeroHandRank = -1;

		public event PropertyChangedEventHandler PropertyChanged;

		public QuizHand(IQuiz quiz, int randomSeed)
		{
			this.quiz = quiz;
			ID = ++lastID;
			RandomSeed = randomSeed;
			HandNumber = quiz.QuizHands.Count + 1;
			Start = DateTime.Now;
			Random random = new Random(randomSeed);
			ISWTournament tournament = quiz.Tournament;
			int pushes = OpponentPreviousActionType.SinglePush == quiz.OpponentPreviousAction ? 1
				: OpponentPreviousActionType.TwoPushes == quiz.OpponentPreviousAction ? 2 : 0;
			int count = random.Next(Math.Max(2, quiz.MinimumPlayerCount), Math.Max(2, Math.Max(quiz.MinimumPlayerCount, quiz.MaximumPlayerCount)) + 1);
			int hero;
			do
			{
				AttemptedPlayerSetupCount++;
				hero = 0 <= quiz.HeroPositionIndex ? quiz.HeroPositionIndex
					: PositionType.Button == quiz.HeroPosition ? count - 3
					: PositionType.Small == quiz.HeroPosition ? count - 2
					: PositionType.Big == quiz.HeroPosition ? count - 1
					: PositionType.SmallAndBig == quiz.HeroPosition ? count - 2 + random.Next(2)
					: PositionType.Middle == quiz.HeroPosition ? random.Next(Math.Max(1, count - 3))
					: random.Next(count);
				if (OpponentPreviousActionType.Any == quiz.OpponentPreviousAction) pushes = random.Next(Math.Min(Math.Max(0, hero), 2) + 1);
				if (hero == count - 1) pushes = Math.Max(1, pushes);
				if (hero < pushes || hero >= count) count = Math.Min(10, count + 1);
			} while ((hero < pushes || hero >= count) && AttemptedPlayerSetupCount < 20);
			ISWBlindLevel level = (tournament != null && 0 < tournament.BlindLevels.Count)
				? tournament.BlindLevels[random.Next(tournament.BlindLevels.Count)] : new BlindLevel(100, 50, 0);
			int bigBlind = Math.Max(1, level.BigBlind);
			int min = quiz.MinimumHeroEffectiveStackInBigBlinds, max = quiz.MaximumHeroEffectiveStackInBigBlinds;
			if (0 >= max)
			{
				int type = HeroEffectiveStackType.Any == quiz.HeroEffectiveStack ? 3 : (int)quiz.HeroEffectiveStack;
				min = effectiveStacks[type, 0];
				max = effectiveStacks[type, 1];
			}
			double effective = min + random.NextDouble() * (max - min);
			Func<double, int> chips = bb =>
			{
				int stack = quiz.UseFractionalBlinds ? (int)(bb * bigBlind) : (int)Math.Round(bb) * bigBlind;
				int unit = StackRoundOffType.Tens == quiz.StackRoundOff ? 10 : StackRoundOffType.Hundreds == quiz.StackRoundOff ? 100 : StackRoundOffType.Thousands == quiz.StackRoundOff ? 1000 : 1;
				return Math.Max(unit, Math.Max(1, stack / unit * unit));
			};
			int[] stacks = new int[count];
			for (int i = 0; i < count; i++) stacks[i] = chips(effective * (0.5 + 2.5 * random.NextDouble()));
			stacks[hero] = chips(effective);
			List<int> pushers = Enumerable.Range(0, hero).OrderBy(i => random.Next()).Take(pushes).ToList();
			List<int> active = pushers.Concat(Enumerable.Range(hero + 1, count - hero - 1)).ToList();
			int cover = active[random.Next(active.Count)];
			stacks[cover] = Math.Max(stacks[cover], stacks[hero]);

			Game game = new Game();
			game.Name = randomSeed.ToString();
			game.Tournament = tournament;
			game.HandSource = HandSources.Quiz;
			game.Flags = GameFlags.QuizGame;
			game.IsFinalTable = tournament != null && 0 < tournament.Payouts.Count;
			game.BigBlind = level.BigBlind;
			game.SmallBlind = level.SmallBlind;
			game.Ante = level.Ante;
			for (int i = 0; i < count; i++) game.InsertPlayer(i, string.Empty, i + 1, stacks[i]);
			game.AutoRenamePlayers();
			game.Hero = game.Players[hero];
			List<string> deck = DeckUtil.RANKS.SelectMany(r => DeckUtil.SUITS.Select(s => r.ToString() + s)).OrderBy(c => random.Next()).ToList();
			game.Hero.HoleCards = new[] { deck[0], deck[1] };
			for (int i = 0; i < hero; i++)
			{
				IPlayer player = game.Players[i];
				bool push = pushers.Contains(i);
				game.Actions[0].Add(new GamePlayerAction(player, push ? ActionType.Push : ActionType.Fold, push ? player.Stack : 0, Street.PreFlop));
			}
			game.HandDetails = new XElement("HandInfo", new XAttribute("RandomSeed", randomSeed), new XAttribute("Blinds", level.ToString()),
				game.Players.Select(p => p.ToXElement()));
			Game = game;
			Blinds = level.ToString();
			Players = game.Players.Select(p => (IQuizPlayer)new QuizPlayer
			{
				Seat = p.Seat,
				Name = p.Name,
				Position = p.AbbreviatedPlayerPosition,
				Stack = p.Stack,
				Ante = p.Ante,
				SmallBlind = p == game.SmallBlindPlayer ? p.Blind : 0,
				BigBlind = p == game.BigBlindPlayer ? p.Blind : 0,
				HoleCards = p == game.Hero ? DeckUtil.CardArrayToString(p.HoleCards) : string.Empty,
				Action = p.Index < hero ? (pushers.Contains(p.Index) ? SWPlayerActionType.Push : SWPlayerActionType.Fold) : SWPlayerActionType.None,
				ActionAmount = pushers.Contains(p.Index) ? p.Stack : 0,
			}).ToArray();
			if (tournament != null) tournament.Games.Add(game);
		}

		public int ID { get; private set; }
		public int RandomSeed { get; private set; }
		public int HandNumber { get; private set; }
		public DateTime Start { get; private set; }
		public IGame Game { get; private set; }
		public IQuizPlayer[] Players { get; private set; }
		public int PlayerCount { get { return Players.Length; } }
		public string Blinds { get; private set; }
		public string HeroPosition { get { return Game.Hero.AbbreviatedPlayerPosition; } }
		public string PreviousAction { get { return ((Game)Game).GetPreviousAction().ToString(); } }
		public XElement HandInfo { get { return Game.HandDetails; } }
		public XElement HandDetailsElement { get { return Game.HandDetails; } }
		public int AttemptedPlayerSetupCount { get; private set; }
		public bool IsAnswered { get { return 0 <= estimatedHeroHandRank; } }

		private void Analyze()
		{
			if (heroHandRanking != null) return;
			bool isFinalTable = Game.IsFinalTable == true;
			Game.ComputeHandEquities(ComputeHandEquitiesFlags.ComputeAllHandEquities | (isFinalTable ? ComputeHandEquitiesFlags.IsFinalTable : ComputeHandEquitiesFlags.None));
			heroDiffs = Game.HandEquities.Values.Where(e => e.IsFinalTable == isFinalTable).ToDictionary(e => e.Hand, e => e.Diff);
			heroHandRanking = Game.GetHeroHandRanking(isFinalTable).ToList();
			correctHeroHandRank = heroHandRanking.Count(h => 0.0 < heroDiffs[h]);
		}

		public Dictionary<string, double> HeroDiffs { get { Analyze(); return heroDiffs; } set { heroDiffs = value; } }
		public List<string> HeroHandRanking { get { Analyze(); return heroHandRanking; } set { heroHandRanking = value; } }
		public int CorrectHeroHandRank { get { Analyze(); return correctHeroHandRank; } set { correctHeroHandRank = value; } }
		public double CorrectHeroHandRange { get { return ToRange(CorrectHeroHandRank); } }
		public double EstimatedHeroHandRange { get { return ToRange(estimatedHeroHandRank); } }

		public int EstimatedHeroHandRank
		{
			get { return estimatedHeroHandRank; }
			set
			{
				estimatedHeroHandRank = value;
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Score"));
			}
		}

		private double ToRange(int rank)
		{
			return HeroHandRanking.Take(Math.Max(0, rank)).Sum(h => DeckUtil.GetHandCount(h)) / (double)DeckUtil.TOTAL_HAND_COUNT;
		}

		public int Score
		{
			get { return IsAnswered ? (int)Math.Round(100.0 * (1.0 - Math.Abs(EstimatedHeroHandRange - CorrectHeroHandRange))) : 0; }
		}

		public void LogProperties(string featureName)
		{
			HMLogger.Instance.Log(string.Format("QuizHand {0}: seed={1}, blinds={2}, hero={3} {4}, players={5}", ID, RandomSeed, Blinds,
				HeroPosition, DeckUtil.CardArrayToString(Game.Hero.HoleCards), string.Join("|", Players.Select(p => p.ToString()))), featureName);
		}
	}
}
