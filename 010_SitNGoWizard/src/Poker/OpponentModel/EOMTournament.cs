using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Xml;
using HoldemManager.Infrastructure.Converters.General;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Tournaments;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Poker.OpponentModel

{
    public class EOMTournament : ISWTournament, INotifyPropertyChanged
    {
        public TournamentType Type
        {
            get { throw new NotImplementedException(); }
        }

        public List<IBlindLevel> BlindLevels
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// The getter always reports PokerStars whatever the site name, and the setter discards the
        /// value.
        /// </summary>
        public HoldemManager.Infrastructure.Enums.Services.Poker.PokerSiteType PokerSiteID
        {
            get { return HoldemManager.Infrastructure.Enums.Services.Poker.PokerSiteType.PokerStars; }
            set { }
        }

        public string TagName {
            get { throw new NotImplementedException();  }
            set {}
        }

        /// <summary>
        /// Filled only from a constructor argument or the siteID attribute and not exposed by any
        /// shown member.
        /// </summary>
        private string _siteName = string.Empty;
        public string Name { get; set; }
        private decimal _entryFeePrizePool;
        private decimal _entryFeeRake;
        public int StartingStackSize
        {
            get { throw new NotImplementedException(); }
            set { }
        }

        public int StartingTableCount
        {
            get { throw new NotImplementedException(); }
            set { }
        }

        public int MaxPlayerCountAtTable
        {
            get { throw new NotImplementedException(); }
        }

        private List<double> _payouts = new List<double>();
        public List<double> Payouts
        {
            get { return _payouts; }
        }

        private List<IGame> _games = new List<IGame>();
        public List<IGame> Games
        {
            get { return _games; }
        }

        /// <summary>
        /// The payouts list is stored by reference, so later changes the caller makes to it show
        /// through Payouts.
        /// </summary>
        public EOMTournament(string siteName, string name, decimal entryFeePrizePool, decimal entryFeeRake, List<double> payouts)
        {
            _siteName = siteName;
            Name = name;
            _entryFeePrizePool = entryFeePrizePool;
            _entryFeeRake = entryFeeRake;
            _payouts = payouts;
        }

        /// <summary>
        /// Throws a plain Exception unless the element is named Tournament and has both siteID and
        /// id attributes; the other attributes are optional.
        /// </summary>
        public EOMTournament(XmlElement elemTournament)
        {
            if ("Tournament" != elemTournament.Name)
            {
                throw new Exception("Element not found: Tournament");
            }
            if (false == elemTournament.HasAttribute("siteID"))
            {
                throw new Exception("Attribute siteID not found in element Tournament");
            }
            if (false == elemTournament.HasAttribute("id"))
            {
                throw new Exception("Attribute id not found in element Tournament");
            }
            _siteName = elemTournament.GetAttribute("siteID");
            Name = elemTournament.GetAttribute("id");
            // Without a payouts attribute Payouts returns null rather than an empty list, so
            // readers must check for null.
            _payouts = null;
            if (elemTournament.HasAttribute("payouts"))
            {
                _payouts = EOMTournament.ToDoubleList(elemTournament.GetAttribute("payouts"));
            }
            _entryFeePrizePool = 0;
            if (elemTournament.HasAttribute("buyIn"))
            {
                // A failed parse leaves zero, so a malformed buyIn reads as a free entry. Parsing
                // uses the invariant culture.
                decimal.TryParse(elemTournament.GetAttribute("buyIn"), NumberStyles.Number, CultureInfo.InvariantCulture, out _entryFeePrizePool);
            }
            // Same rule as buyIn: a missing or unparsable rake stays zero.
            _entryFeeRake = 0;
            if (elemTournament.HasAttribute("rake"))
            {
                decimal.TryParse(elemTournament.GetAttribute("rake"), NumberStyles.Number, CultureInfo.InvariantCulture, out _entryFeeRake);
            }

            //games
            _games = new List<IGame>();
            // GetElementsByTagName searches all descendants, not only direct children, and only
            // the first Games element found is read.
            XmlNodeList games = elemTournament.GetElementsByTagName("Games");
            if (0 < games.Count)
            {
                XmlElement elemGames = (XmlElement)games[0];
                // Game elements are again gathered at any depth under that Games element, in
                // document order.
                games = elemGames.GetElementsByTagName("Game");
                for (int i = 0; i < games.Count; i++)
                {
                    _games.Add(new EOMGame((XmlElement)games[i]));
                }
            }
        }

        /// <summary>
        /// Splits on commas, parses each piece with the en-US culture and NumberStyles.Any, and
        /// multiplies it by 100. Pieces that fail to parse are dropped silently, so the result can
        /// be shorter than the input. For example "0.5,x,0.25" gives 50 and 25, and an empty string
        /// gives an empty list.
        /// </summary>
        public static List<double> ToDoubleList(string str)
        {
            CultureInfo ci = CultureInfo.CreateSpecificCulture("en-US");
            List<double> result = new List<double>();
            string[] values = str.Split(',');
            double temp;
            foreach (var value in values)
            {
                temp = 0;
                if (double.TryParse(value, NumberStyles.Any, ci, out temp))
                {
                    result.Add(100 * temp);
                }
            }
            return result;
        }

        public bool Validate()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Joins the values with commas, each written as its value divided by 100 with a dot as
        /// the decimal mark, so ToDoubleList reads it back. For example, 50 and 25 give "0.5,0.25".
        /// </summary>
        public static string ToString(List<double> values)
        {
            StringBuilder result = new StringBuilder();
            double temp;
            foreach (var value in values)
            {
                temp = value;
                // The comma goes only before items after the first, so an empty list yields an
                // empty string.
                if (0 < result.Length)
                {
                    result.Append(",");
                }
                result.Append((temp / 100).ToString(CultureInfo.InvariantCulture));
            }
            return result.ToString();
        }

        #region Observable
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when a handler is subscribed; the null
        /// check keeps the call from throwing when there are none.
        /// </summary>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
