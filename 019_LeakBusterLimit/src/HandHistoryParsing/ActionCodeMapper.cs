/*
 * Maps one street's action string from a player's hand to an integer category code. The street
 * number picks which action string to read. That string is tested against prefix patterns first
 * and exact patterns second, both fetched from the string table by id. The first matching row
 * supplies the code, and -1 means nothing matched, so row order decides the result when several
 * patterns could match.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Resources2;

namespace HandHistoryParsing
{
    using StringTable = Resources2.StringTable;
    /// <summary>
    /// Holds no state; the two rule tables are read-only and shared by every call.
    /// </summary>
    internal static class ActionCodeMapper
    {
        // Each row: string table id of the action pattern, category code returned on a match.
        private static readonly int[,] PrefixRules =
        {
            { 490296, 3 }, { 490308, 4 }, { 490320, 5 }, { 490332, 7 },
            { 490344, 8 }, { 490356, 9 }, { 490368, 13 }, { 490380, 14 },
            { 490392, 15 }, { 490404, 17 }, { 490416, 18 }, { 490428, 19 },
            { 490440, 25 }, { 490452, 26 }, { 490464, 27 }, { 490476, 29 },
            { 490488, 30 }, { 490500, 31 }, { 490512, 35 }, { 490524, 36 },
            { 490536, 37 }, { 490548, 39 }, { 490560, 40 }, { 490572, 41 },
            { 490584, 47 }, { 490596, 48 }, { 490608, 49 }, { 490620, 51 },
            { 490632, 52 }, { 490644, 53 }, { 490656, 57 }, { 490668, 58 },
            { 490680, 59 }, { 490692, 61 }, { 490704, 62 }, { 490716, 63 },
            { 490728, 69 }, { 490740, 70 }, { 490752, 71 }, { 490764, 73 },
            { 490776, 74 }, { 490788, 75 }, { 490800, 79 }, { 490812, 80 },
            { 490824, 81 }, { 490836, 83 }, { 490848, 84 }, { 490860, 85 }
        };

        /// <summary>
        /// Each row: string table id of a whole action string, and the code returned when the
        /// street's actions equal it exactly. These rows are consulted only after no prefix rule
        /// matched.
        /// </summary>
        private static readonly int[,] ExactRules =
        {
            { 490872, 12 }, { 490882, 6 }, { 490892, 50 }, { 490902, 28 },
            { 490912, 54 }, { 490922, 56 }, { 490932, 16 }, { 490942, 2 },
            { 490952, 32 }, { 490962, 60 }, { 490972, 34 }, { 490982, 10 },
            { 490992, 64 }, { 491002, 68 }, { 491012, 20 }, { 491022, 38 },
            { 491032, 72 }, { 491042, 76 }, { 491052, 78 }, { 491062, 42 },
            { 491072, 82 }, { 491082, 46 }, { 491092, 24 }, { 491102, 86 },
            { 491112, 21 }, { 491120, 23 }, { 491128, 65 }, { 491136, 77 },
            { 491144, 67 }, { 491152, 43 }, { 491160, 33 }, { 491168, 45 },
            { 491176, 11 }, { 491184, 55 }, { 491192, 1 }, { 491200, 87 },
            { 491208, 0 }, { 491214, 44 }, { 491220, 66 }, { 491226, 22 },
            { 491232, 88 }
        };

        // Methods
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ClassifyStreetAction(IHM2PlayerHand hand, int street)
        {
            string actions = null;
            // 0 reads preflop, 1 flop and 2 turn; any other value, such as 3, 4 or -1, falls
            // through to the river string.
            switch (street)
            {
                case 0:
                    {
                        actions = hand.PreflopActionsString;
                        break;
                    }
                case 1:
                    {
                        actions = hand.FlopActionsString;
                        break;
                    }
                case 2:
                    {
                        actions = hand.TurnActionsString;
                        break;
                    }
                default:
                    {
                        actions = hand.RiverActionsString;
                        break;
                    }
            }

            // Rows are scanned in order and the method returns on the first hit, so an earlier
            // pattern shadows any later pattern that begins with it.
            for (int i = 0; i < PrefixRules.GetLength(0); i++)
            {
                if (actions.StartsWith(StringTable.UKeqML7TX(PrefixRules[i, 0])))
                {
                    return PrefixRules[i, 1];
                }
            }

            // String.Equals(string) compares ordinally and case-sensitively, so only an identical
            // string matches here.
            for (int i = 0; i < ExactRules.GetLength(0); i++)
            {
                if (actions.Equals(StringTable.UKeqML7TX(ExactRules[i, 0])))
                {
                    return ExactRules[i, 1];
                }
            }

            // Reached only when neither table matched.
            return -1;
        }
    }
}
