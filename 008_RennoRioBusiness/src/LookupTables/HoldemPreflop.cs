/*
 * Builds a fixed lookup from each HolecardClassifications value to a decimal and answers queries
 * against it. The static constructor fills one shared ConcurrentDictionary once, before the class
 * is first used, and GetProbability on any instance then reads that same table by key. Nothing in
 * the class writes to the table after construction. Callers therefore only ever see the values set
 * below: 0.45m for the doubled-letter keys such as hAA, 0.30m for keys ending in s, and 0.90m for
 * the rest. A key with no entry makes the lookup throw instead of returning a default.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace RennoRio.Business.LookupTables
{
    /// <summary>
    /// Holds no per-instance state, so every instance behaves the same. The only data lives in the
    /// static dictionary, and creating many instances costs nothing beyond the objects themselves.
    /// </summary>
    public class HoldemPreflop
    {
        #region Static Fields

        /// <summary>
        /// Shared by all instances and filled only by the static constructor. ConcurrentDictionary
        /// supports several threads reading at once without extra locking, and once the constructor
        /// finishes, the class itself only reads from it.
        /// </summary>
        private static ConcurrentDictionary<HolecardClassifications, decimal> _cachedProbabilities;

        #endregion

        #region Instances Methods

        /// <summary>
        /// Returns the stored value for the given classification by direct key lookup, with no
        /// computation or fallback. For example, hK7s gives 0.30m, hK7 gives 0.90m and h77 gives
        /// 0.45m.
        /// </summary>
        public decimal GetProbability(HolecardClassifications cards)
        {
            // The indexer throws KeyNotFoundException when the key is absent, such as a value cast
            // from an integer that no TryAdd below covers. Callers wanting a default must catch
            // that exception or check first.
            return _cachedProbabilities[cards];
        }

        #endregion

        #region Static Constructors

        /// <summary>
        /// Runs once per application domain, before the first access to the class. The runtime
        /// makes other threads wait for it to finish, so no caller can see a half-filled table. If
        /// it threw, every later use of the type would throw TypeInitializationException.
        /// </summary>
        static HoldemPreflop()
        {
            // The dictionary must exist before the first TryAdd, so it is created here at the
            // start of the constructor, keeping creation and filling in one place and in a fixed
            // order.
            _cachedProbabilities = new ConcurrentDictionary<HolecardClassifications, decimal>();
            // Entries are grouped by a shared letter. Each group opens with its doubled-letter
            // key, then lists the keys combining that letter with each letter not yet covered, the
            // s form first and the plain form second. Across all groups this gives 13 doubled
            // keys, 78 s keys and 78 plain keys, 169 entries in all.
            _cachedProbabilities.TryAdd(HolecardClassifications.hAA, 0.45m);
            // TryAdd returns false and leaves the existing value in place if the key is already
            // present. The result is ignored, so a repeated key anywhere in this list would
            // silently keep its first value rather than fail.
            _cachedProbabilities.TryAdd(HolecardClassifications.hA2s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA2, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA3s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA3, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA4s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA4, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA5s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA5, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA6s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA6, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA7s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA7, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA8s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA8, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA9s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hA9, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hATs, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hAT, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hAJs, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hAJ, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hAQs, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hAQ, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hAKs, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hAK, 0.90m);

            // Covers the 2 keys: h22 first, then each letter from 3 to K combined with 2. The A
            // and 2 combination does not appear here because the first group already added it as
            // hA2s and hA2. In every name, the letter that comes later in the order 2 to A is
            // written first.
            _cachedProbabilities.TryAdd(HolecardClassifications.h22, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h32s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h32, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h42s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h42, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h52s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h52, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h62s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h62, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h72s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h72, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h82s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h82, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h92s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h92, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT2s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT2, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ2s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ2, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ2s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ2, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK2s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK2, 0.90m);

            // Same layout for 3: h33, then 4 through K with 3. Combinations of 3 with A and 2
            // already exist as hA3, hA3s, h32 and h32s, so each group is two entries shorter than
            // the one before.
            _cachedProbabilities.TryAdd(HolecardClassifications.h33, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h43s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h43, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h53s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h53, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h63s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h63, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h73s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h73, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h83s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h83, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h93s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h93, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT3s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT3, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ3s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ3, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ3s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ3, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK3s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK3, 0.90m);

            _cachedProbabilities.TryAdd(HolecardClassifications.h44, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h54s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h54, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h64s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h64, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h74s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h74, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h84s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h84, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h94s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h94, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT4s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT4, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ4s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ4, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ4s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ4, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK4s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK4, 0.90m);

            // The 5 group holds h55 plus sixteen entries for 6, 7, 8, 9, T, J, Q and K.
            // GetProbability(h75s) returns 0.30m from here.
            _cachedProbabilities.TryAdd(HolecardClassifications.h55, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h65s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h65, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h75s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h75, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h85s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h85, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h95s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h95, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT5s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT5, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ5s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ5, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ5s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ5, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK5s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK5, 0.90m);

            _cachedProbabilities.TryAdd(HolecardClassifications.h66, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h76s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h76, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h86s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h86, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h96s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h96, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT6s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT6, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ6s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ6, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ6s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ6, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK6s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK6, 0.90m);

            _cachedProbabilities.TryAdd(HolecardClassifications.h77, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h87s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h87, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h97s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h97, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT7s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT7, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ7s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ7, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ7s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ7, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK7s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK7, 0.90m);

            // The 8 group holds h88 plus ten entries for 9, T, J, Q and K. Entries such as h86
            // were added in earlier groups, under the lower letter.
            _cachedProbabilities.TryAdd(HolecardClassifications.h88, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h98s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.h98, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT8s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT8, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ8s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ8, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ8s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ8, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK8s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK8, 0.90m);

            _cachedProbabilities.TryAdd(HolecardClassifications.h99, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT9s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hT9, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ9s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJ9, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ9s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQ9, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK9s, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hK9, 0.90m);

            // From TT onward only the letters J, Q and K remain to combine. GetProbability(hJT)
            // would return 0.90m from this group and GetProbability(hJTs) 0.30m.
            _cachedProbabilities.TryAdd(HolecardClassifications.hTT, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJTs, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hJT, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQTs, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQT, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hKTs, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hKT, 0.90m);

            _cachedProbabilities.TryAdd(HolecardClassifications.hJJ, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQJs, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hQJ, 0.90m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hKJs, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hKJ, 0.90m);

            // Only the K combination is left for Q, so this group has just hQQ, hKQs and hKQ.
            _cachedProbabilities.TryAdd(HolecardClassifications.hQQ, 0.45m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hKQs, 0.30m);
            _cachedProbabilities.TryAdd(HolecardClassifications.hKQ, 0.90m);

            // hKK stands alone because every K combination was added in earlier groups. After this
            // line the table holds all 169 keys and is never changed again within the class.
            _cachedProbabilities.TryAdd(HolecardClassifications.hKK, 0.45m);
        }

        #endregion
    }
}
