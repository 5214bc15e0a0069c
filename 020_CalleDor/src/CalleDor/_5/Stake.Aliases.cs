using System;
using System.Collections.Generic;

namespace CalleDor._5
{
    internal partial class Stake
    {
        internal string Mk8f9BwTfu => NameAndCurrencyAndGameType;
        internal static List<Stake> VdhBRF8a99(bool showAll, DateTime from, DateTime to, string gameType, int limitHands, bool is5Max) => GetAllStakes(showAll, from, to, gameType, limitHands, is5Max);
    }
}
