/*
 * Computes a player's summary poker statistics from a list of hand records. Each method reduces
 * the list to one rate or percentage on its own, with no shared state, and returns 0.0 when its
 * divisor would be zero.
 */
using System;


using System.Data;

using System.Linq;



using System.Windows.Forms;

using System.Collections.Generic;



using HoldemManager.Infrastructure.Interfaces.Services.Poker;





namespace PokerStatistics

{
    static class HandStatistics

    {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]



		public static double BigBlindsWonPer100Hands (List<IHM2PlayerHand> hands) {



		// Each hand's net win is divided by that hand's own big blind before summing, so mixed
		// stakes compare; +4 at blind 2 and -1 at blind 1 give (2 - 1) * 100 / 2 = 50.
		return hands.Count > 0 ? (double)hands.Select(e => e.NetAmountWon/e.HandBigBlindSize).Sum() * 100.0/ hands.Count : 0.0;



		}



		



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]



		public static double VpipPercentage (List<IHM2PlayerHand> hands) {



		// Multiplying by 1.0 forces floating division, so 3 VPIP hands out of 12 give 25 rather
		// than 0.
		return hands.Count > 0 ? 100 * (hands.Where(e => e.DidVPIP).Select(e => e.DidVPIP).Count() * 1.0 / hands.Count) : 0.0;



		}







		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]



		public static double PfrPercentage (List<IHM2PlayerHand> hands) {



		return hands.Count > 0 ? 100 * (hands.Where(e => e.DidPFR).Select(e => e.DidPFR).Count() * 1.0 / hands.Count) : 0.0;



		}



		



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]



		public static double ThreeBetPercentage (List<IHM2PlayerHand> hands) {



		int npotential = hands.Where(e => e.CouldThreeBet).Count();



		int n = hands.Where(e => e.DidThreeBet).Count();

		



		// The divisor is hands with a three-bet chance, not all hands.
		return npotential != 0 ? 100.0 * n/ npotential : 0.0;



		}



		



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]



		public static double PostflopBetPercentage (List<IHM2PlayerHand> hands) {



		// Counts betting streets, not hands, so one hand can add up to 3.
		int nbet = hands.Where(e => e.BetFlop || e.BetTurn || e.BetRiver).Select(e => new { Flop = e.BetFlop ? 1 : 0, Turn = e.BetTurn ? 1 : 0, River = e.BetRiver ? 1 : 0 }).Sum(n =>n.Flop + n.Turn + n.River);



		



		int nsaw = hands.Where(e => e.SawFlop || e.SawTurn || e.SawRiver).Select(e => new { Flop = e.SawFlop ? 1 : 0, Turn = e.SawTurn ? 1 : 0, River = e.SawRiver ? 1 : 0 }).Sum(n =>n.Flop + n.Turn + n.River);







		// A hand seeing three streets and betting flop and turn gives 2 / 3, about 66.7.
		return nsaw != 0 ? 100.0 * nbet/ nsaw : 0.0;



  		}



		



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]



		public static double FlopWinPercentage (List<IHM2PlayerHand> hands) {



		// Only wins that reached the flop count, matching the divisor.
		int nwon = hands.Where(e => e.WonHand && e.SawFlop).Select(e => 1).Count();



		



		int nsaw = hands.Where(e => e.SawFlop).Select(e => 1).Count();



		



		return nsaw != 0 ? 100.0 * nwon/ nsaw : 0.0;



		}

    }

}
