using DnI9y5FBywwdRUDDZrH;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Calculations
{
  internal class PokerCalculator
  {
    private static bool isFirstRun;

    /// <summary>
    /// Both out values must be assigned before every return, even when parsing fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] LoadStatistics(
      string handText,
      string players,
      out List<string> streets,
      out string board)
    {
      streets = null;
      board = null;
      return (double[]) null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RecordOdds(
      double value1,
      double value2,
      double value3,
      double value4,
      double value5,
      double value6)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object[] BuildRowValues(string name, string value) => (object[]) null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ProcessLine(string line)
    {
    }

    /// <summary>
    /// iterations arrives as text and has to be parsed before use; exhaustive chooses full
    /// enumeration.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool RunSimulation(
      string hand1,
      string hand2,
      string hand3,
      string hand4,
      string board,
      string deadCards,
      string iterations,
      bool exhaustive,
      string label)
    {
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static List<HandRecord> LoadHandRecords(
      string handText,
      string players,
      out List<string> streets,
      out string board)
    {
      streets = null;
      board = null;
      return (List<HandRecord>) null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PokerCalculator()
    {
    }

    /// <summary>
    /// The static constructor runs once per AppDomain, before the first use of PokerCalculator, so
    /// isFirstRun starts true exactly once.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static PokerCalculator()
    {
      PokerCalculator.isFirstRun = true;
    }
  }
}
