/*
 * Selects the current player's hands through the hand selector and narrows them with one of fifty
 * numbered filter stages. The constructor fills a dictionary that maps each number from 0 to 49 to
 * a delegate wrapping a private filter method. GetFilteredHands looks the number up and invokes
 * the delegate on the selected array. Stages build their result with a LINQ Where over that array,
 * using either a Matches predicate method or a filter object configured with sets of hand types
 * and integers. An unregistered number yields null instead of a list.
 */
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LeakBusterLimit.Logic
{
    /// <summary>
    /// Provides all 50 filter implementations for Step 6 of LeakBuster Limit.
    /// Each filter returns a collection of filtered IHM2PlayerHand objects.
    /// </summary>
    public partial class HandsStep6Filters
    {
        #region Static Data Sets
        
        /// <summary>
        /// These static readonly sets are shared by every instance; readonly fixes only the
        /// reference, so the contents of each set can still change.
        /// </summary>
        private static readonly HashSet<MadeHandType> handTypeSetA;
        private static readonly HashSet<MadeHandType> handTypeSetB;
        private static readonly HashSet<PositionType> firstRaiserPositions;
        private static readonly HashSet<PreflopActionFacingPlayerType> facingActionSetA;
        private static readonly HashSet<PreflopActionFacingPlayerType> facingActionSetB;
        private static readonly HashSet<StreetType> streetSetA;
        private static readonly HashSet<StreetType> streetSetB;
        private static readonly HashSet<StreetType> streetSetC;
        private static readonly HashSet<StreetType> streetSetD;
        private static readonly Dictionary<string, bool> stringFlagMapA;
        private static readonly HashSet<string> stringSetA;
        private static readonly HashSet<string> stringSetB;
        private static readonly HashSet<string> stringSetC;
        private static readonly Dictionary<string, bool> stringFlagMapB;
        private static readonly HashSet<string> stringSetD;
        private static readonly HashSet<string> stringSetE;
        private static readonly HashSet<string> stringSetF;
        #endregion

        #region Filter Stages
        /// <summary>
        /// Keyed by filter number. Dictionary.Add throws on a duplicate key, so each number can be
        /// registered only once, and stages are found by exact key rather than by position.
        /// </summary>
        private readonly Dictionary<int, FilterStage> filterStages;
        #endregion

        #region Constructor
        /// <summary>
        /// Registration runs once per instance, and each lambda captures this, which lets the stage
        /// methods be instance members.
        /// </summary>
        public HandsStep6Filters()
        {
            filterStages = new Dictionary<int, FilterStage>();
            RegisterFilterStages();
        }
        /// <summary>
        /// Registers keys 0 through 49. Keys 2, 4 and 5 map to methods that build configured filter
        /// objects; the rest map to FilterStage methods. A new stage needs both a key here and its
        /// method.
        /// </summary>
        private void RegisterFilterStages()
        {
            filterStages.Add(0, hands => FilterStage00(hands));
            filterStages.Add(1, hands => FilterStage01(hands));
            filterStages.Add(2, hands => FilterByMadeHandTypes(hands));
            filterStages.Add(3, hands => FilterStage03(hands));
            filterStages.Add(4, hands => FilterByMadeHandTypesAndSeats(hands));
            filterStages.Add(5, hands => FilterBySeatsAndMadeHandTypes(hands));
            filterStages.Add(6, hands => FilterStage06(hands));
            filterStages.Add(7, hands => FilterStage07(hands));
            filterStages.Add(8, hands => FilterStage08(hands));
            filterStages.Add(9, hands => FilterStage09(hands));
            filterStages.Add(10, hands => FilterStage10(hands));
            filterStages.Add(11, hands => FilterStage11(hands));
            filterStages.Add(12, hands => FilterStage12(hands));
            filterStages.Add(13, hands => FilterStage13(hands));
            filterStages.Add(14, hands => FilterStage14(hands));
            filterStages.Add(15, hands => FilterStage15(hands));
            filterStages.Add(16, hands => FilterStage16(hands));
            filterStages.Add(17, hands => FilterStage17(hands));
            filterStages.Add(18, hands => FilterStage18(hands));
            filterStages.Add(19, hands => FilterStage19(hands));
            filterStages.Add(20, hands => FilterStage20(hands));
            filterStages.Add(21, hands => FilterStage21(hands));
            filterStages.Add(22, hands => FilterStage22(hands));
            filterStages.Add(23, hands => FilterStage23(hands));
            filterStages.Add(24, hands => FilterStage24(hands));
            filterStages.Add(25, hands => FilterStage25(hands));
            filterStages.Add(26, hands => FilterStage26(hands));
            filterStages.Add(27, hands => FilterStage27(hands));
            filterStages.Add(28, hands => FilterStage28(hands));
            filterStages.Add(29, hands => FilterStage29(hands));
            filterStages.Add(30, hands => FilterStage30(hands));
            filterStages.Add(31, hands => FilterStage31(hands));
            filterStages.Add(32, hands => FilterStage32(hands));
            filterStages.Add(33, hands => FilterStage33(hands));
            filterStages.Add(34, hands => FilterStage34(hands));
            filterStages.Add(35, hands => FilterStage35(hands));
            filterStages.Add(36, hands => FilterStage36(hands));
            filterStages.Add(37, hands => FilterStage37(hands));
            filterStages.Add(38, hands => FilterStage38(hands));
            filterStages.Add(39, hands => FilterStage39(hands));
            filterStages.Add(40, hands => FilterStage40(hands));
            filterStages.Add(41, hands => FilterStage41(hands));
            filterStages.Add(42, hands => FilterStage42(hands));
            filterStages.Add(43, hands => FilterStage43(hands));
            filterStages.Add(44, hands => FilterStage44(hands));
            filterStages.Add(45, hands => FilterStage45(hands));
            filterStages.Add(46, hands => FilterStage46(hands));
            filterStages.Add(47, hands => FilterStage47(hands));
            filterStages.Add(48, hands => FilterStage48(hands));
            filterStages.Add(49, hands => FilterStage49(hands));
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// fullRing and is6Max go straight to the selector, and filterNo picks the stage. For
        /// example, filterNo 3 runs FilterStage03 on the selected array, while 50 or -1 returns
        /// null.
        /// </summary>
        public List<IHM2PlayerHand> GetFilteredHands(int filterNo, bool fullRing, bool is6Max)
        {
            // Read from the module singleton on every call, so the result follows the latest
            // selection instead of a cached one.
            var h2ls = LeakBusterLimitModule.Instance.SelectedPlayerHands;
            // The two values form a range from a fixed early base date up to the moment of the
            // call. The end is taken fresh each time.
            var d1 = new DateTime(1900, 01, 01);
            var d2 = DateTime.Now;

            // ToArray materialises the selection once, so the stage predicates run over a fixed
            // array instead of re-running the query.
            var hands = HandQueries.HandSelector.SelectHands(is6Max, fullRing, true, d1, d2, Resources2.StringTable.GetString(154968), null, -1, h2ls.ToList()).ToArray();

            // ContainsKey guards the indexer, which would throw KeyNotFoundException for an
            // unknown number. Callers must handle the null this returns instead.
            return filterStages.ContainsKey(filterNo) ? filterStages[filterNo](hands) : null;
        }
        #endregion
        #region Filter Implementations
        /// <summary>Filter 0</summary>
        private List<IHM2PlayerHand> FilterStage00(IHM2PlayerHand[] hs)
        {
            // The method group applies MatchesStage00 to each hand. ToList forces evaluation, so
            // the caller gets a new list, which is empty when nothing matches.
            return hs.Where(MatchesStage00).ToList();
        }

        /// <summary>Filter 1</summary>
        private List<IHM2PlayerHand> FilterStage01(IHM2PlayerHand[] hs)
        {
            return hs.Where(MatchesStage01).ToList();
        }

        /// <summary>Filter 2</summary>
        private List<IHM2PlayerHand> FilterByMadeHandTypes(IHM2PlayerHand[] hs)
        {
            // A new filter is created on each call, so its sets are never shared between calls.
            // Fourteen turn made-hand values are given by their numeric enum values.
            var filter = new MadeHandTypeFilter();
            filter.TurnMadeHands = new HashSet<MadeHandType>
            {
                (MadeHandType)0, (MadeHandType)10, (MadeHandType)11, (MadeHandType)21, (MadeHandType)22,
                (MadeHandType)24, (MadeHandType)25, (MadeHandType)26, (MadeHandType)27, (MadeHandType)28,
                (MadeHandType)29, (MadeHandType)30, (MadeHandType)31, (MadeHandType)32
            };
            // filter.Matches is passed as the predicate, and only the hands it accepts are kept.
            return hs.Where(filter.Matches).ToList();
        }

        /// <summary>Filter 3</summary>
        private List<IHM2PlayerHand> FilterStage03(IHM2PlayerHand[] hs)
        {
            return hs.Where(MatchesStage03).ToList();
        }

        /// <summary>Filter 4</summary>
        private List<IHM2PlayerHand> FilterByMadeHandTypesAndSeats(IHM2PlayerHand[] hs)
        {
            // Both sets are assigned before Matches runs. Four turn hand types are paired with
            // five integer street values.
            var filter = new CombinedHandTypeAndSeatFilter();
            filter.TurnMadeHands = new HashSet<MadeHandType> { (MadeHandType)26, (MadeHandType)27, (MadeHandType)28, (MadeHandType)29 };
            filter.StreetValues = new HashSet<int> { 11, 16, 21, 33, 44 };
            return hs.Where(filter.Matches).ToList();
        }

        /// <summary>Filter 5</summary>
        private List<IHM2PlayerHand> FilterBySeatsAndMadeHandTypes(IHM2PlayerHand[] hs)
        {
            // The integer set repeats the one in stage 4 as a separate literal, so a change to one
            // does not carry over to the other.
            var filter = new HoleCardTurnRiverFilter();
            filter.StreetValues = new HashSet<int> { 11, 16, 21, 33, 44 };
            // Only two turn hand types are allowed here, both of them also among the fourteen used
            // by stage 2.
            filter.TurnMadeHands = new HashSet<MadeHandType> { (MadeHandType)10, (MadeHandType)11 };
            return hs.Where(filter.Matches).ToList();
        }

        /// <summary>Filter 6</summary>
        private List<IHM2PlayerHand> FilterStage06(IHM2PlayerHand[] hs)
        {
            // Like the other predicate stages, the list keeps the array's order and is empty when
            // no hand matches.
            return hs.Where(MatchesStage06).ToList();
        }

        /// <summary>Filter 7</summary>
        private List<IHM2PlayerHand> FilterStage07(IHM2PlayerHand[] hs)
        {
            return hs.Where(MatchesStage07).ToList();
        }

        /// <summary>Filter 8</summary>
        private List<IHM2PlayerHand> FilterStage08(IHM2PlayerHand[] hs)
        {
            return hs.Where(MatchesStage08).ToList();
        }
        #endregion
    }
}
