/*
 * Base for opponent models. It puts effective stacks into big-blind buckets, rebuilds a villain's
 * effective stack and preflop action from the first actions of players seated before it, and wires
 * up XML loading and saving. Load(string) opens the file and hands a reader to Load(TextReader),
 * which parses the document and passes it to the overridable Load(XDocument); Save(string) runs
 * the reverse path. Failures in these paths are logged through HMLogger rather than thrown. Name,
 * the player-count limits, HandRanking, EstimateIncludeHandRange and the XDocument hooks throw
 * NotImplementedException here, so a derived model has to override them before use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SitNGoWizard.Interfaces.Poker;
using System.Xml.Linq;
using System.IO;
using HoldemManager.Infrastructure;

namespace SitNGoWizard.Poker.OpponentModels
{
    public class OpponentModelBase : IOpponentModel
    {
        #region Members (2)

        /// <summary>
        /// Bucket values in big blinds, in ascending order. The index methods below read them
        /// through the virtual EffectiveStackBB, so a derived class can supply its own list.
        /// </summary>
        private int[] effectiveStackBB = new int[] { 1, 3, 6, 11, 16};
        private Dictionary<int, double> handRanges;
        #endregion
        #region Constructors (1) 

        public OpponentModelBase()
        {
        }

        #endregion Constructors 

        #region IOpponentModel Members

        public virtual int[] EffectiveStackBB
        {
            get
            {
                return effectiveStackBB;
            }
        }

        public virtual string Name
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public virtual int MinimumPlayerCount
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public virtual int MaximumPlayerCount
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public virtual double EstimateIncludeHandRange(int playerCount, int positionIndex, OpponentAction opponentAction, double effectiveStackBB)
        {
            throw new NotImplementedException();
        }

        public virtual IHandRanking HandRanking
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Created on first access, so callers never get null.
        /// </summary>
        public Dictionary<int, double> HandRanges
        {
            get
            {
                if (null == handRanges)
                {
                    handRanges = new Dictionary<int, double>();
                }
                return handRanges;
            }
        }

        public virtual void Load(string file)
        {
            try
            {
                // A missing file is not an error: nothing is loaded and nothing is logged.
                if (File.Exists(file))
                {
                    using (StreamReader sr = new StreamReader(file))
                    {
                        Load(sr);
                    }
                }
            }
            catch (Exception e)
            {
                HMLogger.Instance.Log(e);
            }
        }

        public void Load(TextReader tr)
        {
            try
            {
                // Parse failures and failures in the derived Load(XDocument) are both caught and
                // logged here.
                XDocument doc = XDocument.Load(tr);
                Load(doc);
            }
            catch (Exception e)
            {
                HMLogger.Instance.Log(e);
            }
        }

        protected virtual void Load(XDocument doc)
        {
            throw new NotImplementedException();
        }

        public virtual void Save(string fileName)
        {
            try
            {
                // The derived Save(XDocument) fills the empty document; if it throws, the file is
                // not written.
                XDocument doc = new XDocument();
                Save(doc);
                doc.Save(fileName);
            }
            catch (Exception e)
            {
                HMLogger.Instance.Log(e);
            }
        }

        protected virtual string OpponentModelFolder
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        protected virtual void Save(XDocument doc)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Matches the exact enum names, so the comparison is case-sensitive. An unknown string and
        /// "Fold" both leave action as Fold and return false.
        /// </summary>
        protected bool TryParseOpponentAction(string actionString, out OpponentAction action)
        {
            action = OpponentAction.Fold;
            if (OpponentAction.Call.ToString() == actionString)
            {
                action = OpponentAction.Call;
            }
            else if (OpponentAction.Raise.ToString() == actionString)
            {
                action = OpponentAction.Raise;
            }
            else if (OpponentAction.Push.ToString() == actionString)
            {
                action = OpponentAction.Push;
            }
            else if (OpponentAction.RaiseCall.ToString() == actionString)
            {
                action = OpponentAction.RaiseCall;
            }
            else if (OpponentAction.PushCall.ToString() == actionString)
            {
                action = OpponentAction.PushCall;
            }
            else if (OpponentAction.PushPushCall.ToString() == actionString)
            {
                action = OpponentAction.PushPushCall;
            }
            return (OpponentAction.Fold != action);
        }

        /// <summary>
        /// Chooses the nearest bucket by comparing against the midpoints {2, 4.5, 8.5, 13.5}. A tie
        /// goes to the lower bucket, so 8.5 BB gives index 2, and anything over 13.5 gives the last
        /// index.
        /// </summary>
        protected int EffectiveStackBBToNearestIndex(double effectiveStackBB)
        {
            int i = 0;
            for (; i < EffectiveStackBB.Length - 1; i++)
            {
                if (effectiveStackBB <= 0.5 * (EffectiveStackBB[i] + EffectiveStackBB[i + 1]))
                {
                    break;
                }
            }
            return i;
        }

        /// <summary>
        /// Returns the largest first-action amount among players at lower indexes, in big blinds,
        /// or 0 if none of them put chips in.
        /// </summary>
        protected static double GetPreviousBetBB(IGame game, int villainIndex)
        {
            if (0 > villainIndex || villainIndex >= game.Players.Count)
            {
                Console.Write("");
            }
            int maxBeforeHero = 0;
            for (int i = 0; i < villainIndex; i++)
            {
                if (maxBeforeHero < game.Players[i].FirstAction.Amount)
                {
                    maxBeforeHero = game.Players[i].FirstAction.Amount;
                }
            }
            return ToBigBlinds(maxBeforeHero, game.BigBlind);
        }
        
        /// <summary>
        /// Tracks the largest and second-largest first-action amounts before the villain. It
        /// compares four times the second-largest, divided by the big blind in integer arithmetic,
        /// with the villain's stored effective stack. For example, 300 chips at a 100 big blind
        /// gives 12, which exceeds 10 BB and returns true; 250 chips gives 10, which does not.
        /// </summary>
        protected bool IsCallingTwoPushes(IGame game, int villianIndex)
        {
            int heroBeforeHero = 0;
            int previousMostBeforeHero = 0;
            for (int k = 0; k < villianIndex; k++)
            {
                if (heroBeforeHero < game.Players[k].FirstAction.Amount)
                {
                    previousMostBeforeHero = heroBeforeHero;
                    heroBeforeHero = game.Players[k].FirstAction.Amount;
                }
                else if (previousMostBeforeHero < game.Players[k].FirstAction.Amount)
                {
                    previousMostBeforeHero = game.Players[k].FirstAction.Amount;
                }
            }
            const double epsilon = 0.1;
            // The recomputed effective stack only feeds a console warning when it differs by more
            // than 0.1 BB; the decision uses the player's stored value.
            double correctEffectiveStackInBigBlinds = ToEffectiveStackBB(game, villianIndex);
            double actualEffectiveStackInBigBlinds = game.Players[villianIndex].EffectiveStackInBigBlinds;
            if (epsilon < Math.Abs(actualEffectiveStackInBigBlinds - correctEffectiveStackInBigBlinds))
            {
                Console.WriteLine("**** effective stack mismatch ****");
            }
            return previousMostBeforeHero * 2 * 2 / game.BigBlind > actualEffectiveStackInBigBlinds;
        }

        /// <summary>
        /// Returns the largest bucket not above the value, or 0 when the value is below every later
        /// bucket: 8 BB gives index 2, and 0.5 BB gives 0.
        /// </summary>
        protected int EffectiveStackBBToMinimumIndex(double effectiveStackBB)
        {
            int i = EffectiveStackBB.Length - 1;
            for (; 0 < i; i--)
            {
                if (effectiveStackBB >= EffectiveStackBB[i])
                {
                    break;
                }
            }
            return i;
        }

        /// <summary>
        /// Returns the smallest bucket at or above the value, with a 0.0001 tolerance and capped at
        /// the last index: 6 BB gives 2, 8 BB gives 3, and 20 BB gives 4.
        /// </summary>
        protected int EffectiveStackBBToMaximumIndex(double effectiveStackBB)
        {
            int i = EffectiveStackBBToMinimumIndex(effectiveStackBB);
            if (effectiveStackBB <= EffectiveStackBB[i] + 0.0001)
            {
                return i;
            }
            if (i >= EffectiveStackBB.Length - 1)
            {
                return i;
            }
            return i + 1;
        }

        /// <summary>
        /// The player's own stack is capped by the largest stack among all players after it and
        /// among players before it who put chips in with their first action. For example, with an
        /// own stack of 1500, an earlier raiser on 3000, a later player on 800 and a big blind of
        /// 100, the result is 1500 / 100 = 15 BB. With no such opponents the result is 0.
        /// </summary>
        protected double ToEffectiveStackBB(IGame game, int playerIndex)
        {
            int maxStack = 0;
            bool isAfterHero = false;
            for (int i = 0; i < game.Players.Count; i++)
            {
                if (isAfterHero)
                {
                    if (maxStack < game.Players[i].Stack)
                    {
                        maxStack = game.Players[i].Stack;
                    }
                }
                else if (i == playerIndex)
                {
                    isAfterHero = true;
                }
                else if (0 < game.Players[i].FirstAction.Amount && maxStack < game.Players[i].Stack)
                {
                    maxStack = game.Players[i].Stack;
                }
            }
            int minimumStack = (maxStack < game.Players[playerIndex].Stack) ? maxStack : game.Players[playerIndex].Stack;
            return ToBigBlinds(minimumStack, game.BigBlind);
        }
        
        protected static double ToBigBlinds(int amount, int bigBlind)
        {
            return (double)amount / bigBlind;
        }

        protected OpponentAction ToOpponentAction(IGame game, int villianIndex)
        {
            int maxPreviousBet = 0;
            for (int k = 0; k < villianIndex; k++)
            {
                if (maxPreviousBet < game.Players[k].FirstAction.Amount)
                {
                    maxPreviousBet = game.Players[k].FirstAction.Amount;
                }
            }
            IPlayer villian = game.Players[villianIndex];
            const double epsilon = 0.1;
            double correctEffectiveStackInBigBlinds = ToEffectiveStackBB(game, villianIndex);
            double actualEffectiveStackInBigBlinds = game.Players[villianIndex].EffectiveStackInBigBlinds;
            if (epsilon < Math.Abs(actualEffectiveStackInBigBlinds - correctEffectiveStackInBigBlinds))
            {
                Console.WriteLine("**** effective stack mismatch ****");
            }
            // Integer rounding to the nearest big blind, with halves going up: 250 chips at a 100
            // big blind is (250 + 50) / 100 = 3, and 240 chips is 2.
            int maxPreviousBetBB = (maxPreviousBet + game.BigBlind / 2) / game.BigBlind;
            int heroBetBB = (villian.FirstAction.Amount + game.BigBlind / 2) / game.BigBlind;
            return ToOpponentAction(actualEffectiveStackInBigBlinds, maxPreviousBetBB, heroBetBB);
        }

        /// <summary>
        /// A previous bet above half the effective stack counts as a push, so matching it is
        /// PushCall. Otherwise a previous bet over 1 BB is a raise: going above it is Push and
        /// matching it is RaiseCall. With at most 1 BB before, the villain's own bet is Push above
        /// half the stack, Raise above 1 BB and Call above 0. Every other case is Fold; for
        /// example, 10 BB effective, a previous 3 BB and a villain bet of 3 BB give RaiseCall.
        /// </summary>
        private static OpponentAction ToOpponentAction(double effectiveStackBB, int maxPreviousBetBB, int heroBetBB)
        {
            OpponentAction uses = OpponentAction.Fold;
            if (2 * maxPreviousBetBB > effectiveStackBB)
            {
                if (maxPreviousBetBB <= heroBetBB)
                {
                    uses = OpponentAction.PushCall;
                }
            }
            else if (1 < maxPreviousBetBB)
            {
                if (maxPreviousBetBB < heroBetBB)
                {
                    uses = OpponentAction.Push;
                }
                else if (maxPreviousBetBB <= heroBetBB)
                {
                    uses = OpponentAction.RaiseCall;
                }
            }
            else if (2 * heroBetBB > effectiveStackBB)
            {
                uses = OpponentAction.Push;
            }
            else if (1 < heroBetBB)
            {
                uses = OpponentAction.Raise;
            }
            else if (0 < heroBetBB)
            {
                uses = OpponentAction.Call;
            }
            return uses;
        }
        #endregion

        #region ILoggable Members

        /// <summary>
        /// Calls the virtual getters, which throw NotImplementedException unless a derived class
        /// overrides them.
        /// </summary>
        public virtual void LogProperties(Feature feature)
        {
            HMLogger.Instance.Log("Name=" + Name, feature);
            HMLogger.Instance.Log("MinimumPlayerCount=" + this.MinimumPlayerCount, feature);
            HMLogger.Instance.Log("MaximumPlayerCount=" + this.MaximumPlayerCount, feature);
        }

        #endregion            
    }
}
