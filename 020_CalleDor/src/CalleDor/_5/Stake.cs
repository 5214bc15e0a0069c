namespace CalleDor._5
{
    using HoldemManager.Infrastructure.Interfaces.Services.Poker;
    using CalleDor._;
    using CalleDor._5.Utils;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using StringTable;
    using CalleDor._5;

    /// <summary>
    /// A group of hands that share one GameTypeID, together with a display name built from the
    /// first hand in the group.
    /// </summary>
    internal partial class Stake
    {
        public string Currency;
        public int GameTypeID;
        public string GameTypeDescription;
        public bool Is6Max;
        public int TotalHands;
        private string name;
        internal List<IHM2PlayerHand> AllHands;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Stake()
        {
            this.AllHands = new List<IHM2PlayerHand>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Stake(string stakeName)
        {
            this.AllHands = new List<IHM2PlayerHand>();
            this.name = stakeName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Stake> GetAllStakes(bool ShowAll, DateTime dtFrom, DateTime dtTo, string gameType, int limitHands, bool is5Max)
        {
            List<Stake> list = new List<Stake>();
            try
            {
                Dictionary<int, List<IHM2PlayerHand>> dictionary = new Dictionary<int, List<IHM2PlayerHand>>();
                // Hands are filtered before grouping, and is5Max is passed for two of the filter
                // flags. Each group holds one GameTypeID, kept in the order the filter returned
                // the hands.
                foreach (IHM2PlayerHand hand in HandFiltering.HandFilter.FilterHands(is5Max, is5Max, false, ShowAll, dtFrom, dtTo, gameType, null, limitHands, LeakBusterModule.Instance.SelectedPlayerHands.ToList<IHM2PlayerHand>()))
                {
                    if (dictionary.ContainsKey(hand.GameTypeID))
                    {
                        dictionary[hand.GameTypeID].Add(hand);
                    }
                    else
                    {
                        dictionary.Add(hand.GameTypeID, new List<IHM2PlayerHand> { hand });
                    }
                }
                foreach (KeyValuePair<int, List<IHM2PlayerHand>> pair in dictionary)
                {
                    int gameTypeId = pair.Key;
                    List<IHM2PlayerHand> list2 = pair.Value;
                    // Each list holds at least one hand, since a list is only created together
                    // with its first hand; the check keeps list2[0] from throwing.
                    if (list2.Count != 0)
                    {
                        IHM2PlayerHand hand2 = list2[0];
                        string str = hand2.GameTypeDescription;
                        // Name is game description, then the ante when it is positive, then a
                        // fixed separator, then a table-size tag. The ante is in cents and shown
                        // divided by 100, so an AnteInCents of 25 is formatted as 0.25 with the
                        // hand's currency. TableSize of 6 or less counts as 6-max.
                        Stake stake = new Stake {
                            Name = str + (((hand2.GameInfo.AnteInCents <= 0) ? "" : string.Format(StringTable.GetString(46002), ((double) hand2.GameInfo.AnteInCents) / 100.0, CurrencyHelper.Hm2CurrencyTypeToString(hand2.HandCurrency))) + StringTable.GetString(46030)) + (((hand2.GameInfo.TableSize <= 6) ? StringTable.GetString(46062) : StringTable.GetString(46040))),
                            GameTypeDescription = hand2.GameTypeDescription,
                            Is6Max = hand2.GameInfo.TableSize <= 6
                        };
                        stake.GameTypeID = gameTypeId;
                        // Currency starts out empty, so until something sets it the name
                        // properties return just Name.
                        stake.Currency = "";
                        stake.AllHands.AddRange(list2);
                        list.Add(stake);
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.Log(StringTable.GetString(46076) + exception.ToString());
                // `throw exception` resets the stack trace to this line; the full trace survives
                // only in the logged text.
                throw exception;
            }
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsStakeSutisfied(IHM2PlayerHand hand)
        {
            // Hands with fewer than 5 players never match any stake, whatever their game type.
            if (hand.NumberOfPlayers < 5)
            {
                return false;
            }
            if (this.GameTypeID != hand.GameTypeID)
            {
                return false;
            }
            return true;
        }

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.name = value;
            }
        }

        public string NameAndCurrency
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string str;
                // A Currency holding several comma-separated values gives one entry per currency,
                // each joined to GameTypeDescription. The final separator is cut by removing two
                // characters, which holds only if that separator string is two characters long.
                if ((this.Currency != null) && this.Currency.Contains(StringTable.GetString(45980)))
                {
                    str = "";
                    string currency = this.Currency;
                    char[] separator = new char[] { ',' };
                    foreach (string str3 in currency.Split(separator))
                    {
                        str = str + str3 + this.GameTypeDescription + StringTable.GetString(45986);
                    }
                    if (str.EndsWith(StringTable.GetString(45994)))
                    {
                        str = str.Substring(0, str.Length - 2);
                    }
                }
                else
                {
                    // A null Currency concatenates as empty, so this gives just Name.
                    str = this.Currency + this.Name;
                }
                return str;
            }
        }

        public string NameAndCurrencyAndGameType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                string str;
                if ((this.Currency != null) && this.Currency.Contains(StringTable.GetString(45916)))
                {
                    str = "";
                    string[] strArray = this.Currency.Split(new char[] { ',' });
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        string str2 = strArray[i];
                        str = str + str2 + this.GameTypeDescription + StringTable.GetString(45922);
                    }
                    if (str.EndsWith(StringTable.GetString(45930)))
                    {
                        str = str.Substring(0, str.Length - 2);
                    }
                    // Same per-currency list as NameAndCurrency, with a table-size tag appended
                    // from Is6Max.
                    str = str + StringTable.GetString(45938) + (this.Is6Max ? StringTable.GetString(45966) : StringTable.GetString(45944));
                }
                else
                {
                    str = this.Currency + this.Name;
                }
                return str;
            }
        }
    }
}
