using System;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace PokerHandRules
{
    // The step 7 filters that have no predicate of their own in the tree, joined to the matching predicates.
    internal partial class PlayerStats
    {
        private static Func<IHM2PlayerHand, decimal> VpipSelector, PfrSelector;
        private static bool MatchesCategory08(IHM2PlayerHand h) => MatchesThreeBetRange(h);
        private static bool MatchesCategory11(IHM2PlayerHand h) => MatchesFlopHoleCardsA(h);
        private static bool MatchesCategory13(IHM2PlayerHand h) => IsFlushDrawTypeThreeSpot(h);
        private static bool MatchesCategory15(IHM2PlayerHand h) => IsFlopMade20PfrCbet(h);
        private static bool MatchesCategory23(IHM2PlayerHand h) => IsCalledThreeBetPreflop(h);
        private static bool MatchesCategory25(IHM2PlayerHand h) => IsHoleCardPreflopSpot(h);
        private static bool MatchesCategory29(IHM2PlayerHand h) => IsFacingStealDefended(h);
        // The big blind, then the small blind, calling a steal from the cutoff or button.
        private static bool MatchesCategory30(IHM2PlayerHand h) => h.PositionAsInt == 1 && h.FirstRaiserPositionType >= 4 && h.DidVPIP && !h.DidThreeBet;
        private static bool MatchesCategory31(IHM2PlayerHand h) => h.PositionAsInt == 0 && h.FirstRaiserPositionType >= 4 && h.DidVPIP && !h.DidThreeBet;
    }
}
