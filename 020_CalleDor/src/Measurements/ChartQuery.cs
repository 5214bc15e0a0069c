using System.Collections.Generic;

namespace Measurements
{
    // One stat's reference ranges and its current reading, as the stat records file holds them (several views name
    // the same fields differently: those names read the same data).
    internal class ChartQuery
    {
        public string Key, Title, Link, StatCode, StatText, TableKey = "", ViewKey = "", HighTitle = "", LowTitle = "", HighLink = "", LowLink = "",
            HighRangeLink = "", LowRangeLink = "", HighKey = "", LowKey = "", HandId = "", HeroHoldingCard1, HeroHoldingCard2, HeroHoldingCard3, HeroHoldingCard4;
        public string Site, Format, RushHeroStack, RushHeroPosition, CordHeroStack, CordHeroPosition, RushHero, CordHero;
        public double Value, RawValue, Score, Cost, Strength, Amount, Profit, Opportunities, SampleCount, OptimalLow, OptimalHigh, AltOptimalLow, AltOptimalHigh,
            RangeLow, RangeHigh, AltRangeLow, AltRangeHigh, Numerator, Denominator, AltNumerator, AltDenominator,
            Threshold1, Threshold2, Threshold3, Threshold4, Threshold5, Threshold6, Threshold7, Threshold8,
            AltThreshold1, AltThreshold2, AltThreshold3, AltThreshold4, AltThreshold5, AltThreshold6, AltThreshold7, AltThreshold8;
        public double BigBlind, Utg, Utg1, Utg2, Lojack, Hijack, Cutoff, Mp3, Mp2, Mp1, Cutoff7, Button, SmallBlind5, SmallBlind4, SmallBlind3, SmallBlind2,
            BigBlind1, BigBlind2, BigBlind3;
        public int Rating, Index, StatIndex, Minimum, Maximum = 100;
        public bool IsAlternate, IsExcluded, IsLeak, IsLocked, IsLoss, IsWin, IsMajorLeak, IsMinorLeak, IsTooHigh, IsTooLow, IsWarning, HasRange = true,
            UsingHoldingCards, Won;
        public List<int> PrimarySteps = new List<int>(), SecondarySteps = new List<int>(), RushHeroPositionValues = new List<int>(), CordHeroPositionValues = new List<int>();
        public List<double> Ranges2Values = new List<double>(), Ranges3Values = new List<double>(), Ranges4Values = new List<double>(),
            Ranges5Values = new List<double>(), Ranges6Values = new List<double>(), Ranges7Values = new List<double>();
        public List<double[]> Ranges2Pairs = new List<double[]>(), Ranges3Pairs = new List<double[]>(), Ranges4Pairs = new List<double[]>(),
            Ranges5Pairs = new List<double[]>(), Ranges6Pairs = new List<double[]>(), Ranges7Pairs = new List<double[]>();
        public List<double[]> LowBands = new List<double[]>(), MidBands = new List<double[]>(), HighBands = new List<double[]>(),
            AltLowBands = new List<double[]>(), AltMidBands = new List<double[]>(), AltHighBands = new List<double[]>();
        public List<double> LowBandScores = new List<double>(), MidBandScores = new List<double>(), HighBandScores = new List<double>(),
            AltLowBandScores = new List<double>(), AltMidBandScores = new List<double>(), AltHighBandScores = new List<double>();

        // The obfuscated views' names for the same fields.
        public string rTvvT7fyqk { get { return Key; } set { Key = value; } }
        public bool IsPrimary { get { return !IsAlternate; } set { IsAlternate = !value; } }

        // ScoreBar.GradeBarControl's and PokerHandHistory.HandHistoryControl's names (their ScoreData): the records file's
        // first and second sets of optimal and warning bounds (as ConfigSection's Opt/Wrn 1 and 2), bands and state.
        public string Name { get { return Key; } set { Key = value; } }
        public double Grade => Score;
        public bool IsUnavailable => IsExcluded;
        public bool UseAlternateRanges => IsAlternate;
        public double LowerBound => Lojack; public double UpperBound => Utg2; public double AlternateLowerBound => Cutoff; public double AlternateUpperBound => Hijack;
        public int GetMaxValue() => (int)(IsAlternate ? Hijack : Utg2);
        public List<double[]> SmallRanges => LowBands; public List<double[]> MediumRanges => MidBands; public List<double[]> LargeRanges => HighBands;
        public List<double[]> AlternateSmallRanges => AltLowBands; public List<double[]> AlternateMediumRanges => AltMidBands; public List<double[]> AlternateLargeRanges => AltHighBands;
        public List<double> SmallValues => LowBandScores; public List<double> MediumValues => MidBandScores; public List<double> LargeValues => HighBandScores;
        public List<double> AlternateSmallValues => AltLowBandScores; public List<double> AlternateMediumValues => AltMidBandScores; public List<double> AlternateLargeValues => AltHighBandScores;

        public List<double[]> GetLowBands() => IsAlternate ? AltLowBands : LowBands;
        public List<double[]> GetMidBands() => IsAlternate ? AltMidBands : MidBands;
        public List<double[]> GetHighBands() => IsAlternate ? AltHighBands : HighBands;
        public List<double> GetLowScores() => IsAlternate ? AltLowBandScores : LowBandScores;
        public List<double> GetMidScores() => IsAlternate ? AltMidBandScores : MidBandScores;
        public List<double> GetHighScores() => IsAlternate ? AltHighBandScores : HighBandScores;
        public string GetHighText() => HighTitle;
        public string GetLowText() => LowTitle;
        public string GetCaption() => IsTooHigh ? HighTitle : IsTooLow ? LowTitle : Title;
        public string GetTableDescription() => TableKey;
        public string GetViewDescription() => ViewKey;
    }
}

namespace Records
{
    // The stat records file's entries (the loader's names for a ChartQuery's fields).
    internal class ParsedRecord : Measurements.ChartQuery
    {
    }
}
