/*
 * Keeps tournaments in a string-keyed dictionary and looks one up by poker site together with
 * either its name or its tag name.
 */
using System.Collections.Generic;
using HoldemManager.Core.Enums.Services.Poker;

namespace SitNGoWizard.Interfaces.Poker
{
    public interface ISWTournamentManager
    {
        Dictionary<string, ISWTournament> Tournaments { get; }

        ISWTournament GetTournament(PokerSiteType pokerSite, string tournamentName);
        ISWTournament GetTournamentByTagName(PokerSiteType pokerSite, string tournamentTagName);
    }
}
