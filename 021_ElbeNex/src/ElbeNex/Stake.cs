/*
 * Groups the selected hands into stakes, one per game type description and table size, and tests
 * single hands against a stake. GetAllStakes buckets the filtered hands by GameTypeDescription and
 * then runs a second selection per bucket for the 6-max and ring cases. Each Stake keeps its hands
 * in AllHands and copies its game type id and currency from the first of them, which
 * IsStakeSutisfied later compares against other hands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HandFiltering;


namespace ElbeNex
{
    class Stake
    {
        public string GameTypeDescription;
        public bool Is6Max;
        public int GameTypeID;
        public int TotalHands;
        public string Currency;
        internal List<IHM2PlayerHand> AllHands;
        private string dt;

        /// <summary>
        /// With several comma-separated currencies, each one is joined to GameTypeDescription and
        /// the 6Max or Ring label is added. Otherwise the result is Currency followed by Name, so
        /// "USD" and "NL100, Ring" give "USDNL100, Ring". A null Currency counts as empty in the
        /// concatenation, which leaves just Name.
        /// </summary>
        public string NameAndCurrencyAndGameType
        {
            get
            {
                if (Currency != null && Currency.Contains(","))
                {
                    string newStr = "";

                    foreach (string cur in Currency.Split(','))
                    {
                        newStr += cur + GameTypeDescription + ",";
                    }

                    if (newStr.EndsWith(","))
                    {
                        newStr = newStr.Substring(0, newStr.Length - 2);
                    }

                    newStr += ", " + (Is6Max ? "6Max" : "Ring");

                    return newStr;
                }
                else
                {
                    return Currency + Name;
                }
            }
        }

        /// <summary>
        /// Same as NameAndCurrencyAndGameType, except the comma-separated branch has no 6Max or
        /// Ring label.
        /// </summary>
        public string NameAndCurrency
        {
            get
            {
                if (Currency != null && Currency.Contains(","))
                {
                    string newStr = "";

                    foreach (string cur in Currency.Split(','))
                    {
                        newStr += cur + GameTypeDescription + ",";
                    }

                    if (newStr.EndsWith(","))
                    {
                        newStr = newStr.Substring(0, newStr.Length - 2);
                    }

                    return newStr;
                }
                else
                {
                    return Currency + Name;
                }
            }
        }

        public string Name
        {
            get
            {
                return dt;
            }
            set
            {
                dt = value;
            }
        }

        internal Stake()
        {
            AllHands = new List<IHM2PlayerHand>();
        }

        internal Stake(string stakeName)
        {
            AllHands = new List<IHM2PlayerHand>();
            Name = stakeName;
        }

        /// <summary>
        /// All three checks must pass. The player-count limit applies only to 6-max stakes, so a
        /// ring stake accepts any table size. Currency is compared as text, the same way
        /// GetAllStakes stores it.
        /// </summary>
        public bool IsStakeSutisfied(IHM2PlayerHand hand)
        {
            if (Is6Max && hand.NumberOfPlayers > 6) { return false; }
            if (Currency != hand.HandCurrency + "") { return false; }
            if (GameTypeID != hand.HandPokerGameAsInt) { return false; }

            return true;
        }

        public static List<Stake> GetAllStakes(bool ShowAll, DateTime dtFrom, DateTime dtTo, string gameType, int limitHands, bool is5Max)
        {
            List<Stake> retVal = new List<Stake>();


            try
            {
                var reportService = ElbeNexModule.reportManager.LoadReportFromString(ReportServiceTypeNames.MatrixReport);
                var hands = ElbeNexModule.pokerManager.SelectedPlayerHands;
                // This first pass applies the caller's dates, game type and ShowAll flag. Each
                // bucket is filtered again below by table size.
                var chosenHands = HandSelector.SelectHands(is5Max, is5Max, false, ShowAll, dtFrom, dtTo, gameType, null, 0, hands.ToList()).ToList();

                // Hashtable enumeration order is unspecified, so the returned stakes do not follow
                // hand order.
                Hashtable hashHands = new Hashtable();

                foreach (var hand in chosenHands)
                {
                    if (hashHands.ContainsKey(hand.GameTypeDescription))
                    {
                        ((List<IHM2PlayerHand>)hashHands[hand.GameTypeDescription]).Add(hand);
                    }
                    else
                    {
                        hashHands.Add(hand.GameTypeDescription, new List<IHM2PlayerHand>(new IHM2PlayerHand[] { hand }));
                    }
                }

                foreach (string sKey in hashHands.Keys)
                {
                    List<IHM2PlayerHand> lstHands = (List<IHM2PlayerHand>)hashHands[sKey];

                    // Pass 0 builds the 6-max stake and pass 1 the ring stake, by flipping which
                    // selection flag is set. Empty selections are skipped, so a bucket yields
                    // zero, one or two stakes.
                    for(int Max6 = 0; Max6 < 2; ++Max6)
                    {
                        IHM2PlayerHand[] handsByStake = HandSelector.SelectHands(Max6 == 0, false, Max6 != 0, ShowAll, dtFrom, dtTo, gameType, null, 0, lstHands.ToList()).ToArray();
                        if (handsByStake.Length == 0) { continue; }

                        Stake oneStake = new Stake();

                        oneStake.AllHands.AddRange(handsByStake);
                        // This is the first selected hand. Its game type id and currency stand for
                        // the whole stake.
                        var lastHand = handsByStake[0];

                        oneStake.Is6Max = (Max6 == 0);
                        oneStake.GameTypeDescription = sKey;
                        oneStake.Name = oneStake.GameTypeDescription + ", " + (oneStake.Is6Max ? "6Max" : "Ring");

                        oneStake.GameTypeID = lastHand.HandPokerGameAsInt;
                        oneStake.Currency = lastHand.HandCurrency + "";

                        retVal.Add(oneStake);
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged before the exception is rethrown to the
                // caller.
                Logger.LogMessage("GetAllStakes: " + ex.ToString());
                throw ex;
            }

            return retVal;
        }

    }
}
