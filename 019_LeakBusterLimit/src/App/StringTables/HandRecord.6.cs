using System;
using System.Drawing;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace App.StringTables
{
    internal partial class HandRecord
    {
        // Cuts the 52 card pictures from the card sheet (Background): 13 ranks a row, ace first, the suits from the bottom row up.
        internal static void Initialize()
        {
            Frames = new Image[52];
            for (int card = 0; card < 52; card++)
            {
                int rank = card % 13;
                var cell = new Rectangle(rank == 0 ? 0 : (13 - rank) * 30, (3 - card / 13) * 42, 30, 42);
                Frames[card] = cell.Right <= Background.Width && cell.Bottom <= Background.Height ? Background.Clone(cell, Background.PixelFormat) : new Bitmap(30, 42);
            }
        }

        // The cards side by side, 16 x 22 each; a card that is not 0..51 is left blank.
        internal static Image GetCardsImage(string[] cards)
        {
            var image = new Bitmap(16 * Math.Max(cards.Length, 1), 22);
            using (var g = Graphics.FromImage(image))
                for (int i = 0; i < cards.Length; i++)
                {
                    int card;
                    if (Frames != null && int.TryParse(cards[i], out card) && card >= 0 && card < 52)
                        g.DrawImage(Frames[card], i * 16, 0, 16, 22);
                }
            return image;
        }

        internal void PopulateFromHand(IHM2PlayerHand hand) => SetPlayerHand(hand);

        // The position id read with the hand (the Origin column).
        public string GetPosition() => Origin;
    }
}
