/*
 * Decides whether a hand's hole cards match one of 156 looked-up patterns and the player called a
 * preflop three-bet out of position on the flop.
 */
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Helpers;

namespace HandSituations
{
    internal partial class LeakReport
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MatchesFirstSpot(IHM2PlayerHand c)
        {
            string holeCards = c.HoleCardString;

            string[] patterns = new string[156];
            for (int i = 0; i < patterns.Length; i++)
            {
                // The first 8 ids step by 8 from 294970 (i=7 gives 295026); the other 148 step by
                // 10 from 295036.
                int id = i < 8 ? 294970 + i * 8 : 295036 + (i - 8) * 10;
                patterns[i] = StringTable.StringTable.GetString(id);
            }

            // All three conditions must hold, and the two flags are read only after a card match.
            return FormHelpers.ContainsItem(holeCards, patterns) &&
                c.CalledPreflopThreeBet &&
                !c.InPositionOnFlop;
        }
    }
}
