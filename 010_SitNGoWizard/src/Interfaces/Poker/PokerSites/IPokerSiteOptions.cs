/*
 * Per-site user options: visibility, the default tournament structure name, and the application
 * folder.
 */
namespace SitNGoWizard.Interfaces.Poker.PokerSites
{
    public interface IPokerSiteOptions
    {
        bool Visible { get; set; }
        string DefaultTournamentStructure { get; set; }
        string ApplicationFolder { get; set; }
    }
}
