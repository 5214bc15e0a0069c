using SitNGoWizard.Interfaces.Poker;
using System;

namespace SitNGoWizard.Poker.Analysis.EquityModels
{
    /// <summary>
    /// Implementation of equity model for ICM
    /// </summary>
    public class ICMEquityModel : EquityModelBase
    {
        #region Properties

        private int _minStackCount;

        /// <summary>
		/// Original algorithm is exponential (due to recursion that can't prune results).
        /// <para>This setting causes the algorithm to assume something special is going
        /// on or will have minimal impact on the final result.</para>
        /// <para>For example, if fewer than 7 people remain, and there are only 5 payouts, then
        /// obviously the bottom 2 players will receive no money.  Ignore.</para>
		/// <para>If many people were left to payout, but the average stack was extraordinary
        /// small, then the second and third place chops will have near 0 value.  If they are also
        /// short stacked to start with, this can also help.  Ignore.</para>
		/// </summary>
		public bool FastICM { get; set; }

		private int _maxPayoutDepth = 2;
        #endregion

        public ICMEquityModel()
        {
            FastICM = true;
        }

        /// <summary>
        /// We sort the stacks to attempt to cache results
        /// </summary>
        public override double ComputeEquity(int[] stacks, int playerIndex, double globalProbability)
        {
            if (FastICM)
            {
                // This resets _maxPayoutDepth and _minStackCount on every call, so the pruning
                // depth follows the current globalProbability.
                int previousDepth = _maxPayoutDepth;
                InitializeMinStackCount(stacks.Length, globalProbability);
                if (previousDepth != _maxPayoutDepth)
                    equityCache.Clear();
                int[] sortedStacks = new int[stacks.Length];
                Array.Copy(stacks, sortedStacks, stacks.Length);
                int playerStack = stacks[playerIndex];
                // Sorting makes every seating of the same stacks share one cache key.
                Array.Sort(sortedStacks, CompareStacks);
                // The player is remapped to the first equal stack. Equal stacks get equal equity,
                // so the result does not depend on which one is picked.
                for (int i = 0; i < stacks.Length; i++)
                {
                    if (sortedStacks[i] == playerStack)
                    {
                        playerIndex = i;
                        break;
                    }
                }
                

                // The key includes the payouts, so a cached value is never reused under a
                // different payout table.
                StacksEquityKey key = new StacksEquityKey(EquityModelManager.Instance.Payouts, sortedStacks, playerIndex);
                double value = 0;
                if (equityCache.TryGetValue(key, out value))
                {
                    return value;
                }
                // If the computation throws, the value is not cached and 0 is returned.
                try
                {
                    value = ComputeEquityI(sortedStacks, playerIndex);
                    equityCache.TryAdd(key, value);
                }
                catch
                {
                }
                return value;
            }
            // Without FastICM there is no sorting or caching, and no pruning or ignored-place
            // estimate is added.
            return ComputeEquityI(stacks, playerIndex);
        }


        #region Algorithm Hybrid
        /// <summary>
        /// Probability that the player finishes in the given place, for fractional stacks.
        /// </summary>
        /// <param name="stacks"></param>
        /// <param name="player"></param>
        /// <param name="nth_place">1-based finishing place</param>
        /// <returns></returns>
        private double ComputeNthPlaceEquity(double[] stacks, int player, int nth_place)
        {
            // Base case: the chance of finishing first is the share of all chips. For stacks 50,
            // 30 and 20, player 0 gets 0.5.
            if (1 == nth_place)
            {
                double sum = 0.0;

                for (int k = 0; k < stacks.Length; k++)
                {
                    sum += stacks[k];
                }

                return stacks[player] / sum;
            }

            // Sum over every other player finishing first, then recurse on the remaining stacks.
            double result = 0.0;
            for (int z = 0; z < stacks.Length; z++)
            {
                if (z != player)
                {
                    double[] new_stacks = new double[stacks.Length - 1];
                    int h = 0;
                    int new_player = 0;
                    for (int k = 0; k < stacks.Length; k++)
                    {
                        if (k != z)
                        {
                            new_stacks[h] = stacks[k];
                            if (k == player)
                                new_player = h;
                            h++;
                        }
                    }
                    // z's chance of first place is taken on the full set of stacks, before z is
                    // removed.
                    double p1 = ComputeNthPlaceEquity(stacks, z, 1);
                    double p2 = ComputeNthPlaceEquity(new_stacks, new_player, nth_place - 1);

                    double temp = p1 * p2;
                    result += temp;
                }
            }
            return result;
        }

        /// <summary>
        /// Probability that the player finishes in the given place, pruned when FastICM is set.
        /// </summary>
        /// <param name="stacks"></param>
        /// <param name="player"></param>
        /// <param name="nth_place">1-based finishing place</param>
        /// <returns></returns>
        private double ComputeNthPlaceEquityI(int[] stacks, int player, int nth_place)
        {
            #region Hybrid
            // This is the base case.
            if (1 == nth_place)
            {
                int sum = 0;
                for (int z = 0; z < stacks.Length; z++)
                    sum += stacks[z];
                // Dividing as double keeps the fraction. If every stack is zero, this gives NaN
                // rather than throwing.
                return stacks[player] / (double)sum;
            }

            // Pruning: once fewer than _minStackCount stacks remain, this branch counts as 0. With
            // 9 stacks and depth 3, the minimum is 8, so places 1 to 3 are exact and places 4 and
            // below come out as 0.
            if (FastICM
                && _minStackCount > stacks.Length)
                return 0;

            double result = 0;
            for (int z = 0; z < stacks.Length; z++)
            {
                if (z != player)
                {
                    // g tracks the player's new index after z is removed from the shorter array.
                    int[] new_stacks = new int[stacks.Length - 1];
                    int g = 0;
                    int h = 0;
                    for (int k = 0; k < stacks.Length; k++)
                    {
                        if (k != z)
                        {
                            new_stacks[h] = stacks[k];
                            if (k == player)
                                g = h;
                            h++;
                        }
                    }
                    double d1 = ComputeNthPlaceEquityI(stacks, z, 1);
                    double d2 = ComputeNthPlaceEquityI(new_stacks, g, nth_place - 1);

                    double prob = d1 * d2;
                    result += prob;
                }
            }
            return result;
            #endregion Hybrid
        }
        #endregion Alogrithm Hybrid

        #region Algorithm Recursion
        public double ComputeEquityI(int[] stacks, int playerIndex)
        {
            // An index outside the stacks yields no equity.
            if (playerIndex >= stacks.Length)
                return 0.0;
            // A stack of zero (or less) means the player busts now and takes the payout for last
            // place among stacks.Length players, or 0 if that place is unpaid.
            if (stacks[playerIndex] < 1)
            {
                if (stacks.Length > EquityModelManager.Instance.Payouts.Length)
                    return 0;
                return EquityModelManager.Instance.Payouts[stacks.Length - 1];
            }
            double result = 0;
            // Only places that are both paid and reachable by the number of players contribute.
            for (int K = 0; K < stacks.Length && K < EquityModelManager.Instance.Payouts.GetLength(0); K++)
            {
                result += EquityModelManager.Instance.Payouts[K] * ComputeNthPlaceEquityI(stacks, playerIndex, K + 1);
            }

            // Adds an estimate for the payout places that the pruning in ComputeNthPlaceEquityI
            // zeroed out.
            if (FastICM)
            {
                result += ComputeIgnoredDollarEquity(stacks, playerIndex);
            }

            return result;
        }
        #endregion Algorithm

        public int MaxPayoutDepth
        {
            get { return _maxPayoutDepth; }
            set { _maxPayoutDepth = value; }
        }

        #region Hybrid Fast ICM
        private void InitializeMinStackCount(int stackCount, double globalProbability)
        {
            double youllNeverGetTheGlobalProbabilityRightOnTheNose = 0.002;
            // The smaller globalProbability is, the shallower the exact recursion. The thresholds
            // are 0.0002, 0.0008, 0.0012 and 0.002, giving depths 3 to 6; anything larger gives 7.
            if (0.1 * youllNeverGetTheGlobalProbabilityRightOnTheNose >= globalProbability)
                _maxPayoutDepth = 3;
            else if (0.4 * youllNeverGetTheGlobalProbabilityRightOnTheNose >= globalProbability)
                _maxPayoutDepth = 4;
            else if (0.6 * youllNeverGetTheGlobalProbabilityRightOnTheNose >= globalProbability)
                _maxPayoutDepth = 5;
            else if (youllNeverGetTheGlobalProbabilityRightOnTheNose >= globalProbability)
                _maxPayoutDepth = 6;
            else
                _maxPayoutDepth = 7;

            // The +2 lets the recursion go one level past the depth before it cuts off. With 2 or
            // fewer players above the depth there is no pruning.
            if (FastICM
                && stackCount > _maxPayoutDepth)
                _minStackCount = _minStackCount = stackCount - _maxPayoutDepth + 2;
            else
                _minStackCount = 0;
        }

        /// <summary>
        /// Approximates the equity of the payouts that the FastICM pruning ignores.
        /// </summary>
        /// <param name="stacks">array of stacks</param>
        /// <param name="playerIndex">player index</param>
        /// <returns>double value of equity value of player at index playerIndex</returns>
        private double ComputeIgnoredDollarEquity(int[] stacks, int playerIndex)
        {
            double equity = 0.0;
            if (MaxPayoutDepth < EquityModelManager.Instance.Payouts.Length)
            {
                // Each place from MaxPayoutDepth onward is shared out heuristically. The loop
                // stops at the last paid place or the last player.
                for (int i = MaxPayoutDepth; i < EquityModelManager.Instance.Payouts.Length && i < stacks.Length; i++)
                {
                    double[] sum = new double[stacks.Length];
                    // The reference is the stack at sorted position i. This relies on
                    // ComputeEquity having sorted the stacks.
                    double m = stacks[i];
                    double sum_max = 0.0;
                    for (int j = 0; j < stacks.Length; j++)
                    {
                        sum[j] = Math.Abs(stacks[j] - m);
                        sum_max = sum_max > sum[j] ? sum_max : sum[j];
                    }

                    double sumall = 0.0;
                    for (int j = 0; j < stacks.Length; j++)
                    {
                        // Weight = largest distance - own distance + m, so stacks closest to m
                        // weigh most. For stacks 60, 30, 10 with m = 30, the distances are 30, 0
                        // and 20, the weights 30, 60 and 40, and the player at index 1 gets 60/130
                        // of payout i.
                        sum[j] = sum_max - sum[j] + m;
                        sumall += sum[j];
                    }
                    equity += EquityModelManager.Instance.Payouts[i] * sum[playerIndex] / sumall;
                }
            }

            return equity;
        }
        #endregion Fast ICM
    }
}
