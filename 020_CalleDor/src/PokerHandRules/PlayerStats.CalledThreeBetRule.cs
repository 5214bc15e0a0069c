/*
 * Checks whether a player's hand called a preflop three-bet, passing its hole-card string and 160
 * looked-up strings to FormHelpers.ContainsItem and comparing the street index.
 */
using System.Text;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Enums;
using HoldemManager.Infrastructure.Detectors.Positions;
using HoldemManager.Infrastructure.Detectors.Poker;
using HoldemManager.Infrastructure.Detectors.Poker.Preflop;
using Helpers;

namespace PokerHandRules
{
    internal partial class PlayerStats
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCalledThreeBetPreflop(IHM2PlayerHand hand)
        {
            string holeCards = hand.HoleCardString;
            object[] cards = new object[160];
            for (int i = 0; i < cards.Length; i++)
            {
                // The first nine offsets step by 8 from 237320, so i=8 gives 237384. Later ones
                // step by 10 from 237394, so i=9 gives 237394 and i=159 gives 238894.
                int offset = i < 9 ? 237320 + i * 8 : 237394 + (i - 9) * 10;
                cards[i] = StringTable.StringTable.GetString(offset);
            }
            // All three conditions must hold; && stops at the first false one.
            return(FormHelpers.ContainsItem(holeCards, cards) &&
            hand.CalledPreflopThreeBet &&
            GetPreviousStreetIndex(hand.MaxStreetSeen) == 4);
        }
    }
}
