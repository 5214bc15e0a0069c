/*
 * Sorts hand strings so the largest equity Diff comes first, using the entries the game stores
 * under the hand plus "|" plus its current final-table flag.
 */
using System.Collections;
using System.Collections.Generic;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Poker.Games
{
    /// <summary>
    /// Sorts hands by their equity difference, the largest difference first
    /// </summary>
    internal class HandEquityComparer : IComparer<string>
    {
        private IGame game;

	    public HandEquityComparer(IGame game)
	    {
		    this.game = game;
	    }

        #region IComparer<string> Members

        public int Compare(string hand1, string hand2)
        {
            IHandEquity eq1;
            IHandEquity eq2;
            // A hand with no stored entry for the current flag, or an equal Diff, makes the pair
            // compare as 0, leaving their order to the sort.
            if (game.HandEquities.TryGetValue(hand1 + "|" + game.IsFinalTable, out eq1) && game.HandEquities.TryGetValue(hand2 + "|" + game.IsFinalTable, out eq2))
            {
                if (eq1.Diff < eq2.Diff)
                    return 1;
                if (eq1.Diff > eq2.Diff)
                    return -1;
            }
            return 0;
        }

        #endregion
    }
}
