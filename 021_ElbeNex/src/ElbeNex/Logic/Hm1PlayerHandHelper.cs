/*
 * Turns data from an IHM2PlayerHand into integer codes through two static lookups that share no
 * state and need no call order. GetPreflopActionID maps the hand's PreflopActionFacingPlayer value
 * to a code from 0 to 5. GetStreetActionId picks one street's action string and matches it against
 * a fixed table of strings. Both return -1 when nothing matches, so callers must treat -1 as "no
 * code" rather than as a table entry.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Enums.Services.Poker;

namespace ElbeNex.Logic
{
    /// <summary>
    /// The class has no fields and only static methods, so nothing needs to be created or set up
    /// before either lookup is called.
    /// </summary>
    public class Hm1PlayerHandHelper
    {
        /// <summary>
        /// The method compares the enum with each listed member in turn and returns the code of the
        /// first match. For example, Bigblind gives 4 and Smallblind gives 5. The property is read
        /// again for each comparison, up to six times per call.
        /// </summary>
        public static int GetPreflopActionID(IHM2PlayerHand hand)
        {
            if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.NodecisionNonvoluntarilyInvested)
            {
                return 0;
            }
            else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.NodecisionNonvoluntarilyInvestedAllin)
            {
                return 1;
            }
            else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Voluntarilyinvested)
            {
                return 2;
            }
            else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Voluntarilyinvestedallin)
            {
                return 3;
            }
            else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Bigblind)
            {
                return 4;
            }
            else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Smallblind)
            {
                return 5;
            }
            // Any PreflopActionFacingPlayer value other than the six tested above falls through to
            // -1.
            return -1;
        }

        /// <summary>
        /// The street argument selects the source string: 0 means preflop, 1 means flop, 2 means
        /// turn, and every other value, including negatives and 3 or more, means river. For
        /// example, street 1 with FlopActionsString "Def_XR2" yields 28.
        /// </summary>
        internal static int GetStreetActionId(IHM2PlayerHand hand, int street)
        {
            // The nested conditional tests street against 0, then 1, then 2, so the river string
            // is the fall-through case and is never checked explicitly.
            string actions = street != 0 ? (street != 1 ? (street != 2 ? hand.RiverActionsString : hand.TurnActionsString) : hand.FlopActionsString) : hand.PreflopActionsString;
            // Each test is an exact, case-sensitive ordinal string comparison, so "x" or "X " with
            // a trailing space matches nothing. All literals in the chain are distinct, so their
            // order does not change the result. The codes are not sorted with the strings: "FC",
            // near the end, yields 0. A null or unlisted string passes every test and reaches the
            // final -1.
            return actions == "None" ? 3
                : actions == "X" ? 4
                : actions == "R" ? 5
                : actions == "4BET" ? 7
                : actions == "3BET" ? 8
                : actions == "3BETCC" ? 9
                : actions == "5BET" ? 13
                : actions == "6BET" ? 14
                : actions == "7BET" ? 15
                : actions == "XR" ? 17
                : actions == "XR3" ? 19
                : actions == "Def_4BET" ? 25
                : actions == "Def_3BET" ? 26
                : actions == "Def_3BETCC" ? 27
                : actions == "Def_5BET" ? 29
                : actions == "Def_6BET" ? 30
                : actions == "Def_7BET" ? 31
                : actions == "PSB" ? 35
                : actions == "PSC" ? 36
                : actions == "PSCC" ? 37
                : actions == "3BET_PSB" ? 39
                : actions == "3BET_PSC" ? 40
                : actions == "3BET_PSCC" ? 41
                : actions == "Def_PSB" ? 47
                : actions == "Def_PSC" ? 48
                : actions == "Def_PSCC" ? 49
                : actions == "Def_3BET_PSB" ? 51
                : actions == "Def_3BET_PSC" ? 52
                : actions == "Def_3BET_PSCC" ? 53
                : actions == "OPEN" ? 57
                : actions == "DC" ? 58
                : actions == "ST" ? 59
                : actions == "OPEN_OOP" ? 61
                : actions == "DC_OOP" ? 62
                : actions == "ST_OOP" ? 63
                : actions == "Def_OPEN" ? 69
                : actions == "Def_DC" ? 70
                : actions == "Def_ST" ? 71
                : actions == "Def_OPEN_OOP" ? 73
                : actions == "Def_DC_OOP" ? 74
                : actions == "Def_ST_OOP" ? 75
                : actions == "Pre_OPEN" ? 79
                : actions == "Pre_DC" ? 80
                : actions == "Pre_ST" ? 81
                : actions == "Pre_OPEN_OOP" ? 83
                : actions == "Pre_DC_OOP" ? 84
                : actions == "Pre_ST_OOP" ? 85
                : actions == "XR2" ? 12
                : actions == "XR_POST" ? 6
                : actions == "Def_XR_POST" ? 50
                : actions == "Def_XR2" ? 28
                : actions == "Def_XR_OOP" ? 54
                : actions == "Def_XR3" ? 56
                : actions == "R2" ? 16
                : actions == "Bets" ? 2
                : actions == "Def_R3" ? 32
                : actions == "R_FLOP" ? 60
                : actions == "R3" ? 34
                : actions == "R_P" ? 10
                : actions == "Bets_Checks" ? 64
                : actions == "Def_CO" ? 68
                : actions == "R_POST" ? 20
                : actions == "Def_R_POST" ? 38
                : actions == "Def_R_OOP" ? 72
                : actions == "Def_R_PRE" ? 76
                : actions == "Def_R_FLOP" ? 78
                : actions == "Checks_Bets_Checks" ? 42
                : actions == "Def_Bets_Checks" ? 82
                : actions == "Def_R2" ? 46
                : actions == "R_COP" ? 24
                : actions == "R_TURN" ? 86
                : actions == "OOP_R_POST" ? 21
                : actions == "MIN" ? 23
                : actions == "Def_FC" ? 65
                : actions == "Def_CT" ? 77
                : actions == "Def_BB" ? 67
                : actions == "Def_R2CC" ? 43
                : actions == "PSB_R" ? 33
                : actions == "Def_4BET_M" ? 45
                : actions == "X&R" ? 11
                : actions == "OPEN_R" ? 55
                : actions == "NoFold" ? 1
                : actions == "Def_R_TURN" ? 87
                : actions == "FC" ? 0
                : actions == "Def_CC" ? 44
                : actions == "Def_BC" ? 66
                : actions == "R_PostWithColBoardReRaised" ? 22
                : actions == "Def_X_POST" ? 88
                : -1;
        }
    }
}
