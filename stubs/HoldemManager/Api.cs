// Stand-in for the host program's poker API (HoldemManager.Infrastructure.Interfaces.*): the interfaces the editions call.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Text;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IPlayer { int Player_ID { get; } string PlayerName { get; } }

    public interface IPVPResultInHand { IPlayer Opponent { get; } decimal AmountWon { get; } }

    public interface IGameInfo { int BigBlindInCents { get; } int AnteInCents { get; } int TableSize { get; } }

    public interface IHM2PlayerHand
    {
        long ID { get; }
        int PlayerID { get; }
        long GameNumber { get; }
        string GameNumberString { get; }
        DateTime HandTimestamp { get; }
        int GameTypeID { get; }
        string GameTypeDescription { get; }
        IGameInfo GameInfo { get; }
        GameType HandPokerGame { get; }
        int HandPokerGameAsInt { get; }
        CurrencyType HandCurrency { get; }
        bool IsTourney { get; }
        decimal HandBigBlindSize { get; }
        int NumberOfPlayers { get; }
        int NumberOfPlayersSawFlop { get; }
        PositionType Position { get; }
        int PositionAsInt { get; }
        int FirstRaiserPositionType { get; }
        int FirstThreebetPositionType { get; }
        PreflopActionFacingPlayerType PreflopActionFacingPlayer { get; }
        string HoleCardString { get; }
        int[] HoleCardsAsIntArray { get; }
        int[] FlopCardsAsIntArray { get; }
        int TurnCard { get; }
        int RiverCard { get; }
        string PreflopActionsString { get; }
        string FlopActionsString { get; }
        string TurnActionsString { get; }
        string RiverActionsString { get; }
        string PreflopVPIPPFRString { get; }
        string preflop_action_string();
        decimal NetAmountWon { get; }
        decimal NetBigBlindsWon { get; }
        decimal StackSize { get; }
        int EffectiveStackSizeInCents { get; }
        int SklanskyBucksInCents { get; }
        decimal EVDifference { get; }
        long EVDifferenceInCents { get; }
        int EquityPCTWhenAllin { get; }
        StreetType StreetWentAllIn { get; }
        int StreetWentAllInAsInt { get; }
        StreetType MaxStreetSeen { get; }
        bool SawFlop { get; }
        bool SawTurn { get; }
        bool SawRiver { get; }
        bool WonHand { get; }
        bool InPositionOnFlop { get; }
        bool DidVPIP { get; }
        bool DidPFR { get; }
        bool DidColdCall { get; }
        bool DidThreeBet { get; }
        bool DidFourBet { get; }
        bool DidSqueeze { get; }
        bool CouldThreeBet { get; }
        bool PreflopRaiseFirst { get; }
        bool RaiseFirstAction { get; }
        bool FacingPreflopThreeBet { get; }
        bool FacingPreflopFourBet { get; }
        bool CalledPreflopThreeBet { get; }
        bool CalledPreflopFourBet { get; }
        bool RaisedPreflopThreeBet { get; }
        bool FoldedToPreflopThreeBet { get; }
        bool FacingStealDefended { get; }
        bool BetFlop { get; }
        bool BetTurn { get; }
        bool BetRiver { get; }
        int FlopTotalBetsAndRaises { get; }
        int TurnTotalBetsAndRaises { get; }
        int RiverTotalBetsAndRaises { get; }
        int FlopCallAmountInCents { get; }
        double FlopMadeBetPctOfPot { get; }
        double RiverMadeBetPctOfPot { get; }
        double StackToPotRatioTurn { get; }
        double RiverStackToPotRatio { get; }
        bool FlopContinuationBetPossible { get; }
        bool FlopContinuationBetMade { get; }
        bool TurnContinuationBetPossible { get; }
        bool TurnContinuationBetMade { get; }
        bool RiverContinuationBetPossible { get; }
        bool RiverContinuationBetMade { get; }
        bool FacingFlopContinuationBet { get; }
        bool CalledFlopContinuationBet { get; }
        bool RaisedFlopContinuationBet { get; }
        MadeHandType FlopMadeHandValue { get; }
        MadeHandType TurnMadeHandValue { get; }
        MadeHandType RiverMadeHandValue { get; }
        int FlopMadeHandValueInt { get; }
        int TurnMadeHandValueInt { get; }
        int RiverMadeHandValueInt { get; }
        FlushDrawType FlopFlushDrawValue { get; }
        FlushDrawType TurnFlushDrawValue { get; }
        int TurnFlushDrawValueInt { get; }
        StraightDrawType FlopStraightDrawValue { get; }
        StraightDrawType TurnStraightDrawValue { get; }
        int FlopStraightDrawValueInt { get; }
        int TurnStraightDrawValueInt { get; }
        int get_number_of_straight_draws(StraightType type, StreetType street = StreetType.Flop);
        int get_number_of_straight_draws_to_beat_nuts(StraightType type, StreetType street);
        string WinningPlayerName { get; }
        int[] WinningHoleCards { get; }
        decimal WinningPlayerNetAmountWon { get; }
        List<IPVPResultInHand> PlayerVsPlayerResults { get; }
    }

    public interface IDatabase { void GetPlayerHands(IPlayer player, StringBuilder log, BlockingCollection<IHM2PlayerHand> hands); }

    public interface IPokerManager
    {
        IPlayer CurrentPlayer { get; }
        BlockingCollection<IHM2PlayerHand> SelectedPlayerHands { get; }
        IDatabase DatabaseContext { get; }
    }

    public interface IStat { string Name { get; } object Value { get; } }

    public interface IReportRow { string Name { get; } List<IStat> RowColumns { get; } }

    public interface IReportViewModel { List<Tuple<string, IReportRow>> ReportRows { get; } }

    public interface IReport
    {
        IList Filters { get; }
        void ProcessPlayerHands(IEnumerable<IHM2PlayerHand> hands);
        DataTable Results { get; }
        IReportViewModel ViewModel { get; }
    }

    public interface IReportManager { IReport LoadReportFromString(string report); }

    public static class ReportServiceTypeNames { public const string MatrixReport = "MatrixReport"; }
}

namespace HoldemManager.Infrastructure.Interfaces.Services.Configuration
{
    public interface IConfigurationService { string ConnectionString { get; } }
}
