/*
 * Describes one player's action with its amounts, starting and current stacks, and street; Amount
 * is its only settable member, and MaxPreviousPlayerAction points to another action.
 */
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Interfaces.Poker
{
    public interface IPlayerAction : IAction
    {
        IPlayer Player { get; }
        int Amount { get; set; }
        int StreetAmount { get; }
        int TotalAmount { get; }
        int StartingStack { get; }
        int CurrentStack { get; }
        Street Street {get; }
        IPlayerAction MaxPreviousPlayerAction { get; }
    }
}
