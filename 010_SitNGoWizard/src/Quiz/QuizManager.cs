using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using HoldemManager.Core.Enums.Services.Poker;
using HoldemManager.Infrastructure;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.Quiz;
using SitNGoWizard.Poker.OpponentModels;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Quiz
{
	public class QuizManager : IQuizManager
	{
		private static readonly QuizManager instance = new QuizManager();
		private readonly ObservableCollection<IQuiz> quizzes = new ObservableCollection<IQuiz>();
		private int lastID;

		public static QuizManager Instance { get { return instance; } }
		public ObservableCollection<IQuiz> Quizzes { get { return quizzes; } }

		public IQuiz CreateQuiz()
		{
			return new TournamentQuiz(++lastID);
		}

		public void AddQuiz(IQuiz quiz)
		{
			if (!quizzes.Contains(quiz)) quizzes.Add(quiz);
		}

		public void DeleteQuiz(IQuiz quiz)
		{
			quizzes.Remove(quiz);
		}
	}

	// The settings of a quiz; each new hand is a random spot that fits them.
	public class TournamentQuiz : IQuiz
	{
		private readonly Random random = new Random();
		private readonly ObservableCollection<IQuizHand> quizHands = new ObservableCollection<IQuizHand>();
		private ISWTournament tournament;

		public event PropertyChangedEventHandler PropertyChanged;

		internal TournamentQuiz(int id)
		{
			ID = id;
			Start = DateTime.Now;
			ActiveTableCount = 1;
			MinimumPlayerCount = 2;
			MaximumPlayerCount = 10;
			HeroPosition = PositionType.Unknown;
			HeroPositionIndex = -1;
			HeroEffectiveStack = HeroEffectiveStackType.Any;
			OpponentPreviousActionPositionIndex = -1;
		}

		public int ID { get; private set; }
		public DateTime Start { get; private set; }
		public string Description { get { return string.Format("{0} {1}, {2} players", PokerSite, TournamentTagName, PlayerCountString); } }
		public bool SaveHandsToDatabase { get; set; }
		public PokerSiteType PokerSite { get; set; }
		public string TournamentTagName { get; set; }
		public int ActiveTableCount { get; set; }
		public StackRoundOffType StackRoundOff { get; set; }
		public int MinimumPlayerCount { get; set; }
		public int MaximumPlayerCount { get; set; }
		public string PlayerCountString { get { return MinimumPlayerCount == MaximumPlayerCount ? MinimumPlayerCount.ToString() : MinimumPlayerCount + "-" + MaximumPlayerCount; } }
		public PositionType HeroPosition { get; set; }
		public int HeroPositionIndex { get; set; }
		public HeroEffectiveStackType HeroEffectiveStack { get; set; }
		public int MinimumHeroEffectiveStackInBigBlinds { get; set; }
		public int MaximumHeroEffectiveStackInBigBlinds { get; set; }
		public string DefaultOpponentModelName { get; set; }
		public PositionType OpponentPreviousActionPosition { get; set; }
		public int OpponentPreviousActionPositionIndex { get; set; }
		public OpponentPreviousActionType OpponentPreviousAction { get; set; }
		public bool UseFractionalBlinds { get; set; }
		public ObservableCollection<IQuizHand> QuizHands { get { return quizHands; } }

		public IOpponentModel DefaultOpponentModel
		{
			get { return OpponentModelManager.Instance.GetOpponentModel(DefaultOpponentModelName) ?? OpponentModelManager.Instance.DefaultOpponentModel; }
		}

		public ISWTournament Tournament
		{
			get
			{
				if (tournament == null && SWSettingsManager.Instance.TournamentManager != null && !string.IsNullOrEmpty(TournamentTagName))
					tournament = SWSettingsManager.Instance.TournamentManager.GetTournamentByTagName(PokerSite, TournamentTagName);
				return tournament;
			}
			set { tournament = value; }
		}

		public int AverageScore
		{
			get
			{
				int answered = 0, total = 0;
				foreach (IQuizHand hand in quizHands)
					if (hand.IsAnswered) { answered++; total += hand.Score; }
				return 0 < answered ? total / answered : 0;
			}
			set { }
		}

		public IQuizHand CreateNewHand()
		{
			IQuizHand hand = new QuizHand(this, random.Next());
			quizHands.Add(hand);
			Changed("QuizHands");
			return hand;
		}

		public void Insert()
		{
			QuizManager.Instance.AddQuiz(this);
		}

		public void Update()
		{
			Changed("AverageScore");
		}

		public void Delete()
		{
			QuizManager.Instance.DeleteQuiz(this);
		}

		private void Changed(string name)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		public void LogProperties(string featureName)
		{
			HMLogger.Instance.Log(string.Format("Quiz {0}: {1}, hero index={2} position={3}, effective stack={4}-{5}bb, previous action={6}, model={7}",
				ID, Description, HeroPositionIndex, HeroPosition, MinimumHeroEffectiveStackInBigBlinds, MaximumHeroEffectiveStackInBigBlinds,
				OpponentPreviousAction, DefaultOpponentModelName), featureName);
		}
	}
}
