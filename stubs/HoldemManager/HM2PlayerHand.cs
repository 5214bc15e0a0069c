// Stand-in for the host program's hand object: one player's hand, read from the rows of hm2.sql's tables.
using System;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace HoldemManager.StandIn
{
    public class HM2Player : IPlayer
    {
        public HM2Player(int id, string name) { Player_ID = id; PlayerName = name; }
        public int Player_ID { get; }
        public string PlayerName { get; }
        public override string ToString() => PlayerName;
    }

    public class HM2PVPResult : IPVPResultInHand
    {
        public HM2PVPResult(IPlayer opponent, decimal amountWon) { Opponent = opponent; AmountWon = amountWon; }
        public IPlayer Opponent { get; }
        public decimal AmountWon { get; }
    }

    // One player's seat in a hand, as needed for the winner, players on the flop and position.
    public class HM2Seat
    {
        public string PlayerName; public int Net, MaxStreet, Position; public int[] Cards;
    }

    public class HM2PlayerHand : IHM2PlayerHand, IGameInfo
    {
        readonly Dictionary<string, object> r;
        readonly List<HM2Seat> seats;
        public HM2PlayerHand(Dictionary<string, object> row, List<HM2Seat> seats, List<IPVPResultInHand> pvp)
        {
            r = row; this.seats = seats; PlayerVsPlayerResults = pvp;
        }

        object V(string c) { object v; return r.TryGetValue(c, out v) && !(v is DBNull) ? v : null; }
        int I(string c, int d = 0) => V(c) == null ? d : Convert.ToInt32(V(c));
        bool B(string c) => V(c) != null && (bool)V(c);
        string S(string c) => V(c) as string ?? "";
        double D(string c) => V(c) == null ? 0 : Convert.ToDouble(V(c));
        int[] A(string c) => V(c) as int[] ?? new int[0];
        int[] Board => A("boardcards");
        HM2Seat Winner => seats.OrderByDescending(s => s.Net).FirstOrDefault();

        public long ID => Convert.ToInt64(V("playerhand_id"));
        public int PlayerID => I("player_id");
        public long GameNumber => Convert.ToInt64(V("gamenumber"));
        public string GameNumberString => GameNumber.ToString();
        public DateTime HandTimestamp => (DateTime)V("handtimestamp");
        public int GameTypeID => I("gametype_id");
        public string GameTypeDescription => S("description");
        public IGameInfo GameInfo => this;
        public int BigBlindInCents => I("bigblind");
        public int AnteInCents => I("ante");
        public int TableSize => I("tablesize");
        public GameType HandPokerGame => (GameType)HandPokerGameAsInt;
        public int HandPokerGameAsInt => I("pokergametype");
        public CurrencyType HandCurrency => (CurrencyType)I("currency");
        public bool IsTourney => B("istourney");
        public decimal HandBigBlindSize => BigBlindInCents / 100m;
        public int NumberOfPlayers => I("numberofplayers");
        public int NumberOfPlayersSawFlop => seats.Count(s => s.MaxStreet >= 1);
        public PositionType Position => (PositionType)PositionAsInt;
        public int PositionAsInt => I("positiontype_id");
        public int FirstRaiserPositionType => I("firstraiserposition", -1);
        public int FirstThreebetPositionType => I("firstthreebetposition", -1);
        public PreflopActionFacingPlayerType PreflopActionFacingPlayer => (PreflopActionFacingPlayerType)I("preflopaction_id", -1);
        public string HoleCardString => S("holecardstring");
        public int[] HoleCardsAsIntArray => A("cards");
        public int[] FlopCardsAsIntArray => Board.Length >= 3 ? Board.Take(3).ToArray() : null;
        public int TurnCard => Board.Length > 3 ? Board[3] : -1;
        public int RiverCard => Board.Length > 4 ? Board[4] : -1;
        public string PreflopActionsString => S("preflopactions");
        public string FlopActionsString => S("flopactions");
        public string TurnActionsString => S("turnactions");
        public string RiverActionsString => S("riveractions");
        public string PreflopVPIPPFRString => (DidVPIP ? "VPIP" : "") + (DidPFR ? "/PFR" : "");
        public string preflop_action_string() => PreflopActionsString;
        public decimal NetAmountWon => I("netamountwon") / 100m;
        public decimal NetBigBlindsWon => BigBlindInCents == 0 ? 0 : I("netamountwon") / (decimal)BigBlindInCents;
        public decimal StackSize => I("stacksize") / 100m;
        public int EffectiveStackSizeInCents => I("effectivestacksize");
        public int SklanskyBucksInCents => I("sklanskybucks");
        public decimal EVDifference => I("evdifference") / 100m;
        public long EVDifferenceInCents => I("evdifference");
        public int EquityPCTWhenAllin => I("allinequity", -1);
        public StreetType StreetWentAllIn => (StreetType)StreetWentAllInAsInt;
        public int StreetWentAllInAsInt => I("allinstreet", -1);
        public StreetType MaxStreetSeen => (StreetType)I("maxstreetseen");
        public bool SawFlop => I("maxstreetseen") >= 1;
        public bool SawTurn => I("maxstreetseen") >= 2;
        public bool SawRiver => I("maxstreetseen") >= 3;
        public bool WonHand => I("netamountwon") > 0;
        public bool InPositionOnFlop => SawFlop && seats.Where(s => s.MaxStreet >= 1).All(s => s.Position <= PositionAsInt);
        public bool DidVPIP => B("didvpip");
        public bool DidPFR => B("didpfr");
        int Facing => I("preflopaction_id", -1);
        int FirstAction => I("firstpreflopactiontype_id", 1);
        public bool DidColdCall => FirstAction == 2 && Facing >= 3;
        public bool CouldThreeBet => Facing == 3 || Facing == 4;
        public bool DidThreeBet => CouldThreeBet && FirstAction == 3;
        public bool DidSqueeze => Facing == 4 && FirstAction == 3;
        public bool DidFourBet => Facing == 5 && FirstAction == 3 || RaisedPreflopThreeBet;
        public bool PreflopRaiseFirst => Facing == 0 && FirstAction == 3;
        public bool RaiseFirstAction => FirstAction == 3;
        public bool FacingPreflopThreeBet => I("threebetresponsetype_id", -1) > -1;
        public bool CalledPreflopThreeBet => I("threebetresponsetype_id", -1) == 2;
        public bool RaisedPreflopThreeBet => I("threebetresponsetype_id", -1) == 3;
        public bool FoldedToPreflopThreeBet => I("threebetresponsetype_id", -1) == 1;
        public bool FacingPreflopFourBet => I("fourbetresponsetype_id", -1) > -1;
        public bool CalledPreflopFourBet => I("fourbetresponsetype_id", -1) == 2;
        public bool FacingStealDefended => B("sbstealdefended") || B("bbstealdefended");
        public bool BetFlop => FlopTotalBetsAndRaises > 0;
        public bool BetTurn => TurnTotalBetsAndRaises > 0;
        public bool BetRiver => RiverTotalBetsAndRaises > 0;
        public int FlopTotalBetsAndRaises => I("totalflopbets");
        public int TurnTotalBetsAndRaises => I("totalturnbets");
        public int RiverTotalBetsAndRaises => I("totalriverbets");
        public int FlopCallAmountInCents => I("flopcallamount");
        public double FlopMadeBetPctOfPot => D("flopbetpctofpot");
        public double RiverMadeBetPctOfPot => D("riverbetpctofpot");
        public double StackToPotRatioTurn => D("turnstacktopotratio");
        public double RiverStackToPotRatio => D("riverstacktopotratio");
        public bool FlopContinuationBetPossible => B("flopcbetpossible");
        public bool FlopContinuationBetMade => B("flopcbetmade");
        public bool TurnContinuationBetPossible => B("turncbetpossible");
        public bool TurnContinuationBetMade => B("turncbetmade");
        public bool RiverContinuationBetPossible => B("rivercbetpossible");
        public bool RiverContinuationBetMade => B("rivercbetmade");
        public bool FacingFlopContinuationBet => B("flopfacingcbet");
        public bool CalledFlopContinuationBet => B("flopcalledcbet");
        public bool RaisedFlopContinuationBet => B("flopraisedcbet");
        public MadeHandType FlopMadeHandValue => (MadeHandType)FlopMadeHandValueInt;
        public MadeHandType TurnMadeHandValue => (MadeHandType)TurnMadeHandValueInt;
        public MadeHandType RiverMadeHandValue => (MadeHandType)RiverMadeHandValueInt;
        public int FlopMadeHandValueInt => I("flopmadehand_id", -1);
        public int TurnMadeHandValueInt => I("turnmadehand_id", -1);
        public int RiverMadeHandValueInt => I("rivermadehand_id", -1);
        public FlushDrawType FlopFlushDrawValue => (FlushDrawType)I("flopflushdraw_id");
        public FlushDrawType TurnFlushDrawValue => (FlushDrawType)TurnFlushDrawValueInt;
        public int TurnFlushDrawValueInt => I("turnflushdraw_id");
        public StraightDrawType FlopStraightDrawValue => (StraightDrawType)FlopStraightDrawValueInt;
        public StraightDrawType TurnStraightDrawValue => (StraightDrawType)TurnStraightDrawValueInt;
        public int FlopStraightDrawValueInt => I("flopstraightdraw_id");
        public int TurnStraightDrawValueInt => I("turnstraightdraw_id");
        public string WinningPlayerName => Winner?.PlayerName ?? "";
        public int[] WinningHoleCards => Winner?.Cards;
        public decimal WinningPlayerNetAmountWon => (Winner?.Net ?? 0) / 100m;
        public List<IPVPResultInHand> PlayerVsPlayerResults { get; }

        public int get_number_of_straight_draws(StraightType type, StreetType street = StreetType.Flop) => StraightDraws(type, street, false);
        public int get_number_of_straight_draws_to_beat_nuts(StraightType type, StreetType street) => StraightDraws(type, street, true);

        // Counts the two-card rank combinations that, with the board up to the street, hold no straight but a draw to one
        // (Normal: one out rank, OpenEnded: two or more, Any: either); toBeatNuts keeps those whose straight tops every
        // straight the board allows now.
        int StraightDraws(StraightType type, StreetType street, bool toBeatNuts)
        {
            int n = street == StreetType.Flop ? 3 : street == StreetType.Turn ? 4 : street >= StreetType.River ? 5 : 0;
            if (n == 0 || Board.Length < n) return 0;
            var board = Board.Take(n).Select(c => c % 13 == 0 ? 14 : c % 13 + 1).ToList();
            Func<IEnumerable<int>, int> top = s =>
            {
                var set = new HashSet<int>(s); if (set.Contains(14)) set.Add(1);
                for (int hi = 14; hi >= 5; hi--) if (Enumerable.Range(hi - 4, 5).All(set.Contains)) return hi;
                return 0;
            };
            int nuts = 0;
            for (int a = 2; a <= 14; a++) for (int b = a; b <= 14; b++) nuts = Math.Max(nuts, top(board.Concat(new[] { a, b })));
            int count = 0;
            for (int a = 2; a <= 14; a++)
                for (int b = a; b <= 14; b++)
                {
                    var held = board.Concat(new[] { a, b }).ToList();
                    if (top(held) > 0) continue;
                    var tops = Enumerable.Range(2, 13).Where(o => !held.Contains(o)).Select(o => top(held.Concat(new[] { o }))).Where(t => t > 0).ToList();
                    if (toBeatNuts) tops = tops.Where(t => t > nuts).ToList();
                    if (type == StraightType.Any ? tops.Count > 0 : type == StraightType.Normal ? tops.Count == 1 : tops.Count >= 2) count++;
                }
            return count;
        }
    }
}
