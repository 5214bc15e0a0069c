/*
 * Describes one seated player in a quiz hand, with posted ante and blinds, hole cards, and an
 * action type and amount that can be set.
 */
using System;
using System.Collections.Generic;

namespace SitNGoWizard.Interfaces.Quiz
{
    public interface IQuizPlayer
    {
        int Seat { get; }
        string Name { get; }
        string Position { get; }
        int Stack { get; set; }
        int Ante { get; }
        int SmallBlind { get; }
        int BigBlind { get; }
        int AmountPosted { get; }
        string HoleCards { get; }
        SWPlayerActionType Action { get; set; }
        int ActionAmount { get; set; }
        string ActionDescription { get; }
    }

    public enum SWPlayerActionType
    {
        NoActionType,
        /// <summary>
        /// None shares value 0 with NoActionType, so the two names compare equal.
        /// </summary>
        None = NoActionType,
        Fold,
        Check,
        Bet,
        Call,
        Raise,
        DonkBet,
        Push
    };
}
