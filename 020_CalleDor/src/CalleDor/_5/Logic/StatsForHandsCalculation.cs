/*
 * Computes summary poker statistics over a set of player hands: total count, money won, big blinds
 * per 100 hands and several rates given as fractions between 0 and 1. The hand count is taken once
 * in the constructor and reused as the divisor, while every other method enumerates the sequence
 * again, so the sequence must yield the same hands each time. Empty sets are not special-cased:
 * float division by zero yields NaN or infinity rather than throwing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace CalleDor._5.Logic
{
    internal class StatsForHandsCalculation
    {
        private IEnumerable<IHM2PlayerHand> Hm2PlayerHands { get; set; }

        private readonly int _totalHands;

        private int TotalHands
        {
            get { return _totalHands; }
        }

        public StatsForHandsCalculation(IEnumerable<IHM2PlayerHand> hm2PlayerHands)
        {
            Hm2PlayerHands = hm2PlayerHands;
            _totalHands = Hm2PlayerHands.Count();
        }

        public int GetTotalHands()
        {
            return TotalHands;
        }

        public float GetNetAmountWon()
        {
            return Convert.ToSingle(Hm2PlayerHands.Select(h => h.NetAmountWon).Sum());
        }

        /// <summary>
        /// Converts each hand's result into big blinds before summing, then scales by hands played.
        /// Three hands winning 2, -1 and 1 at a big blind of 1 give 2 BB, and 2 * 100 / 3 ≈ 66.7.
        /// </summary>
        public float GetBigBlindsPer100()
        {
            var bBs = (float)Hm2PlayerHands.Select(h => (float)h.NetAmountWon / (float)h.HandBigBlindSize).Sum();
            return (float)(bBs * 100d / GetTotalHands());
        }

        /// <summary>
        /// The result is a fraction, not a percent: 50 VPIP hands out of 200 gives 0.25. The Select
        /// does not change the count.
        /// </summary>
        public float GetVpipPart()
        {
            return (float)Hm2PlayerHands.Where(h => h.DidVPIP).Select(h => h.HandPokerGameAsInt).Count() / GetTotalHands();
        }

        public float GetPfrPart()
        {
            return (float)Hm2PlayerHands.Where(h => h.DidPFR).Select(h => h.HandPokerGameAsInt).Count() / GetTotalHands();
        }

        public float GetThreeBetPart()
        {
            return (float)Hm2PlayerHands.Where(h => h.DidThreeBet).Select(h => h.HandPokerGameAsInt).Count() / GetTotalHands();
        }

        /// <summary>
        /// The divisor is flops seen, not total hands, so 4 flops seen with 1 won gives 0.25.
        /// </summary>
        public float GetWonWhenSawFlopPart()
        {
            var sawFlops = Hm2PlayerHands.Where(h => h.SawFlop).Select(h => h.HandPokerGameAsInt).Count();
            var sawFlopsandWon = Hm2PlayerHands.Where(h => h.SawFlop && h.WonHand).Select(h => h.HandPokerGameAsInt).Count();
            return (float)sawFlopsandWon / sawFlops;
        }

        /// <summary>
        /// Compares streets with at least one bet or raise against streets seen, counting each
        /// street of each hand once. A hand that saw the flop and turn and bet only the flop adds 2
        /// to the divisor and 1 to the numerator, giving 0.5.
        /// </summary>
        public float GetPostflopAggressionPart()
        {
            var postFlopCalls = Hm2PlayerHands.Where(h => h.SawFlop).Select(h => h.HandPokerGameAsInt).Count() 
                + Hm2PlayerHands.Where(h => h.SawTurn).Select(h => h.HandPokerGameAsInt).Count()
                    + Hm2PlayerHands.Where(h => h.SawRiver).Select(h => h.HandPokerGameAsInt).Count();

            var postFlopBets = Hm2PlayerHands.Where(h => (h.FlopTotalBetsAndRaises > 0)).Select(h => 1).Count()
                + Hm2PlayerHands.Where(h => (h.TurnTotalBetsAndRaises > 0)).Select(h => 1).Count()
                    + Hm2PlayerHands.Where(h => (h.RiverTotalBetsAndRaises > 0)).Select(h => 1).Count();
            return ((float)postFlopBets/(float)postFlopCalls);
        }
    }
}
