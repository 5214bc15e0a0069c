/*
 * Holds the settings used to build a quiz: tournament choice, table count, stack rounding, player
 * and blind ranges, hero position and stack range, and bounds on opponents' stacks and push, call
 * and overcall ranges. Each Minimum/Maximum pair gives the two ends of one range, and range bounds
 * are whole percentages.
 */
using System.ComponentModel;
using HoldemManager.Core.Enums.Services.Poker;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Interfaces.Quiz
{
    public interface IQuizOptions: INotifyPropertyChanged
    {
        PokerSiteType PokerSite { get; set; }
        string TournamentTagName { get; set; }
        /// <summary>
        /// This is read-only; PokerSite and TournamentTagName match the arguments of
        /// ISWTournamentManager.GetTournamentByTagName.
        /// </summary>
        ISWTournament Tournament { get; }

        int ActiveTableCount { get; set; }

        StackRoundOffType StackRoundOff { get; set; }

        int MinimumPlayerCount { get; set; }
        int MaximumPlayerCount { get; set; }
        /// <summary>
        /// Blind bounds are whole ISWBlindLevel objects rather than single numbers.
        /// </summary>
        ISWBlindLevel MinimumBlindLevel { get; set; }
        ISWBlindLevel MaximumBlindLevel { get; set; }

        PositionType HeroPosition { get; set; }
        int MinimumHeroEffectiveStackInBigBlinds { get; set; }
        int MaximumHeroEffectiveStackInBigBlinds { get; set; }

        string DefaultOpponentModelName { get; set; }
        IOpponentModel DefaultOpponentModel { get; }

        PositionType OpponentPreviousActionPosition { get; set; }
        OpponentPreviousActionType OpponentPreviousAction { get; set; }
        int MinimumOpponentStackInBigBlinds { get; set; }
        int MaximumOpponentStackInBigBlinds { get; set; }
        int MinimumOpponentPushRangeInPercent { get; set; }
        int MaximumOpponentPushRangeInPercent { get; set; }
        int MinimumOpponentCallRangeInPercent { get; set; }
        int MaximumOpponentCallRangeInPercent { get; set; }
        int MinimumOpponentOvercallRangeInPercent { get; set; }
        int MaximumOpponentOvercallRangeInPercent { get; set; }
    }
}
