using System;
using System.Collections.Generic;
using System.Linq;
using RennoRio.Business.Database;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    // A table that plays hands from their actions: NewHand starts a hand, Seat and Button set it up, the rest is logged.
    public class BaseTable
    {
        public string TableName { get; set; }
        public string Name { get { return TableName; } }
        public Sites Site { get; set; }
        public TableTypes TableType { get; set; }
        public bool IsTournament
        {
            get { return TableType != TableTypes.CashGame && TableType != TableTypes.None; }
            set { if (value != IsTournament) TableType = value ? TableTypes.StandardTournament : TableTypes.CashGame; }
        }
        public TournamentSpeeds TournamentSpeed { get; set; }
        public decimal TournamentBuyin { get; set; }
        public AbstractPostgre Database { get; set; }
        public Hand CurrentHand { get; set; }
        public Dictionary<string, TablePlayer> PlayersByName { get { return CurrentHand?.PlayersByName; } }
        public Dictionary<int, TablePlayer> PlayersByPosition { get { return CurrentHand?.PlayersBySeat; } }

        public void ProcessAction(TableAction action) { ProcessAction(action, false, null); }

        public virtual void ProcessAction(TableAction action, bool isLogging, object state)
        {
            if (isLogging) Logger.WriteLog("ProcessAction " + action, false);
            if (action.Action == TableActions.NewHand)
            {
                var f = (action.Data ?? "").Split('|');
                CurrentHand = new Hand { Table = this, Site = Site, Database = Database, TableName = TableName ?? "" };
                CurrentHand.HandNumber = long.Parse(f[0]);
                CurrentHand.SmallBlind = Hand.ParseAmount(f[1]);
                CurrentHand.BigBlind = Hand.ParseAmount(f[2]);
                CurrentHand.Ante = Hand.ParseAmount(f[3]);
                CurrentHand.IsOmaha = f[4] == "1";
                CurrentHand.LimitType = (LimitTypes)Enum.Parse(typeof(LimitTypes), f[5]);
                CurrentHand.HEMGameType = (HMGameTypes)Enum.Parse(typeof(HMGameTypes), f[10]);
                if (f[6] == "1" && !IsTournament) TableType = TableTypes.StandardTournament;
                if (f[6] == "0" && TableType != TableTypes.None) TableType = TableTypes.CashGame;
                CurrentHand.TimeStamp = DateTime.TryParseExact(f[7], "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out var t) ? t : DateTime.Now;
                if (f.Length > 8 && f[8] != "") CurrentHand.TableName = TableName = f[8];
                if (f.Length > 9) TournamentBuyin = Hand.ParseAmount(f[9]);
            }
            var hand = CurrentHand;
            if (hand == null) return;
            hand.ActionLog.Add(action);
            hand.PlayersByName.TryGetValue(action.PlayerName ?? "", out var tp);
            if (tp != null) { action.Player = tp; action.QuickDescription = action.QuickDescription ?? (action.Action.ToChar() + " " + action.Data).Trim(); }
            decimal amt = Hand.ParseAmount(action.Data);
            switch (action.Action)
            {
                case TableActions.Seat:
                    var s = action.Data.Split(' ');
                    tp = new TablePlayer { Name = action.PlayerName, SeatNumber = int.Parse(s[0]), StartMoney = Hand.ParseAmount(s[1]), Money = Hand.ParseAmount(s[1]), Player = new Player(Database) { Name = action.PlayerName, Site = Site } };
                    tp.CurrentHand = new PlayerHand(hand, tp);
                    hand.PlayersByName[tp.Name] = tp;
                    hand.PlayersBySeat[tp.SeatNumber] = tp;
                    break;
                case TableActions.Button: hand.ButtonSeat = int.Parse(action.Data); break;
                case TableActions.Dealt:
                    if (tp == null) break;
                    tp.MyHoleCards = action.Data.Trim(); tp.IsHero = true; hand.HeroName = tp.Name;
                    break;
                case TableActions.Shows: if (tp != null) tp.MyHoleCards = action.Data.Trim(); break;
                case TableActions.Flop:
                case TableActions.Turn:
                case TableActions.River:
                    var cards = (action.Data ?? "").Trim();
                    int want = action.Action == TableActions.Flop ? 3 : action.Action == TableActions.Turn ? 4 : 5;
                    hand.BoardCards = cards.Split(' ').Length >= want ? cards : (hand.BoardCards + " " + cards).Trim();
                    hand.CurrentStreet = action.Action == TableActions.Flop ? ActionStreets.Flop : action.Action == TableActions.Turn ? ActionStreets.Turn : ActionStreets.River;
                    foreach (var p in hand.PlayersByName.Values) p.SimulationInvestment = 0;
                    hand.LastBetAmount = 0; hand.LastBettorName = "";
                    break;
                case TableActions.SB:
                case TableActions.BB:
                case TableActions.Blind:
                case TableActions.Call:
                case TableActions.Bet:
                case TableActions.Raise:
                    if (tp == null) break;
                    decimal put = action.Action == TableActions.Raise ? amt - tp.SimulationInvestment : amt;
                    tp.Money -= put; tp.SimulationInvestment += put;
                    if (tp.SimulationInvestment > hand.LastBetAmount) { hand.LastBetAmount = tp.SimulationInvestment; hand.LastBettorName = tp.Name; }
                    hand.LastPlayerToAct = tp;
                    break;
                case TableActions.Fold:
                case TableActions.Check:
                    hand.LastPlayerToAct = tp ?? hand.LastPlayerToAct;
                    break;
            }
        }

        // A hand rebuilt from an action log on a table of the site.
        public static Hand Replay(IEnumerable<TableAction> log, Sites site)
        {
            var t = MineTable.GetTableFromSite(site);
            foreach (var a in log) t.ProcessAction((TableAction)a.Clone(), false, null);
            t.CurrentHand.FinalizeHand();
            return t.CurrentHand;
        }
    }

    public class MineTable : BaseTable
    {
        protected MineParser parser;

        public MineTable(string tableName, Sites site, DateTime mineDate)
        {
            TableName = tableName;
            Site = site;
            TableType = TableTypes.CashGame;
        }

        public void ProcessLine(string line, bool isLogging)
        {
            if (isLogging) Logger.WriteLog("ProcessLine " + line, false);
            foreach (var a in parser.ParseLine(line)) ProcessAction(a, isLogging, null);
        }

        // The actions of a whole hand history, without playing them.
        public List<TableAction> GetActionSequence(string handText)
        {
            parser.Reset();
            var rv = handText.Split('\n').Where(l => l.Trim() != "").SelectMany(l => parser.ParseLine(l.Trim())).ToList();
            parser.Reset();
            return rv;
        }

        // Plays a whole hand history and finalizes it.
        public Hand ProcessEntireHandHistory(string handText)
        {
            parser.Reset();
            foreach (var l in handText.Split('\n').Where(l => l.Trim() != "")) ProcessLine(l.Trim(), false);
            if (CurrentHand == null) return null;
            CurrentHand.Text = handText;
            CurrentHand.FinalizeHand();
            return CurrentHand;
        }

        public static MineTable GetTableFromSite(Sites site)
        {
            DateTime now = DateTime.Now;
            switch (site)
            {
                case Sites.PKR: return new PKRMineTable("", now);
                case Sites.Winamax: return new WinamaxMineTable("", now);
                case Sites.Pacific: return new PacificMineTable("", now);
                case Sites.Party: return new PartyMineTable("", now);
                case Sites.Cake: return new CakeMineTable("", now);
                case Sites.Entraction: return new EntractionMineTable("", now);
                case Sites.Barriere: return new BarrierMineTable("", now);
                case Sites.WPN: return new WPNMineTable("", now);
                case Sites.Cereus: return new APMineTable("", now);
                case Sites.CydaZo: return new CydaZoMineTable("", now, "");
                case Sites.IPoker: return new PT3iPokerMineTable("", now);
                case Sites.Merge: return new PT3MergeMineTable("", now);
                case Sites.Boss: return new PT3BossMineTable("", now);
                case Sites.Everest: return new PT3EverestTable("", now);
                case Sites.MicroGaming: return new PT3MicroGamingMineTable("", now);
                case Sites.Enet: return new PT3EnetMineTable("", now);
                default: return new StarsMineTable("", now);
            }
        }

        // Picks the table by the site name in the first line of the history.
        public static MineTable GetTableFromHandText(string handText, bool isLogging)
        {
            string head = (handText ?? "").TrimStart().Split('\n')[0];
            var names = new[] { "PKR", "Winamax", "888", "Party", "Cake", "Entraction", "Barri", "Winning", "Absolute", "UltimateBet", "CydaZo", "iPoker", "Merge", "Boss", "Everest", "MicroGaming", "Enet" };
            var sites = new[] { Sites.PKR, Sites.Winamax, Sites.Pacific, Sites.Party, Sites.Cake, Sites.Entraction, Sites.Barriere, Sites.WPN, Sites.Cereus, Sites.Cereus, Sites.CydaZo, Sites.IPoker, Sites.Merge, Sites.Boss, Sites.Everest, Sites.MicroGaming, Sites.Enet };
            int i = Array.FindIndex(names, n => head.IndexOf(n, StringComparison.OrdinalIgnoreCase) >= 0);
            var table = GetTableFromSite(i < 0 ? Sites.Stars : sites[i]);
            if (isLogging) Logger.WriteLog("Hand text site: " + table.Site, false);
            return table;
        }
    }
}
