using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using RennoRio.Business.Data;

namespace RennoRio.Business
{
    // One step of an action sequence: an action of a given kind, by (or not by) the player, with optional bounds.
    public class PlayerActionFilter
    {
        public TableActions ActionType { get; set; }
        public string Description { get; set; } = "";
        public string PlayerLabel { get; set; } = "";
        public bool IsPlayerHadToBeRecipient { get; set; }
        public bool IsPlayerHadToNOTBeRecipient { get; set; }
        public bool IsPlayerHadToBeLastPreflopRaiser { get; set; }
        public bool IsActionHadToNotHappen { get; set; }
        public bool IsActionAllin { get; set; }
        public bool IsActionNotAllin { get; set; }
        public bool IsFinalAction { get; set; }
        public bool IsForcePlayerToBeEnemy { get; set; }
        public bool IsMustBeHero { get; set; }
        public List<ExactPreflopPosition> Positions { get; set; } = new List<ExactPreflopPosition>();
        public List<string> PlayerClasses { get; set; } = new List<string>();
        public decimal MinimumInBigBlinds { get; set; }
        public decimal MaximumInBigBlinds { get; set; }
        // Bet over pot, in percent.
        public decimal MinimumPotRatio { get; set; }
        public decimal MaximumPotRatio { get; set; }
        // Raise over the bet it faced.
        public decimal MinimumLastBetRatio { get; set; }
        public decimal MaximumLastBetRatio { get; set; }
        // Amount over the stack the player had, in percent.
        public decimal MinimumStackPercent { get; set; }
        public decimal MaximumStackPercent { get; set; }
        // Starting stack in big blinds.
        public decimal MinimumStackSize { get; set; }
        public decimal MaximumStackSize { get; set; }
        // Stack over pot before the action.
        public decimal MinimumSPR { get; set; }
        public decimal MaximumSPR { get; set; }
        public int MinimumDistanceFromButton { get; set; }
        public int MaximumDistanceFromButton { get; set; }

        // Who acted does not matter to this step.
        [XmlIgnore] public bool IgnoreReciepient { get { return !IsPlayerHadToBeRecipient && !IsPlayerHadToNOTBeRecipient && !IsForcePlayerToBeEnemy && !IsMustBeHero; } }

        static bool Within(decimal v, decimal min, decimal max) { return (min == 0 || v >= min) && (max == 0 || v <= max); }

        static bool InPositions(List<ExactPreflopPosition> list, ExactPreflopPosition p)
        {
            if (list.Count == 0 || list.Contains(p)) return true;
            var group = p <= ExactPreflopPosition.BigBlind ? ExactPreflopPosition.Small : p <= ExactPreflopPosition.UnderTheGunPlusTwo ? ExactPreflopPosition.Early
                : p <= ExactPreflopPosition.MiddlePositionThree ? ExactPreflopPosition.Middle : ExactPreflopPosition.Late;
            return list.Contains(group);
        }

        public bool IsMatch(StreetAction a, TablePlayer player)
        {
            if (a.IgnoreReciepient) return false;
            var r = a.MyReaction;
            bool typeOk;
            switch (ActionType)
            {
                case TableActions.Bet: typeOk = r == TableActions.Bet || r == TableActions.Raise; break;
                case TableActions.LimpSpecial:
                case TableActions.OpenCall: typeOk = r == TableActions.Call && a.RaiseCount == 0; break;
                case TableActions.OpenRaise: typeOk = (r == TableActions.Raise || r == TableActions.Bet) && a.RaiseCount == 0; break;
                case TableActions.None:
                case TableActions.Any: typeOk = true; break;
                default: typeOk = r == ActionType; break;
            }
            var ph = a.PlayerHand;
            decimal stack = ph.TablePlayer.StartMoney, bb = ph.Hand.BigBlind;
            return typeOk
                && (!IsPlayerHadToBeRecipient || a.PlayerName == player.Name)
                && (!IsPlayerHadToNOTBeRecipient && !IsForcePlayerToBeEnemy || a.PlayerName != player.Name)
                && (!IsMustBeHero || a.PlayerName == ph.Hand.HeroName)
                && (!IsPlayerHadToBeLastPreflopRaiser || a.PlayerName == ph.Hand.LastPreflopRaiserName)
                && (!IsActionAllin || a.IsAllin) && (!IsActionNotAllin || !a.IsAllin)
                && InPositions(Positions, ph.ExactPosition)
                && Within(ph.DistanceFromButton, MinimumDistanceFromButton, MaximumDistanceFromButton)
                && Within(a.AmountInBlinds, MinimumInBigBlinds, MaximumInBigBlinds)
                && Within(a.PotRatio * 100, MinimumPotRatio, MaximumPotRatio)
                && Within(a.RaiseRatio, MinimumLastBetRatio, MaximumLastBetRatio)
                && Within(stack == 0 ? 0 : a.Amount * 100 / stack, MinimumStackPercent, MaximumStackPercent)
                && Within(bb == 0 ? 0 : stack / bb, MinimumStackSize, MaximumStackSize)
                && Within(a.PotBefore == 0 ? 0 : stack / a.PotBefore, MinimumSPR, MaximumSPR);
        }
    }

    // An ordered sequence of steps that the street's actions must show, in that order (other actions may come between).
    public class PlayerActionFilterCollection : ICloneable
    {
        public Guid ID { get; set; } = Guid.NewGuid();
        public string Description { get; set; } = "";
        public List<PlayerActionFilter> ActionSequence { get; set; } = new List<PlayerActionFilter>();

        public ActionValidityResponse GetValidityResponse(IEnumerable<StreetAction> streetActions, TablePlayer player, ActionStreets street)
        {
            var actions = streetActions.ToList();
            var rv = new ActionValidityResponse { LastResult = -1 };
            int from = 0;
            var forbidden = new List<PlayerActionFilter>();
            foreach (var f in ActionSequence)
            {
                if (f.IsActionHadToNotHappen) { forbidden.Add(f); continue; }
                int i = actions.FindIndex(from, a => f.IsMatch(a, player));
                if (i >= 0 && f.IsFinalAction && actions.Skip(i + 1).Any(a => a.PlayerName == actions[i].PlayerName && !a.IgnoreReciepient)) i = -1;
                if (i < 0)
                {
                    rv.Reason = street + " action '" + (f.Description != "" ? f.Description : f.ActionType.ToString()) + "' not found";
                    rv.IsOpportunity = f.IsPlayerHadToBeRecipient && actions.Skip(from).Any(a => a.PlayerName == player.Name && !a.IgnoreReciepient);
                    return rv;
                }
                var hit = forbidden.FirstOrDefault(x => actions.Skip(from).Take(i - from).Any(a => x.IsMatch(a, player)));
                if (hit != null)
                {
                    rv.Reason = street + " action '" + (hit.Description != "" ? hit.Description : hit.ActionType.ToString()) + "' was not to happen";
                    return rv;
                }
                forbidden.Clear();
                rv.LastResult = i;
                from = i + 1;
            }
            var late = forbidden.FirstOrDefault(x => actions.Skip(from).Any(a => x.IsMatch(a, player)));
            if (late != null)
            {
                rv.Reason = street + " action '" + (late.Description != "" ? late.Description : late.ActionType.ToString()) + "' was not to happen";
                return rv;
            }
            rv.IsValid = true;
            return rv;
        }

        string Signature()
        {
            var copy = (PlayerActionFilterCollection)Clone();
            copy.ID = Guid.Empty;
            copy.Description = "";
            copy.ActionSequence.ForEach(f => f.Description = "");
            using (var sw = new StringWriter())
            {
                new XmlSerializer(typeof(PlayerActionFilterCollection)).Serialize(sw, copy);
                return sw.ToString();
            }
        }

        // Same steps with the same bounds; descriptions and IDs aside.
        public bool IsEquivalent(PlayerActionFilterCollection other) { return other != null && Signature() == other.Signature(); }

        public bool IsEquivalentDebug(PlayerActionFilterCollection other)
        {
            bool rv = IsEquivalent(other);
            Logger.WriteLog("Sequence '" + Description + "' " + (rv ? "equals" : "differs from") + " '" + other?.Description + "'", true);
            return rv;
        }

        public object Clone()
        {
            var xs = new XmlSerializer(typeof(PlayerActionFilterCollection));
            using (var sw = new StringWriter())
            {
                xs.Serialize(sw, this);
                using (var sr = new StringReader(sw.ToString())) return xs.Deserialize(sr);
            }
        }
    }

    // An action another player had to take (or not) before the player's own preflop decision.
    public class PreviousPreflopAction
    {
        public string Description { get; set; } = "";
        public bool IsActionHadToNotHappen { get; set; }
        public bool IsActionsExclusive { get; set; }
        public bool IsFoldedToPlayer { get; set; }
        public bool IsVersusHero { get; set; }
        public bool IsPlayerHadToBeRecipient { get; set; }
        public bool IsPlayerHadToNOTBeRecipient { get; set; }
        public List<ExactPreflopPosition> Positions { get; set; } = new List<ExactPreflopPosition>();
        public int MinimumDistanceFromButton { get; set; }
        public int MaximumDistanceFromButton { get; set; }
        public List<PreflopActions> Preflopactions { get; set; } = new List<PreflopActions>();
        public List<StackSizes> StackSizes { get; set; } = new List<StackSizes>();
        public decimal MinimumStackSize { get; set; }
        public decimal MaximumStackSize { get; set; }
        public decimal MinimumOpenRaise { get; set; }
        public decimal MaximumOpenRaise { get; set; }
        public decimal MinimumPreflopRaiseRatio { get; set; }
        public decimal MaximumPreflopRaiseRatio { get; set; }
        public List<ColorDefinition> PlayerColorDefinitions { get; set; } = new List<ColorDefinition>();
        public List<string> PlayerClasses { get; set; } = new List<string>();
    }

    // The same for an earlier action on a postflop street.
    public class PreviousPostflopAction
    {
        public string Description { get; set; } = "";
        public bool IsActionHadToNotHappen { get; set; }
        public bool IsVersusHero { get; set; }
        public bool IsPlayerHadToBeRecipient { get; set; }
        public bool IsPlayerHadToNOTBeRecipient { get; set; }
        public bool IsPlayerHadToBeLastPreflopRaiser { get; set; }
        public List<PostflopActions> Postflopactions { get; set; } = new List<PostflopActions>();
        public List<StackSizes> StackSizes { get; set; } = new List<StackSizes>();
        public decimal MinimumStackSize { get; set; }
        public decimal MaximumStackSize { get; set; }
        public decimal MinimumManualBet { get; set; }
        public decimal MaximumManualBet { get; set; }
        public List<ColorDefinition> PlayerColorDefinitions { get; set; } = new List<ColorDefinition>();
        public List<string> PlayerClasses { get; set; } = new List<string>();
    }
}
