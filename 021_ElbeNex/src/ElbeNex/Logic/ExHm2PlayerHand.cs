/*
 * Wraps one player hand and adds values the wrapped hand does not carry: a position label fixed at
 * construction, plus a settable net amount, big-blind totals, a flag and a starting position.
 * Bb100 and Action read the wrapped hand directly, so they ignore the wrapper's settable fields.
 */
using System;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace ElbeNex.Logic
{
    public class ExHm2PlayerHand
    {
        /// <summary>
        /// Set once in the constructor; Bb100 and Action read through Hm2PlayerHand to this
        /// instance.
        /// </summary>
        private readonly IHM2PlayerHand playerHand;
        private string positionTypeStr;
        private double netAmountWon;
        private double totalBbs;
        private bool comp;
        private PositionType fromPosition;
        private double bbs;

        public IHM2PlayerHand Hm2PlayerHand
        {
            get
            {
                return playerHand;
            }
        }

        /// <summary>
        /// The private setter means only the constructor fills this, so the label does not follow
        /// later changes to the wrapped hand.
        /// </summary>
        public string PositionTypeStr
        {
            get
            {
                return positionTypeStr;
            }
            private set
            {
                positionTypeStr = value;
            }
        }

        /// <summary>
        /// Separate from Hm2PlayerHand.NetAmountWon: it starts at 0 and changes only when assigned,
        /// and the wrapper sort in Hm2PlayerHandsUtils orders by this value.
        /// </summary>
        public double NetAmountWon
        {
            get
            {
                return netAmountWon;
            }
            set
            {
                netAmountWon = value;
            }
        }

        public double TotalBbs
        {
            get
            {
                return totalBbs;
            }
            set
            {
                totalBbs = value;
            }
        }

        public bool Comp
        {
            get
            {
                return comp;
            }
            set
            {
                comp = value;
            }
        }

        public PositionType FromPosition
        {
            get
            {
                return fromPosition;
            }
            set
            {
                fromPosition = value;
            }
        }

        public double Bbs
        {
            get
            {
                return bbs;
            }
            set
            {
                bbs = value;
            }
        }

        public double Bb100
        {
            get
            {
                // Divides the wrapped hand's net amount by its big blind size, e.g. 5 won at a 0.5
                // big blind gives 10; it uses the wrapped hand's NetAmountWon, not this wrapper's.
                return (double)(Hm2PlayerHand.NetAmountWon / Hm2PlayerHand.HandBigBlindSize);
            }
        }

        public string Action
        {
            get
            {
                // Any hand where the player voluntarily put money in counts as No Fold; every
                // other hand is reported as folded preflop.
                string action = Hm2PlayerHand.DidVPIP ? "No Fold" : "Folded preflop";
                return action;
            }
        }

        public ExHm2PlayerHand(IHM2PlayerHand hm2PlayerHand)
        {
            playerHand = hm2PlayerHand;
            // Runs after playerHand is stored, and the label is computed only here.
            PositionTypeStr = Hm2PlayerHandHelper.GetPositionType(hm2PlayerHand);
        }
    }
}
