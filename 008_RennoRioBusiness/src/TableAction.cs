using System;

namespace RennoRio.Business
{
    // One event of a hand history: who did what, with the amount or cards as text in Data.
    public class TableAction : ICloneable
    {
        public TableActions Action { get; set; }
        public TableActions MyAction { get { return Action; } }
        public string PlayerName { get; set; }
        public string Data { get; set; }
        // The player of the action once a table has played it.
        public TablePlayer Player { get; set; }
        // Short text of the action as the replayer shows it, e.g. "R 3".
        public string QuickDescription { get; set; }

        public TableAction() { }

        public TableAction(TableActions action, string playerName, string data)
        {
            Action = action;
            PlayerName = playerName;
            Data = data;
        }

        public object Clone() { return MemberwiseClone(); }

        public override bool Equals(object obj)
        {
            var o = obj as TableAction;
            return o != null && o.Action == Action && o.PlayerName == PlayerName && o.Data == Data;
        }

        public override int GetHashCode() { return Action.GetHashCode() ^ (PlayerName ?? "").GetHashCode(); }

        public override string ToString() { return PlayerName + " " + Action + " " + Data; }
    }

    // A decision of one player on one street, classified against what came before it.
    public abstract class StreetAction
    {
        public TableAction Action { get; set; }
        public PlayerHand PlayerHand { get; set; }
        public string PlayerName { get { return Action.PlayerName; } }
        public TableActions MyReaction { get; set; }
        // Amount put in by this action (for a raise, the total it raises to on this street).
        public decimal Amount { get; set; }
        public decimal AmountInBlinds { get { return PlayerHand.Hand.BigBlind == 0 ? 0 : Amount / PlayerHand.Hand.BigBlind; } }
        // Smaller of the player's stack and the biggest stack still in the hand, in big blinds, before the action.
        public decimal EffectiveStack { get; set; }
        // Raise size over the bet it faced.
        public decimal RaiseRatio { get; set; }
        // Bet or raise size over the pot before the action.
        public decimal PotRatio { get; set; }
        public bool IsAllin { get; set; }
        public string LastBettorName { get; set; } = "";
        public int LimpCount { get; set; }
        // Forced actions (blinds, antes) are no decision of the player.
        public bool IgnoreReciepient { get; set; }
        public bool Filtered { get; set; }
        public int RaiseCount { get; set; }
        public decimal PotBefore { get; set; }
        public decimal ToCall { get; set; }
    }

    public class PreflopAction : StreetAction
    {
        public PreflopActions MyAction { get; set; }
        public TinyPreflopActions MyTinyAction { get; set; }
    }

    public class PostflopAction : StreetAction
    {
        public bool IsInPosition
        {
            get { return PlayerHand.FlopActions.Contains(this) ? PlayerHand.IsFlopInPosition : PlayerHand.TurnActions.Contains(this) ? PlayerHand.IsTurnInPosition : PlayerHand.IsRiverInPosition; }
        }
        public PostflopActions MyAction { get; set; }
    }
}
