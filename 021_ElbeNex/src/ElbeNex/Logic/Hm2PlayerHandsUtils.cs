/*
 * Sorts lists of player hands in place, ascending by net amount won, for either the raw hand
 * interface or the ExHm2PlayerHand wrapper, each through its own private comparer.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace ElbeNex.Logic
{
    public static class Hm2PlayerHandsUtils
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OrderExHm2PlayerHandsByNetAmoutWon(List<ExHm2PlayerHand> playerHands)
        {
            // Orders by the wrapper's own settable NetAmountWon, not the wrapped hand's; List.Sort
            // is unstable, so equal amounts may end in any order.
            playerHands.Sort(new ExHm2PlayerHandNetAmountWonComparer());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OrderHm2PlayerHandsByNetAmountWon(List<IHM2PlayerHand> playerHands)
        {
            playerHands.Sort(new Hm2PlayerHandNetAmountWonComparer());
        }

        private class Hm2PlayerHandNetAmountWonComparer : IComparer<IHM2PlayerHand>
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public int Compare(IHM2PlayerHand x, IHM2PlayerHand y)
            {
                // Returns 1 when x won more, so smaller amounts come first: 3, -2, 0 sorts to -2,
                // 0, 3.
                return x.NetAmountWon > y.NetAmountWon ? 1 : x.NetAmountWon < y.NetAmountWon ? -1 : 0;
            }
        }

        private class ExHm2PlayerHandNetAmountWonComparer : IComparer<ExHm2PlayerHand>
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public int Compare(ExHm2PlayerHand x, ExHm2PlayerHand y)
            {
                return x.NetAmountWon > y.NetAmountWon ? 1 : x.NetAmountWon < y.NetAmountWon ? -1 : 0;
            }
        }
    }
}
