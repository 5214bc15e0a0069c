/*
 * Turns poker hand text into pre-flop equities and writes two-hand odds to the message log.
 * LoadStatistics gets its hands from LoadHandRecords, which runs every line through
 * HandHistory.ParseHandLine and keeps the players whose cards are known, then hands their cards to
 * EquityCalculatorMain.CalculateEquity. RunSimulation takes up to four hands, briefly overrides
 * the shared CalculatorOptions for one calculation, and logs the first two results through
 * RecordOdds and ProcessLine. The static isFirstRun flag makes the log header appear only before
 * the first logged line.
 */
using HandRecords;
using HandHistories;
using Hands;
using MessageLog;
using Settings;
using Simulator;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Calculations
{
  internal class PokerCalculator
  {
    /// <summary>
    /// Set true by the static constructor and cleared by the first ProcessLine call, so the column
    /// header is logged only once.
    /// </summary>
    private static bool isFirstRun;

    /// <summary>
    /// Both out values must be assigned before every return, even when parsing fails. Gives the
    /// pre-flop equity of each player whose cards the hand shows (players: names to keep, comma
    /// separated, empty for all), or an empty array when fewer than two hands are known.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] LoadStatistics(
      string handText,
      string players,
      out List<string> streets,
      out string board)
    {
      List<HandRecord> handRecordList = PokerCalculator.LoadHandRecords(handText, players, out streets, out board);
      // Equity needs at least two hands, so with zero or one known hand the calculator is never
      // called.
      if (handRecordList.Count < 2)
        return new double[0];
      // The empty third argument sends no board and no dead cards, so the result is pre-flop even
      // when the hand reached later streets.
      List<double[]> shares = EquityCalculatorMain.CalculateEquity(nameof (PokerCalculator), handRecordList.ConvertAll<string>(record => record.Cards), "");
      // Each share is read as win, tie, equity, the same order RecordOdds logs, so index 2 is the
      // equity. A null result also gives an empty array.
      return shares == null ? new double[0] : shares.ConvertAll<double>(share => share[2]).ToArray();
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
      // Fractions become percentages with two decimals; for example, 0.5234 is written as "52.34".
      // The first three values belong to hand 1 and the last three to hand 2.
      PokerCalculator.ProcessLine(string.Format("{0:0.00} {1:0.00} {2:0.00} | {3:0.00} {4:0.00} {5:0.00}", value1 * 100.0, value2 * 100.0, value3 * 100.0, value4 * 100.0, value5 * 100.0, value6 * 100.0));
    }

    /// <summary>
    /// Packs a name and a value into a two-element object array, name first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object[] BuildRowValues(string name, string value) => new object[2]
    {
      name,
      value
    };

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ProcessLine(string line)
    {
      // The first logged line is preceded by the header that names the six columns.
      if (PokerCalculator.isFirstRun)
      {
        PokerCalculator.isFirstRun = false;
        MessageLogWriter.WriteInfo("odds in %: win tie equity of hand 1 | of hand 2");
      }
      MessageLogWriter.WriteInfo(line);
    }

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
      List<string> ranges = new List<string>();
      // Empty or null hands are skipped rather than kept as gaps, so with hand1 and hand3 filled,
      // hand3 becomes the second range.
      foreach (string str in new string[4]{ hand1, hand2, hand3, hand4 })
      {
        if (!string.IsNullOrEmpty(str))
          ranges.Add(str);
      }
      // Returns before the shared options are touched when fewer than two hands are given or
      // iterations is not an integer, such as "1e5".
      if (ranges.Count < 2 || !int.TryParse(iterations, out int result))
        return false;
      // The options object is shared, so the old values are saved here and put back in the finally
      // block, even when the calculation throws.
      CalculatorOptions options = CalculatorOptions.Instance;
      int iterationCount = options.iterationCount;
      bool useFastMode = options.useFastMode;
      options.iterationCount = result;
      // An exhaustive run turns fast mode off; otherwise fast mode is on.
      options.useFastMode = !exhaustive;
      try
      {
        // Board and dead cards travel as one string split by "|"; for example, "AhKd2c|7s", or "|"
        // when both are empty.
        List<double[]> shares = EquityCalculatorMain.CalculateEquity(label, ranges, board + "|" + deadCards);
        if (shares == null)
          return false;
        // Only the first two ranges are logged, even when three or four were given.
        PokerCalculator.RecordOdds(shares[0][0], shares[0][1], shares[0][2], shares[1][0], shares[1][1], shares[1][2]);
        return true;
      }
      finally
      {
        options.iterationCount = iterationCount;
        options.useFastMode = useFastMode;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static List<HandRecord> LoadHandRecords(
      string handText,
      string players,
      out List<string> streets,
      out string board)
    {
      List<Entry> entries = new List<Entry>();
      List<string> comments = new List<string>();
      // streets is assigned before parsing because ParseHandLine appends street headers to it
      // through ref.
      streets = new List<string>();
      // index counts the street headers seen so far; 0 means seat lines are still being read.
      int index = 0;
      foreach (string line in handText.Split('\n'))
        HandHistory.ParseHandLine(line, ref entries, ref comments, ref streets, ref index);
      board = HandHistory.BoardOf(streets);
      // Names are split on commas with empty parts dropped, so "" gives an empty list that keeps
      // every player. Names are not trimmed, so "Ann, Bob" looks for " Bob".
      List<string> names = new List<string>(players.Split(new char[1]{ ',' }, StringSplitOptions.RemoveEmptyEntries));
      List<HandRecord> handRecordList = new List<HandRecord>();
      foreach (Entry entry in entries)
      {
        // Players whose cards never appeared are left out, so the result can hold fewer hands than
        // seats.
        if (entry.Cards != null && (names.Count == 0 || names.Contains(entry.Name)))
          handRecordList.Add(new HandRecord() { Player = entry.Name, Cards = entry.Cards });
      }
      return handRecordList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PokerCalculator()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static PokerCalculator()
    {
      PokerCalculator.isFirstRun = true;
    }
  }
}
