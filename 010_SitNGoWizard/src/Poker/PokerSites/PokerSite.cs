/*
 * Describes one poker site by its site type and option set. Name and ToString come from the enum
 * value's name, and Visible is read from the options on every access. ProcessName, AppFolder and
 * AppIcon default to empty strings that derived site classes can override.
 */
using System;
using HoldemManager.Core.Enums.Services.Poker;
using SitNGoWizard.Interfaces.Poker.PokerSites;

namespace SitNGoWizard.Poker.PokerSites
{
    public class PokerSite : IPokerSite
    {
        private PokerSiteType _id;
        private IPokerSiteOptions _options = null;

        public PokerSite(PokerSiteType id, IPokerSiteOptions options)
        {
            _id = id;
            _options = options;
        }

        public virtual string Name
        {
            get { return _id.ToString(); }
        }

        public PokerSiteType ID
        {
            get { return _id; }
        }

        public virtual string ProcessName
        {
            get { return string.Empty; }
        }

        public Boolean Visible
        {
            // Reads through the options object given to the constructor, so a null options object
            // makes this property throw.
            get { return _options.Visible; }
        }

        public virtual string AppFolder
        {
            get { return string.Empty; }
        }

        public virtual string AppIcon
        {
            get { return string.Empty; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
