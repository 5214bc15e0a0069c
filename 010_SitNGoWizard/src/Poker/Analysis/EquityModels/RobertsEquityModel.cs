/*
 * Estimates a tournament player's share of the prize pool from chip stacks with an ICM-style
 * finishing-order model. ComputeEquity drops stacks of zero or less, sorts the rest descending,
 * checks a cache, then subtracts the last surviving place's payout from every paid place so that
 * only the differences are modelled. For each player moved to the front by PermuteStacks, repeated
 * elimination steps remove one expected loser at a time. This gives the chance that the front
 * player finishes in each place from last to second, and first place takes the remainder. Each
 * place's column is corrected to sum to 1 across players, and the place probabilities are weighted
 * by the payouts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SitNGoWizard.Poker.Analysis;
using System.Collections.Concurrent;
using System.Management;
using SitNGoWizard.Holdem;

namespace SitNGoWizard.Poker.Analysis.EquityModels
{
    /// <summary>
    /// Payouts come from the shared EquityModelManager.Instance, and results are kept in
    /// equityCache from EquityModelBase, keyed by payouts, sorted stacks and seat position.
    /// </summary>
    public class RobertsEquityModel : EquityModelBase
    {
        #region Constructors (1) 

        public RobertsEquityModel()
            : base()
        {
        }

        #endregion Constructors 

        #region Methods (8) 

        // Public Methods (2) 

        public override double ComputeEquity(int[] stacks, int playerIndex, double globalProbability)
        {
            // A stack of zero or less means the player is out, and with n entries in stacks that
            // player is paid for place n. For example, 3 entries and payouts {0.5, 0.3, 0.2}
            // return 0.2, while 4 entries return 0 because place 4 is unpaid.
            if (0 >= stacks[playerIndex])
            {
                if (stacks.Length > EquityModelManager.Instance.Payouts.Length)
                {
                    return 0.0;
                }
                return EquityModelManager.Instance.Payouts[stacks.Length - 1];
            }
            // Sort stacks so we have descending chip stacks
            var descendingStacks = from s in stacks where (0 < s) orderby s descending select s;
            // Only positive stacks enter the model, so busted players neither take a place nor
            // shift the payout split.
            var sorted = new List<int>();
            foreach (var startingStack  in descendingStacks)
            {
                sorted.Add(startingStack);
            }

            // Determine playerIndex position in the sorted stacks we are going to compute
            int stack = stacks[playerIndex];
            // The player's index becomes the first sorted position holding an equal stack, so
            // players with equal stacks map to the same position and to one cache entry.
            for (int i = 0; i < stacks.Length; i++)
            {
                if (sorted[i] == stack)
                {
                    playerIndex = i;
                    break;
                }
            }

            // Look for equity in cache
            var skey = new StacksEquityKey(EquityModelManager.Instance.Payouts, sorted.ToArray(), playerIndex);
            double equity = 0.0;
            // On a miss TryGetValue leaves equity at 0.0, which is also what is returned if the
            // computation below throws.
            if (equityCache.TryGetValue(skey, out equity))
            {
                return equity;
            }

            double[] s2 = new double[sorted.Count];
            for (int i = 0; i < sorted.Count; i++)
            {
                s2[i] = Convert.ToDouble(sorted[i]);
            }
            double[] p;
            double p1 = 0.0;
            // With more survivors than payouts, the table is used unchanged and unpaid places
            // weigh nothing. Otherwise every survivor is sure of at least the payout for place
            // sorted.Count, so that amount is taken out as p1 and added back afterwards. For
            // example, payouts {0.5, 0.3, 0.2} with 3 players give p1 = 0.2 and p = {0.3, 0.1}.
            if (EquityModelManager.Instance.Payouts.Length < sorted.Count)
            {
                p = EquityModelManager.Instance.Payouts;
            }
            else
            {
                p1 = EquityModelManager.Instance.Payouts[sorted.Count - 1];
                p = new double[sorted.Count - 1];
                for (int i = 0; i < p.Length; i++)
                {
                    p[i] = EquityModelManager.Instance.Payouts[i] - p1;
                }
            }
            try
            {
                // Only a completed computation is cached; an exception is swallowed and leaves
                // nothing in the cache.
                equity = ComputeEquityOptimized(s2, p, playerIndex) + p1;
                // Cache the result
                equityCache.TryAdd(skey, equity);
            }
            catch { }

            if (0.01 > equity)
            {
                Console.Write("");
            }
            return equity;
        }

        /// <summary>
        /// Returns one seat's value from the full equity vector; the payouts are already adjusted
        /// by the caller and no p1 is added back.
        /// </summary>
        private double ComputeEquity(double[] stacks, double[] payouts, int playerIndex)
        {
            double[] eqs = ComputeAllEquities(stacks, payouts);
            return eqs[playerIndex];
        }

        /// <summary>
        /// Uses the same place-probability chain as the private ComputeAllEquities, but only
        /// playerIndex's row gets the floating-point correction and only that player's equity is
        /// summed.
        /// </summary>
        private double ComputeEquityOptimized(double[] stacks, double[] payouts, int playerIndex)
        {
            var probabilities = new double[stacks.Length, stacks.Length];
            for (int pnum = 0; pnum < stacks.Length; pnum++)
            {
                // Row pnum holds the chance that player pnum finishes in each place, with index 0
                // being first.
                double[] s = PermuteStacks(pnum, stacks);
                double current = 0.0;
                double p1 = 0.0;
                // Places are filled from last to second. Each step returns the chance p1 that the
                // front player goes out next, plus the expected stacks of the survivors, so the
                // place chance is p1 times the chance of not having gone out in an earlier step.
                for (int place = stacks.Length - 1; place > 0; place--)
                {
                    // Compute probability of this player finishing in this place
                    p1 = 0.0;
                    s = ICMAdaptedStepOptimized(s, out p1);
                    current = 0.0;
                    for (int p = 0; p < stacks.Length; p++)
                    {
                        current += probabilities[pnum, p];
                    }
                    // For example, with three players, p1 = 0.3 at last place and then p1 = 0.4
                    // give 0.3 and 0.4 × 0.7 = 0.28, which leaves 0.42 for first.
                    probabilities[pnum, place] = p1 * (1 - current);
                }
                current = 0.0;
                for (int p = 1; p < stacks.Length; p++)
                {
                    current += probabilities[pnum, p];
                }
                // First place takes whatever the later places leave, so each row sums to 1 before
                // correction.
                probabilities[pnum, 0] = 1 - current;
            }
            // Tally up total probability
            var total = new double[stacks.Length];
            for (int p = 0; p < stacks.Length; p++)
            {
                total[p] = 0.0;
                for (int pnum = 0; pnum < stacks.Length; pnum++)
                {
                    total[p] += probabilities[pnum, p];
                }
            }
            // Account for floating-point inaccuracy
            double correction = 1.0 / Convert.ToDouble(stacks.Length);
            // Each place's column should sum to 1 across players. A column totalling 1.03 with 3
            // players takes 0.01 from this player's entry, its equal share of the excess.
            for (int p = 0; p < stacks.Length; p++)
            {
                probabilities[playerIndex, p] -= correction * (total[p] - 1.0);
            }

            double eq = 0.0;
            // Places beyond payouts.Length contribute nothing.
            for (int p = 0; p < payouts.Length; p++)
            {
                eq += payouts[p] * probabilities[playerIndex, p];
            }
            return eq;
        }

        /// <summary>
        /// Public variant for the whole table. Stacks are used in the given order, without the zero
        /// filtering, sorting or caching of ComputeEquity, and the same payout split is applied
        /// before p1 is added back to every entry.
        /// </summary>
        public double[] ComputeAllEquities(int[] stacks)
        {
            double[] s = new double[stacks.Length];
            for (int i = 0; i < stacks.Length; i++)
            {
                s[i] = Convert.ToDouble(stacks[i]);
            }
            double[] p;
            double p1 = 0.0;
            if (EquityModelManager.Instance.Payouts.Length < stacks.Length)
            {
                p = EquityModelManager.Instance.Payouts;
            }
            else
            {
                p1 = EquityModelManager.Instance.Payouts[stacks.Length - 1];
                p = new double[stacks.Length - 1];
                for (int i = 0; i < p.Length; i++)
                {
                    p[i] = EquityModelManager.Instance.Payouts[i] - p1;
                }
            }
            double[] equities = ComputeAllEquities(s, p);
            for (int i = 0; i < equities.Length; i++)
            {
                equities[i] += p1;
            }
            return equities;
        }

        // Private Methods (6) 

        // An equity calculator using ICM adapted Malmuth-Harville calculator
        private double[] ComputeAllEquities(double[] stacks, double[] payouts)
        {
            // Builds the same per-player place table as ComputeEquityOptimized, then corrects
            // every player's entry in each column and returns all equities in input order.
            double current = 0.0;
            var probabilities = new double[stacks.Length, stacks.Length];
            for (int pnum = 0; pnum < stacks.Length; pnum++)
            {
                double[] s = PermuteStacks(pnum, stacks);
                for (int place = stacks.Length - 1; place > 0; place--)
                {
                    // Compute probability of this player finishing in this place
                    double p1 = 0.0;
                    s = ICMAdaptedStep(s, out p1);
                    current = 0.0;
                    for (int p = 0; p < stacks.Length; p++)
                    {
                        current += probabilities[pnum, p];
                    }
                    probabilities[pnum, place] = p1 * (1 - current);
                }
                current = 0.0;
                for (int p = 1; p < stacks.Length; p++)
                {
                    current += probabilities[pnum, p];
                }
                probabilities[pnum, 0] = 1 - current;
            }
            // Tally up total probability
            double correction = 1.0 / Convert.ToDouble(stacks.Length);
            var totals = new double[stacks.Length];
            for (int p = 0; p < stacks.Length; p++)
            {
                totals[p] = 0.0;
                for (int pnum = 0; pnum < stacks.Length; pnum++)
                {
                    totals[p] += probabilities[pnum, p];
                }
            }
            // Account for floating-point inaccuracy
            for (int p = 0; p < stacks.Length; p++)
            {
                // Every entry in a column moves by the same amount, so each column sums to exactly
                // 1 afterwards, while rows need no longer sum exactly to 1.
                for (int pnum = 0; pnum < stacks.Length; pnum++)
                {
                    probabilities[pnum, p] -= correction * (totals[p] - 1.0);
                }
            }
            // Compute player equities
            var equities = new double[stacks.Length];
            for (int pnum = 0; pnum < stacks.Length; pnum++)
            {
                equities[pnum] = 0.0;
                for (int p = 0; p < payouts.Length; p++)
                {
                    equities[pnum] += payouts[p] * probabilities[pnum, p];
                }
            }
            return equities;
        }

        /// <summary>
        /// Performs one elimination step with the front seat kept at index 0. Inverse stacks make
        /// short stacks the likely next losers: with s = 1/x, b[i] is proportional to s_i² × (sum
        /// of s − s_i). For x = {2, 1, 1}, s = {0.5, 1, 1}, b ≈ {0.143, 0.429, 0.429}, so p1 ≈
        /// 0.143.
        /// </summary>
        private double[] ICMAdaptedStep(double[] x, out double p1)
        {
            var scaled_x = new double[x.Length];
            for (int i = 0; i < x.Length; i++)
            {
                scaled_x[i] = 1.0 / x[i];
            }
            double total = scaled_x.Sum();
            var a = new double[x.Length];
            for (int i = 0; i < x.Length; i++)
            {
                a[i] = scaled_x[i] * scaled_x[i] * (total - scaled_x[i]);
            }
            var b = new double[x.Length];
            double denom = a.Sum();
            for (int i = 0; i < x.Length; i++)
            {
                b[i] = a[i] / denom;
            }
            double[] x_prime = new double[x.Length];
            double[,] mat = new double[x.Length - 1, x.Length - 1];
            for (int i = 1; i < x.Length; i++)
            {
                for (int j = 0; j < x.Length; j++)
                {
                    // When player i goes out, its chips are shared among the others in proportion
                    // to their inverse stacks, so the chip total is kept. With x = {2, 1, 1} and i
                    // = 1, the front seat gets 2 + 0.5/1.5 ≈ 2.333 and seat 2 gets 1 + 1/1.5 ≈
                    // 1.667.
                    x_prime[j] = x[j] + x[i] * scaled_x[j] / (total - scaled_x[i]);
                }
                x_prime[i] = 0.0;
                // The front seat's value is swapped for Double.MaxValue so the descending sort
                // keeps it at index 0, and is then restored. The zeroed loser sorts last and is
                // dropped when only the first x.Length - 1 entries are copied into the row.
                double temp = x_prime[0];
                x_prime[0] = Double.MaxValue;
                // Sort x_prime
                Array.Sort(x_prime);
                x_prime = x_prime.Reverse().ToArray();
                x_prime[0] = temp;
                for (int j = 0; j < x.Length - 1; j++)
                {
                    mat[i - 1, j] = x_prime[j];
                }
            }
            var p = new double[x.Length - 1];
            // p averages the rows, weighted by each other seat's chance of going out, and divides
            // by 1 − b[0] because the front seat is assumed to survive. In the example both rows
            // are {2.333, 1.667}, which is the value returned.
            for (int j = 0; j < x.Length - 1; j++)
            {
                for (int i = 0; i < x.Length - 1; i++)
                {
                    p[j] += b[i + 1] * mat[i, j];
                }
                p[j] /= 1.0 - b[0];
            }
            p1 = b[0];
            return p;
        }

        /// <summary>
        /// Performs the same computation as ICMAdaptedStep, statement for statement.
        /// </summary>
        private double[] ICMAdaptedStepOptimized(double[] x, out double p1)
        {
            var scaled_x = new double[x.Length];
            for (int i = 0; i < x.Length; i++)
            {
                scaled_x[i] = 1.0 / x[i];
            }
            double total = scaled_x.Sum();
            var a = new double[x.Length];
            for (int i = 0; i < x.Length; i++)
            {
                a[i] = scaled_x[i] * scaled_x[i] * (total - scaled_x[i]);
            }
            var b = new double[x.Length];
            double denom = a.Sum();
            for (int i = 0; i < x.Length; i++)
            {
                b[i] = a[i] / denom;
            }
            double[] x_prime = new double[x.Length];
            double[,] mat = new double[x.Length - 1, x.Length - 1];
            for (int i = 1; i < x.Length; i++)
            {
                for (int j = 0; j < x.Length; j++)
                {
                    x_prime[j] = x[j] + x[i] * scaled_x[j] / (total - scaled_x[i]);
                }
                x_prime[i] = 0.0;
                double temp = x_prime[0];
                x_prime[0] = Double.MaxValue;
                // Sort x_prime
                Array.Sort(x_prime);
                x_prime = x_prime.Reverse().ToArray();
                x_prime[0] = temp;
                for (int j = 0; j < x.Length - 1; j++)
                {
                    mat[i - 1, j] = x_prime[j];
                }
            }
            var p = new double[x.Length - 1];
            for (int j = 0; j < x.Length - 1; j++)
            {
                for (int i = 0; i < x.Length - 1; i++)
                {
                    p[j] += b[i + 1] * mat[i, j];
                }
                p[j] /= 1.0 - b[0];
            }
            p1 = b[0];
            return p;
        }

        /// <summary>
        /// Moves seat i to the front and keeps the others in their order: i = 2 and x = {a, b, c,
        /// d} give {c, a, b, d}.
        /// </summary>
        private double[] PermuteStacks(int i, double[] x)
        {
            var y = new double[x.Length];
            for (int j = 0; j < x.Length; j++)
            {
                if (0 == j)
                {
                    y[0] = x[i];
                }
                else if (i < j)
                {
                    y[j] = x[j];
                }
                else
                {
                    y[j] = x[j - 1];
                }
            }
            return y;
        }
        #endregion Methods 
    }
}
