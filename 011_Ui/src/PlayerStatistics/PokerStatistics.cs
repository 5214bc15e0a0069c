/*
 * Offers equity, shuffling and player-name helpers in which every method returns at once.
 * CalculateEquity and the private evaluators give 0.0, CompareCards gives 0, and the void methods
 * leave their lists unchanged.
 */
using NordeVio.Shared.Enums;
using Hands;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Reports;

namespace PlayerStatistics
{
  internal class PokerStatistics
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double CalculateEquity(
      List<Entry> players,
      string board,
      bool quick)
    {
      // Returns 0.0 whatever the players, board or quick flag.
      return 0.0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Shuffle<T>(IList<T> list)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetPlayerNames(string names, List<Entry> players)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void HandleEvent(object sender, EventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int CompareCards(string first, string second) => 0;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ResetPlayers(string names, List<Entry> players)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static double EvaluateHand(ulong cards, string board, int count) => 0.0;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static double ComputeEquity(ulong heroCards, ulong villainCards, double total) => 0.0;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PokerStatistics()
    {
    }
  }
}
