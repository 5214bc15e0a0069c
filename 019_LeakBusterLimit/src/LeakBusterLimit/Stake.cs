using System;
using System.Collections.Generic;
using System.Linq;

namespace LeakBusterLimit
{
    // The Limit edition's stake (021's ElbeNex.Stake), gathered from the Limit module's hands.
    internal class Stake : ElbeNex.Stake
    {
        public override string ToString() => Name;

        public static new List<Stake> GetAllStakes(bool allDates, DateTime from, DateTime to, string gameType, int limitHands, bool is5Max)
        {
            var stakes = new List<Stake>();
            var chosen = HandQueries.HandSelector.SelectHands(is5Max, is5Max, allDates, from, to, gameType, null, 0, LeakBusterLimitModule.Instance.SelectedPlayerHands.ToList());
            foreach (var group in chosen.GroupBy(h => h.GameTypeDescription))
                for (int max6 = 0; max6 < 2; max6++)
                {
                    var hands = HandQueries.HandSelector.SelectHands(max6 == 0, max6 != 0, allDates, from, to, gameType, null, 0, group.ToList()).ToList();
                    if (hands.Count == 0)
                        continue;
                    var stake = new Stake { Is6Max = max6 == 0, GameTypeDescription = group.Key, Name = group.Key + ", " + (max6 == 0 ? "6Max" : "Ring"), GameTypeID = hands[0].HandPokerGameAsInt, Currency = hands[0].HandCurrency + "" };
                    stake.AllHands.AddRange(hands);
                    stakes.Add(stake);
                }
            return stakes;
        }
    }
}
