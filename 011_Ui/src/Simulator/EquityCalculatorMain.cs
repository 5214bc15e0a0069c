using System;
using System.Collections.Generic;
using App.Scene;
using SessionModels;

namespace Simulator
{
	public class EquityCalculatorMain
	{
		private static void RaisePartialResult()
		{
		}

		public static void StopCalculation()
		{
		}

		public static void StopCalculationWait()
		{
		}

		public static List<double[]> CalculateEquity(string ID, List<string> ranges, string sBoard)
		{
			return null;
		}

		private int ParseRange(string range, ref long mask, ref int count, int index, string board)
		{
			return 0;
		}

		private void Run()
		{
		}

		private void RunWorker(int worker, long iterations)
		{
		}

		private void WaitForWorkers()
		{
		}

		private void Enumerate(long board, long dead, int start, int depth)
		{
		}

		private void Simulate(long iterations)
		{
		}

		private void Reset()
		{
		}

		private void AddResult(int index, SessionStats stats, long count, float weight)
		{
		}

		private void Finish()
		{
		}

		private int Compare(int first, int second)
		{
			return 0;
		}

		private int CompareHands(long first, long second)
		{
			return 0;
		}

		/// <summary>
		/// Strings are immutable, so here and in AppendCards the result reaches the caller only
		/// through the ref parameter.
		/// </summary>
		private void RemoveCard(ref string cards, int index)
		{
		}

		private int CountMatches(string text, string value)
		{
			return 0;
		}

		private void AppendCards(ref string cards, string value)
		{
		}

		private int ParseHand(string text, ref Level first, ref Level second)
		{
			return 0;
		}

		private int ParseCards(ref string text, ref int first, ref int second, ref int third, ref int fourth, ref int fifth)
		{
			return 0;
		}

		private int RankIndex(char rank)
		{
			return 0;
		}

		private int SuitIndex(char suit)
		{
			return 0;
		}

		private void SetHand(Level hand, int first, int second, int third, int fourth, int fifth)
		{
		}

		public EquityCalculatorMain()
		{
		}

		static EquityCalculatorMain()
		{
			// Entry 0 is zero, so index 0 adds no bit. Entries 1–52 are single bits in four groups
			// of 13, starting at bits 0, 16, 32 and 48. Bits 13–15 of each 16-bit group are never
			// set by any entry. Example: entry 14 is 65536, which is bit 16.
			EquityCalculatorMain.PowersOfTwo = new long[] { 0L, 1L, 2L, 4L, 8L, 16L, 32L, 64L, 128L, 256L, 512L, 1024L, 2048L, 4096L, 65536L, 131072L, 262144L, 524288L, 1048576L, 2097152L, 4194304L, 8388608L, 16777216L, 33554432L, 67108864L, 134217728L, 268435456L, 4294967296L, 8589934592L, 17179869184L, 34359738368L, 68719476736L, 137438953472L, 274877906944L, 549755813888L, 1099511627776L, 2199023255552L, 4398046511104L, 8796093022208L, 17592186044416L, 281474976710656L, 562949953421312L, 1125899906842624L, 2251799813685248L, 4503599627370496L, 9007199254740992L, 18014398509481984L, 36028797018963968L, 72057594037927936L, 144115188075855872L, 288230376151711744L, 576460752303423488L, 1152921504606846976L };
			EquityCalculatorMain.stopAll = false;
			EquityCalculatorMain.isCalculating = false;
		}

		internal static long[] PowersOfTwo;

		private bool isRunning;

		private string boardText;

		private int playerCount;

		private int threadCount;

		private double progress;

		private long deadCards;

		private long boardMask;

		private bool isExhaustive;

		private int boardCardCount;

		private bool stopRequested;

		private int finishedWorkers;

		private List<SessionStats> results;

		private int resultCount;

		private bool isWaiting;

		private int iterationCount;

		/// <summary>
		/// Static event: every instance shares the same handlers, and a handler stays referenced
		/// until it is removed.
		/// </summary>
		public static event EventHandler PartialResult;

		/// <summary>
		/// Static, unlike stopRequested, so one value covers every instance at once.
		/// </summary>
		private static bool stopAll;

		private static bool isCalculating;
	}
}
