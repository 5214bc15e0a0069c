/*
 * Computes summary poker statistics over one fixed sequence of hands: a net amount total, a
 * big-blind rate, preflop action rates, a flop win rate and a postflop aggression ratio. The
 * constructor stores the sequence and counts it once. Each public metric then re-enumerates the
 * stored sequence through LINQ, filtering with a private static predicate and then counting or
 * summing through a matching selector. The preflop rates and the big-blind rate divide by the
 * stored count, using floating-point division, so an empty sequence yields NaN rather than an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace PokerStatistics2
{
    internal class PlayerHandStatistics
    {
        /// <summary>
        /// Fixed at construction, while the metrics re-read the stored sequence on every call, so a
        /// sequence whose contents change later is measured against the original count.
        /// </summary>
        private readonly int handCount;
        private IEnumerable<IHM2PlayerHand> hands;

        private IEnumerable<IHM2PlayerHand> GetHands()
        {
            return this.hands;
        }

        private void SetHands(IEnumerable<IHM2PlayerHand> value)
        {
            this.hands = value;
        }

        private int GetHandCount()
        {
            return this.handCount;
        }

        /// <summary>
        /// A null argument makes the LINQ Count call throw ArgumentNullException. A lazy query is
        /// executed here and again by each metric.
        /// </summary>
        public PlayerHandStatistics(IEnumerable<IHM2PlayerHand> hm2PlayerHands)
        {
            this.SetHands(hm2PlayerHands);
            this.handCount = this.GetHands().Count<IHM2PlayerHand>();
        }

        public int HandCount()
        {
            return this.GetHandCount();
        }

        /// <summary>
        /// Returns the sum of NetAmountWon over all hands, not divided by the count. For example,
        /// -2.50, 4.00 and 1.00 give 2.5. The decimal total is converted to float, so very large or
        /// finely divided totals can lose precision.
        /// </summary>
        public float AverageNetAmountWon()
        {
            IEnumerable<IHM2PlayerHand> allHands = this.GetHands();
            Func<IHM2PlayerHand, decimal> func = PlayerHandStatistics.GetNetAmountWon;
            return Convert.ToSingle(allHands.Select<IHM2PlayerHand, decimal>(func).Sum());
        }

        /// <summary>
        /// Sums per-hand big blinds won, scales by 100 and divides by the stored count. For
        /// example, hands winning 3 and -1 big blinds give 2 * 100 / 2 = 100.
        /// </summary>
        public float BigBlindWinRatePercent()
        {
            IEnumerable<IHM2PlayerHand> allHands = this.GetHands();
            Func<IHM2PlayerHand, float> func = PlayerHandStatistics.GetBigBlindsWon;
            float num1 = allHands.Select<IHM2PlayerHand, float>(func).Sum();
            return (float)((double)num1 * 100.0 / (double)this.HandCount());
        }

        /// <summary>
        /// Returns a fraction from 0 to 1, not a percentage. The projection to the game number does
        /// not change the count, so this is simply VPIP hands over all hands, e.g. 20 of 100 gives
        /// 0.2.
        /// </summary>
        public float VpipRate()
        {
            IEnumerable<IHM2PlayerHand> newAllHands1 = this.GetHands();
            Func<IHM2PlayerHand, bool> func1 = PlayerHandStatistics.IsVpipHand;
            IEnumerable<IHM2PlayerHand> newSelectedHands = newAllHands1.Where<IHM2PlayerHand>(func1);
            Func<IHM2PlayerHand, int> func2 = PlayerHandStatistics.SelectVpipGame;
            return (float)newSelectedHands.Select<IHM2PlayerHand, int>(func2).Count<int>() / (float)this.HandCount();
        }

        /// <summary>
        /// Same shape as VpipRate but filtered on DidPFR, e.g. 15 of 100 hands gives 0.15.
        /// </summary>
        public float PfrRate()
        {
            IEnumerable<IHM2PlayerHand> newAllHands1 = this.GetHands();
            Func<IHM2PlayerHand, bool> func1 = PlayerHandStatistics.IsPfrHand;
            IEnumerable<IHM2PlayerHand> newSelectedHands = newAllHands1.Where<IHM2PlayerHand>(func1);
            Func<IHM2PlayerHand, int> func2 = PlayerHandStatistics.SelectPfrGame;
            return (float)newSelectedHands.Select<IHM2PlayerHand, int>(func2).Count<int>() / (float)this.HandCount();
        }

        /// <summary>
        /// Same shape again, filtered on DidThreeBet.
        /// </summary>
        public float ThreeBetRate()
        {
            IEnumerable<IHM2PlayerHand> newAllHands1 = this.GetHands();
            Func<IHM2PlayerHand, bool> func1 = PlayerHandStatistics.IsThreeBetHand;
            IEnumerable<IHM2PlayerHand> newSelectedHands = newAllHands1.Where<IHM2PlayerHand>(func1);
            Func<IHM2PlayerHand, int> func2 = PlayerHandStatistics.SelectThreeBetGame;
            return (float)newSelectedHands.Select<IHM2PlayerHand, int>(func2).Count<int>() / (float)this.HandCount();
        }

        /// <summary>
        /// Divides hands that both saw the flop and were won by hands that saw the flop, e.g. 18 of
        /// 40 gives 0.45. It ignores the stored count, and with no flops seen it gives NaN from 0 /
        /// 0.
        /// </summary>
        public float FlopWinRate()
        {
            IEnumerable<IHM2PlayerHand> newAllHands1 = this.GetHands();
            Func<IHM2PlayerHand, bool> func1 = PlayerHandStatistics.IsFlopSeen;
            IEnumerable<IHM2PlayerHand> newAllHands2 = newAllHands1.Where<IHM2PlayerHand>(func1);
            Func<IHM2PlayerHand, int> func2 = PlayerHandStatistics.SelectFlopSeenGame;
            int num1 = newAllHands2.Select<IHM2PlayerHand, int>(func2).Count<int>();
            IEnumerable<IHM2PlayerHand> newAllHands3 = this.GetHands();
            Func<IHM2PlayerHand, bool> func3 = PlayerHandStatistics.IsFlopSeenAndWon;
            IEnumerable<IHM2PlayerHand> newSelectedHands = newAllHands3.Where<IHM2PlayerHand>(func3);
            Func<IHM2PlayerHand, int> func4 = PlayerHandStatistics.SelectFlopWonGame;
            int num2 = newSelectedHands.Select<IHM2PlayerHand, int>(func4).Count<int>();
            return (float)num2 / (float)num1;
        }

        /// <summary>
        /// Counts, for each street, the hands with at least one bet or raise there, and divides
        /// their total by the summed hands that reached each street. For example, 5, 3 and 2
        /// aggressive hands over 10 flops, 6 turns and 4 rivers give 10 / 20 = 0.5.
        /// </summary>
        public float PostflopAggressionRate()
        {
            IEnumerable<IHM2PlayerHand> newAllHands1 = this.GetHands();
            Func<IHM2PlayerHand, bool> func1 = PlayerHandStatistics.IsFlopStreetSeen;
            IEnumerable<IHM2PlayerHand> newAllHands2 = newAllHands1.Where<IHM2PlayerHand>(func1);
            Func<IHM2PlayerHand, int> func2 = PlayerHandStatistics.SelectFlopStreetGame;
            int num1 = newAllHands2.Select<IHM2PlayerHand, int>(func2).Count<int>();
            IEnumerable<IHM2PlayerHand> newAllHands3 = this.GetHands();
            Func<IHM2PlayerHand, bool> func3 = PlayerHandStatistics.IsTurnSeen;
            IEnumerable<IHM2PlayerHand> newAllHands4 = newAllHands3.Where<IHM2PlayerHand>(func3);
            Func<IHM2PlayerHand, int> func4 = PlayerHandStatistics.SelectTurnGame;
            int num2 = newAllHands4.Select<IHM2PlayerHand, int>(func4).Count<int>();
            IEnumerable<IHM2PlayerHand> newAllHands5 = this.GetHands();
            Func<IHM2PlayerHand, bool> func5 = PlayerHandStatistics.IsRiverSeen;
            IEnumerable<IHM2PlayerHand> newAllHands6 = newAllHands5.Where<IHM2PlayerHand>(func5);
            Func<IHM2PlayerHand, int> func6 = PlayerHandStatistics.SelectRiverGame;
            int num3 = newAllHands6.Select<IHM2PlayerHand, int>(func6).Count<int>();
            IEnumerable<IHM2PlayerHand> newAllHands7 = this.GetHands();
            Func<IHM2PlayerHand, bool> func7 = PlayerHandStatistics.HasFlopBetsOrRaises;
            IEnumerable<IHM2PlayerHand> newAllHands8 = newAllHands7.Where<IHM2PlayerHand>(func7);
            Func<IHM2PlayerHand, int> func8 = PlayerHandStatistics.CountFlopAggression;
            int num4 = newAllHands8.Select<IHM2PlayerHand, int>(func8).Count<int>();
            IEnumerable<IHM2PlayerHand> newAllHands9 = this.GetHands();
            Func<IHM2PlayerHand, bool> func9 = PlayerHandStatistics.HasTurnBetsOrRaises;
            IEnumerable<IHM2PlayerHand> newAllHands10 = newAllHands9.Where<IHM2PlayerHand>(func9);
            Func<IHM2PlayerHand, int> func10 = PlayerHandStatistics.CountTurnAggression;
            int num5 = newAllHands10.Select<IHM2PlayerHand, int>(func10).Count<int>();
            IEnumerable<IHM2PlayerHand> newAllHands11 = this.GetHands();
            Func<IHM2PlayerHand, bool> func11 = PlayerHandStatistics.HasRiverBetsOrRaises;
            IEnumerable<IHM2PlayerHand> newAllHands12 = newAllHands11.Where<IHM2PlayerHand>(func11);
            Func<IHM2PlayerHand, int> func12 = PlayerHandStatistics.CountRiverAggression;
            int num6 = newAllHands12.Select<IHM2PlayerHand, int>(func12).Count<int>();
            // A hand contributes at most once per street to the numerator, however many bets or
            // raises it made on that street.
            return (float)(num4 + num5 + num6) / (float)(num1 + num2 + num3);
        }

        private static decimal GetNetAmountWon(IHM2PlayerHand c)
        {
            return c.NetAmountWon;
        }

        /// <summary>
        /// NetAmountWon is converted from decimal to float and divided by the blind size in float
        /// arithmetic. A zero blind size gives infinity or NaN for that hand, and that value
        /// carries into the sum in BigBlindWinRatePercent.
        /// </summary>
        private static float GetBigBlindsWon(IHM2PlayerHand c)
        {
            return (float)(float)c.NetAmountWon / (float)(float)c.HandBigBlindSize;
        }

        private static bool IsVpipHand(IHM2PlayerHand c)
        {
            return c.DidVPIP;
        }

        /// <summary>
        /// The returned value is only counted afterwards, so its content never affects a rate. The
        /// other Select*Game helpers are used the same way.
        /// </summary>
        private static int SelectVpipGame(IHM2PlayerHand c)
        {
            return c.HandPokerGameAsInt;
        }

        private static bool IsPfrHand(IHM2PlayerHand c)
        {
            return c.DidPFR;
        }

        private static int SelectPfrGame(IHM2PlayerHand c)
        {
            return c.HandPokerGameAsInt;
        }

        private static bool IsThreeBetHand(IHM2PlayerHand c)
        {
            return c.DidThreeBet;
        }

        private static int SelectThreeBetGame(IHM2PlayerHand c)
        {
            return c.HandPokerGameAsInt;
        }

        private static bool IsFlopSeen(IHM2PlayerHand c)
        {
            return c.SawFlop;
        }

        private static int SelectFlopSeenGame(IHM2PlayerHand c)
        {
            return c.HandPokerGameAsInt;
        }

        private static bool IsFlopSeenAndWon(IHM2PlayerHand c)
        {
            // Requires both conditions, so any hand won without seeing the flop is left out of the
            // FlopWinRate numerator.
            return c.SawFlop && c.WonHand;
        }

        private static int SelectFlopWonGame(IHM2PlayerHand c)
        {
            return c.HandPokerGameAsInt;
        }

        /// <summary>
        /// Same test as IsFlopSeen, used for the PostflopAggressionRate denominator.
        /// </summary>
        private static bool IsFlopStreetSeen(IHM2PlayerHand c)
        {
            return c.SawFlop;
        }

        private static int SelectFlopStreetGame(IHM2PlayerHand c)
        {
            return c.HandPokerGameAsInt;
        }

        private static bool IsTurnSeen(IHM2PlayerHand c)
        {
            return c.SawTurn;
        }

        private static int SelectTurnGame(IHM2PlayerHand c)
        {
            return c.HandPokerGameAsInt;
        }

        private static bool IsRiverSeen(IHM2PlayerHand c)
        {
            return c.SawRiver;
        }

        private static int SelectRiverGame(IHM2PlayerHand c)
        {
            return c.HandPokerGameAsInt;
        }

        private static bool HasFlopBetsOrRaises(IHM2PlayerHand c)
        {
            // Strictly positive, so a street with zero bets and raises does not count as
            // aggressive.
            return c.FlopTotalBetsAndRaises > 0;
        }

        /// <summary>
        /// The constant is irrelevant because the caller only counts elements. The same holds for
        /// the turn and river counterparts.
        /// </summary>
        private static int CountFlopAggression(IHM2PlayerHand c)
        {
            return 1;
        }

        private static bool HasTurnBetsOrRaises(IHM2PlayerHand c)
        {
            return c.TurnTotalBetsAndRaises > 0;
        }

        private static int CountTurnAggression(IHM2PlayerHand c)
        {
            return 1;
        }

        private static bool HasRiverBetsOrRaises(IHM2PlayerHand c)
        {
            return c.RiverTotalBetsAndRaises > 0;
        }

        private static int CountRiverAggression(IHM2PlayerHand c)
        {
            return 1;
        }
    }
}
