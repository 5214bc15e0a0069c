/*
 * Holds one tournament blind level (small blind, big blind and ante) and converts it to and from
 * an XML "Level" element and a slash-separated "small/big/ante" text. ToString writes that text,
 * which the static Parse methods and Compare read back field by field. ToElement writes all three
 * attributes, so its output can be read by both FromElement and the XElement constructor. The
 * constructor needs all three attributes to exist, while FromElement treats the ante as optional.
 */
using System;
using System.Xml.Linq;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.UI;
using SitNGoWizard.Interfaces.Utilities;

namespace SitNGoWizard.Poker.Tournaments
{
    public class BlindLevel : ISWBlindLevel
    {
        #region Properties

        public int BigBlind { get; set; }
        public int SmallBlind { get; set; }
        public int Ante { get; set; }

        #endregion

        #region Constructors

        public BlindLevel(int bigBlind, int smallBlind, int ante)
        {
            this.BigBlind = bigBlind;
            this.SmallBlind = smallBlind;
            this.Ante = ante;
        }

        /// <summary>
        /// Each attribute must exist. A value that doesn't parse leaves its property at 0.
        /// </summary>
        public BlindLevel(XElement elem)
        {
            int value;
            if (int.TryParse(elem.Attribute("bigBlind").Value, out value))
                this.BigBlind = value;
            if (int.TryParse(elem.Attribute("smallBlind").Value, out value))
                this.SmallBlind = value;
            if (int.TryParse(elem.Attribute("ante").Value, out value))
                this.Ante = value;
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // The ante is shown only when positive: 50/100/10, but a zero ante gives 50/100.
            if (0 < this.Ante)
                return string.Format("{0}/{1}/{2}", this.SmallBlind, this.BigBlind, this.Ante);

            // When both blinds are zero or less, the level is shown as the word Any rather than
            // 0/0.
            if (0 >= this.SmallBlind && 0 >= this.BigBlind)
                return "Any";

            return string.Format("{0}/{1}", this.SmallBlind, this.BigBlind);
        }

        /// <summary>
        /// Reads the second field: "50/100/10" gives 100. A missing or empty field gives 0, and a
        /// non-numeric one makes int.Parse throw.
        /// </summary>
        public static int ParseBigBlind(string str)
        {
            string[] split = str.Split(new char[] { '/' });
            if (1 < split.Length && 0 < split[1].Length)
                return int.Parse(split[1]);
            return 0;
        }

        /// <summary>
        /// Reads the first field: "50/100" gives 50. An empty string gives 0.
        /// </summary>
        public static int ParseSmallBlind(string str)
        {
            string[] split = str.Split(new char[] { '/' });
            if (0 < split.Length && 0 < split[0].Length)
                return int.Parse(split[0]);
            return 0;
        }

        /// <summary>
        /// Reads the third field, which ToString writes only for a positive ante, so "50/100" gives
        /// 0.
        /// </summary>
        public static int ParseAnte(string str)
        {
            string[] split = str.Split(new char[] { '/' });
            if (2 < split.Length && 0 < split[2].Length)
                return int.Parse(split[2]);
            return 0;
        }

        /// <summary>
        /// Returns the sum of the differences, not just a sign. A field missing from the text
        /// subtracts nothing. For example, level 50/100/10 against "25/50" gives 25 + 50 + 10 = 85.
        /// Every field given must parse as an int.
        /// </summary>
        public int Compare(string levelDescription)
        {
            string[] levels = levelDescription.Split(new char[] { '/' });
            int[] values = new int[levels.Length];
            for (int n = 0; n < levels.Length; n++)
                values[n] = int.Parse(levels[n]);

            return	(1 <= values.Length ? this.SmallBlind - values[0] : this.SmallBlind) + 
					(2 <= values.Length ? this.BigBlind - values[1] : this.BigBlind) + 
					(3 <= values.Length ? this.Ante - values[2] : this.Ante);
        }

        #endregion

        #region ISWBlindLevel Members

        /// <summary>
        /// A missing ante attribute leaves Ante unchanged, but smallBlind and bigBlind must exist.
        /// </summary>
        public void FromElement(XElement elemLevel)
        {
            int intValue = 0;
            if (null != elemLevel.Attribute("ante") && int.TryParse(elemLevel.Attribute("ante").Value, out intValue))
                this.Ante = intValue;
            if (int.TryParse(elemLevel.Attribute("smallBlind").Value, out intValue))
                this.SmallBlind = intValue;
            if (int.TryParse(elemLevel.Attribute("bigBlind").Value, out intValue))
                this.BigBlind = intValue;
        }

        public XElement ToElement()
        {
            XElement elem = new XElement("Level");
            elem.SetAttributeValue("ante", this.Ante.ToString());
            elem.SetAttributeValue("smallBlind", this.SmallBlind.ToString());
            elem.SetAttributeValue("bigBlind", this.BigBlind.ToString());

            return elem;
        }

        /// <summary>
        /// Returns a new instance with the same three values, so changes to the copy don't affect
        /// this level.
        /// </summary>
        public ISWBlindLevel Copy()
        {
            return new BlindLevel(this.BigBlind, this.SmallBlind, this.Ante);
        }

        #endregion
    }
}
