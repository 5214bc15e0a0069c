using System;
using System.Collections.Generic;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace CalleDor._5
{
    // PokerHandHistory.HandHistoryControl (the renamed copy of UCStep9) reads opponents under these names.
    partial class Opponent
    {
    }
}
