using System;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace LeakBusterLimit
{
    // One stake: the player's hands of one game type description at one table size.
    internal class Stake
    {
        public string GameTypeDescription;
        public bool Is6Max;
        public int GameTypeID;
        public string Currency;
        internal List<IHM2PlayerHand> AllHands = new List<IHM2PlayerHand>();

        public string Name => GameTypeDescription + ", " + (Is6Max ? "6Max" : "Ring");

        public override string ToString() => Name;

        public bool IsStakeSutisfied(IHM2PlayerHand hand) =>
            !(Is6Max && hand.NumberOfPlayers > 6) && Currency == hand.HandCurrency + "" && GameTypeID == hand.HandPokerGameAsInt;

        public static List<Stake> GetAllStakes(bool allDates, DateTime from, DateTime to, string gameType, int limitHands, bool is5Max)
        {
            var stakes = new List<Stake>();
            var chosen = HandQueries.HandSelector.SelectHands(is5Max, is5Max, allDates, from, to, gameType, null, 0, LeakBusterLimitModule.Instance.SelectedPlayerHands.ToList());
            foreach (var group in chosen.GroupBy(h => h.GameTypeDescription))
                for (int max6 = 0; max6 < 2; max6++)
                {
                    var hands = HandQueries.HandSelector.SelectHands(max6 == 0, max6 != 0, allDates, from, to, gameType, null, 0, group.ToList()).ToList();
                    if (hands.Count == 0)
                        continue;
                    var stake = new Stake { Is6Max = max6 == 0, GameTypeDescription = group.Key, GameTypeID = hands[0].HandPokerGameAsInt, Currency = hands[0].HandCurrency + "" };
                    stake.AllHands.AddRange(hands);
                    stakes.Add(stake);
                }
            return stakes;
        }
    }
}
