/*
 * Describes a poker site: display name, PokerSiteType ID, process name, application folder, icon
 * and whether it is shown.
 */
using HoldemManager.Core.Enums.Services.Poker;

namespace SitNGoWizard.Interfaces.Poker.PokerSites
{
    public interface IPokerSite
    {
        string Name { get; }
        PokerSiteType ID { get; }
        string ProcessName { get; }
        string AppFolder { get; }
        string AppIcon { get; }
        bool Visible { get; }
    }
}
