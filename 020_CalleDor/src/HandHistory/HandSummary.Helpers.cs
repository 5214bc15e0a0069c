namespace HandHistory
{
    internal partial class HandSummary
    {
        // Loads the shared card image now instead of on the first hand shown.
        internal static void Initialize() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(HandSummary).TypeHandle);
    }
}

namespace HandHistory
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    internal partial class HandSummary
    {
        internal string Alias;
        private static string Normalize(string value) => value?.Trim();
        internal static Image BuildCardsImage(params string[] cards) => CalleDor._5.Hand.GetImageForCards(cards);
        internal static Image GetCardsImage(params string[] cards) => CalleDor._5.Hand.GetImageForCards(cards);
        internal static Image CardsImage(params string[] cards) => CalleDor._5.Hand.GetImageForCards(cards);

        // One summary per hole-card group: the hands' money, big blinds and count added up.
        internal static List<HandSummary> AggregateHands(List<HandSummary> hands) => hands.GroupBy(h => h.HoleCards).Select(g => new HandSummary
        {
            HoleCards = g.Key, Position = g.First().Position, NetAmountWon = g.Sum(h => h.NetAmountWon), BigBlindsWon = g.Sum(h => h.BigBlindsWon), HandCount = g.Count()
        }).ToList();
    }
}
