/*
 * Carries a quiz to event handlers; only code in this assembly can create one.
 */
using System;
using SitNGoWizard.Interfaces.Quiz;

namespace SitNGoWizard.Events
{
    public class QuizEventArgs : EventArgs
    {
        public IQuiz Quiz { get; private set; }
        internal QuizEventArgs(IQuiz quiz)
        {
            this.Quiz = quiz;
        }
    }
}
