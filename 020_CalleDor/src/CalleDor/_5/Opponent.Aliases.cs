using System;
using System.Collections.Generic;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace CalleDor._5
{
    // PokerHandHistory.HandHistoryControl (the renamed copy of UCStep9) reads opponents under these names.
    partial class Opponent
    {
        internal string rIqOf4hjUY => Name;
        internal int zNsOUujlgp => Wins;
        internal int jcAOCpAKDc => Losses;
        internal double gw8OBN5DDj => LargestLoss;
        internal double FMGOn4x9ni => Amount;
        internal _.HEMData xJeOEJA6Kb => HemData;
        internal List<IHM2PlayerHand> ItZOe8dQlZ => AllHands;
        internal static List<Opponent> R13OcjwqnE(int nbOpponents, bool is6Max, bool is5Max, DateTime from, DateTime to) => GetAllOpponents(nbOpponents, is6Max, is5Max, from, to);
    }
}
