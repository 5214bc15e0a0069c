/*
 * Decides whether a single player hand counts as a facing-steal-defended case for the player
 * statistics, working on one hand object passed in. A hand can only yield true when its position
 * number equals 1, the helper call on its hole-card string and a fixed list of 144 strings
 * succeeds, and the hand's own FacingStealDefended flag is set. Every other case returns false.
 * The method keeps no state between calls, so calls can come in any order and any number of times.
 * The list is rebuilt from the string table on each call that gets past the position test.
 */
using DeployLX.Licensing.v4;
using Npgsql;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Runtime.Versioning;
using System.Net.Security;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using PokerHandRules;
using System.Drawing.Design;
using System.Resources;
using System.Timers;
using System.Windows.Forms;

namespace PokerHandRules
{
    internal partial class PlayerStats
    {
        /// <summary>
        /// The attribute tells the JIT never to inline this method, so every caller makes a real
        /// call into it and it keeps its own stack frame. It is static and reads only its argument,
        /// so the same hand object always gives the same answer as long as its properties and the
        /// string table do not change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFacingStealDefended(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand c)
        {
            // The && short-circuits, so the position test runs first. For a hand with
            // PositionAsInt of 2, the array is never built, no string-table lookups happen, and
            // the method goes straight to the final false. Only position 1 pays for the 144
            // GetString calls. The table keys start at 238904 and rise by 10 up to 240334, which
            // gives (240334 − 238904) / 10 + 1 = 144 entries. The array is new object[], so each
            // string is passed to Helpers.FormHelpers.ContainsItem as an object next to
            // c.HoleCardString, and the boolean it returns is the second gate. Adding, removing or
            // renumbering a key changes which hole-card strings can reach the flag below. A key
            // that does not step by 10 breaks the pattern the list now follows.
            if (c.PositionAsInt == 1&&Helpers.FormHelpers.ContainsItem(c.HoleCardString, new object[]
			{
				StringTable.StringTable.GetString(238904),
				StringTable.StringTable.GetString(238914),
				StringTable.StringTable.GetString(238924),
				StringTable.StringTable.GetString(238934),
				StringTable.StringTable.GetString(238944),
				StringTable.StringTable.GetString(238954),
				StringTable.StringTable.GetString(238964),
				StringTable.StringTable.GetString(238974),
				StringTable.StringTable.GetString(238984),
				StringTable.StringTable.GetString(238994),
				StringTable.StringTable.GetString(239004),
				StringTable.StringTable.GetString(239014),
				StringTable.StringTable.GetString(239024),
				StringTable.StringTable.GetString(239034),
				StringTable.StringTable.GetString(239044),
				StringTable.StringTable.GetString(239054),
				StringTable.StringTable.GetString(239064),
				StringTable.StringTable.GetString(239074),
				StringTable.StringTable.GetString(239084),
				StringTable.StringTable.GetString(239094),
				StringTable.StringTable.GetString(239104),
				StringTable.StringTable.GetString(239114),
				StringTable.StringTable.GetString(239124),
				StringTable.StringTable.GetString(239134),
				StringTable.StringTable.GetString(239144),
				StringTable.StringTable.GetString(239154),
				StringTable.StringTable.GetString(239164),
				StringTable.StringTable.GetString(239174),
				StringTable.StringTable.GetString(239184),
				StringTable.StringTable.GetString(239194),
				StringTable.StringTable.GetString(239204),
				StringTable.StringTable.GetString(239214),
				StringTable.StringTable.GetString(239224),
				StringTable.StringTable.GetString(239234),
				StringTable.StringTable.GetString(239244),
				StringTable.StringTable.GetString(239254),
				StringTable.StringTable.GetString(239264),
				StringTable.StringTable.GetString(239274),
				StringTable.StringTable.GetString(239284),
				StringTable.StringTable.GetString(239294),
				StringTable.StringTable.GetString(239304),
				StringTable.StringTable.GetString(239314),
				StringTable.StringTable.GetString(239324),
				StringTable.StringTable.GetString(239334),
				StringTable.StringTable.GetString(239344),
				StringTable.StringTable.GetString(239354),
				StringTable.StringTable.GetString(239364),
				StringTable.StringTable.GetString(239374),
				StringTable.StringTable.GetString(239384),
				StringTable.StringTable.GetString(239394),
				StringTable.StringTable.GetString(239404),
				StringTable.StringTable.GetString(239414),
				StringTable.StringTable.GetString(239424),
				StringTable.StringTable.GetString(239434),
				StringTable.StringTable.GetString(239444),
				StringTable.StringTable.GetString(239454),
				StringTable.StringTable.GetString(239464),
				StringTable.StringTable.GetString(239474),
				StringTable.StringTable.GetString(239484),
				StringTable.StringTable.GetString(239494),
				StringTable.StringTable.GetString(239504),
				StringTable.StringTable.GetString(239514),
				StringTable.StringTable.GetString(239524),
				StringTable.StringTable.GetString(239534),
				StringTable.StringTable.GetString(239544),
				StringTable.StringTable.GetString(239554),
				StringTable.StringTable.GetString(239564),
				StringTable.StringTable.GetString(239574),
				StringTable.StringTable.GetString(239584),
				StringTable.StringTable.GetString(239594),
				StringTable.StringTable.GetString(239604),
				StringTable.StringTable.GetString(239614),
				StringTable.StringTable.GetString(239624),
				StringTable.StringTable.GetString(239634),
				StringTable.StringTable.GetString(239644),
				StringTable.StringTable.GetString(239654),
				StringTable.StringTable.GetString(239664),
				StringTable.StringTable.GetString(239674),
				StringTable.StringTable.GetString(239684),
				StringTable.StringTable.GetString(239694),
				StringTable.StringTable.GetString(239704),
				StringTable.StringTable.GetString(239714),
				StringTable.StringTable.GetString(239724),
				StringTable.StringTable.GetString(239734),
				StringTable.StringTable.GetString(239744),
				StringTable.StringTable.GetString(239754),
				StringTable.StringTable.GetString(239764),
				StringTable.StringTable.GetString(239774),
				StringTable.StringTable.GetString(239784),
				StringTable.StringTable.GetString(239794),
				StringTable.StringTable.GetString(239804),
				StringTable.StringTable.GetString(239814),
				StringTable.StringTable.GetString(239824),
				StringTable.StringTable.GetString(239834),
				StringTable.StringTable.GetString(239844),
				StringTable.StringTable.GetString(239854),
				StringTable.StringTable.GetString(239864),
				StringTable.StringTable.GetString(239874),
				StringTable.StringTable.GetString(239884),
				StringTable.StringTable.GetString(239894),
				StringTable.StringTable.GetString(239904),
				StringTable.StringTable.GetString(239914),
				StringTable.StringTable.GetString(239924),
				StringTable.StringTable.GetString(239934),
				StringTable.StringTable.GetString(239944),
				StringTable.StringTable.GetString(239954),
				StringTable.StringTable.GetString(239964),
				StringTable.StringTable.GetString(239974),
				StringTable.StringTable.GetString(239984),
				StringTable.StringTable.GetString(239994),
				StringTable.StringTable.GetString(240004),
				StringTable.StringTable.GetString(240014),
				StringTable.StringTable.GetString(240024),
				StringTable.StringTable.GetString(240034),
				StringTable.StringTable.GetString(240044),
				StringTable.StringTable.GetString(240054),
				StringTable.StringTable.GetString(240064),
				StringTable.StringTable.GetString(240074),
				StringTable.StringTable.GetString(240084),
				StringTable.StringTable.GetString(240094),
				StringTable.StringTable.GetString(240104),
				StringTable.StringTable.GetString(240114),
				StringTable.StringTable.GetString(240124),
				StringTable.StringTable.GetString(240134),
				StringTable.StringTable.GetString(240144),
				StringTable.StringTable.GetString(240154),
				StringTable.StringTable.GetString(240164),
				StringTable.StringTable.GetString(240174),
				StringTable.StringTable.GetString(240184),
				StringTable.StringTable.GetString(240194),
				StringTable.StringTable.GetString(240204),
				StringTable.StringTable.GetString(240214),
				StringTable.StringTable.GetString(240224),
				StringTable.StringTable.GetString(240234),
				StringTable.StringTable.GetString(240244),
				StringTable.StringTable.GetString(240254),
				StringTable.StringTable.GetString(240264),
				StringTable.StringTable.GetString(240274),
				StringTable.StringTable.GetString(240284),
				StringTable.StringTable.GetString(240294),
				StringTable.StringTable.GetString(240304),
				StringTable.StringTable.GetString(240314),
				StringTable.StringTable.GetString(240324),
				StringTable.StringTable.GetString(240334)
			}))
            {
                // Both gates have passed, so the answer comes straight from the hand's own
                // FacingStealDefended property. The method does no further calculation here. It
                // only filters which hands may report that flag. A hand at position 1 with a
                // listed card string but the flag set to false therefore gives false, just like a
                // hand that failed a gate.
                return c.FacingStealDefended;
            }
            // This is reached when the position is not 1 or the helper call returns false. Callers
            // get the same false here as for an eligible hand whose flag is false, so the result
            // alone cannot tell "not eligible" apart from "eligible but not defended". A caller
            // that needs both counts has to run the position and card tests itself.
            return false;
        }
    }
}
