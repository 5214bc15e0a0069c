using System.Collections.ObjectModel;

namespace SitNGoWizard.Interfaces.Quiz
{
    /// <summary>
    /// Stores and loads quizzes. A quiz and a single quiz hand are saved through separate
    /// overloads. Loading returns an observable collection, so bound views see later additions.
    /// </summary>
    public interface IQuizPersistenceManager
    {

        /// <summary>
        /// Loads all quizzes.
        /// </summary>
        ObservableCollection<IQuiz> LoadAllQuizzes();
        /// <summary>
        /// Saves the specified quiz.
        /// </summary>
        /// <param name="quiz">The quiz.</param>
        void Save(IQuiz quiz);
        /// <summary>
        /// Saves the quiz hand.
        /// </summary>
        /// <param name="quizHand">The quiz hand.</param>
        void Save(IQuizHand quizHand);
    }
}
