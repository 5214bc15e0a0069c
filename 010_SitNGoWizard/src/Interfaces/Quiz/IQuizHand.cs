/*
 * Describes one quiz hand: its seed, number, game, players, display strings, XML hand info, and
 * the hero's ranking results. Only HeroDiffs, HeroHandRanking and the correct and estimated ranks
 * are settable; the matching range values, IsAnswered and Score are read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Interfaces.Quiz
{
    public interface IQuizHand: INotifyPropertyChanged
    {
        int ID { get; }
        int RandomSeed { get; }
        int HandNumber { get; }
        DateTime Start { get; }
        IGame Game { get; }
        IQuizPlayer[] Players { get; }
        int PlayerCount { get; }
        string Blinds { get; }
        string HeroPosition { get; }
        string PreviousAction { get; }
        XElement HandInfo { get; }
        XElement HandDetailsElement { get; }
        bool IsAnswered { get; }
        Dictionary<string, double> HeroDiffs { get; set; }
        List<string> HeroHandRanking { get; set; }
        int CorrectHeroHandRank { get; set; }
        double CorrectHeroHandRange { get; }
        int EstimatedHeroHandRank { get; set; }
        double EstimatedHeroHandRange { get; }
        int Score { get; }
        int AttemptedPlayerSetupCount { get; }

        void LogProperties(string featureName);
    }
}
