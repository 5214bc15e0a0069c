/*
 * Computes summary poker statistics over a set of hand records supplied to the constructor. The
 * hand count is taken once at construction and reused as the denominator for the per-hand rates
 * and the big-blinds-per-100 figure. The other methods each filter and count the sequence again
 * with LINQ. Rates are returned as fractions, not multiplied by 100.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace ElbeNex.Logic
{
    public class StatsForHandsCalculation
    {
        private IEnumerable<IHM2PlayerHand> Hm2PlayerHands { get; set; }
        private readonly int totalHands;

        public StatsForHandsCalculation(IEnumerable<IHM2PlayerHand> hm2PlayerHands)
        {
            Hm2PlayerHands = hm2PlayerHands;
            // Count() enumerates the sequence here, and each later method enumerates it again, so
            // the source must yield the same hands every time.
            totalHands = Hm2PlayerHands.Count();
        }

        // Special Functions

        public float FlopRaisedContinuationBetPercent()
        {         
            // The denominator is the number of hands facing a flop continuation bet. When it is 0
            // the method returns 0 instead of dividing.
            int totalHandsWhereHandMadeCBetInNLHoldem = Hm2PlayerHands.Where(e => e.FacingFlopContinuationBet).Count();
            float result;
            if (totalHandsWhereHandMadeCBetInNLHoldem != 0)
            {
                int handsMadeCBetInNLHoldem = Hm2PlayerHands.Where(e => e.RaisedFlopContinuationBet && e.FacingFlopContinuationBet).Count();
                // For example, 2 raises out of 8 hands facing the bet gives 0.25.
                result = (float)handsMadeCBetInNLHoldem / totalHandsWhereHandMadeCBetInNLHoldem;
            }
            else
            {
                result = 0;
            }

            return result;
        }

        #region Stats for Hands

        public int GetTotalHands() => totalHands;

        public float GetNetAmountWon()
        {
            float GetResult = Convert.ToSingle(Hm2PlayerHands.Select(e => e.NetAmountWon).Sum());
            return GetResult;
        }

        public float GetBigBlindsPer100()
        {
            // Each hand's net result is converted to big blinds before summing. For example,
            // winning 4 at a big blind of 2 counts as 2.
            float totalResult = Hm2PlayerHands.Select(e => (float)e.NetAmountWon / (float)e.HandBigBlindSize).Sum();
            // For example, a total of 2 big blinds over 50 hands gives 2 * 100 / 50 = 4.
            float GetResult = (float)(totalResult * 100d / GetTotalHands());
            return GetResult;

        }

        public float GetVpipPart()
        {
            // The Select does not change the count. For example, 30 VPIP hands out of 120 gives
            // 0.25.
            float GetResult = (float)Hm2PlayerHands.Where(e => e.DidVPIP).Select(e => e.HandPokerGameAsInt).Count() / (float)GetTotalHands();
            return GetResult;
        }

        public float GetPfrPart()
        {
            float GetResult = (float)Hm2PlayerHands.Where(e => e.DidPFR).Select(e => e.HandPokerGameAsInt).Count() / (float)GetTotalHands();
            return GetResult;
        }

        public float GetThreeBetPart()
        {
            float GetResult = (float)Hm2PlayerHands.Where(e => e.DidThreeBet).Select(e => e.HandPokerGameAsInt).Count() / (float)GetTotalHands();
            return GetResult;
        }

        public float GetWonWhenSawFlopPart()
        {
            int whenSawFlopNo = Hm2PlayerHands.Where(e => e.SawFlop).Select(e => e.HandPokerGameAsInt).Count();
            int whenSawFlopYes = Hm2PlayerHands.Where(e => e.SawFlop && e.WonHand).Select(e => e.HandPokerGameAsInt).Count();
            // This is the share of flops seen that were won. For example, 3 wins in 12 flops gives
            // 0.25.
            float result = (float)whenSawFlopYes / (float)whenSawFlopNo;

            return result;
        }
        public float GetPostflopAggressionPart()
        {
            int handsFlopAgression =
                Hm2PlayerHands.Where(e => e.SawFlop).Select(e => e.HandPokerGameAsInt).Count();
            int handsTurnAgression =
                Hm2PlayerHands.Where(e => e.SawTurn).Select(e => e.HandPokerGameAsInt).Count();
            int handsRiverAgression =
                Hm2PlayerHands.Where(e => e.SawRiver).Select(e => e.HandPokerGameAsInt).Count();

            int bettingOnFlop =
                Hm2PlayerHands.Where(e => e.FlopTotalBetsAndRaises > 0).Select(e => 1).Count();
            int bettingOnTurn =
                Hm2PlayerHands.Where(e => e.TurnTotalBetsAndRaises > 0).Select(e => 1).Count();
            int bettingOnRiver =
                Hm2PlayerHands.Where(e => e.RiverTotalBetsAndRaises > 0).Select(e => 1).Count();

            // Hands with at least one bet or raise on each street are summed and divided by the
            // total street appearances. For example, 5+3+2 over 10+6+4 gives 0.5.
            float result =
                (float)(bettingOnFlop + bettingOnTurn + bettingOnRiver)/
                (float)(handsFlopAgression + handsTurnAgression + handsRiverAgression);
            return result;
        }
        #endregion
    }
}
