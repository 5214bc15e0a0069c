/*
 * Holds one seat's state in a quiz hand: its stack, the forced bets posted, the hole cards and the
 * action taken. Most setters are internal, so code outside this assembly can change only Stack,
 * Action and ActionAmount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SitNGoWizard.Interfaces.Quiz;

namespace SitNGoWizard.Quiz
{
    public class QuizPlayer : IQuizPlayer
    {
        #region Properties

        public int Seat { get; internal set; }
        public string Name { get; internal set; }
        public string Position { get; internal set; }
        public int Stack { get; set; }
        public int Ante { get; internal set; }
        public int SmallBlind { get; internal set; }
        public int BigBlind { get; internal set; }
        /// <summary>
        /// Total forced bets put in, for example a big blind of 100 plus an ante of 10 gives 110.
        /// </summary>
        public int AmountPosted { get { return this.BigBlind + this.SmallBlind + this.Ante; } }
        public string HoleCards { get; internal set; }
        public SWPlayerActionType Action { get; set; }
        public int ActionAmount { get; set; }
        public string ActionDescription
        {
            get {
                // None gives empty text, so ToString ends with "action=" and nothing after it.
                if (Action == SWPlayerActionType.None)
                    return string.Empty;

                // The amount is added only for a positive raise, so Raise with 300 gives "Raise
                // 300". Every other action shows only its enum name.
                return this.Action.ToString() + (SWPlayerActionType.Raise == this.Action && 0 < this.ActionAmount ? " " + this.ActionAmount.ToString() : ""); 
            }
        }

        #endregion

        public override string ToString()
        {
            return this.Name + ": stack=" + this.Stack.ToString() + ", action=" + this.ActionDescription;
        }
    }
}
