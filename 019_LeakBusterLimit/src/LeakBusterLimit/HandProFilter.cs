/*
 * Decides whether a hand passes the pro-or-trial check: outside trial mode, or while the overlay
 * flag is set, every hand passes.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using LeakBusterLimit.Logic;
using PokerStatsReport;
using RuntimeSettings;

namespace LeakBusterLimit
{
    public class HandProFilter
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsSutisfiedForProOrTrial(IHM2PlayerHand hand)
        {
            bool result;
            bool flag = !AppSettings.IsTrialMode || AppSettings.IsOverlayVisible;
            // In trial mode with the overlay hidden, only hands with a big blind strictly below
            // BuildNumber pass. For example, with BuildNumber 2 a 1.00 big blind passes and a 2.00
            // one fails.
            if (!flag)
            {
                result = hand.HandBigBlindSize < (decimal)PlayerStatsRow.BuildNumber;
            }
            else
            {
                result = true;
            }
            return result;
        }
    }
}
