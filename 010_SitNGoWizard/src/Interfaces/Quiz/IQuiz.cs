/*
 * Defines a quiz: its settings (site, tournament, table count, stack rounding, player count range,
 * hero position and stack range, opponent model, opponents' earlier action) and the hands made for
 * it. CreateNewHand produces a hand and QuizHands holds hands in an observable collection, while
 * Insert, Update, Delete and LogProperties act on the quiz as a whole.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using HoldemManager.Core.Enums.Services.Poker;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Interfaces.Quiz
{
    public interface IQuiz: INotifyPropertyChanged
    {
        int ID { get; }
        DateTime Start { get; }
        string Description { get; }
        bool SaveHandsToDatabase { get; set; }
        
        PokerSiteType PokerSite { get; set; }
        string TournamentTagName { get; set; }
        ISWTournament Tournament { get; set; }

        int ActiveTableCount { get; set; }

        StackRoundOffType StackRoundOff { get; set; }
        
        int MinimumPlayerCount { get; set; }
        int MaximumPlayerCount { get; set; }
        string PlayerCountString { get; }
        int AverageScore { get; set; }

        PositionType HeroPosition { get; set; }
        /// <summary>
        /// The hero's position is exposed both as a PositionType and as an integer index, and each
        /// has a setter.
        /// </summary>
        int HeroPositionIndex { get; set; }
        
        HeroEffectiveStackType HeroEffectiveStack { get; set; }
        int MinimumHeroEffectiveStackInBigBlinds { get; set; }
        int MaximumHeroEffectiveStackInBigBlinds { get; set; }
        
        string DefaultOpponentModelName { get; set; }
        /// <summary>
        /// There is no setter here, so callers choose the default model only through
        /// DefaultOpponentModelName.
        /// </summary>
        IOpponentModel DefaultOpponentModel { get; }

        PositionType OpponentPreviousActionPosition { get; set; }
        int OpponentPreviousActionPositionIndex { get; set; }
        OpponentPreviousActionType OpponentPreviousAction { get; set; }
        
        ObservableCollection<IQuizHand> QuizHands { get; }

        IQuizHand CreateNewHand();

        bool UseFractionalBlinds { get; set; }

        void Insert();
        void Update();
        void Delete();

        void LogProperties(string featureName);
    }
}
