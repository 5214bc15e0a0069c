/*
 * Declares static lookup and tally entry points over hand results, seat or position numbers and
 * filters, along with the PlayerStats and QueryFilter field records they pass around and an
 * abstract cloneable base. Each HandLookup method, as written, returns a constant 0 or null or
 * does nothing, and none of them reads its arguments. No state is shared between the methods, and
 * they need no call order.
 */
using System;

namespace HandApi
{
    internal class HandLookup
    {
        /// <summary>
        /// NoInlining tells the JIT not to inline the call. Every method in HandLookup and Clone
        /// carries this attribute, so each keeps its own stack frame.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int CompareRanks(char left, char right)
        {
            // Returns 0 for any pair of characters, so a sort that uses it treats every pair as
            // equal.
            return 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int CompareSuits(char left, char right)
        {
            return 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::StatsModels.PlayerStats GetPlayerStats(string text1, string text2, string text3, string text4, string text5, string text6, string text7)
        {
            // Returns null for any arguments, and the three FindStats methods below do the same.
            // Callers must null-check the result before reading its fields.
            return null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::StatsModels.PlayerStats FindStatsBySeat(global::HandResult hand, int value, bool flag, string text1, string text2)
        {
            return null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::StatsModels.PlayerStats FindStatsByPosition(global::HandResult hand, int value, string text1, string text2)
        {
            return null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::StatsModels.PlayerStats FindStatsByFlag(global::HandResult hand, int value, bool flag)
        {
            return null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int CountHands(int value1, int value2, int value3, int value4, int value5, int value6, int value7, global::StatsModels.PlayerStats stats)
        {
            // Returns 0 whatever counts are passed, and it neither reads nor changes stats.
            return 0;
        }

        /// <summary>
        /// The filter is passed by ref, so the method could replace the caller's QueryFilter
        /// reference and not only change its fields. The body shown returns 0 and leaves the
        /// reference as it was.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int CountFilteredHands(int value1, int value2, int value3, int value4, int value5, int value6, int value7, ref global::FilterModels.QueryFilter filter)
        {
            return 0;
        }

        /// <summary>
        /// UpdateStats, RecordStats and SaveStats have empty bodies, so the PlayerStats passed in
        /// keeps all its field values after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateStats(int value1, int value2, int value3, int value4, int value5, global::StatsModels.PlayerStats stats)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int CalculateFiltered(int value1, int value2, int value3, int value4, int value5, int value6, global::FilterModels.QueryFilter filter)
        {
            return 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RecordStats(int value1, int value2, int value3, int value4, int value5, bool flag, global::StatsModels.PlayerStats stats)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveStats(int value1, int value2, int value3, int value4, int value5, int value6, global::StatsModels.PlayerStats stats)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeTotal(int value1, int value2, int value3, int value4, int value5, int value6)
        {
            return 0;
        }
    }
}

namespace StatsModels
{
    /// <summary>
    /// A plain record of per-player tallies with public fields and no constructor, so numeric
    /// fields start at 0 and bool fields at false. Nothing checks that the counts stay non-negative
    /// or agree with each other.
    /// </summary>
    internal class PlayerStats
    {
        public global::Calculator.postflophand PostflopResult;

        public int HandCount;

        public int WinCount;

        public int FoldCount;

        public int RaiseCount;

        public int CallCount;

        public int BetCount;

        public int CheckCount;

        public int FlopCount;

        public int TurnCount;

        public int RiverCount;

        public int ShowdownCount;

        public int PotSize;

        public bool IsShown;

        public bool IsPaired;

        public bool IsConnected;

        public int PreflopRaises;

        public int PreflopCalls;

        public int PreflopFolds;

        public int PostflopBets;

        public int PostflopChecks;

        public int PostflopRaises;

        public int ThreeBetCount;

        public int FourBetCount;

        public int StealCount;

        public int CbetCount;

        public int FoldToCbetCount;

        public int DonkBetCount;

        public bool IsInPosition;

        public bool IsAllIn;

        public int SeatNumber;
    }
}

namespace FilterModels
{
    /// <summary>
    /// Filter settings held as public fields with no validation. Nothing here keeps MinHands at or
    /// below MaxHands, or MinPosition at or below MaxPosition.
    /// </summary>
    internal class QueryFilter
    {
        public bool IsActiveOnly;

        public bool IncludeFolded;

        public int MinHands;

        public int MaxHands;

        public int MinPosition;

        public int MaxPosition;
    }
}

namespace Calculator
{
    /// <summary>
    /// An abstract base that implements ICloneable. Clone is not virtual, so subclasses get this
    /// body unless they re-implement the interface.
    /// </summary>
    public abstract class BaseObject : ICloneable
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object Clone()
        {
            // Returns null for every instance, so code that casts or dereferences the Clone result
            // must handle null.
            return null;
        }
    }
}
