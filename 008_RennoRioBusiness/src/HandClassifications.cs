namespace RennoRio.Business
{
    // Postflop holdings: the made hands, then the draws; None (Nothing) is a hand without either.
    public enum HandClassifications
    {
        None, BottomPair, MiddlePair, KK_Underpair, QQ_Underpair, JJ_Underpair, TT_Underpair, Underpair,
        TopPairLowKicker, TopPairMidKicker, TopPairHighKicker, TopPairTopKicker,
        AA_Overpair, KK_Overpair, QQ_Overpair, JJ_Overpair, TT_Overpair, Overpair, TwoPair, TopTwoPair, GoodTwoPair,
        TripsTopKicker, TripsFaceKicker, TripsMidKicker, TripsLowKicker, BottomSet, MidSet, TopSet, LowStraight, MidStraight, NutStraight,
        LowFlush, MidFlush, HighFlush, NutFlush, FullHouse, NutFullHouse, Quads, StraightFlush,
        AHighOneOver, AHighTwoOvers, KHighOneOver, KHighTwoOvers, InsideStraightDraw, OpenEndedStraightDraw,
        LowFlushDraw, MidFlushDraw, HighFlushDraw, NutFlushDraw, ComboDraw, TwoOversAndFlushDraw, TwoOversAndStraightDraw, TwoOversAndComboDraw,
        TopPairAndFlushDraw, TopPairAndInsideStraightDraw, TopPairAndOESD, TopPairAndComboDraw,
        PairAndFlushDraw, PairAndInsideStraightDraw, PairAndOESD, PairAndComboDraw,
        TwoPairAndFlushDraw, TwoPairAndInsideStraightDraw, TwoPairAndOESD, TwoPairAndComboDraw,
        TripsAndFlushDraw, TripsAndInsideStraightDraw, TripsAndOESD, TripsAndComboDraw, StraightAndFlushDraw,
        PairBoard, TwoPairBoard, TwoPairOneBoard, ThreeOfAKindBoard, StraightBoard, FlushBoard, QuadsBoard, Blank,
        Nothing = None, Zilch = None
    }

    public enum MiniHandClassifications
    {
        Unknown, MonsterValueBet, MiscellaneousStrongHand, AggressiveValueBetOverPair, RegularValueBetOverPair,
        RegularValueBetTopPairGood, RegularValueBetTopPairWeak, ThinValueBetTopPairGood, ThinValueBetTopPairWeak,
        SecondTwoPair, ThirdTwoPair, Trips, UnderPair, TopPairSupplanted, SecondPairSupplanted, ThirdPairSupplanted,
        SecondPairWeakerKicker, SecondPairBadKicker, ThirdPairBadKicker, FourthPairTopKicker, FourthPairWeakerKicker, FourthPairBadKicker,
        FifthPairTopKicker, FifthPairWeakerKicker, FifthPairBadKicker,
        NutFlushDraw, FlushDraw, ValueAceHighFlushDraw, SemiBluffFlushDraw, OpenEndedStraightDraw,
        NutBackdoorFlushDrawWithOpenEndedStraightDraw, NutBackdoorFlushDrawWithGutShotStraightDraw
    }

    public static class HandClassificationExtensions
    {
        // Chart groups of the postflop holdings.
        public static MiniHandClassifications GetMiniHandClassification(this HandClassifications hc)
        {
            var n = hc.ToString();
            if (hc >= HandClassifications.BottomSet && hc <= HandClassifications.StraightFlush || hc == HandClassifications.StraightAndFlushDraw) return MiniHandClassifications.MonsterValueBet;
            if (n.StartsWith("Trips") && !n.StartsWith("TripsAnd") || hc == HandClassifications.TwoPairOneBoard) return MiniHandClassifications.Trips;
            if (hc == HandClassifications.TopTwoPair || hc == HandClassifications.GoodTwoPair) return MiniHandClassifications.SecondTwoPair;
            if (hc == HandClassifications.TwoPair) return MiniHandClassifications.ThirdTwoPair;
            if (hc == HandClassifications.AA_Overpair || hc == HandClassifications.KK_Overpair) return MiniHandClassifications.AggressiveValueBetOverPair;
            if (n.EndsWith("Overpair")) return MiniHandClassifications.RegularValueBetOverPair;
            if (n.EndsWith("Underpair")) return MiniHandClassifications.UnderPair;
            if (hc == HandClassifications.TopPairTopKicker || hc == HandClassifications.TopPairHighKicker) return MiniHandClassifications.RegularValueBetTopPairGood;
            if (hc == HandClassifications.TopPairMidKicker) return MiniHandClassifications.RegularValueBetTopPairWeak;
            if (hc == HandClassifications.TopPairLowKicker) return MiniHandClassifications.ThinValueBetTopPairWeak;
            if (hc == HandClassifications.MiddlePair) return MiniHandClassifications.SecondPairWeakerKicker;
            if (hc == HandClassifications.BottomPair) return MiniHandClassifications.ThirdPairBadKicker;
            if (hc == HandClassifications.NutFlushDraw) return MiniHandClassifications.NutFlushDraw;
            if (n.EndsWith("ComboDraw")) return MiniHandClassifications.NutBackdoorFlushDrawWithOpenEndedStraightDraw;
            if (n.EndsWith("FlushDraw")) return n.Contains("And") ? MiniHandClassifications.ValueAceHighFlushDraw : MiniHandClassifications.FlushDraw;
            if (n.EndsWith("OESD") || hc == HandClassifications.OpenEndedStraightDraw || hc == HandClassifications.TwoOversAndStraightDraw) return MiniHandClassifications.OpenEndedStraightDraw;
            if (n.EndsWith("InsideStraightDraw")) return MiniHandClassifications.NutBackdoorFlushDrawWithGutShotStraightDraw;
            return hc >= HandClassifications.PairBoard && hc <= HandClassifications.QuadsBoard ? MiniHandClassifications.MiscellaneousStrongHand : MiniHandClassifications.Unknown;
        }

        // The older chart: every made hand of two pair or better is one strong group, every draw a semi-bluff.
        public static MiniHandClassifications GetClassicMiniHandClassification(this HandClassifications hc)
        {
            var mini = hc.GetMiniHandClassification();
            if (mini == MiniHandClassifications.Trips || mini == MiniHandClassifications.SecondTwoPair || mini == MiniHandClassifications.ThirdTwoPair) return MiniHandClassifications.MonsterValueBet;
            return mini >= MiniHandClassifications.NutFlushDraw ? MiniHandClassifications.SemiBluffFlushDraw : mini;
        }
    }
}
