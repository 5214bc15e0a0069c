/*
 * Wraps a card-code string and turns it into small text tiles through HandRange2.CreateTextImage.
 * GetImage draws the number of space-separated tokens, GetBackImage draws an empty tile and
 * GetEmptyImage draws "#".
 */
using System;
using System.Xml.Serialization;

namespace CardImages
{
    internal class CardImage
    {
        public string CardCode;

        public CardImage()
        {
            this.CardCode = "";
        }

        public CardImage(string txt)
        {
            // A null code becomes empty, so Rank never sees null.
            this.CardCode = txt ?? "";
        }

        internal CardImage Duplicate()
        {
            CardImage cardImage = new CardImage();
            cardImage.CardCode = this.CardCode;
            return cardImage;
        }

        public int Rank()
        {
            // A blank code gives 0; otherwise Split counts tokens on the untrimmed text, so "As
            // Kd" gives 2, "As  Kd" gives 3 and " As" gives 2.
            if (this.CardCode.Trim() == "")
            {
                return 0;
            }
            return this.CardCode.Split(new char[] { ' ' }).Length;
        }

        internal static System.Drawing.Image LoadCardImage(string txt)
        {
            return global::RangeModels.HandRange2.CreateTextImage(txt);
        }

        public System.Drawing.Image GetImage()
        {
            return CardImage.LoadCardImage(this.Rank().ToString());
        }

        public static System.Drawing.Image GetBackImage()
        {
            return CardImage.LoadCardImage("");
        }

        public static System.Drawing.Image GetEmptyImage()
        {
            return CardImage.LoadCardImage("#");
        }
    }
}
