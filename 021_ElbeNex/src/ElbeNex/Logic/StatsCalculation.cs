/*
 * Computes, from a sequence of player hands, the fraction of faced flop continuation bets that
 * were raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;


namespace ElbeNex.Logic {
    public class StatsCalculation {
        private readonly IEnumerable<IHM2PlayerHand> _playerHands;

        public StatsCalculation( IEnumerable<IHM2PlayerHand> playerHands )
        {
            _playerHands = playerHands;
        }

        public float FlopRaisedContinuationBetPercent()
        {
            int facingFlopContinuationBetCount = _playerHands.Where( e => e.FacingFlopContinuationBet ).Count();

            // With no faced continuation bets, returns 0 instead of dividing by zero.
            if( facingFlopContinuationBetCount == 0 )
                return 0;

            // Both flags are required so the numerator counts only hands also in the denominator;
            // e.g. 3 raised of 12 faced gives 0.25.
            int raisedFlopContinuationBetCount = _playerHands.Where( e => e.RaisedFlopContinuationBet && e.FacingFlopContinuationBet ).Count();
            return (float)raisedFlopContinuationBetCount / facingFlopContinuationBetCount;
        }
    }
}
