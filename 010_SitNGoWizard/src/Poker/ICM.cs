/*
 * Computes a player's expected prize money from chip stacks and a payout table, using a recursive
 * model in which each player's chance of taking the next open place equals their share of the
 * remaining chips. ComputeDollarEquity is the entry point: with no payouts it returns the raw chip
 * count, otherwise it weights each place's payout by the probability from ComputeNthPlaceEquityI.
 * In FastICM mode it first sets the shared depth fields from the given probability, sorts a copy
 * of the stacks and checks a shared cache. It then computes only the top places exactly and adds
 * an estimate for the rest from ComputeIgnoredDollarEquity. Payouts, depth fields and cache are
 * static and shared by all calls.
 */
using System;
using System.Collections.Generic;

using System.Linq;

namespace SitNGoWizard.Poker 
{
    public class ICM 
    {
        /// <summary>
        /// Stack count below which ComputeNthPlaceEquityI stops recursing in FastICM mode; set by
        /// InitializeMinStackCount, and 0 turns pruning off.
        /// </summary>
        private static int _minStackCount;

        /// <summary>
        /// With payouts cleared, ComputeDollarEquity returns chip counts until Payouts is set
        /// again; the cache is left as is.
        /// </summary>
        public static void Initialize()
        {
            _payouts = null;
        }

        /// <summary>
        /// Gets or sets whether use FastICM
        /// </summary>
        public static bool FastICM
        {
            get { return _fastICM; }
            set { _fastICM = value; }
        }

        /// <summary>
        /// Dollar payout by placement
        /// </summary>
        public static double[] Payouts
        {
            get { return _payouts; }
            set
            {
                // Copies element by element, so later changes to the caller's array reach neither
                // _payouts nor cache keys, which hold the _payouts reference.
                _payouts = new double[value.Length];
                for (int i = 0; i < value.Length; ++i)
                {
                    _payouts[i] = value[i];
                }
            }
        }

        private static double[]     _payouts = null;

        #region Fields

        public static long          HIT_COUNT = 0;
        private static bool         _fastICM = true;
        /// <summary>
        /// Shared by all calls and only cleared when the depth changes; entries compare by the
        /// contents of payouts, stacks and hero index.
        /// </summary>
        private static Dictionary<StacksEquityKey, double> DollarEquityCache
            = new Dictionary<StacksEquityKey, double>(new StacksEqualityComparer());

        /// <summary>
        /// Number of top places computed exactly in FastICM mode; later places come from
        /// ComputeIgnoredDollarEquity.
        /// </summary>
        private static int          _maxPayoutDepth = 2;

        /// <summary>
        /// Depth the cached values were computed with; -1 matches no depth, so the first fast call
        /// starts with an empty cache.
        /// </summary>
        private static int          _cacheDepth = -1;

        #endregion

        #region Computing

        /// <summary>
        /// This method computes the probability a certain player places at a certain place given the stacks of the players
        /// </summary>
        /// <param name="stacks">Array containing the stacks of the players</param>
        /// <param name="player">The index of the player from the stack array</param>
        /// <param name="nth_place">The placement of the player</param>
        /// <returns>The probability of the selected player to be placed on nth_place</returns>
        private static double ComputeNthPlaceEquity(double[] stacks, int player, int nth_place)
        {
            // First place is the chip share: stacks {50,30,20} give player 0 a chance of 50/100 =
            // 0.5.
            if (nth_place == 1)
            {
                double sum_stacks = 0;

                for (int i = 0; i < stacks.Length; ++i)
                    sum_stacks += stacks[i];

                return stacks[player] / sum_stacks;
            }

            // Otherwise sums, over each other player i taking first, P(i first) times P(player
            // takes place n-1 among the rest). For {50,30,20} and player 2 in second: 0.5*20/50 +
            // 0.3*20/70 ≈ 0.2 + 0.086 = 0.286.
            double equity = 0;

            for (int i = 0; i < stacks.Length; ++i)
            {
                if (i == player)
                    continue;

                // Builds the table without player i; the player's index drops by one when i comes
                // before it, e.g. removing index 0 moves player 2 to index 1.
                double[] new_stacks = new double[stacks.Length - 1];

                int index = 0;
                int new_player = 0;
                for (int j = 0; j < stacks.Length; ++j)
                {
                    if (j == i)
                        continue;

                    new_stacks[index] = stacks[j];

                    if (j == player)
                        new_player = index;

                    ++index;
                }

                // Uses the full table, since this is i's chance of taking first before anyone
                // leaves.
                double equity_i = ComputeNthPlaceEquity(stacks, i, 1);
                double equity_i_player = ComputeNthPlaceEquity(new_stacks, new_player, nth_place - 1);

                double tmp = equity_i * equity_i_player;

                equity = equity + tmp;
            }

            return equity;
        }

        /// <summary>
        /// This method computes the expected dollar value of a certain player given all the current stacks and the current payout structure
        /// </summary>
        /// <param name="stacks">Array containing the stacks of the players</param>
        /// <param name="heroIndex">The index of the player from the stack array</param>
        /// <returns>The dollar value of that player</returns>
        public static double ComputeDollarEquity(int[] stacks, int heroIndex)
        {
            return ComputeDollarEquity(stacks, heroIndex, 1);
        }

        /// <summary>
        /// This method computes the expected dollar value of a certain player given all the current stacks and the current payout structure
        /// </summary>
        /// <param name="stacks">Array containing the stacks of the players</param>
        /// <param name="playerIndex">The index of the player from the stack array</param>
        /// <param name="globalProbability">The probability of the situation, used to limit the computing depth</param>
        /// <returns>The dollar value of that player</returns>
        public static double ComputeDollarEquity(int[] stacks, int playerIndex, double globalProbability)
        {
            // Without payouts the result is in chips, not dollars.
            if (Payouts == null || Payouts.Length == 0)
            {
                return ComputeChipEquity(stacks, playerIndex);
            }

            if (FastICM)
            {
                // Must run first: it sets _maxPayoutDepth and _minStackCount, which the cache
                // check, the pruning and ComputeIgnoredDollarEquity all read.
                InitializeMinStackCount(stacks.Length, globalProbability);

                // The key does not include the depth, so values computed at another depth would be
                // returned for the same key; the whole cache is dropped instead.
                if (_maxPayoutDepth != _cacheDepth)
                {
                    DollarEquityCache.Clear();
                    _cacheDepth = _maxPayoutDepth;
                }

                // heroの残チップ保持
                int hero = stacks[playerIndex];

                // ダミーインスタンス作成
                var copiedStacks = new int[stacks.Length];
                // Sorting a copy keeps the caller's order and lets tables differing only in seat
                // order share one cache entry. IndexOf finds the hero by value, so ties pick the
                // first equal stack; both the recursion and the estimate depend only on stack
                // values, so equal stacks get equal equity.
                Array.Copy(stacks, copiedStacks, stacks.Length);

                // ソート
                Array.Sort<int>(copiedStacks, CompareStacks);

                // ハンドル移動
                playerIndex = System.Array.IndexOf(copiedStacks, hero);

                // キャッシュ検索
                StacksEquityKey key = new StacksEquityKey(Payouts, copiedStacks, playerIndex);

                var returnValue = 0.0;
                // The key holds the payouts, the sorted stacks and the hero position.
                if (DollarEquityCache.TryGetValue(key, out returnValue)) return returnValue;

                // On a miss TryGetValue left returnValue at 0, so if the computation throws, 0 is
                // returned, nothing is cached and the next call retries.
                try
                {
                    // ICM計算
                    returnValue = ComputeDollarEquityI(copiedStacks, playerIndex);

                    // キャッシュへ登録
                    DollarEquityCache.Add(key, returnValue);
                }
                catch
                {
                }

                return returnValue;
            }

            // Without FastICM nothing is sorted, cached, pruned or estimated; the recursion
            // branches over every remaining player at each level, so cost grows fast with player
            // count.
            return ComputeDollarEquityI(stacks, playerIndex);
        }

        /// <summary>
        /// ドル計算対象プレイヤーのチップを返す
        /// </summary>
        /// <param name="stacks">全プレイヤースタック</param>
        /// <param name="heroIndex">ドル計算対象プレイヤー</param>
        /// <returns>ドル計算対象プレイヤーのチップ</returns>
        public static double ComputeChipEquity(int[] stacks, int heroIndex)
        {
            return stacks[heroIndex];         
        }
        
        /// <summary>
        /// 指定順位で入賞する確率を返す
        /// </summary>
        private static double ComputeNthPlaceEquityI(int[] stacks, int player, int nth_place)
        {
            if (nth_place == 1)
            {
                int sum_stacks = 0;
                for (int i = 0; i < stacks.Length; ++i)
                {
                    sum_stacks += stacks[i];
                }

                return (double) stacks[player] / sum_stacks;
            }

            // With N players and depth D the threshold is N-D+2, so only places beyond D hit a
            // smaller table. For N=9, D=7 (threshold 4), place 8 reaches a 3-player table still
            // needing place 2 and returns 0, while place 7 never goes below 4 players.
            if (FastICM && _minStackCount > stacks.Length)
            {
                return 0.0;
            }

            double equity = 0;

            for (int i = 0; i < stacks.Length; ++i)
            {
                if (i == player) continue;

                int[] new_stacks = new int[stacks.Length - 1];

                int index = 0;
                int new_player = 0;

                for (int j = 0; j < stacks.Length; ++j)
                {
                    if (j == i) continue;

                    new_stacks[index] = stacks[j];

                    if (j == player) new_player = index;

                    ++index;
                }

                // Same first-place-then-recurse rule as ComputeNthPlaceEquity, on integer stacks.
                double equity_i = ComputeNthPlaceEquityI(stacks, i, 1);
                double equity_i_player = ComputeNthPlaceEquityI(new_stacks, new_player, nth_place - 1);

                double tmp = equity_i * equity_i_player;

                equity = equity + tmp;
            }

            return equity;
        }
        
        /// <summary>
        /// Reversed comparison sorts largest stack first.
        /// </summary>
        private static int CompareStacks(int x, int y)
        {
            if (x > y) return -1;
            if (x < y) return 1;
            return 0;
        }


        public static double ComputeDollarEquityI(int[] stacks, int playerIndex)
        {
            if (playerIndex >= stacks.Length)
            {
                return 0;
            }

            // A player without chips is taken to finish last of the N listed: with 3 stacks and at
            // least 3 paid places the result is Payouts[2]; with more stacks than payouts that
            // place pays nothing.
            if (stacks[playerIndex] < 1)
            {
                if (stacks.Length > _payouts.Length)
                {
                    return 0;
                }

                return Payouts[stacks.Length - 1];
            }
            
            double dollarEquity = 0;

            // Stops when players or paid places run out; in FastICM mode places past the depth add
            // 0 here.
            for (int placement = 0; placement < stacks.Length && placement < Payouts.GetLength(0); ++placement)
            {
                dollarEquity += Payouts[placement] * ComputeNthPlaceEquityI(stacks, playerIndex, placement + 1);
            }

            // Adds back an estimate for the places the pruning cut off.
            if (FastICM)
            {
                dollarEquity += ComputeIgnoredDollarEquity(stacks, playerIndex);
            }

            return dollarEquity;
        }

        /// <summary>
        /// The FastICM path overwrites this on each ComputeDollarEquity call, so a set value lasts
        /// only until the next such call.
        /// </summary>
        public static int MaxPayoutDepth
        {
            set { _maxPayoutDepth = value; }
            get { return _maxPayoutDepth; }
        }

        private static void InitializeMinStackCount(int stackCount, double globalProbability)
        {
            // Lower probability means fewer exact places and less work; 0.01 gives depth 4.
            if (globalProbability <= 0.005)
                _maxPayoutDepth = 3;
            else if (globalProbability <= 0.02)
                _maxPayoutDepth = 4;
            else if (globalProbability <= 0.03)
                _maxPayoutDepth = 5;
            else if (globalProbability <= 0.05)
                _maxPayoutDepth = 6;
            else
                _maxPayoutDepth = 7;

            // 9 players at depth 7 give 9-7+2 = 4; with 7 or fewer players no place is cut off, so
            // pruning is off.
            if (FastICM && stackCount > _maxPayoutDepth)
            {
                _minStackCount = stackCount - _maxPayoutDepth + 2;
            }
            else
            {
                _minStackCount = 0;
            }
        }

        /// <summary>
        /// Estimates each place from MaxPayoutDepth on without recursion: players whose stacks are
        /// closest to the stack at that index weigh most, normalised over all players. It relies on
        /// stacks sorted largest first, as the FastICM path supplies them.
        /// </summary>
        public static double ComputeIgnoredDollarEquity(int[] stacks, int playerIndex)
        {
            double dollarEquity = 0.0;

            if (MaxPayoutDepth < _payouts.Length)
            {
                for (int placement = MaxPayoutDepth; placement < _payouts.Length && placement < stacks.Length; ++placement)
                {
                    double[] temp = new double[stacks.Length];
                    double chips = stacks[placement];

                    double max = 0.0;
                    for (int i = 0; i < stacks.Length; ++i)
                    {
                        temp[i] = Math.Abs(stacks[i] - chips);
                        max = max > temp[i] ? max : temp[i];
                    }

                    double sum = 0.0;
                    for (int i = 0; i < stacks.Length; ++i)
                    {
                        // For {900,500,300,200} and place index 3, chips 200 give distances
                        // {700,300,100,0}, weights {200,600,800,900}, sum 2500, so index 3 gets
                        // 900/2500 = 0.36 of Payouts[3].
                        temp[i] = max - temp[i] + chips;
                        sum += temp[i];
                    }

                    dollarEquity += _payouts[placement] * temp[playerIndex] / sum;
                }


            }

            return dollarEquity;
        }

        

        #endregion
    }

    /// <summary>
    /// Holds the arrays by reference, so changing one after the key is stored changes what the key
    /// matches.
    /// </summary>
    public class StacksEquityKey
    {
        public int[] Stacks { get; private set; }
        public int PlayerIndex { get; private set; }

        public StacksEquityKey(int[] stacks, int playerIndex)
        {
            Stacks = stacks;
            PlayerIndex = playerIndex;
        }
        public double[] Payouts { get; private set; }
        public StacksEquityKey(double[] payouts, int[] stacks, int playerIndex)
            : this(stacks, playerIndex)
        {
            Payouts = payouts;
        }
    }

    public class StacksEqualityComparer : IEqualityComparer<StacksEquityKey>
    {
        /// <summary>
        /// Equal only with the same hero index and element-wise equal stacks and payouts; a null
        /// payouts array counts as empty.
        /// </summary>
        public bool Equals(StacksEquityKey x, StacksEquityKey y)
        {
            if (x.PlayerIndex != y.PlayerIndex || x.Stacks.Length != y.Stacks.Length) return false;
            if (!System.Linq.Enumerable.SequenceEqual(x.Payouts ?? new double[0], y.Payouts ?? new double[0])) return false;

            for (int i = 0; i < x.Stacks.Length; ++i)
            {
                if (x.Stacks[i] != y.Stacks[i]) return false;
            }

            return true;
        }

        /// <summary>
        /// Hash uses hero index and stacks only; keys differing only in payouts share a hash and
        /// are told apart by Equals.
        /// </summary>
        public int GetHashCode(StacksEquityKey obj)
        {
            int hash = 17;
            hash = hash * 23 + obj.PlayerIndex;
            for (int i = 0; i < obj.Stacks.Length; ++i)
            {
                hash = hash * 23 + obj.Stacks[i];
            }

            return hash;
        }
    }
}
