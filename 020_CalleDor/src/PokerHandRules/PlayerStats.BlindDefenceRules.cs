using System.Runtime.CompilerServices;
using Helpers;

namespace PokerHandRules
{
    using StringTable = global::StringTable.StringTable;
    partial class PlayerStats
    {
        /// <summary>
        /// Condition function to check if a hand in position 0, holding a card group of the steal range, faced a defended steal
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        #region method IsStealDefendedByBlinds
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsStealDefendedByBlinds(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand c)
        {
            // Only position 0 qualifies; every other seat returns false before the range is built.
            if (c.PositionAsInt != 0)
                return false;

            // The range always has 144 entries, read from string-table ids 240344, 240354, …
            // 241774, ten apart; changing the count or the step moves which entries are loaded.
            var handRange = new object[144];
            for (int i = 0; i < handRange.Length; i++)
                handRange[i] = StringTable.GetString(240344 + i * 10);

            // The hand's hole cards must match one range entry exactly, and the steal must also
            // have been defended.
            return FormHelpers.ContainsItem(c.HoleCardString, handRange)
                && c.FacingStealDefended;
        }
        #endregion

        /// <summary>
        /// Condition function for blind defense - checks the preflop facing index, the position and that the first action was 'B'
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        #region method IsBlindDefenseSpot
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsBlindDefenseSpot(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand c)
        {
            var position = PreflopFacingIndex(c);
            // Both preflop facing index values 3–5 and seat 0 or 1 are required, and the first
            // preflop action code must be 'B'.
            return FormHelpers.ContainsItem(position, new object[] { 3, 4, 5 }) && FormHelpers.ContainsItem(c.PositionAsInt, new object[] { 0, 1 })
                && GetActionCode(c, 0) == 'B';
        }
        #endregion

        /// <summary>
        /// Condition function to verify that a 4-bet was done by this hand
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        #region method IsFourBetHand
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFourBetHand(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand c)
        {
            return c.DidFourBet;
        }
        #endregion
    }
}
