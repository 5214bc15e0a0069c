using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using RennoRio.Business.Database;
using RennoRio.Business.Tables;

namespace RennoRio.Business
{
    // A played hand built from its action log; FinalizeHand derives the per-player and per-street views.
    public class Hand : ICloneable
    {
        public int ID { get; set; }
        public long HandNumber { get; set; }
        public DateTime TimeStamp { get; set; }
        public Sites Site { get; set; }
        public string Text { get; set; } = "";
        public AbstractPostgre Database { get; set; }
        public BaseTable Table { get; set; }
        public string TableName { get; set; } = "";
        public decimal SmallBlind { get; set; }
        public decimal BigBlind { get; set; }
        public decimal Ante { get; set; }
        public int ButtonSeat { get; set; }
        public string HeroName { get; set; } = "";
        public string HeroCards
        {
            get { return HeroName != "" && PlayersByName.ContainsKey(HeroName) ? PlayersByName[HeroName].MyHoleCards : ""; }
            set { if (PlayersByName.TryGetValue(HeroName ?? "", out var p)) p.MyHoleCards = value; }
        }
        public bool IsOmaha { get; set; }
        public LimitTypes LimitType { get; set; } = LimitTypes.PotNoLimit;
        public GameTypes GameType { get { return IsOmaha ? GameTypes.Omaha : GameTypes.Holdem; } }
        public HMGameTypes HEMGameType { get; set; }
        public Dictionary<string, TablePlayer> PlayersByName { get; } = new Dictionary<string, TablePlayer>();
        public Dictionary<int, TablePlayer> PlayersBySeat { get; } = new Dictionary<int, TablePlayer>();
        public List<TableAction> ActionLog { get; } = new List<TableAction>();
        public string BoardCards { get; set; } = "";
        public string FlopBoard { get { return Board(3); } }
        public string TurnBoard { get { return Board(4); } }
        public string RiverBoard { get { return Board(5); } }
        public BoardTexture BoardTexture { get; set; }
        public BoardTexture RiverBoardTexture { get { return BoardTexture; } }
        public ActionStreets CurrentStreet { get; set; }
        public decimal PotSize { get; set; }
        // Pot at the end of each street, in big blinds.
        public decimal PreflopPotSize { get; set; }
        public decimal FlopPotSize { get; set; }
        public decimal TurnPotSize { get; set; }
        public int PlayersDealtCount { get { return PlayersByName.Count(p => !p.Value.IsSittingOut); } }
        public int PlayersSawFlop { get; set; }
        public int PlayersSawTurn { get; set; }
        public int PlayersSawRiver { get; set; }
        public List<PreflopAction> PreflopActionsLog { get; } = new List<PreflopAction>();
        public List<PostflopAction> FlopActionsLog { get; } = new List<PostflopAction>();
        public List<PostflopAction> TurnActionsLog { get; } = new List<PostflopAction>();
        public List<PostflopAction> RiverActionsLog { get; } = new List<PostflopAction>();
        public List<PreflopAction> PreflopPlayerActions { get { return PreflopActionsLog; } }
        public List<PostflopAction> FlopPlayerActions { get { return FlopActionsLog; } }
        public List<PostflopAction> TurnPlayerActions { get { return TurnActionsLog; } }
        public List<PostflopAction> RiverPlayerActions { get { return RiverActionsLog; } }
        public string LastPreflopRaiserName { get; set; } = "";
        public TablePlayer LastPreflopRaiser { get { return PlayersByName.TryGetValue(LastPreflopRaiserName ?? "", out var p) ? p : null; } }
        // State of a replay: the current bet, who made it, who acted last.
        public decimal LastBetAmount { get; set; }
        public string LastBettorName { get; set; } = "";
        public TablePlayer LastPlayerToAct { get; set; }

        public GameSizes GameSize
        {
            get { int n = PlayersDealtCount; return n <= 2 ? GameSizes.HeadsUp : n <= 6 ? GameSizes.Short : n <= 8 ? GameSizes.Medium : GameSizes.Full; }
        }

        string Board(int n)
        {
            var c = BoardCards.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return c.Length >= n ? string.Join(" ", c.Take(n)) : "";
        }

        public object Clone()
        {
            var h = BaseTable.Replay(ActionLog, Site);
            h.ID = ID;
            h.Text = Text;
            h.Database = Database;
            return h;
        }

        // The player of another hand sitting in the same seat under the same name.
        public TablePlayer GetEquivalentPlayer(Hand hand, TablePlayer player)
        {
            return player != null && hand.PlayersByName.TryGetValue(player.Name, out var p) ? p : null;
        }

        public TablePlayer GetNextPlayerToAct()
        {
            var live = PlayersBySeat.Values.Where(p => p.CurrentHand != null && !folded.Contains(p.Name) && p.Money > 0).OrderBy(p => p.SeatNumber).ToList();
            if (live.Count == 0) return null;
            int from = LastPlayerToAct?.SeatNumber ?? ButtonSeat;
            return live.FirstOrDefault(p => p.SeatNumber > from) ?? live[0];
        }

        readonly HashSet<string> folded = new HashSet<string>();

        // Rebuilds a hand from an action log, players renamed by nameMap where it names them.
        public static Hand FromActionLog(List<TableAction> log, Sites site, AbstractPostgre database, int id, Dictionary<string, string> nameMap)
        {
            var renamed = log.Select(a => new TableAction(a.Action, a.PlayerName != null && nameMap != null && nameMap.TryGetValue(a.PlayerName, out var n) ? n : a.PlayerName, a.Data)).ToList();
            var h = BaseTable.Replay(renamed, site);
            h.Database = database;
            h.ID = id;
            return h;
        }

        public static Hand FromActionLog(List<TableAction> log, Sites site, AbstractPostgre database, int id)
        {
            return FromActionLog(log, site, database, id, null);
        }

        public void FinalizeHand()
        {
            foreach (var l in new System.Collections.IList[] { PreflopActionsLog, FlopActionsLog, TurnActionsLog, RiverActionsLog }) l.Clear();
            folded.Clear();
            foreach (var tp in PlayersByName.Values)
            {
                tp.CurrentHand = new PlayerHand(this, tp);
                tp.Money = tp.StartMoney;
            }
            AssignPositions();
            var street = ActionStreets.PreFlop;
            var invested = PlayersByName.Keys.ToDictionary(k => k, k => 0m);
            decimal pot = 0, currentBet = 0, lastRaise = BigBlind;
            int raises = 0, limpers = 0;
            string lastBettor = "";
            var voluntary = new HashSet<string>();
            LastPreflopRaiserName = "";
            Action closeStreet = () =>
            {
                pot += invested.Values.Sum();
                foreach (var k in invested.Keys.ToList()) invested[k] = 0;
                currentBet = 0; lastRaise = BigBlind; raises = 0; lastBettor = "";
            };
            foreach (var a in ActionLog)
            {
                TablePlayer tp = null;
                if (a.PlayerName != null) PlayersByName.TryGetValue(a.PlayerName, out tp);
                decimal amt = ParseAmount(a.Data);
                switch (a.Action)
                {
                    case TableActions.Flop:
                    case TableActions.Turn:
                    case TableActions.River:
                        closeStreet();
                        if (street == ActionStreets.PreFlop) PreflopPotSize = Bb(pot);
                        else if (street == ActionStreets.Flop) FlopPotSize = Bb(pot);
                        else if (street == ActionStreets.Turn) TurnPotSize = Bb(pot);
                        street = a.Action == TableActions.Flop ? ActionStreets.Flop : a.Action == TableActions.Turn ? ActionStreets.Turn : ActionStreets.River;
                        int seen = PlayersByName.Values.Count(p => !folded.Contains(p.Name) && !p.IsSittingOut);
                        foreach (var p in PlayersByName.Values.Where(p => !folded.Contains(p.Name) && !p.IsSittingOut))
                        {
                            if (street == ActionStreets.Flop) p.CurrentHand.Stats.SawFlop = 1;
                            if (street == ActionStreets.Turn) p.CurrentHand.Stats.SawTurn = 1;
                            if (street == ActionStreets.River) p.CurrentHand.Stats.SawRiver = 1;
                        }
                        if (street == ActionStreets.Flop) PlayersSawFlop = seen;
                        if (street == ActionStreets.Turn) PlayersSawTurn = seen;
                        if (street == ActionStreets.River) PlayersSawRiver = seen;
                        SetPositionsInPlay(street);
                        break;
                    case TableActions.Ante:
                        if (tp == null) break;
                        pot += amt; tp.Money -= amt; tp.CurrentHand.Stats.AmountLost += amt;
                        AddPreflop(tp, a, PreflopActions.PostAnte, amt, true, 0, lastBettor, limpers, pot);
                        break;
                    case TableActions.SB:
                    case TableActions.BB:
                    case TableActions.Blind:
                        if (tp == null) break;
                        invested[tp.Name] += amt; tp.Money -= amt; tp.CurrentHand.Stats.AmountLost += amt;
                        currentBet = Math.Max(currentBet, invested[tp.Name]);
                        AddPreflop(tp, a, a.Action == TableActions.SB ? PreflopActions.PostSmall : a.Action == TableActions.BB ? PreflopActions.PostBig : PreflopActions.PostDead, amt, true, 0, lastBettor, limpers, pot);
                        break;
                    case TableActions.Fold:
                    case TableActions.Check:
                    case TableActions.Call:
                    case TableActions.Bet:
                    case TableActions.Raise:
                        if (tp == null) break;
                        decimal before = invested[tp.Name], toCall = currentBet - before, potBefore = pot + invested.Values.Sum();
                        decimal put = a.Action == TableActions.Call || a.Action == TableActions.Bet ? amt : a.Action == TableActions.Raise ? amt - before : 0;
                        decimal eff = Bb(Math.Min(tp.Money + before, PlayersByName.Values.Where(p => p != tp && !folded.Contains(p.Name)).Select(p => p.Money + invested[p.Name]).DefaultIfEmpty(0).Max()));
                        invested[tp.Name] += put; tp.Money -= put; tp.CurrentHand.Stats.AmountLost += put;
                        StreetAction sa;
                        if (street == ActionStreets.PreFlop)
                        {
                            var pa = new PreflopAction();
                            pa.MyAction = ClassifyPreflop(tp.CurrentHand, a.Action, raises, limpers, a.Action == TableActions.Raise ? amt : 0, tp.Money == 0);
                            pa.MyTinyAction = pa.MyAction >= PreflopActions.OpenMinRaise && pa.MyAction <= PreflopActions.OpenShove ? TinyPreflopActions.OpenRaise : TinyPreflopActions.None;
                            sa = pa;
                            PreflopActionsLog.Add(pa);
                            tp.CurrentHand.PreFlopActions.Add(pa);
                            if (a.Action != TableActions.Fold && a.Action != TableActions.Check) voluntary.Add(tp.Name);
                        }
                        else
                        {
                            var pa = new PostflopAction();
                            pa.MyAction = ClassifyPostflop(tp.CurrentHand, street, a.Action, toCall, put, currentBet, potBefore, raises, tp.Money == 0);
                            sa = pa;
                            (street == ActionStreets.Flop ? FlopActionsLog : street == ActionStreets.Turn ? TurnActionsLog : RiverActionsLog).Add(pa);
                            (street == ActionStreets.Flop ? tp.CurrentHand.FlopActions : street == ActionStreets.Turn ? tp.CurrentHand.TurnActions : tp.CurrentHand.RiverActions).Add(pa);
                            var st = tp.CurrentHand.Stats;
                            int bet = a.Action == TableActions.Bet ? 1 : 0, call = a.Action == TableActions.Call ? 1 : 0, raise = a.Action == TableActions.Raise ? 1 : 0;
                            if (street == ActionStreets.Flop) { st.BetFlop |= bet; st.CallFlop |= call; st.RaiseFlop |= raise; }
                            if (street == ActionStreets.Turn) { st.BetTurn |= bet; st.CallTurn |= call; st.RaiseTurn |= raise; }
                            if (street == ActionStreets.River) { st.BetRiver |= bet; st.CallRiver |= call; st.RaiseRiver |= raise; }
                        }
                        sa.Action = a; sa.PlayerHand = tp.CurrentHand; sa.MyReaction = a.Action;
                        sa.Amount = a.Action == TableActions.Raise ? amt : put;
                        sa.EffectiveStack = eff; sa.IsAllin = tp.Money == 0 && put > 0;
                        sa.LastBettorName = lastBettor; sa.LimpCount = limpers; sa.RaiseCount = raises; sa.PotBefore = potBefore; sa.ToCall = toCall;
                        sa.PotRatio = potBefore == 0 ? 0 : put / potBefore;
                        if (a.Action == TableActions.Raise) { sa.RaiseRatio = currentBet == 0 ? 0 : amt / currentBet; lastRaise = amt - currentBet; currentBet = amt; }
                        if (a.Action == TableActions.Bet) { currentBet = amt; lastRaise = amt; }
                        if (a.Action == TableActions.Bet || a.Action == TableActions.Raise)
                        {
                            raises++; lastBettor = tp.Name;
                            if (street == ActionStreets.PreFlop) LastPreflopRaiserName = tp.Name;
                        }
                        if (street == ActionStreets.PreFlop && a.Action == TableActions.Call && raises == 0) limpers++;
                        if (street == ActionStreets.PreFlop && sa.IsAllin) tp.CurrentHand.IsAllinPreflop = true;
                        if (a.Action == TableActions.Fold) folded.Add(tp.Name);
                        LastPlayerToAct = tp;
                        break;
                    case TableActions.Returned:
                        if (tp == null) break;
                        invested[tp.Name] -= amt; tp.Money += amt; tp.CurrentHand.Stats.AmountLost -= amt;
                        break;
                    case TableActions.Shows:
                        if (tp == null) break;
                        tp.MyHoleCards = a.Data.Trim();
                        tp.CurrentHand.Stats.ShowedDown = 1;
                        break;
                    case TableActions.Wins:
                        if (tp == null) break;
                        tp.CurrentHand.Stats.AmountWon += amt; tp.Money += amt;
                        break;
                }
            }
            pot += invested.Values.Sum();
            PotSize = pot;
            LastBetAmount = currentBet;
            LastBettorName = lastBettor;
            CurrentStreet = street;
            if (FlopBoard != "")
            {
                BoardTexture = BoardTexture.CreateBoardTexture(FlopBoard);
                if (TurnBoard != "") BoardTexture.UpdateTexture(TurnBoard);
                if (RiverBoard != "") BoardTexture.UpdateTexture(RiverBoard);
            }
        }

        decimal Bb(decimal money) { return BigBlind == 0 ? 0 : money / BigBlind; }

        public static decimal ParseAmount(string data)
        {
            decimal.TryParse((data ?? "").Trim().TrimStart('$', '€', '£'), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal v);
            return v;
        }

        void AddPreflop(TablePlayer tp, TableAction a, PreflopActions kind, decimal amt, bool forced, int raises, string lastBettor, int limpers, decimal pot)
        {
            var pa = new PreflopAction { Action = a, PlayerHand = tp.CurrentHand, MyReaction = a.Action, MyAction = kind, Amount = amt, IgnoreReciepient = forced, LastBettorName = lastBettor, LimpCount = limpers, PotBefore = pot, EffectiveStack = Bb(tp.StartMoney) };
            PreflopActionsLog.Add(pa);
            tp.CurrentHand.PreFlopActions.Add(pa);
        }

        PreflopActions ClassifyPreflop(PlayerHand ph, TableActions act, int raises, int limpers, decimal raiseTo, bool allin)
        {
            var mine = ph.PreFlopActions.Where(x => !x.IgnoreReciepient).Select(x => x.MyReaction).ToList();
            bool limped = mine.Contains(TableActions.Call) && ph.PreFlopActions.Any(x => !x.IgnoreReciepient && x.RaiseCount == 0 && x.MyReaction == TableActions.Call);
            bool raised = mine.Contains(TableActions.Raise), called = mine.Contains(TableActions.Call);
            decimal size = BigBlind == 0 ? 0 : raiseTo / BigBlind;
            switch (act)
            {
                case TableActions.Check: return PreflopActions.Check;
                case TableActions.Call:
                    if (raises == 0) return ph.ExactPosition == ExactPreflopPosition.SmallBlind && limpers == 0 ? PreflopActions.PostSmallComplete : PreflopActions.OpenLimp;
                    if (limped) return PreflopActions.LimpCall;
                    if (raises == 1) return raised ? PreflopActions.OpenRaiseCall : called ? PreflopActions.ColdCallColdCall : PreflopActions.ColdCallRaise;
                    if (raises == 2) return raised ? PreflopActions.ThreeBetCall : PreflopActions.ColdCallThreeBet;
                    return PreflopActions.CallNBet;
                case TableActions.Raise:
                case TableActions.Bet:
                    if (raises == 0) return limped ? PreflopActions.LimpRaise : allin ? PreflopActions.OpenShove : size <= 2 ? PreflopActions.OpenMinRaise : size > 4 ? PreflopActions.OpenOverBet : PreflopActions.OpenRaise;
                    if (raises == 1) return limped ? PreflopActions.LimpRaise : size <= 6 ? PreflopActions.ThreeMinBet : size > 12 ? PreflopActions.ThreeOverBet : PreflopActions.ThreeBet;
                    if (raises == 2) return raised ? PreflopActions.OpenRaiseFourBet : called ? PreflopActions.ColdCallThenFourBet : PreflopActions.FourBet;
                    return PreflopActions.NBet;
                default: return PreflopActions.None;
            }
        }

        // Bet sizes against the pot: min (one big blind), small (< 40%), medium (< 75%), pot (< 110%), over.
        static string Size(decimal amount, decimal pot, decimal bb)
        {
            if (amount <= bb) return "Min";
            decimal r = pot == 0 ? 1 : amount / pot;
            return r < 0.4m ? "Small" : r < 0.75m ? "Medium" : r < 1.1m ? "Pot" : "Over";
        }

        PostflopActions ClassifyPostflop(PlayerHand ph, ActionStreets street, TableActions act, decimal toCall, decimal put, decimal currentBet, decimal potBefore, int raises, bool allin)
        {
            var before = (street == ActionStreets.Flop ? ph.FlopActions : street == ActionStreets.Turn ? ph.TurnActions : ph.RiverActions).Select(x => x.MyReaction).ToList();
            decimal facedPot = potBefore - toCall;
            string faced = Size(currentBet, facedPot, BigBlind);
            PostflopActions P(string name) { return (PostflopActions)Enum.Parse(typeof(PostflopActions), name); }
            switch (act)
            {
                case TableActions.Check: return PostflopActions.Check;
                case TableActions.Bet: return P(Size(put, potBefore, BigBlind) + "Bet");
                case TableActions.Call:
                    if (before.Contains(TableActions.Bet)) return faced == "Pot" || faced == "Over" ? PostflopActions.PotBetCall : faced == "Medium" ? PostflopActions.MediumBetCall : PostflopActions.MinBetCall;
                    if (before.Contains(TableActions.Check)) return raises > 1 ? PostflopActions.CheckCallNBet : P("CheckCall" + faced + "Bet");
                    return raises > 1 ? P("CallN" + faced + "Bet") : P("Call" + faced + "Bet");
                case TableActions.Raise:
                    if (before.Contains(TableActions.Bet)) return faced == "Pot" || faced == "Over" ? PostflopActions.PotBetRaise : faced == "Medium" ? PostflopActions.MediumBetRaise : PostflopActions.MinBetRaise;
                    string rs = Size(put - toCall, potBefore, BigBlind);
                    if (before.Contains(TableActions.Check)) return raises > 1 ? PostflopActions.CheckNRaise : rs == "Min" || rs == "Small" ? PostflopActions.CheckMinRaise : rs == "Over" ? PostflopActions.CheckOverRaise : PostflopActions.CheckPotRaise;
                    return raises > 1 ? P("RaiseN" + faced + "Bet") : P(rs + "Raise" + faced + "Bet");
                default: return PostflopActions.None;
            }
        }

        // Seats from the button: small blind, big blind, then the others with the late positions filled first.
        void AssignPositions()
        {
            var seated = PlayersBySeat.Values.Where(p => !p.IsSittingOut).OrderBy(p => p.SeatNumber).ToList();
            if (seated.Count == 0) return;
            int b = seated.FindIndex(p => p.SeatNumber >= ButtonSeat);
            if (b < 0) b = 0;
            var order = seated.Skip(b + 1).Concat(seated.Take(b + 1)).ToList();
            if (order.Count == 2) order.Reverse();
            var names = new[] { ExactPreflopPosition.UnderTheGun, ExactPreflopPosition.UnderTheGunPlusOne, ExactPreflopPosition.UnderTheGunPlusTwo, ExactPreflopPosition.MiddlePosition, ExactPreflopPosition.MiddlePositionTwo, ExactPreflopPosition.MiddlePositionThree, ExactPreflopPosition.Cutoff, ExactPreflopPosition.Button };
            for (int i = 0; i < order.Count; i++)
            {
                var ph = order[i].CurrentHand;
                if (i == 0) { ph.ExactPosition = ExactPreflopPosition.SmallBlind; ph.DistanceFromButton = -1; }
                else if (i == 1) { ph.ExactPosition = ExactPreflopPosition.BigBlind; ph.DistanceFromButton = -2; }
                else { ph.DistanceFromButton = order.Count - 1 - i; ph.ExactPosition = names[Math.Max(0, names.Length - 1 - ph.DistanceFromButton)]; }
            }
            if (order.Count == 2) { order[1].CurrentHand.DistanceFromButton = 0; }
        }

        // The last player to act postflop (closest before the button) is in position.
        void SetPositionsInPlay(ActionStreets street)
        {
            var live = PlayersByName.Values.Where(p => !folded.Contains(p.Name) && !p.IsSittingOut).ToList();
            var last = live.OrderBy(p => p.CurrentHand.DistanceFromButton < 0 ? 100 + p.CurrentHand.DistanceFromButton : p.CurrentHand.DistanceFromButton).FirstOrDefault();
            foreach (var p in live)
            {
                bool ip = p == last;
                if (street == ActionStreets.Flop) p.CurrentHand.IsFlopInPosition = ip;
                if (street == ActionStreets.Turn) p.CurrentHand.IsTurnInPosition = ip;
                if (street == ActionStreets.River) p.CurrentHand.IsRiverInPosition = ip;
            }
        }

        // The hand written out in the PokerStars format that MineParser reads.
        public string ToPokerStarsHand()
        {
            var c = CultureInfo.InvariantCulture;
            var sb = new StringBuilder();
            sb.AppendLine("PokerStars Hand #" + HandNumber + ":  " + (IsOmaha ? "Omaha" : "Hold'em") + (LimitType == LimitTypes.FixedLimit ? " Limit" : IsOmaha ? " Pot Limit" : " No Limit") + " (" + SmallBlind.ToString(c) + "/" + BigBlind.ToString(c) + ") - " + TimeStamp.ToString("yyyy/MM/dd HH:mm:ss", c));
            sb.AppendLine("Table '" + TableName + "' " + Math.Max(2, PlayersBySeat.Count) + "-max Seat #" + ButtonSeat + " is the button");
            foreach (var p in PlayersBySeat.Values.OrderBy(p => p.SeatNumber)) sb.AppendLine("Seat " + p.SeatNumber + ": " + p.Name + " (" + p.StartMoney.ToString(c) + " in chips)");
            var street = "";
            foreach (var a in ActionLog)
            {
                string d = a.Data ?? "";
                switch (a.Action)
                {
                    case TableActions.SB: sb.AppendLine(a.PlayerName + ": posts small blind " + d); break;
                    case TableActions.BB: sb.AppendLine(a.PlayerName + ": posts big blind " + d); break;
                    case TableActions.Blind: sb.AppendLine(a.PlayerName + ": posts small & big blinds " + d); break;
                    case TableActions.Ante: sb.AppendLine(a.PlayerName + ": posts the ante " + d); break;
                    case TableActions.Dealt: if (street == "") { sb.AppendLine("*** HOLE CARDS ***"); street = "p"; } sb.AppendLine("Dealt to " + a.PlayerName + " [" + d + "]"); break;
                    case TableActions.Fold: sb.AppendLine(a.PlayerName + ": folds"); break;
                    case TableActions.Check: sb.AppendLine(a.PlayerName + ": checks"); break;
                    case TableActions.Call: sb.AppendLine(a.PlayerName + ": calls " + d); break;
                    case TableActions.Bet: sb.AppendLine(a.PlayerName + ": bets " + d); break;
                    case TableActions.Raise: sb.AppendLine(a.PlayerName + ": raises to " + d); break;
                    case TableActions.Flop: case TableActions.Turn: case TableActions.River:
                        var cards = d.Split(' ');
                        sb.AppendLine("*** " + a.Action.ToString().ToUpper() + " *** [" + string.Join(" ", cards.Take(Math.Min(3, cards.Length))) + "]" + (cards.Length > 3 ? " [" + string.Join(" ", cards.Skip(3)) + "]" : ""));
                        break;
                    case TableActions.Shows: sb.AppendLine(a.PlayerName + ": shows [" + d + "]"); break;
                    case TableActions.Mucks: sb.AppendLine(a.PlayerName + ": mucks hand"); break;
                    case TableActions.Returned: sb.AppendLine("Uncalled bet (" + d + ") returned to " + a.PlayerName); break;
                    case TableActions.Wins: sb.AppendLine(a.PlayerName + " collected " + d + " from pot"); break;
                }
            }
            return sb.ToString();
        }
    }
}
