/*
 * Opponent model named Fixed that ignores the game and the player index and always returns 0.1
 * from EstimateIncludeHandRange, giving every player the same estimate.
 */
using System;

using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Poker.OpponentModel
{
    public class FixedOpponentModel : IOpponentModel
    {
        #region IOpponentModel Members

        public string Name
        {
            get
            {
                return "Fixed";
            }
        }

        public FixedOpponentModel()
        {
        }

        /// <summary>
        /// Fixed 10% estimate
        /// </summary>
        /// <param name="game">The game.</param>
        /// <param name="playerIndex">Index of the player.</param>
        /// <returns></returns>
        public double EstimateIncludeHandRange(IGame game, int playerIndex)
        {
            // No input is checked, so any game and any index give 0.1.
            return 0.1;
        }
        #endregion
    }
}
