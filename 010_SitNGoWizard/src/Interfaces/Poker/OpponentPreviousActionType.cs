/*
 * Classifies an opponent's earlier action for quiz setup: any, fold, one push, or two pushes.
 */
namespace SitNGoWizard.Interfaces.Poker
{
    public enum OpponentPreviousActionType
    {
        Any,
        Fold,
        SinglePush,
        TwoPushes
    }
}
