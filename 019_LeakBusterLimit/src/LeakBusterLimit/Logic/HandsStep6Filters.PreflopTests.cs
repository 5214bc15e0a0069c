/*
 * Preflop predicates test one player's hand record for a betting pattern, such as calling or
 * making a three-bet or four-bet. Two of them also need the hole cards to be in the class's shared
 * static string sets, and one also needs the first raiser's position to be in a shared set.
 */
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace LeakBusterLimit.Logic
{
    public partial class HandsStep6Filters
    {
        /// <summary>
        /// NoInlining keeps each predicate its own method in the compiled code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool HasCalledThreeBet(IHM2PlayerHand e)
        {
            return e.CalledPreflopThreeBet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool HasThreeBetWithHoleCards(IHM2PlayerHand e)
        {
            // Both conditions must hold, so a three-bet with hole cards outside stringSetD returns
            // false.
            return stringSetD.Contains(e.HoleCardString) && e.DidThreeBet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsSqueezeThreeBet(IHM2PlayerHand e)
        {
            // True only if the player faced raisers, the first raiser's position (cast to
            // PositionType) is in firstRaiserPositions, the hole cards are in stringSetC and the
            // player three-bet.
            return (e.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Raisers) && firstRaiserPositions.Contains((PositionType)e.FirstRaiserPositionType) && stringSetC.Contains(e.HoleCardString) && e.DidThreeBet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool HasFourBet(IHM2PlayerHand e)
        {
            return e.DidFourBet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool HasCalledFourBet(IHM2PlayerHand e)
        {
            return e.CalledPreflopFourBet;
        }
    }
}
