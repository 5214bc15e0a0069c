/*
 * Holds quizzes in an ObservableCollection, so bound views see additions and removals, and
 * creates, adds and deletes quizzes.
 */
using System.Collections.ObjectModel;
using HoldemManager.Core.Enums.Services.Poker;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Interfaces.Quiz
{
    public interface IQuizManager
    {
        ObservableCollection<IQuiz> Quizzes { get; }

        IQuiz CreateQuiz();

        void AddQuiz(IQuiz quiz);
        
        void DeleteQuiz(IQuiz quiz);
    }
}
