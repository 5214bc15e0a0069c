using NordeVio.Shared.Enums;
using HQWeMEFrQAbfXXMSPDm;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Reports;
using Settings;
using Simulator;

namespace PlayerStatistics
{
  internal class PokerStatistics
  {
    /// <summary>
    /// Takes the board as text and the player hands as Entry items; quick selects the faster mode
    /// (sampling instead of dealing every board). Sets each player's Equity and gives the first one's.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double CalculateEquity(
      List<Entry> players,
      string board,
      bool quick)
    {
      CalculatorOptions options = CalculatorOptions.Instance;
      bool fastMode = options.useFastMode;
      options.useFastMode = quick;
      try
      {
        List<double[]> shares = EquityCalculatorMain.CalculateEquity(nameof (PokerStatistics), players.ConvertAll<string>((Converter<Entry, string>) (player => player.Cards ?? "")), board);
        if (shares == null)
          return 0.0;
        for (int index = 0; index < shares.Count; ++index)
          players[index].Equity = shares[index][2];
        return shares[0][2];
      }
      finally
      {
        options.useFastMode = fastMode;
      }
    }

    /// <summary>
    /// Any new order has to be written into the given list, because the method returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Shuffle<T>(IList<T> list)
    {
      Random random = new Random();
      for (int index1 = list.Count - 1; index1 > 0; --index1)
      {
        int index2 = random.Next(index1 + 1);
        T obj = list[index1];
        list[index1] = list[index2];
        list[index2] = obj;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SetPlayerNames(string names, List<Entry> players)
    {
      string[] strArray = names.Split(',');
      for (int index = 0; index < players.Count && index < strArray.Length; ++index)
        players[index].Name = strArray[index].Trim();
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
      players.Clear();
      foreach (string str in names.Split(new char[1]{ ',' }, StringSplitOptions.RemoveEmptyEntries))
        players.Add(new Entry() { Name = str.Trim(), Seat = players.Count + 1 });
    }

    /// <summary>
    /// A ulong has room for one bit per card of a 52-card deck, with 12 bits to spare.
    /// </summary>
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
