/*
 * Turns the recorded action sequence of one player on one street of a hand into a single integer
 * code. GetActionCode uses the street index to pick that street's actions string from the hand. It
 * then tests the string against a fixed series of pattern texts, each fetched by numeric id from
 * the string table aliased as Strings. The first series checks whether the string begins with a
 * pattern and the second whether it equals one exactly. The first hit returns its code and ends
 * the search, and since the method only uses locals, calls need no particular order.
 */
using System;
using HoldemManager.Infrastructure.Enums.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System.Runtime.CompilerServices;

namespace PokerHandRules
{
    using Strings = StringTable.StringTable;
    internal partial class PlayerStats
    {
        #region Public Methods

        /// <summary>
        /// Returns -1 when the street's string matches no pattern; otherwise it returns one of the
        /// codes listed below, all between 0 and 88. Both hand and the chosen actions string must
        /// be non-null. A null hand fails when its property is read, and a null string fails at the
        /// first StartsWith call, each with a NullReferenceException. The NoInlining attribute
        /// keeps this method as its own call, so the JIT does not fold it into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetActionCode(IHM2PlayerHand hand, int street)
        {
            // Result for the no-match case. Nothing in the method assigns it again, so reaching
            // the final return always yields -1.
            var val = -1;
            // Every path of the switch below sets this, including the default, so the compiler
            // accepts its later use without an initial value.
            string street_actions;
            switch (street)
            {
                // Street index: 0 is preflop, 1 flop, 2 turn and 3 river. The code depends only on
                // the selected text, so identical text on the flop and the river gives the same
                // code. For example, street 2 reads TurnActionsString; if that string begins with
                // the text of id 159720 but not with that of id 159708, the method returns 4.
                case 0:
                    street_actions = hand.PreflopActionsString;
                    break;
                case 1:
                    street_actions = hand.FlopActionsString;
                    break;
                case 2:
                    street_actions = hand.TurnActionsString;
                    break;
                case 3:
                    street_actions = hand.RiverActionsString;
                    break;
                // Any other index, negative or above 3, falls back to the river string. So street
                // 4 or -1 gives the same code as street 3 and raises no error.
                default:
                    street_actions = hand.RiverActionsString;
                    break;

            }

            // Order matters in both chains because the first match wins. A pattern that is itself
            // a prefix of a later one hides the later one. A string that begins with any prefix
            // pattern never reaches the exact-match tests that follow. StartsWith(string) uses the
            // current culture's comparison, while Equals(string) compares ordinally, so the two
            // chains may treat the same characters differently. Each test calls GetString again,
            // so a string that matches nothing costs one table lookup per pattern.
            if (street_actions.StartsWith(Strings.GetString(159708)))
                return 3;
            else if (street_actions.StartsWith(Strings.GetString(159720)))
                return 4;
            else if(street_actions.StartsWith(Strings.GetString(159732)))
                return 5;
            else if (street_actions.StartsWith(Strings.GetString(159744)))
                return 7;
            else if (street_actions.StartsWith(Strings.GetString(159756)))
                return 8;
            else if (street_actions.StartsWith(Strings.GetString(159768)))
                return 9;
            else if (street_actions.StartsWith(Strings.GetString(159780)))
                return 13;
            else if (street_actions.StartsWith(Strings.GetString(159792)))
                return 14;
            else if (street_actions.StartsWith(Strings.GetString(159804)))
                return 15;
            else if (street_actions.StartsWith(Strings.GetString(159816)))
                return 17;
            else if (street_actions.StartsWith(Strings.GetString(159828)))
                return 18;
            else if (street_actions.StartsWith(Strings.GetString(159840)))
                return 19;
            else if (street_actions.StartsWith(Strings.GetString(159852)))
                return 25;
            else if (street_actions.StartsWith(Strings.GetString(159864)))
                return 26;
            else if (street_actions.StartsWith(Strings.GetString(159876)))
                return 27;
            else if (street_actions.StartsWith(Strings.GetString(159888)))
                return 29;
            else if (street_actions.StartsWith(Strings.GetString(159900)))
                return 30;
            else if (street_actions.StartsWith(Strings.GetString(159912)))
                return 31;
            else if (street_actions.StartsWith(Strings.GetString(159924)))
                return 35;
            else if (street_actions.StartsWith(Strings.GetString(159936)))
                return 36;
            else if (street_actions.StartsWith(Strings.GetString(159948)))
                return 37;
            else if (street_actions.StartsWith(Strings.GetString(159960)))
                return 39;
            else if (street_actions.StartsWith(Strings.GetString(159972)))
                return 40;
            else if (street_actions.StartsWith(Strings.GetString(159984)))
                return 41;
            else if (street_actions.StartsWith(Strings.GetString(159996)))
                return 47;
            else if (street_actions.StartsWith(Strings.GetString(160008)))
                return 48;
            else if (street_actions.StartsWith(Strings.GetString(160020)))
                return 49;
            else if (street_actions.StartsWith(Strings.GetString(160032)))
                return 51;
            else if (street_actions.StartsWith(Strings.GetString(160044)))
                return 52;
            else if (street_actions.StartsWith(Strings.GetString(160056)))
                return 53;
            else if (street_actions.StartsWith(Strings.GetString(160068)))
                return 57;
            else if (street_actions.StartsWith(Strings.GetString(160080)))
                return 58;
            else if (street_actions.StartsWith(Strings.GetString(160092)))
                return 59;
            else if (street_actions.StartsWith(Strings.GetString(160104)))
                return 61;
            else if (street_actions.StartsWith(Strings.GetString(160116)))
                return 62;
            else if (street_actions.StartsWith(Strings.GetString(160128)))
                return 63;
            else if (street_actions.StartsWith(Strings.GetString(160140)))
                return 69;
            else if (street_actions.StartsWith(Strings.GetString(160152)))
                return 70;
            else if (street_actions.StartsWith(Strings.GetString(160164)))
                return 71;
            else if (street_actions.StartsWith(Strings.GetString(160176)))
                return 73;
            else if (street_actions.StartsWith(Strings.GetString(160188)))
                return 74;
            else if (street_actions.StartsWith(Strings.GetString(160200)))
                return 75;
            else if (street_actions.StartsWith(Strings.GetString(160212)))
                return 79;
            else if (street_actions.StartsWith(Strings.GetString(160224)))
                return 80;
            else if (street_actions.StartsWith(Strings.GetString(160236)))
                return 81;
            else if (street_actions.StartsWith(Strings.GetString(160248)))
                return 83;
            else if (street_actions.StartsWith(Strings.GetString(160260)))
                return 84;
            else if (street_actions.StartsWith(Strings.GetString(160272)))
                return 85;
            else if (street_actions.Equals(Strings.GetString(160284)))
                return 12;
            else if (street_actions.Equals(Strings.GetString(160294)))
                return 6;
            else if (street_actions.Equals(Strings.GetString(160304)))
                return 50;
            else if (street_actions.Equals(Strings.GetString(160314)))
                return 28;
            else if (street_actions.Equals(Strings.GetString(160324)))
                return 54;
            else if (street_actions.Equals(Strings.GetString(160334)))
                return 56;
            else if (street_actions.Equals(Strings.GetString(160344)))
                return 16;
            else if (street_actions.Equals(Strings.GetString(160354)))
                return 2;
            else if (street_actions.Equals(Strings.GetString(160364)))
                return 32;
            else if (street_actions.Equals(Strings.GetString(160374)))
                return 60;
            else if (street_actions.Equals(Strings.GetString(160384)))
                return 34;
            else if (street_actions.Equals(Strings.GetString(160394)))
                return 10;
            else if (street_actions.Equals(Strings.GetString(160404)))
                return 64;
            else if (street_actions.Equals(Strings.GetString(160414)))
                return 68;
            else if (street_actions.Equals(Strings.GetString(160424)))
                return 20;
            else if (street_actions.Equals(Strings.GetString(160434)))
                return 38;
            else if (street_actions.Equals(Strings.GetString(160444)))
                return 72;
            else if (street_actions.Equals(Strings.GetString(160454)))
                return 76;
            else if (street_actions.Equals(Strings.GetString(160464)))
                return 78;
            else if (street_actions.Equals(Strings.GetString(160474)))
                return 42;
            else if (street_actions.Equals(Strings.GetString(160484)))
                return 82;
            else if (street_actions.Equals(Strings.GetString(160494)))
                return 46;
            else if (street_actions.Equals(Strings.GetString(160504)))
                return 24;
            else if (street_actions.Equals(Strings.GetString(160514)))
                return 86;
            else if (street_actions.Equals(Strings.GetString(160524)))
                return 21;
            else if (street_actions.Equals(Strings.GetString(160532)))
                return 23;
            else if (street_actions.Equals(Strings.GetString(160540)))
                return 65;
            else if (street_actions.Equals(Strings.GetString(160548)))
                return 77;
            else if (street_actions.Equals(Strings.GetString(160556)))
                return 67;
            else if (street_actions.Equals(Strings.GetString(160564)))
                return 43;
            else if (street_actions.Equals(Strings.GetString(160572)))
                return 33;
            else if (street_actions.Equals(Strings.GetString(160580)))
                return 45;
            else if (street_actions.Equals(Strings.GetString(160588)))
                return 11;
            else if (street_actions.Equals(Strings.GetString(160596)))
                return 55;
            else if (street_actions.Equals(Strings.GetString(160604)))
                return 1;
            else if (street_actions.Equals(Strings.GetString(160612)))
                return 87;
            else if (street_actions.Equals(Strings.GetString(160620)))
                return 0;
            else if (street_actions.Equals(Strings.GetString(160626)))
                return 44;
            else if (street_actions.Equals(Strings.GetString(160632)))
                return 66;
            else if (street_actions.Equals(Strings.GetString(160638)))
                return 22;
            else if (street_actions.Equals(Strings.GetString(160644)))
                return 88;
            // This return is reached only when no prefix or exact pattern matched. Since -1 lies
            // outside the 0 to 88 range of the codes above, it marks an unrecognised action
            // sequence and cannot be confused with a real code.
            return val;
        }
        #endregion

    }
}
