using Activation2;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace ElbeNex
{
    // Without a full licence only hands below the trial big-blind limit are analysed, as in the Limit edition's
    // LeakBusterLimit.HandProFilter (limit 201 there); the licence state is this edition's AppState.
    public class HandProFilter
    {
        internal const decimal TrialBigBlindLimit = 201;

        public static bool IsSutisfiedForProOrTrial(IHM2PlayerHand hand) => AppState.GetIsActive() || hand.HandBigBlindSize < TrialBigBlindLimit;
    }

    // Game names of the hand tree the hand filters take; AllHands stands for every hand of the player.
    internal static class TreeviewNodes
    {
        internal const string AllHands = "All Hands";
    }
}
