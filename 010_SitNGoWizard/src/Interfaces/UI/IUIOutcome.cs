/*
 * Display strings for a hand outcome: main and side pot winners, probability and equity.
 */
namespace SitNGoWizard.Interfaces.UI
{
    public interface IUIOutcome
    {
        string MainPotWinners { get; }
        string SidePotWinners { get; }
        string Probability { get; }
        string Equity { get; }
    }
}
