// Stand-in for the host program's poker enums. Values are the ids stored in the host database (see hm2.sql);
// the editions name members in several ways, so aliases share a value.
namespace HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters
{
    public enum PositionType
    {
        SmallBlind = 0, SB = 0, Small_Blind = 0, BlindSmall = 0,
        BigBlind = 1, BB = 1, Big_Blind = 1, BlindBig = 1,
        Early = 2, EarlyPosition = 2, EP = 2, UTG = 2, UnderTheGun = 2, UnderFirst = 2, One = 2,
        Middle = 3, MiddlePosition = 3, MP = 3, Hijack = 3, HiJack = 3, Two = 3,
        Cutoff = 4, CutOff = 4, CO = 4, Cut = 4, Late = 4, Three = 4,
        Button = 5, BTN = 5, Dealer = 5,
    }

    // gametypes.pokergametype
    public enum GameType
    {
        Normal = 0, NLHoldem = 0, NormalPot = 1, Rush = 2, Zoom = 3,
        LimitHoldem = 4, LimitHoldem6Max = 4, LimitHoldemAnyAll = 4, FixedLimitHoldemAnyAll = 4,
        PotLimitOmaha = 5, PotLimitOmaha6Max = 5, CAP = 6, PotLimitOmahaHoHi = 7,
        FixedLimitOmahaAnyAll = 8, LimitOmahaAnyAll = 8, FixedLimitOmaha5AnyAll = 9,
        OmahaZoom6Max = 10, OmahaHiLoZoom6Max = 11, Omaha5CardsZoom6Max = 12,
    }
}

namespace HoldemManager.Infrastructure.Enums.Services.Poker
{
    // maxstreetseen / allinstreet
    public enum StreetType { None = -1, NONE = -1, Undefined = -1, Invalid = -1, INVALID = -1, Preflop = 0, PRE_FLOP = 0, Flop = 1, FLOP = 1, Turn = 2, TURN = 2, River = 3, RIVER = 3, Showdown = 4, SHOWDOWN = 4 }

    public enum StraightType { Any = 0, Normal = 1, OpenEnded = 2 }

    public enum StraightDrawType { None = 0 }

    public enum FlushDrawType { None = 0, Non = 0, FlushDraw = 1, NutFlushDraw = 2, SecondNutFlushDraw = 3, ThirdNutFlushDraw = 4, Flush = 5, FlushUndefined = 6, Straight = 7, StraightUndefined = 8 }

    public enum MadeHandType
    {
        None = -1, NoPair = 0, AceHigh = 1, KingHigh = 2, QueenHigh = 3,
        OverPair = 20, TopPairTopKicker = 21, TopPairMiddleKicker = 22, TopPairWeakKicker = 23, PairTopBoardTopHoleCard = 24, BottomPair = 27, Underpair = 28,
        TwoPair = 40, TwoPairTopBoard = 41,
        TopSetOrThreeOfAKind = 60, BottomSetOrThreeOfAKind = 62, ThreeOfAKind = 63, ThreeOfAKindTopBoard = 64,
        Straight = 80, StraightTopBoard = 81, FullHouse = 120, FullHouseTopBoard = 121, FullHouseMidBoard = 122,
        FourOfAKind = 140, FourOfAKindTopBoard = 141, StraightFlush = 160,
    }

    // playerhandscashkeycolumns.preflopaction_id: what the player faced at his first preflop decision
    public enum PreflopActionFacingPlayerType
    {
        StackNotInHand = -2,
        NotApplicable = -1, NodecisionNonvoluntarilyInvested = -1,
        Unopened = 0, Open = 0, PlayerInTheSmallBlindWantsAction = 0, Player1 = 0,
        Limp = 1, Limper = 1, OnePlayerLimp = 1, LimpSingle = 1, CheckOption = 1, Villain = 1, PlayerInTheBigBlindWantsAction = 1, Player2 = 1, Ep = 1,
        Limpers = 2, TwoOrMoreLimpers = 2, TwoPlayersLimp = 2, LimpMultiway = 2, MultiLimp = 2, HeroDidNotActYet = 2, PlayerInTheSmallBlindIsFacingTheAction = 2, Player3 = 2, Mp = 2,
        Raise = 3, Raised = 3, Raiser = 3, OneRaiser = 3, OnePlayerRaise = 3, OpenRaise = 3, Raise2Bet = 3, PlayerInTheBigBlindIsFacingTheAction = 3, Player4 = 3, Co = 3,
        RaiserAndCallers = 4, RaiseCall = 4, RaiseWithColdCallers = 4, OnePlayerRaiseOnePlayerCallMinimum = 4, Squeeze = 4, BBvsBBandCalls = 4, Called = 4, Player5 = 4, Button = 4,
        ThreeBet = 5, Raise3Bet = 5, Raisers = 5, TwoOrMoreRaisers = 5, TwoPlayersRaise = 5, MultiRaise = 5, Heroo = 5, Hero = 5, PlayerSameAsPreviousRaiserButWantsThirdAction = 5, Sb = 5,
        FourBet = 6, FiveBet = 7, AllIn = 8, RaiseAllin = 8,
        NodecisionNonvoluntarilyInvestedAllin = 9, Voluntarilyinvested = 10, Voluntarilyinvestedallin = 11, Bigblind = 12, Smallblind = 13, MultiSqueeze = 14,
    }

    // gametypes.currency
    public enum CurrencyType { USD = 0, EUR = 1, GBP = 2 }
}
