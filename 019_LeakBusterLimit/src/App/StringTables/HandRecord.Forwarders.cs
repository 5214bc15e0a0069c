using System.Drawing;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace App.StringTables
{
    internal partial class HandRecord
    {
        // The card pictures are 021's (PokerHandRecords.HandRecord): cut from its card sheet, 16 x 22 side by side.
        internal static void Initialize() => PokerHandRecords.HandRecord.LoadCardImages();
        internal static Image GetCardsImage(string[] cards) => PokerHandRecords.HandRecord.RenderHandImage(cards);

        internal void PopulateFromHand(IHM2PlayerHand hand) => SetPlayerHand(hand);

        // The position id read with the hand (the Origin column).
        public string GetPosition() => Origin;
    }
}
