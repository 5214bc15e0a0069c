/*
 * Keeps the single registry of poker sites, together with the analysis options it was built with.
 * The static constructor creates the object through Instance and registers one PokerStars site
 * bound to the shared PokerStarsOptions. This fills the list before any caller can reach it. Sites
 * are looked up by name or by site type.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using HoldemManager.Core.Enums.Services.Poker;

using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.Poker.PokerSites;

using SitNGoWizard.Poker.Analysis;
using SitNGoWizard.Poker.PokerSites.Options;

namespace SitNGoWizard.Poker.PokerSites
{
	public class PokerSiteManager
	{
        private IOptions m_options;
        private static PokerSiteManager s_instance = null;

        private static Hashtable s_tournamentStructures = new Hashtable();
        /// <summary>
        /// Runs after the static field initializers, so s_instance is already null and Instance
        /// builds the object here.
        /// </summary>
        static PokerSiteManager()
        {
            PokerSiteManager.Instance.PokerSites = new List<IPokerSite>();
            // The site uses the loaded PokerStarsOptions.Instance.
            PokerSiteManager.Instance.PokerSites.Add(new PokerSite(PokerSiteType.PokerStars, PokerStarsOptions.Instance));
        }
		
        public static PokerSiteManager Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new PokerSiteManager(AnalysisOptions.Instance);
                }
                return s_instance;
            }
        }

        private PokerSiteManager(IOptions options)
        {
            m_options = options;
        }

        /// <summary>
        /// Returns null when no site has exactly this name, since the comparison is case-sensitive.
        /// </summary>
        public IPokerSite GetPokerSite(String name)
        {
            foreach (IPokerSite site in m_pokerSites)
            {
                if (name == site.Name)
                    return site;
            }
            return null;
        }

        public IPokerSite GetPokerSite(PokerSiteType id)
        {
            foreach (IPokerSite site in m_pokerSites)
            {
                if (id == site.ID)
                    return site;
            }
            // Unlike the name lookup, an unmatched type falls back to the first registered site
            // instead of returning null. With only PokerStars registered, every type resolves to
            // that site.
            return m_pokerSites[0];
        }

        private List<IPokerSite> m_pokerSites;
        public List<IPokerSite> PokerSites
        {
            get { return m_pokerSites; }
            private set { m_pokerSites = value; }
        }

        public IOptions Options { get { return m_options; } }
	}
}
