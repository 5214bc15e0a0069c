/*
 * Opens a URL and maps a site name string to its PokerSiteType.
 */
using System;
using HoldemManager.Core.Enums.Services.Poker;

namespace SitNGoWizard.Interfaces.Utilities
{
    public interface IUtilityProvider
    {
        void StartURL(String url);
        PokerSiteType SiteTypeFromName(String siteName);
    }
}
