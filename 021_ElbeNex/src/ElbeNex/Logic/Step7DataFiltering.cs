/*
 * Selects hand records for a numbered scenario and summarizes them. FilterPlayerHands works in
 * three stages. It copies the poker manager's currently selected hands, narrows them with
 * HandSelector by bet size, all-in, date range, player and stakes, then keeps each hand that
 * passes the predicate stored under the given integer key, and sorts the result by net amount won.
 * The predicates are static tests over hand flags, hole-card tables in Step7Predefaults, and flop
 * and turn board counts from Hm2PlayerHandHelper, with street 1 used for flop checks and street 2
 * for turn checks. GetFilterStats runs a report, loaded by a fixed id, over a hand list. Three
 * index helpers turn a street, a preflop facing-player type and an action-string prefix into small
 * integers, with -1 when nothing matches.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HandFiltering;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using IReport = HoldemManager.Infrastructure.Interfaces.Services.Poker.IReport;

namespace ElbeNex.Logic
{
    /// <summary>
    /// Holds one table of scenario predicates, built once per instance; the predicates and index
    /// helpers themselves keep no state.
    /// </summary>
    public class Step7DataFiltering
    {
        #region Fields

        #region Public

        /// <summary>
        /// Builds the predicate table right away, so FilterPlayerHands can be called as soon as the
        /// object exists.
        /// </summary>
        public Step7DataFiltering()
        {
            // Without this call handFilters stays null, and the first lookup in FilterPlayerHands
            // would throw.
            CreateDictionary();
        }

        #endregion
        #region Private

        /// <summary>
        /// Maps scenario keys 1 through 71 to predicates. It is assigned only in CreateDictionary
        /// and is not changed afterwards.
        /// </summary>
        private Dictionary<int, HandFilter> handFilters;

        #endregion

        #endregion

        #region Methods

        #region Private

        /// <summary>
        /// Fills a local dictionary first and assigns the field only at the end. Keys run 1 to 71
        /// with no gaps. Dictionary.Add throws ArgumentException on a repeated key, so a new entry
        /// needs an unused number. Several keys hold predicates whose accepted sets overlap, so one
        /// hand can count under more than one key.
        /// </summary>
        private void CreateDictionary()
        {
            Dictionary<int, HandFilter> dictionary = new Dictionary<int, HandFilter>();
            // Keys 1 to 11 cover preflop three-bet and four-bet spots. Some test only the flag,
            // and some also check the hole cards against a Step7Predefaults table.
            dictionary.Add(1, IsThreeBet);
            dictionary.Add(2, IsThreeBetCalled);
            dictionary.Add(3, IsThreeBetNonPremium);
            dictionary.Add(4, IsThreeBetSmallMidPair);
            dictionary.Add(5, IsThreeBetKkQq);
            dictionary.Add(6, IsThreeBetCalledPaired);
            dictionary.Add(7, IsThreeBetCalledWeakUnpaired);
            dictionary.Add(8, IsFourBet);
            dictionary.Add(9, IsFourBetNonAa);
            dictionary.Add(10, IsFourBetCalled);
            dictionary.Add(11, IsFourBetCalledPaired);
            // Keys 12 to 14 test how the player entered a pot facing an early, middle or cutoff
            // open, based on position, the action string or the preflop street action id.
            dictionary.Add(12, IsColdCallNonPremium);
            dictionary.Add(13, IsColdCallLatePosition);
            dictionary.Add(14, IsMultiwayLatePositionCall);
            // Keys 15 to 27 bucket the flop by suit count, straights already possible and
            // straight-draw counts.
            dictionary.Add(15, IsFlopRainbowDryWeakHand);
            dictionary.Add(16, IsFlopRainbowOneOrTwoStraightDraws);
            dictionary.Add(17, IsFlopRainbowStraightDraws);
            dictionary.Add(18, IsFlopRainbowStraightPossibleFewNutDraws);
            dictionary.Add(19, IsFlopRainbowStraightPossibleSomeNutDraws);
            dictionary.Add(20, IsFlopTwoToneDry);
            dictionary.Add(21, IsFlopTwoToneOneStraightDraw);
            dictionary.Add(22, IsFlopTwoToneManyStraightDraws);
            dictionary.Add(23, IsFlopTwoToneStraightPossibleFewNutDraws);
            dictionary.Add(24, IsFlopTwoToneStraightPossibleManyNutDraws);
            dictionary.Add(25, IsFlopMonotone);
            dictionary.Add(26, IsFlopRainbow);
            dictionary.Add(27, IsFlopTwoTone);
            // Keys 28 to 46 apply the same kind of bucketing to the turn (street 2). Keys 38 to 42
            // add the two-flush-draw test.
            dictionary.Add(28, IsTurnRainbowDry);
            dictionary.Add(29, IsTurnRainbowOneStraightDraw);
            dictionary.Add(30, IsTurnRainbowManyStraightDraws);
            dictionary.Add(31, IsTurnRainbowStraightPossibleFewNutDraws);
            dictionary.Add(32, IsTurnRainbowStraightPossibleManyNutDraws);
            dictionary.Add(33, IsTurnTwoToneDry);
            dictionary.Add(34, IsTurnTwoToneOneStraightDraw);
            dictionary.Add(35, IsTurnTwoToneManyStraightDraws);
            dictionary.Add(36, IsTurnTwoToneStraightPossibleFewNutDraws);
            dictionary.Add(37, IsTurnTwoToneStraightPossibleManyNutDraws);
            dictionary.Add(38, IsTurnDoubleFlushDrawDry);
            dictionary.Add(39, IsTurnDoubleFlushDrawOneStraightDraw);
            dictionary.Add(40, IsTurnDoubleFlushDrawManyStraightDraws);
            dictionary.Add(41, IsTurnDoubleFlushDrawStraightPossibleFewNutDraws);
            dictionary.Add(42, IsTurnDoubleFlushDrawStraightPossibleManyNutDraws);
            dictionary.Add(43, IsTurnMonotone);
            dictionary.Add(44, IsTurnRainbow);
            dictionary.Add(45, IsTurnTwoTone);
            dictionary.Add(46, IsTurnThreeFlushCards);
            // Keys 47 to 71 combine the player's made hand or draw strength with board texture,
            // continuation-bet flags, street action ids or stack-to-pot ratio.
            dictionary.Add(47, IsFlopBigWrapRainbow);
            dictionary.Add(48, IsFlopBigWrapTwoTone);
            dictionary.Add(49, IsHighCardFlushDraw);
            dictionary.Add(50, IsStrongPairOnDrawyRainbowFlop);
            dictionary.Add(51, IsTwoPairOnTwoToneFlop);
            dictionary.Add(52, IsSetOnMonotoneFlop);
            dictionary.Add(53, IsFlopStraight);
            dictionary.Add(54, IsStrongPairOnWetFlop);
            dictionary.Add(55, IsAcesInThreeBetPotWithHighFlop);
            dictionary.Add(56, IsTopPairNoDraws);
            dictionary.Add(57, IsCalledContinuationBetWithWrap);
            dictionary.Add(58, IsRaisedContinuationBetWithBigWrap);
            dictionary.Add(59, IsFlopContinuationBetInActionRange);
            dictionary.Add(60, IsFlopActionInSecondRange);
            dictionary.Add(61, IsDryRainbowFlopSpecificAction);
            dictionary.Add(62, IsRainbowFlopFewDrawsLateAction);
            dictionary.Add(63, IsTurnBigWrapRainbow);
            dictionary.Add(64, IsTurnBigWrapDoubleFlushDraw);
            dictionary.Add(65, IsTurnStrongPairOnScaryBoard);
            dictionary.Add(66, IsTurnComboDraw);
            dictionary.Add(67, IsTurnDryDeepStack);
            dictionary.Add(68, IsTurnTwoToneFewDraws);
            dictionary.Add(69, IsTurnWrapDeepStack);
            dictionary.Add(70, IsTurnDrawsShallowStack);
            dictionary.Add(71, IsDoubleBarrelWeakHand);
            handFilters = dictionary;
        }

        #endregion

        #region Public

        /// <summary>
        /// Returns the columns of the report's first row only, or null when the report has no rows,
        /// because FirstOrDefault on a sequence of lists yields null when it is empty. The
        /// handFilters table is not used here, so the list passed in is reported as it is.
        /// </summary>
        public List<IStat> GetFilterStats(List<IHM2PlayerHand> playerHands)
        {
            // LoadReport is called again on every call, using this fixed id string.
            IReport report = ElbeNexModule.LoadReport("87d3b4bc-1a63-4340-a16b-0a05e0b4d40d");
            // ProcessPlayerHands takes a BlockingCollection, so the input list is copied into one
            // in its original order.
            BlockingCollection<IHM2PlayerHand> blockingCollection = new BlockingCollection<IHM2PlayerHand>();
            foreach (IHM2PlayerHand playerHand in playerHands)
            {
                blockingCollection.Add(playerHand);
            }
            report.ProcessPlayerHands(blockingCollection);

            // Item2 of each row supplies the RowColumns. Rows after the first are ignored.
            return report.ViewModel.ReportRows.Select(x => x.Item2.RowColumns).FirstOrDefault();
        }

        /// <summary>
        /// Throws KeyNotFoundException when index is outside 1 to 71. The result holds only hands
        /// that pass both HandSelector and the keyed predicate. The hands come from
        /// ElbeNexModule.pokerManager, not from a parameter, so the result depends on whatever the
        /// manager has selected at the time of the call.
        /// </summary>
        internal List<IHM2PlayerHand> FilterPlayerHands(int index, bool isSmallBet, bool isBigBet, bool isAllIn, DateTime dtFrom, DateTime dtTo, string playerScreenName, Stake stakes)
        {
            // ToList takes a snapshot, so the filtering below works on a fixed copy of the
            // selected hands.
            List<IHM2PlayerHand> selectedHands = ElbeNexModule.pokerManager.SelectedPlayerHands.ToList();

            // The third argument is always the negation of isSmallBet, and the ninth is fixed at
            // 0. ToArray makes sure the selection runs once, before the predicate loop.
            IHM2PlayerHand[] array = HandSelector.SelectHands(isSmallBet, isBigBet, !isSmallBet, isAllIn, dtFrom, dtTo, playerScreenName, stakes, 0, selectedHands).ToArray();

            List<IHM2PlayerHand> list = new List<IHM2PlayerHand>();
            IHM2PlayerHand[] array2 = array;
            foreach (IHM2PlayerHand iHM2PlayerHand in array2)
            {
                // Each hand is tested on its own with the predicate for this key. Hands that fail
                // are dropped, and the rest keep the order HandSelector gave them.
                if (handFilters[index](iHM2PlayerHand))
                {
                    list.Add(iHM2PlayerHand);
                }
            }
            // Any return value of the ordering helper is discarded, and this same list object is
            // returned. Whatever ordering the caller sees therefore has to have been applied to
            // this list itself.
            Hm2PlayerHandsUtils.OrderHm2PlayerHandsByNetAmountWon(list);
            return list;
        }

        #endregion
        #region Static

        #region Private

        /// <summary>
        /// Takes the three-bet flag as it is.
        /// </summary>
        private static bool IsThreeBet(IHM2PlayerHand hand)
        {
            return hand.DidThreeBet;
        }

        /// <summary>
        /// Takes the flag for having called a preflop three-bet as it is.
        /// </summary>
        private static bool IsThreeBetCalled(IHM2PlayerHand hand)
        {
            return hand.CalledPreflopThreeBet;
        }

        /// <summary>
        /// Requires a three-bet and hole cards whose HoleCardString is a key of
        /// NonPremiumHolecards. Only the key is looked up; the value stored under it plays no part.
        /// </summary>
        private static bool IsThreeBetNonPremium(IHM2PlayerHand hand)
        {
            return Step7Predefaults.NonPremiumHolecards.ContainsKey(hand.HoleCardString) && hand.DidThreeBet;
        }

        /// <summary>
        /// A three-bet whose hole-card string is a key of SmallMidPairs. Both conditions must hold.
        /// </summary>
        private static bool IsThreeBetSmallMidPair(IHM2PlayerHand hand)
        {
            return hand.DidThreeBet && Step7Predefaults.SmallMidPairs.ContainsKey(hand.HoleCardString);
        }

        /// <summary>
        /// A three-bet whose hole-card string is a key of KkQq.
        /// </summary>
        private static bool IsThreeBetKkQq(IHM2PlayerHand hand)
        {
            return hand.DidThreeBet && Step7Predefaults.KkQq.ContainsKey(hand.HoleCardString);
        }

        /// <summary>
        /// A called preflop three-bet with hole cards listed in PairedHands. Key 11 uses the same
        /// table for called four-bets.
        /// </summary>
        private static bool IsThreeBetCalledPaired(IHM2PlayerHand hand)
        {
            return hand.CalledPreflopThreeBet && Step7Predefaults.PairedHands.ContainsKey(hand.HoleCardString);
        }

        /// <summary>
        /// A called preflop three-bet with hole cards listed in WeakUnpairedSsHand.
        /// </summary>
        private static bool IsThreeBetCalledWeakUnpaired(IHM2PlayerHand hand)
        {
            return hand.CalledPreflopThreeBet && Step7Predefaults.WeakUnpairedSsHand.ContainsKey(hand.HoleCardString);
        }

        /// <summary>
        /// Takes the four-bet flag as it is.
        /// </summary>
        private static bool IsFourBet(IHM2PlayerHand hand)
        {
            return hand.DidFourBet;
        }

        /// <summary>
        /// A four-bet whose hole cards appear in the NonAa table.
        /// </summary>
        private static bool IsFourBetNonAa(IHM2PlayerHand hand)
        {
            return hand.DidFourBet && Step7Predefaults.NonAa.ContainsKey(hand.HoleCardString);
        }

        /// <summary>
        /// Takes the flag for having called a preflop four-bet as it is.
        /// </summary>
        private static bool IsFourBetCalled(IHM2PlayerHand hand)
        {
            return hand.CalledPreflopFourBet;
        }

        /// <summary>
        /// A called preflop four-bet with hole cards in PairedHands.
        /// </summary>
        private static bool IsFourBetCalledPaired(IHM2PlayerHand hand)
        {
            return hand.CalledPreflopFourBet && Step7Predefaults.PairedHands.ContainsKey(hand.HoleCardString);
        }

        /// <summary>
        /// All three tests are required: facing type Ep, an action string beginning with "CF", and
        /// hole cards in ColdCallNonPremium. StartsWith throws if PreflopActionsString is null.
        /// </summary>
        private static bool IsColdCallNonPremium(IHM2PlayerHand hand)
        {
            return hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Ep && hand.PreflopActionsString.StartsWith("CF") && Step7Predefaults.ColdCallNonPremium.ContainsKey(hand.HoleCardString);
        }

        /// <summary>
        /// Same facing and action-string test as key 12, but with no hole-card table. Instead the
        /// player must sit on the button or in the cutoff.
        /// </summary>
        private static bool IsColdCallLatePosition(IHM2PlayerHand hand)
        {
            return hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Ep && hand.PreflopActionsString.StartsWith("CF") && (hand.Position == PositionType.Button || hand.Position == PositionType.CutOff);
        }

        /// <summary>
        /// Requires all of the following. The facing type is Ep, Mp or Co. The position is button
        /// or cutoff. More than two players saw the flop, so at least three. The preflop street
        /// action id (street 0) equals exactly 66.
        /// </summary>
        private static bool IsMultiwayLatePositionCall(IHM2PlayerHand hand)
        {
            return (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Ep || hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Mp || hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Co) && (hand.Position == PositionType.Button || hand.Position == PositionType.CutOff) && hand.NumberOfPlayersSawFlop > 2 && Hm1PlayerHandHelper.GetStreetActionId(hand, 0) == 66;
        }

        /// <summary>
        /// Requires a flop made hand of NoPair or AceHigh and a flop suit count of 1. There must
        /// also be no possible straight and no straight draw on the flop.
        /// </summary>
        private static bool IsFlopRainbowDryWeakHand(IHM2PlayerHand hand)
        {
            return (hand.FlopMadeHandValue == MadeHandType.NoPair || hand.FlopMadeHandValue == MadeHandType.AceHigh) && (Hm2PlayerHandHelper.FlushCards(hand, 1) == 1 && Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1) == 0) && Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 1, true) == 0;
        }

        /// <summary>
        /// A suit count of 1 with no straight possible and exactly 1 or 2 flop straight draws.
        /// Every hand passing this also passes key 17, whose range 1 to 9 contains 1 and 2.
        /// </summary>
        private static bool IsFlopRainbowOneOrTwoStraightDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 1, true);
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 1 && Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1) == 0 && (numberOfStraightDraws == 1 || numberOfStraightDraws == 2);
        }

        /// <summary>
        /// Same board test as key 16, but with the draw count widened to 1 through 9. Counts of 0
        /// or above 9 fail.
        /// </summary>
        private static bool IsFlopRainbowStraightDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 1, true);
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 1 && numberOfStraightsPossible == 0 && (numberOfStraightDraws >= 1 && numberOfStraightDraws <= 9);
        }

        /// <summary>
        /// Suit count 1, at least one straight already possible, and at most one straight draw that
        /// beats the nuts. A count of exactly 1 also satisfies key 19, so such hands fall under
        /// both keys.
        /// </summary>
        private static bool IsFlopRainbowStraightPossibleFewNutDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 1, true);
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 1 && numberOfStraightsPossible > 0 && (numberOfStraightDrawsToBeatNuts == 0 || numberOfStraightDrawsToBeatNuts == 1);
        }

        /// <summary>
        /// Like key 18, but the nut-beating draw count must be 1 or 2. A count of 0 passes only key
        /// 18, and a count of 3 or more passes neither.
        /// </summary>
        private static bool IsFlopRainbowStraightPossibleSomeNutDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 1, true);
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 1 && numberOfStraightsPossible > 0 && (numberOfStraightDrawsToBeatNuts == 1 || numberOfStraightDrawsToBeatNuts == 2);
        }

        /// <summary>
        /// Suit count of 2 on the flop, no possible straight and zero straight draws.
        /// </summary>
        private static bool IsFlopTwoToneDry(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 1, true);
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 2 && numberOfStraightsPossible == 0 && numberOfStraightDraws == 0;
        }

        /// <summary>
        /// Suit count 2 and no possible straight, with exactly one straight draw.
        /// </summary>
        private static bool IsFlopTwoToneOneStraightDraw(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 1, true);
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 2 && numberOfStraightsPossible == 0 && numberOfStraightDraws == 1;
        }

        /// <summary>
        /// Suit count 2, no straight possible, and 2 to 9 straight draws. Together with keys 20 and
        /// 21 this splits draw counts 0, 1 and 2 to 9 with no overlap.
        /// </summary>
        private static bool IsFlopTwoToneManyStraightDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 1, true);
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 2 && numberOfStraightsPossible == 0 && (numberOfStraightDraws >= 2 && numberOfStraightDraws <= 9);
        }

        /// <summary>
        /// Suit count 2 with a straight possible and 0 or 1 nut-beating draws.
        /// </summary>
        private static bool IsFlopTwoToneStraightPossibleFewNutDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 1, true);
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 2 && numberOfStraightsPossible > 0 && (numberOfStraightDrawsToBeatNuts == 0 || numberOfStraightDrawsToBeatNuts == 1);
        }

        /// <summary>
        /// Suit count 2 with a straight possible and 2 to 4 nut-beating draws. Counts above 4 match
        /// neither this key nor key 23. The matching rainbow key 19 uses 1 to 2 instead.
        /// </summary>
        private static bool IsFlopTwoToneStraightPossibleManyNutDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 1, true);
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 2 && numberOfStraightsPossible > 0 && (numberOfStraightDrawsToBeatNuts >= 2 && numberOfStraightDrawsToBeatNuts <= 4);
        }

        /// <summary>
        /// Keys 25 to 27 test the flop suit count alone: 3 here, 1 for key 26 and 2 for key 27.
        /// </summary>
        private static bool IsFlopMonotone(IHM2PlayerHand hand)
        {
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 3;
        }

        private static bool IsFlopRainbow(IHM2PlayerHand hand)
        {
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 1;
        }

        private static bool IsFlopTwoTone(IHM2PlayerHand hand)
        {
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 2;
        }

        /// <summary>
        /// Keys 28 to 37 repeat the flop bucketing on the turn with street 2. The many-draw and
        /// many-nut-draw ranges are 2 to 9 here, not the flop's 2 to 4 for nut draws.
        /// </summary>
        private static bool IsTurnRainbowDry(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            return numberOfStraightsPossible == 0 && numberOfStraightDraws == 0 && Hm2PlayerHandHelper.FlushCards(hand, 2) == 1;
        }

        /// <summary>
        /// Turn suit count 1, no straight possible, exactly one straight draw.
        /// </summary>
        private static bool IsTurnRainbowOneStraightDraw(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            return numberOfStraightsPossible == 0 && numberOfStraightDraws == 1 && Hm2PlayerHandHelper.FlushCards(hand, 2) == 1;
        }

        /// <summary>
        /// Turn suit count 1, no straight possible, 2 to 9 straight draws.
        /// </summary>
        private static bool IsTurnRainbowManyStraightDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            return numberOfStraightsPossible == 0 && (numberOfStraightDraws >= 2 && numberOfStraightDraws <= 9) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 1;
        }

        /// <summary>
        /// Turn suit count 1, a straight possible, and 0 or 1 nut-beating draws. This does not
        /// overlap key 32, which starts at 2.
        /// </summary>
        private static bool IsTurnRainbowStraightPossibleFewNutDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 2, true);
            return numberOfStraightsPossible > 0 && (numberOfStraightDrawsToBeatNuts == 0 || numberOfStraightDrawsToBeatNuts == 1) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 1;
        }

        /// <summary>
        /// Turn suit count 1, a straight possible, and 2 to 9 nut-beating draws.
        /// </summary>
        private static bool IsTurnRainbowStraightPossibleManyNutDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 2, true);
            return numberOfStraightsPossible > 0 && (numberOfStraightDrawsToBeatNuts >= 2 && numberOfStraightDrawsToBeatNuts <= 9) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 1;
        }

        /// <summary>
        /// Turn suit count 2 with no straight possible and no straight draws.
        /// </summary>
        private static bool IsTurnTwoToneDry(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            return numberOfStraightsPossible == 0 && numberOfStraightDraws == 0 && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        /// <summary>
        /// Turn suit count 2, no straight possible, exactly one straight draw.
        /// </summary>
        private static bool IsTurnTwoToneOneStraightDraw(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            return numberOfStraightsPossible == 0 && numberOfStraightDraws == 1 && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        /// <summary>
        /// Turn suit count 2, no straight possible, 2 to 9 straight draws.
        /// </summary>
        private static bool IsTurnTwoToneManyStraightDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            return numberOfStraightsPossible == 0 && (numberOfStraightDraws >= 2 && numberOfStraightDraws <= 9) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        /// <summary>
        /// Turn suit count 2, a straight possible, 0 or 1 nut-beating draws.
        /// </summary>
        private static bool IsTurnTwoToneStraightPossibleFewNutDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 2, true);
            return numberOfStraightsPossible > 0 && (numberOfStraightDrawsToBeatNuts == 0 || numberOfStraightDrawsToBeatNuts == 1) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        /// <summary>
        /// Turn suit count 2, a straight possible, 2 to 9 nut-beating draws.
        /// </summary>
        private static bool IsTurnTwoToneStraightPossibleManyNutDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 2, true);
            return numberOfStraightsPossible > 0 && (numberOfStraightDrawsToBeatNuts >= 2 && numberOfStraightDrawsToBeatNuts <= 9) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        /// <summary>
        /// Keys 38 to 42 add TurnTwoFlushDraws to the turn two-tone tests. Each one accepts only
        /// hands that also pass the matching key from 33 to 37, so it is always a subset of that
        /// key.
        /// </summary>
        private static bool IsTurnDoubleFlushDrawDry(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            return Hm2PlayerHandHelper.TurnTwoFlushDraws(hand) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2 && numberOfStraightsPossible == 0 && numberOfStraightDraws == 0;
        }

        /// <summary>
        /// The double flush draw version of key 34: exactly one straight draw and no possible
        /// straight.
        /// </summary>
        private static bool IsTurnDoubleFlushDrawOneStraightDraw(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            return Hm2PlayerHandHelper.TurnTwoFlushDraws(hand) && numberOfStraightsPossible == 0 && numberOfStraightDraws == 1 && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        /// <summary>
        /// The double flush draw version of key 35: 2 to 9 straight draws.
        /// </summary>
        private static bool IsTurnDoubleFlushDrawManyStraightDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            return Hm2PlayerHandHelper.TurnTwoFlushDraws(hand) && numberOfStraightsPossible == 0 && (numberOfStraightDraws >= 2 && numberOfStraightDraws <= 9) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        /// <summary>
        /// The double flush draw version of key 36: a straight possible and 0 or 1 nut-beating
        /// draws.
        /// </summary>
        private static bool IsTurnDoubleFlushDrawStraightPossibleFewNutDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 2, true);
            return Hm2PlayerHandHelper.TurnTwoFlushDraws(hand) && numberOfStraightsPossible > 0 && (numberOfStraightDrawsToBeatNuts == 0 || numberOfStraightDrawsToBeatNuts == 1) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        /// <summary>
        /// The double flush draw version of key 37: a straight possible and 2 to 9 nut-beating
        /// draws.
        /// </summary>
        private static bool IsTurnDoubleFlushDrawStraightPossibleManyNutDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 2, true);
            return Hm2PlayerHandHelper.TurnTwoFlushDraws(hand) && numberOfStraightsPossible > 0 && (numberOfStraightDrawsToBeatNuts >= 2 && numberOfStraightDrawsToBeatNuts <= 9) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        /// <summary>
        /// Turn suit count of 3. Key 46 runs exactly the same test, so both keys always select the
        /// same hands.
        /// </summary>
        private static bool IsTurnMonotone(IHM2PlayerHand hand)
        {
            return Hm2PlayerHandHelper.FlushCards(hand, 2) == 3;
        }

        /// <summary>
        /// Turn suit count of 1.
        /// </summary>
        private static bool IsTurnRainbow(IHM2PlayerHand hand)
        {
            return Hm2PlayerHandHelper.FlushCards(hand, 2) == 1;
        }

        /// <summary>
        /// Turn suit count of 2.
        /// </summary>
        private static bool IsTurnTwoTone(IHM2PlayerHand hand)
        {
            return Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        /// <summary>
        /// Identical condition to key 43.
        /// </summary>
        private static bool IsTurnThreeFlushCards(IHM2PlayerHand hand)
        {
            return Hm2PlayerHandHelper.FlushCards(hand, 2) == 3;
        }

        /// <summary>
        /// The flop straight-draw value as an integer must be 9 or 10, on a flop with suit count 1.
        /// </summary>
        private static bool IsFlopBigWrapRainbow(IHM2PlayerHand hand)
        {
            return (hand.FlopStraightDrawValueInt == 9 || hand.FlopStraightDrawValueInt == 10) && Hm2PlayerHandHelper.FlushCards(hand, 1) == 1;
        }

        /// <summary>
        /// Same straight-draw values as key 47, on a flop with suit count 2.
        /// </summary>
        private static bool IsFlopBigWrapTwoTone(IHM2PlayerHand hand)
        {
            return (hand.FlopStraightDrawValueInt == 9 || hand.FlopStraightDrawValueInt == 10) && Hm2PlayerHandHelper.FlushCards(hand, 1) == 2;
        }

        /// <summary>
        /// Combines the board suit count at street 2 with the flop-only values for straight draw,
        /// made hand and flush draw. The integer straight-draw value must be 0, the made hand ace,
        /// king or queen high, and the flop flush-draw value Flush or FlushUndefined.
        /// </summary>
        private static bool IsHighCardFlushDraw(IHM2PlayerHand hand)
        {
            return Hm2PlayerHandHelper.FlushCards(hand, 2) == 2 && hand.FlopStraightDrawValueInt == 0 && (hand.FlopMadeHandValue == MadeHandType.AceHigh || hand.FlopMadeHandValue == MadeHandType.KingHigh || hand.FlopMadeHandValue == MadeHandType.QueenHigh) && (hand.FlopFlushDrawValue == FlushDrawType.Flush || hand.FlopFlushDrawValue == FlushDrawType.FlushUndefined);
        }

        /// <summary>
        /// The flop made hand must be an overpair, or top pair with a top or middle kicker. The
        /// board must have suit count 1, no possible straight and 1 to 9 straight draws.
        /// </summary>
        private static bool IsStrongPairOnDrawyRainbowFlop(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 1, true);
            return (hand.FlopMadeHandValue == MadeHandType.OverPair || hand.FlopMadeHandValue == MadeHandType.TopPairTopKicker || hand.FlopMadeHandValue == MadeHandType.TopPairMiddleKicker) && numberOfStraightsPossible == 0 && (numberOfStraightDraws >= 1 && numberOfStraightDraws <= 9) && Hm2PlayerHandHelper.FlushCards(hand, 1) == 1;
        }

        /// <summary>
        /// Suit count 2 and either of the two two-pair made-hand values.
        /// </summary>
        private static bool IsTwoPairOnTwoToneFlop(IHM2PlayerHand hand)
        {
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 2 && (hand.FlopMadeHandValue == MadeHandType.TwoPair || hand.FlopMadeHandValue == MadeHandType.TwoPairTopBoard);
        }

        /// <summary>
        /// Suit count 3 and any of the four three-of-a-kind or set made-hand values.
        /// </summary>
        private static bool IsSetOnMonotoneFlop(IHM2PlayerHand hand)
        {
            return Hm2PlayerHandHelper.FlushCards(hand, 1) == 3 && (hand.FlopMadeHandValue == MadeHandType.ThreeOfAKind || hand.FlopMadeHandValue == MadeHandType.ThreeOfAKindTopBoard || hand.FlopMadeHandValue == MadeHandType.TopSetOrThreeOfAKind || hand.FlopMadeHandValue == MadeHandType.BottomSetOrThreeOfAKind);
        }

        /// <summary>
        /// Checks only the made hand: either straight value matches, whatever the board suits.
        /// </summary>
        private static bool IsFlopStraight(IHM2PlayerHand hand)
        {
            return hand.FlopMadeHandValue == MadeHandType.Straight || hand.FlopMadeHandValue == MadeHandType.StraightTopBoard;
        }

        /// <summary>
        /// Same strong made hands as key 50, but the board test is an OR. A monotone flop alone
        /// qualifies, and so does any possible straight on a flop of any suit count.
        /// </summary>
        private static bool IsStrongPairOnWetFlop(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            return (hand.FlopMadeHandValue == MadeHandType.OverPair || hand.FlopMadeHandValue == MadeHandType.TopPairTopKicker || hand.FlopMadeHandValue == MadeHandType.TopPairMiddleKicker) && (Hm2PlayerHandHelper.FlushCards(hand, 1) == 3 || numberOfStraightsPossible > 0);
        }

        private static bool IsAcesInThreeBetPotWithHighFlop(IHM2PlayerHand hand)
        {
            // Hole cards must be a key of AAs, and the player must have either three-bet or called
            // a three-bet. FlopHighCardValue is evaluated twice, and both 0 and -1 are rejected.
            // Any other value passes.
            return Step7Predefaults.AAs.ContainsKey(hand.HoleCardString) && Hm2PlayerHandHelper.FlopHighCardValue(hand) != 0 && Hm2PlayerHandHelper.FlopHighCardValue(hand) != -1 && (hand.CalledPreflopThreeBet || hand.DidThreeBet);
        }

        private static bool IsTopPairNoDraws(IHM2PlayerHand hand)
        {
            // Requires the TopPairWeakKicker made hand, with both flop draw values equal to None.
            return hand.FlopMadeHandValue == MadeHandType.TopPairWeakKicker && hand.FlopFlushDrawValue == FlushDrawType.None && hand.FlopStraightDrawValue == StraightDrawType.None;
        }

        private static bool IsCalledContinuationBetWithWrap(IHM2PlayerHand hand)
        {
            // Because && binds tighter than ||, this is two alternatives. First: straight-draw
            // value 7, a called flop continuation bet, VPIP and suit count 1. Second: no flush
            // draw, straight-draw value 8, a called continuation bet, VPIP and suit count 2. The
            // no-flush-draw test belongs to the second alternative only.
            return hand.FlopStraightDrawValueInt == 7 && hand.CalledFlopContinuationBet && hand.DidVPIP && Hm2PlayerHandHelper.FlushCards(hand, 1) == 1 || hand.FlopFlushDrawValue == FlushDrawType.None && hand.FlopStraightDrawValueInt == 8 && hand.CalledFlopContinuationBet && hand.DidVPIP && Hm2PlayerHandHelper.FlushCards(hand, 1) == 2;
        }

        private static bool IsRaisedContinuationBetWithBigWrap(IHM2PlayerHand hand)
        {
            // A raised flop continuation bet with VPIP and no flush draw. The straight-draw value
            // must be 9 or 10 and the flop suit count 1.
            return hand.RaisedFlopContinuationBet && hand.DidVPIP && hand.FlopFlushDrawValue == FlushDrawType.None && (hand.FlopStraightDrawValueInt == 9 || hand.FlopStraightDrawValueInt == 10) && Hm2PlayerHandHelper.FlushCards(hand, 1) == 1;
        }

        private static bool IsFlopContinuationBetInActionRange(IHM2PlayerHand hand)
        {
            // The flop street action id (street 1) is read once and then tested against an
            // inclusive range.
            int num = Hm1PlayerHandHelper.GetStreetActionId(hand, 1);
            // Ids 24 to 33 inclusive qualify, and only when VPIP and a flop continuation bet are
            // both true.
            return hand.DidVPIP && hand.FlopContinuationBetMade && (num >= 24 && num <= 33);
        }

        private static bool IsFlopActionInSecondRange(IHM2PlayerHand hand)
        {
            int num = Hm1PlayerHandHelper.GetStreetActionId(hand, 1);
            // Flop action ids 34 to 43 inclusive with VPIP. No continuation bet is required,
            // unlike key 59.
            return hand.DidVPIP && (num >= 34 && num <= 43);
        }

        private static bool IsDryRainbowFlopSpecificAction(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDrawsToBeatNuts = Hm2PlayerHandHelper.GetNumberOfStraightDrawsToBeatNuts(hand, 1, true);
            int num = Hm1PlayerHandHelper.GetStreetActionId(hand, 1);
            // Requires a flop action id of exactly 88, VPIP, and a suit count of 1. There must be
            // no possible straight and no nut-beating straight draw.
            return numberOfStraightsPossible == 0 && numberOfStraightDrawsToBeatNuts == 0 && hand.DidVPIP && num == 88 && Hm2PlayerHandHelper.FlushCards(hand, 1) == 1;
        }

        private static bool IsRainbowFlopFewDrawsLateAction(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 1);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 1, true);
            int num = Hm1PlayerHandHelper.GetStreetActionId(hand, 1);
            // The flop action id must be 67 to 88 inclusive, with no possible straight, 1 or 2
            // straight draws and suit count 1. Unlike key 61, VPIP is not checked.
            return numberOfStraightsPossible == 0 && (numberOfStraightDraws == 1 || numberOfStraightDraws == 2) && (num >= 67 && num <= 88) && Hm2PlayerHandHelper.FlushCards(hand, 1) == 1;
        }

        private static bool IsTurnBigWrapRainbow(IHM2PlayerHand hand)
        {
            // Turn straight-draw value 9 or 10 with VPIP on a turn of suit count 1.
            return (hand.TurnStraightDrawValueInt == 9 || hand.TurnStraightDrawValueInt == 10) && hand.DidVPIP && Hm2PlayerHandHelper.FlushCards(hand, 2) == 1;
        }

        private static bool IsTurnBigWrapDoubleFlushDraw(IHM2PlayerHand hand)
        {
            // Same draw and VPIP test as key 63, on a turn with suit count 2 that also has two
            // flush draws.
            return (hand.TurnStraightDrawValueInt == 9 || hand.TurnStraightDrawValueInt == 10) && hand.DidVPIP && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2 && Hm2PlayerHandHelper.TurnTwoFlushDraws(hand);
        }

        private static bool IsTurnStrongPairOnScaryBoard(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            // Both board conditions are required here: a possible straight and a turn suit count
            // of 3. Key 54 needs only one of the two.
            return (hand.TurnMadeHandValue == MadeHandType.OverPair || hand.TurnMadeHandValue == MadeHandType.TopPairTopKicker || hand.TurnMadeHandValue == MadeHandType.TopPairMiddleKicker) && numberOfStraightsPossible > 0 && Hm2PlayerHandHelper.FlushCards(hand, 2) == 3;
        }

        private static bool IsTurnComboDraw(IHM2PlayerHand hand)
        {
            // Two groups must both hold. The first accepts any of three flush-draw enum members,
            // or a raw flush-draw integer of 10 or 11. The second needs a turn straight-draw value
            // of 9 or 10.
            return (hand.TurnFlushDrawValue == FlushDrawType.Flush || hand.TurnFlushDrawValue == FlushDrawType.Straight || hand.TurnFlushDrawValue == FlushDrawType.StraightUndefined || hand.TurnFlushDrawValueInt == 10 || hand.TurnFlushDrawValueInt == 11) && (hand.TurnStraightDrawValueInt == 9 || hand.TurnStraightDrawValueInt == 10);
        }

        private static bool IsTurnDryDeepStack(IHM2PlayerHand hand)
        {
            int num = Hm1PlayerHandHelper.GetStreetActionId(hand, 2);
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            // The turn action id must be 23 to 44, and the stack-to-pot ratio strictly above 3.0.
            // The board needs suit count 1, no possible straight and no straight draw. A ratio of
            // exactly 3.0 fails both this key and key 70, which needs strictly below 3.0.
            return num >= 23 && num <= 44 && hand.StackToPotRatioTurn > 3.0 && numberOfStraightsPossible == 0 && numberOfStraightDraws == 0 && Hm2PlayerHandHelper.FlushCards(hand, 2) == 1;
        }

        private static bool IsTurnTwoToneFewDraws(IHM2PlayerHand hand)
        {
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            int num = Hm1PlayerHandHelper.GetStreetActionId(hand, 2);
            // Turn action id 67 to 88 and turn suit count 2. There must be no possible straight
            // and 1 or 2 straight draws.
            return num >= 67 && num <= 88 && numberOfStraightsPossible == 0 && (numberOfStraightDraws == 1 || numberOfStraightDraws == 2) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 2;
        }

        private static bool IsTurnWrapDeepStack(IHM2PlayerHand hand)
        {
            int num = Hm1PlayerHandHelper.GetStreetActionId(hand, 2);
            // The turn straight-draw value must be exactly 9; a 10 does not qualify here. The turn
            // action id must be 45 to 66, the stack-to-pot ratio strictly above 4.0 and the suit
            // count 1.
            return hand.TurnStraightDrawValueInt == 9 && num >= 45 && num <= 66 && hand.StackToPotRatioTurn > 4.0 && Hm2PlayerHandHelper.FlushCards(hand, 2) == 1;
        }

        private static bool IsTurnDrawsShallowStack(IHM2PlayerHand hand)
        {
            int num = Hm1PlayerHandHelper.GetStreetActionId(hand, 2);
            int numberOfStraightsPossible = Hm2PlayerHandHelper.GetNumberOfStraightsPossible(hand, 2);
            int numberOfStraightDraws = Hm2PlayerHandHelper.GetNumberOfStraightDraws(hand, 2, true);
            // The same action-id range as key 67, with the ratio strictly below 3.0 and 1 to 9
            // straight draws on a rainbow, straight-free turn. For example, a ratio of 2.5 with 3
            // draws passes, while 3.0 with 3 draws fails.
            return num >= 23 && num <= 44 && hand.StackToPotRatioTurn < 3.0 && numberOfStraightsPossible == 0 && (numberOfStraightDraws >= 1 && numberOfStraightDraws <= 9) && Hm2PlayerHandHelper.FlushCards(hand, 2) == 1;
        }

        private static bool IsDoubleBarrelWeakHand(IHM2PlayerHand hand)
        {
            // The turn made hand must be one of the eight listed values. The hand must also have
            // no turn flush draw, a turn straight-draw value of exactly 6, and both a flop and a
            // turn continuation bet.
            return (hand.TurnMadeHandValue == MadeHandType.AceHigh || hand.TurnMadeHandValue == MadeHandType.KingHigh || hand.TurnMadeHandValue == MadeHandType.QueenHigh || hand.TurnMadeHandValue == MadeHandType.FourOfAKindTopBoard || hand.TurnMadeHandValue == MadeHandType.FullHouseTopBoard || hand.TurnMadeHandValue == MadeHandType.FullHouseMidBoard || hand.TurnMadeHandValue == MadeHandType.PairTopBoardTopHoleCard || hand.TurnMadeHandValue == MadeHandType.NoPair) && (hand.TurnFlushDrawValue == FlushDrawType.None && hand.TurnStraightDrawValueInt == 6 && hand.FlopContinuationBetMade) && hand.TurnContinuationBetMade;
        }

        #endregion

        #endregion

        /// <summary>
        /// Maps a street to 0 for preflop through 3 for river, the same numbering the filters pass
        /// as street arguments (1 for flop, 2 for turn). None and any unlisted value both give -1.
        /// </summary>
        internal int GetStreetIndex(StreetType streetType)
        {
            switch (streetType)
            {
                case StreetType.None:
                    return -1;
                case StreetType.Preflop:
                    return 0;
                case StreetType.Flop:
                    return 1;
                case StreetType.Turn:
                    return 2;
                case StreetType.River:
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gives Button 0, Sb 1, Co 2, Ep 3, Mp 4 and Bigblind 5. Any other facing type yields -1,
        /// so callers using the result as an array index must check for it.
        /// </summary>
        internal int GetFacingPlayerIndex(IHM2PlayerHand hand)
        {
            int result;
            if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Button)
            {
                result = 0;
            }
            else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Sb)
            {
                result = 1;
            }
            else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Co)
            {
                result = 2;
            }
            else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Ep)
            {
                result = 3;
            }
            else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Mp)
            {
                result = 4;
            }
            else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Bigblind)
            {
                result = 5;
            }
            else
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// TabIndex 0, 1 and 2 choose the preflop, flop and turn action strings. Every other value,
        /// including negatives, chooses the river string. The result is -1 when no listed prefix
        /// matches, for example on an empty string. A null action string makes StartsWith throw.
        /// </summary>
        internal int GetActionPatternIndex(IHM2PlayerHand hand, int TabIndex)
        {
            int result = -1;
            string actionsString;
            switch (TabIndex)
            {
                case 0:
                    actionsString = hand.PreflopActionsString;
                    break;
                case 1:
                    actionsString = hand.FlopActionsString;
                    break;
                case 2:
                    actionsString = hand.TurnActionsString;
                    break;
                default:
                    actionsString = hand.RiverActionsString;
                    break;
            }
            // The checks below are independent ifs, not else-ifs. So when several prefixes match,
            // the last matching check in source order sets the result. For example, "Cb-Fo-Fo"
            // first sets 25 through "Cb-Fo" and then ends at 26 through "Cb-Fo-Fo".
            string text = actionsString;
            // StartsWith with a string argument compares case-sensitively. Prefixes that differ
            // only in case, such as "Ix-" and "IX-" or "xx-R" and "xX-R", therefore give different
            // results.
            if (text.StartsWith("F-"))
            {
                result = 3;
            }
            // This value never survives: the second "IF" check near the end matches the same
            // strings, so any string starting with "IF" returns 0.
            if (text.StartsWith("IF"))
            {
                result = 4;
            }
            if (text.StartsWith("CF"))
            {
                result = 5;
            }
            if (text.StartsWith("Is-Fo"))
            {
                result = 7;
            }
            if (text.StartsWith("Is-Cb"))
            {
                result = 8;
            }
            if (text.StartsWith("Is-Ch"))
            {
                result = 9;
            }
            if (text.StartsWith("Ib-F"))
            {
                result = 13;
            }
            if (text.StartsWith("Ib-Cb"))
            {
                result = 14;
            }
            if (text.StartsWith("Ib-Ck"))
            {
                result = 15;
            }
            if (text.StartsWith("B-Cb"))
            {
                result = 17;
            }
            if (text.StartsWith("B-Ck"))
            {
                result = 18;
            }
            if (text.StartsWith("B-Cc"))
            {
                result = 19;
            }
            // Within each two-letter family, the three-part prefixes come after their two-part
            // stem, so a longer match such as "Cb-Ca-Ch" (31) replaces "Cb-Ca" (29).
            if (text.StartsWith("Cb-Fo"))
            {
                result = 25;
            }
            if (text.StartsWith("Cb-Fo-Fo"))
            {
                result = 26;
            }
            if (text.StartsWith("Cb-Fo-Ch"))
            {
                result = 27;
            }
            if (text.StartsWith("Cb-Ca"))
            {
                result = 29;
            }
            if (text.StartsWith("Cb-Ca-Fo"))
            {
                result = 30;
            }
            if (text.StartsWith("Cb-Ca-Ch"))
            {
                result = 31;
            }
            if (text.StartsWith("Cb-Ch"))
            {
                result = 35;
            }
            if (text.StartsWith("Cb-Ch-Fo"))
            {
                result = 36;
            }
            if (text.StartsWith("Cb-Ch-Ch"))
            {
                result = 37;
            }
            if (text.StartsWith("Xr-Fo"))
            {
                result = 39;
            }
            if (text.StartsWith("Xr-Fo-Fo"))
            {
                result = 40;
            }
            if (text.StartsWith("Xr-Fo-Ch"))
            {
                result = 41;
            }
            if (text.StartsWith("Xr-Ca"))
            {
                result = 47;
            }
            if (text.StartsWith("Xr-Ca-Fo"))
            {
                result = 48;
            }
            if (text.StartsWith("Xr-Ca-Ch"))
            {
                result = 49;
            }
            if (text.StartsWith("Xr-Ch"))
            {
                result = 51;
            }
            if (text.StartsWith("Xr-Ch-Fo"))
            {
                result = 52;
            }
            if (text.StartsWith("Xr-Ch-Ch"))
            {
                result = 53;
            }
            if (text.StartsWith("Ob-Fo"))
            {
                result = 57;
            }
            if (text.StartsWith("Ob-Fo-Fo"))
            {
                result = 58;
            }
            if (text.StartsWith("Ob-Fo-Ch"))
            {
                result = 59;
            }
            // "Ob-Ch", "Ob-Ch-Fo" and "Ob-Ch-Ch" also start with "Ob-C", which is checked later.
            // Strings beginning "Ob-Ch" therefore end at 42, not 61, 62 or 63.
            if (text.StartsWith("Ob-Ch"))
            {
                result = 61;
            }
            if (text.StartsWith("Ob-Ch-Fo"))
            {
                result = 62;
            }
            if (text.StartsWith("Ob-Ch-Ch"))
            {
                result = 63;
            }
            if (text.StartsWith("Oc-Fo"))
            {
                result = 69;
            }
            if (text.StartsWith("Oc-Fo-Fo"))
            {
                result = 70;
            }
            if (text.StartsWith("Oc-Fo-Ch"))
            {
                result = 71;
            }
            // Likewise, the later "Oc-C" check turns every "Oc-Ch" string into 43.
            if (text.StartsWith("Oc-Ch"))
            {
                result = 73;
            }
            if (text.StartsWith("Oc-Ch-Fo"))
            {
                result = 74;
            }
            if (text.StartsWith("Oc-Ch-Ch"))
            {
                result = 75;
            }
            if (text.StartsWith("Ok-Fo"))
            {
                result = 79;
            }
            if (text.StartsWith("Ok-Fo-Fo"))
            {
                result = 80;
            }
            if (text.StartsWith("Ok-Fo-Ch"))
            {
                result = 81;
            }
            // The later "Ok-C" check turns every "Ok-Ch" string into 44.
            if (text.StartsWith("Ok-Ch"))
            {
                result = 83;
            }
            if (text.StartsWith("Ok-Ch-Fo"))
            {
                result = 84;
            }
            if (text.StartsWith("Ok-Ch-Ch"))
            {
                result = 85;
            }
            // From here on, each prefix shares no leading text with an earlier one except as
            // already noted, so each check only sets a value for its own strings. Examples are
            // "IN-", "I3-" and "1R".
            if (text.StartsWith("IN-"))
            {
                result = 12;
            }
            if (text.StartsWith("I3-"))
            {
                result = 6;
            }
            if (text.StartsWith("1R"))
            {
                result = 50;
            }
            // "Cb-R" cannot match any of the "Cb-Fo", "Cb-Ca" or "Cb-Ch" forms, so it only assigns
            // 28 to strings that start with exactly "Cb-R".
            if (text.StartsWith("Cb-R"))
            {
                result = 28;
            }
            if (text.StartsWith("Xr-Oc"))
            {
                result = 54;
            }
            if (text.StartsWith("Xr-Ck"))
            {
                result = 56;
            }
            if (text.StartsWith("x1-R"))
            {
                result = 16;
            }
            if (text.StartsWith("Ix-"))
            {
                result = 2;
            }
            if (text.StartsWith("1-Fo"))
            {
                result = 32;
            }
            if (text.StartsWith("IX-"))
            {
                result = 60;
            }
            if (text.StartsWith("2-Fo"))
            {
                result = 34;
            }
            if (text.StartsWith("IJ-"))
            {
                result = 10;
            }
            if (text.StartsWith("I1-"))
            {
                result = 64;
            }
            if (text.StartsWith("I2-"))
            {
                result = 68;
            }
            if (text.StartsWith("xA-R"))
            {
                result = 20;
            }
            if (text.StartsWith("B-Ch"))
            {
                result = 38;
            }
            if (text.StartsWith("I4-"))
            {
                result = 72;
            }
            if (text.StartsWith("IQ-"))
            {
                result = 76;
            }
            if (text.StartsWith("IA-"))
            {
                result = 78;
            }
            if (text.StartsWith("Ob-C"))
            {
                result = 42;
            }
            if (text.StartsWith("c-"))
            {
                result = 82;
            }
            if (text.StartsWith("XA"))
            {
                result = 46;
            }
            // "CbIs" has no hyphen after "Cb", so it never collides with the "Cb-" prefixes above.
            if (text.StartsWith("CbIs"))
            {
                result = 24;
            }
            if (text.StartsWith("xx-R"))
            {
                result = 86;
            }
            if (text.StartsWith("xJ-R"))
            {
                result = 21;
            }
            if (text.StartsWith("xN-R"))
            {
                result = 23;
            }
            if (text.StartsWith("xX-R"))
            {
                result = 65;
            }
            if (text.StartsWith("x3-R"))
            {
                result = 77;
            }
            if (text.StartsWith("x4-R"))
            {
                result = 67;
            }
            if (text.StartsWith("Oc-C"))
            {
                result = 43;
            }
            if (text.StartsWith("2F"))
            {
                result = 33;
            }
            if (text.StartsWith("IbX"))
            {
                result = 45;
            }
            if (text.StartsWith("IK-"))
            {
                result = 11;
            }
            if (text.StartsWith("Cb-Ck"))
            {
                result = 55;
            }
            if (text.StartsWith("Is-R"))
            {
                result = 1;
            }
            if (text.StartsWith("xQ-R"))
            {
                result = 87;
            }
            // This later "IF" check decides the result for all "IF" strings, replacing the 4 set
            // earlier.
            if (text.StartsWith("IF"))
            {
                result = 0;
            }
            if (text.StartsWith("Ok-C"))
            {
                result = 44;
            }
            if (text.StartsWith("R-R"))
            {
                result = 66;
            }
            if (text.StartsWith("xK-R"))
            {
                result = 22;
            }
            // "Ib-R" is separate from "Ib-F", "Ib-Cb" and "Ib-Ck", so it only applies to strings
            // that start with exactly "Ib-R".
            if (text.StartsWith("Ib-R"))
            {
                result = 88;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// The predicate type stored in handFilters. Each static filter above has this signature,
        /// so CreateDictionary can add each one by method group.
        /// </summary>
        private delegate bool HandFilter(IHM2PlayerHand hand);
    }
}
