/*
 * Tests whether a hand's hole-card string is among 160 strings loaded from the string table and
 * whether the player called a preflop three-bet.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Helpers;

namespace PokerHandRules
{
    internal partial class PlayerStats
    {
        internal static bool MatchesThreeBetRange(IHM2PlayerHand hand)
        {
            var hc = hand.HoleCardString;

            var recommended = new object[160];
            for (var i = 0; i < recommended.Length; i++)
            {
                // Ids for i=0 to 8 step by 8 from 235736; from i=9 they step by 10 from 235810, so
                // i=10 gives 235820.
                var id = i < 9 ? 235736 + i * 8 : 235810 + (i - 9) * 10;
                recommended[i] = StringTable.StringTable.GetString(id);
            }

            // Both conditions must hold, and the list is rebuilt on every call.
            return FormHelpers.ContainsItem(hc, recommended) && hand.CalledPreflopThreeBet;
        }
    }
}
