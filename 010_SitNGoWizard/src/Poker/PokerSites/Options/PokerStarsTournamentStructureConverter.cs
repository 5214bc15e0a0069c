/*
 * Supplies the drop-down choices for the PokerStars default tournament structure in a property
 * grid. The choices are the distinct tag names of the tournaments that belong to the PokerStars
 * site. Because the list is exclusive, typed free text is not offered as a choice.
 */
using System;
using System.Collections;
using System.ComponentModel;

using SitNGoWizard.Interfaces.Poker.PokerSites;
using HoldemManager.Core.Enums.Services.Poker;

namespace SitNGoWizard.Poker.PokerSites.Options
{
    public class PokerStarsTournamentStructureConverter : StringConverter
    {
        public override Boolean GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override Boolean GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            ArrayList array = new ArrayList();
            IPokerSite site = PokerSiteManager.Instance.GetPokerSite(PokerSiteType.PokerStars.ToString());
            SitNGoWizard.Interfaces.Poker.ISWTournamentManager manager = SitNGoWizard.Utilities.SWSettingsManager.Instance.TournamentManager;
            // If either the site lookup or the tournament manager yields null, the list is empty.
            // Duplicate tags are skipped, so each tag name appears once.
            if (site != null && manager != null)
                foreach (SitNGoWizard.Interfaces.Poker.ISWTournament tournament in manager.Tournaments.Values)
                    if (tournament.PokerSiteID == site.ID && !array.Contains(tournament.TagName))
                        array.Add(tournament.TagName);

            return new StandardValuesCollection(array.ToArray(typeof(String)) as String[]);
        }
    }
}
