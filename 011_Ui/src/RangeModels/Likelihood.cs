/*
 * Models one cell of a hand range and expands it into the list of hand codes it covers. An entry
 * holds a HandCode and either its own Combos list (when Likelihood2 is Custom) or a Priority;
 * GetCombos chooses among these, and the static PremiumHands and WeakHands lists back the Priority
 * values 169 and 36. The one-argument constructor fills Combos from the ExpandHand table when the
 * code has an entry there. FilterRange keeps the selected entries, and ToHandNames flattens a list
 * of entries into one list of codes. CreateTextImage is a separate drawing helper that CardImage
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace RangeModels
{
    internal class HandRange2
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor with 13 codes.
        /// GetCombos returns this list as-is when Priority is 169.
        /// </summary>
        internal static List<string> PremiumHands;

        /// <summary>
        /// Four entries set by the static constructor. GetCombos returns this same list object when
        /// Priority is 36.
        /// </summary>
        internal static List<string> WeakHands;

        /// <summary>
        /// The code the entry was built from. The one-argument constructor looks it up in
        /// ExpandHand, and GetCombos returns it as a one-item list when no other path applies.
        /// </summary>
        internal string HandCode;

        /// <summary>
        /// Only Custom is tested. When it is set, Combos holds the codes and GetCombos and
        /// CountCombos ignore Priority. The (string, bool) constructor leaves this field at
        /// Definitely, the enum's first value, and so does the one-argument constructor for a code
        /// with no table entry.
        /// </summary>
        internal HandRange2.Likelihood Likelihood2;

        /// <summary>
        /// Read by GetCombos and CountCombos only when Likelihood2 is not Custom. The first two
        /// constructors set it to 0.
        /// </summary>
        internal int Priority;

        /// <summary>
        /// Read only by FilterRange. The one-argument and (string, int) constructors set it to
        /// true.
        /// </summary>
        internal bool IsSelected;

        /// <summary>
        /// Non-null only when Likelihood2 is Custom, because only the one-argument constructor
        /// assigns it, and it sets both together.
        /// </summary>
        internal List<string> Combos;

        /// <summary>
        /// Returns a list of codes by one of three paths. For example, new HandRange2("AA") gives
        /// its Combos {"AAs","AAh"}, new HandRange2("X", 169) gives PremiumHands, and new
        /// HandRange2("X", 5) gives {"X"}.
        /// </summary>
        internal List<string> GetCombos()
        {
            // Custom is checked first, so an entry that owns Combos ignores its Priority entirely.
            if (this.Likelihood2 == HandRange2.Likelihood.Custom)
            {
                // The list returned is the entry's own Combos and not a copy, so a caller who
                // changes it changes the entry.
                return this.Combos;
            }
            switch (this.Priority)
            {
                case 36:
                    // Returns the shared static list itself. A caller who adds or removes items
                    // changes it for every entry and every later call, and the same holds for
                    // PremiumHands below.
                    return HandRange2.WeakHands;
                case 169:
                    return HandRange2.PremiumHands;
                default:
                    // Any other Priority, including the 0 set by the first two constructors,
                    // yields a new one-item list holding HandCode.
                    return new List<string> { this.HandCode };
            }
        }

        /// <summary>
        /// Wraps an index past the end back into range by modulo: with 13 hands, index 13 gives
        /// hands[0] and index 15 gives hands[2]. An empty list makes the modulo divide by zero and
        /// throw DivideByZeroException. A negative index is not wrapped, and the indexer then
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        internal static string PickHand(List<string> hands, int index)
        {
            if (index >= hands.Count)
            {
                index %= hands.Count;
            }
            return hands[index];
        }

        /// <summary>
        /// Maps a hand code to a fixed list of related codes by exact, case-sensitive string match.
        /// Each call builds a new list, so the caller owns it. A code with no case here, null
        /// included, matches nothing and gets the empty list created first; the one-argument
        /// constructor reads that empty list as "not custom".
        /// </summary>
        internal static List<string> ExpandHand(string hand)
        {
            List<string> list = new List<string>();
            switch (hand)
            {
                // Each pair case appends "s" and then "h" to the pair's own text, so "AA" gives
                // {"AAs","AAh"} and "22" gives {"22s","22h"}.
                case "AA":
                    {
                        string text = "AA";
                        list = new List<string> { text + "s", text + "h" };
                        break;
                    }
                case "KK":
                    {
                        string text2 = "KK";
                        list = new List<string> { text2 + "s", text2 + "h" };
                        break;
                    }
                case "QQ":
                    {
                        string text3 = "QQ";
                        list = new List<string> { text3 + "s", text3 + "h" };
                        break;
                    }
                case "JJ":
                    {
                        string text4 = "JJ";
                        list = new List<string> { text4 + "s", text4 + "h" };
                        break;
                    }
                case "TT":
                    {
                        string text5 = "TT";
                        list = new List<string> { text5 + "s", text5 + "h" };
                        break;
                    }
                case "99":
                    {
                        string text6 = "99";
                        list = new List<string> { text6 + "s", text6 + "h" };
                        break;
                    }
                case "88":
                    {
                        string text7 = "88";
                        list = new List<string> { text7 + "s", text7 + "h" };
                        break;
                    }
                case "77":
                    {
                        string text8 = "77";
                        list = new List<string> { text8 + "s", text8 + "h" };
                        break;
                    }
                case "66":
                    {
                        string text9 = "66";
                        list = new List<string> { text9 + "s", text9 + "h" };
                        break;
                    }
                case "55":
                    {
                        string text10 = "55";
                        list = new List<string> { text10 + "s", text10 + "h" };
                        break;
                    }
                case "44":
                    {
                        string text11 = "44";
                        list = new List<string> { text11 + "s", text11 + "h" };
                        break;
                    }
                case "33":
                    {
                        string text12 = "33";
                        list = new List<string> { text12 + "s", text12 + "h" };
                        break;
                    }
                case "22":
                    {
                        string text13 = "22";
                        list = new List<string> { text13 + "s", text13 + "h" };
                        break;
                    }
                // Every case ending in "s" yields three codes, and the first is the same two ranks
                // ending in "o". For example, "KQs" gives {"KQo","A2o","AKo"}; the other two codes
                // come straight from this table.
                case "AKs":
                    list = new List<string> { "AKo", "AQo", "KQo" };
                    break;
                case "AQs":
                    list = new List<string> { "AQo", "KQo", "AJo" };
                    break;
                case "AJs":
                    list = new List<string> { "AJo", "AKo", "AQo" };
                    break;
                case "ATs":
                    list = new List<string> { "ATo", "AJo", "AKo" };
                    break;
                case "A9s":
                    list = new List<string> { "A9o", "ATo", "AJo" };
                    break;
                case "A8s":
                    list = new List<string> { "A8o", "A9o", "ATo" };
                    break;
                case "A7s":
                    list = new List<string> { "A7o", "A9o", "A8o" };
                    break;
                case "A6s":
                    list = new List<string> { "A6o", "A9o", "A8o" };
                    break;
                case "A5s":
                    list = new List<string> { "A5o", "A9o", "A7o" };
                    break;
                case "A4s":
                    list = new List<string> { "A4o", "A9o", "A6o" };
                    break;
                case "A3s":
                    list = new List<string> { "A3o", "A9o", "A4o" };
                    break;
                case "A2s":
                    list = new List<string> { "A2o", "A9o", "A3o" };
                    break;
                case "KQs":
                    list = new List<string> { "KQo", "A2o", "AKo" };
                    break;
                case "KJs":
                    list = new List<string> { "KJo", "AQo", "AJo" };
                    break;
                case "KTs":
                    list = new List<string> { "KTo", "AJo", "ATo" };
                    break;
                case "K9s":
                    list = new List<string> { "K9o", "ATo", "A9o" };
                    break;
                case "K8s":
                    list = new List<string> { "K8o", "A9o", "K9o" };
                    break;
                case "K7s":
                    list = new List<string> { "K7o", "A9o", "K8o" };
                    break;
                case "K6s":
                    list = new List<string> { "K6o", "A8o", "K7o" };
                    break;
                case "K5s":
                    list = new List<string> { "K5o", "A7o", "K6o" };
                    break;
                case "K4s":
                    list = new List<string> { "K4o", "A6o", "K5o" };
                    break;
                case "K3s":
                    list = new List<string> { "K3o", "A5o", "K4o" };
                    break;
                case "K2s":
                    list = new List<string> { "K2o", "A3o", "K3o" };
                    break;
                case "QJs":
                    list = new List<string> { "QJo", "QTo", "KQo" };
                    break;
                case "QTs":
                    list = new List<string> { "QTo", "QJo", "KTo" };
                    break;
                case "Q9s":
                    list = new List<string> { "Q9o", "KJo", "QTo" };
                    break;
                case "Q8s":
                    list = new List<string> { "Q8o", "QTo", "KTo" };
                    break;
                case "Q7s":
                    list = new List<string> { "Q7o", "Q9o", "K9o" };
                    break;
                case "Q6s":
                    list = new List<string> { "Q6o", "Q8o", "K8o" };
                    break;
                case "Q5s":
                    list = new List<string> { "Q5o", "Q7o", "K7o" };
                    break;
                case "Q4s":
                    list = new List<string> { "Q4o", "Q6o", "K6o" };
                    break;
                case "Q3s":
                    list = new List<string> { "Q3o", "Q5o", "K5o" };
                    break;
                case "Q2s":
                    list = new List<string> { "Q2o", "Q4o", "K4o" };
                    break;
                case "JTs":
                    list = new List<string> { "JTo", "KJs", "QJs" };
                    break;
                case "J9s":
                    list = new List<string> { "J9o", "QTo", "JTo" };
                    break;
                case "J8s":
                    list = new List<string> { "J8o", "KTo", "QTo" };
                    break;
                case "J7s":
                    list = new List<string> { "J7o", "J8o", "Q8o" };
                    break;
                case "J6s":
                    list = new List<string> { "J6o", "J8o", "Q8o" };
                    break;
                case "J5s":
                    list = new List<string> { "J5o", "J7o", "Q7o" };
                    break;
                case "J4s":
                    list = new List<string> { "J4o", "J6o", "Q6o" };
                    break;
                case "J3s":
                    list = new List<string> { "J3o", "J5o", "Q5o" };
                    break;
                case "J2s":
                    list = new List<string> { "J2o", "J4o", "Q4o" };
                    break;
                case "T9s":
                    list = new List<string> { "T9o", "KTs", "JTs" };
                    break;
                case "T8s":
                    list = new List<string> { "T8o", "JTs", "J9s" };
                    break;
                case "T7s":
                    list = new List<string> { "T7o", "J9s", "T9o" };
                    break;
                case "T6s":
                    list = new List<string> { "T6o", "J8s", "T8o" };
                    break;
                case "T5s":
                    list = new List<string> { "T5o", "T7o", "J7o" };
                    break;
                case "T4s":
                    list = new List<string> { "T4o", "T6o", "J6o" };
                    break;
                case "T3s":
                    list = new List<string> { "T3o", "T5o", "J5o" };
                    break;
                case "T2s":
                    list = new List<string> { "T2o", "T4o", "J4o" };
                    break;
                case "98s":
                    list = new List<string> { "98o", "T8s", "T9s" };
                    break;
                case "97s":
                    list = new List<string> { "97o", "J9s", "T7s" };
                    break;
                case "96s":
                    list = new List<string> { "96o", "T6s", "98s" };
                    break;
                case "95s":
                    list = new List<string> { "95o", "98s", "T5s" };
                    break;
                case "94s":
                    list = new List<string> { "94o", "96s", "T4s" };
                    break;
                case "93s":
                    list = new List<string> { "93o", "95s", "T3s" };
                    break;
                case "92s":
                    list = new List<string> { "92o", "94s", "T2s" };
                    break;
                case "87s":
                    list = new List<string> { "87o", "97s", "J7s" };
                    break;
                case "85s":
                    list = new List<string> { "85o", "97s", "T5s" };
                    break;
                case "84s":
                    list = new List<string> { "84o", "96s", "T4s" };
                    break;
                case "83s":
                    list = new List<string> { "83o", "95s", "T3s" };
                    break;
                case "82s":
                    list = new List<string> { "82o", "94s", "T2s" };
                    break;
                case "76s":
                    list = new List<string> { "76o", "86s", "96s" };
                    break;
                case "75s":
                    list = new List<string> { "75o", "85s", "97s" };
                    break;
                case "74s":
                    list = new List<string> { "74o", "84s", "96s" };
                    break;
                case "73s":
                    list = new List<string> { "73o", "83s", "97s" };
                    break;
                case "72s":
                    list = new List<string> { "72o", "82s", "T2s" };
                    break;
                case "65s":
                    list = new List<string> { "65o", "T5s", "95s" };
                    break;
                case "63s":
                    list = new List<string> { "63o", "T3s", "93s" };
                    break;
                case "62s":
                    list = new List<string> { "62o", "T2s", "92s" };
                    break;
                case "54s":
                    list = new List<string> { "54o", "T4s", "74s" };
                    break;
                case "53s":
                    list = new List<string> { "53o", "T3s", "73s" };
                    break;
                case "52s":
                    list = new List<string> { "52o", "T2s", "72s" };
                    break;
                case "43s":
                    list = new List<string> { "43o", "T3s", "53s" };
                    break;
                // Most cases ending in "o" start with the matching "s" code and list three items,
                // but "AKo" lists only two. Callers must not assume a fixed length.
                case "AKo":
                    list = new List<string> { "AKs", "KQs" };
                    break;
                case "AQo":
                    list = new List<string> { "A2o", "AQs", "KQs" };
                    break;
                case "AJo":
                    list = new List<string> { "AJs", "KTo", "AQs" };
                    break;
                case "ATo":
                    list = new List<string> { "ATs", "QTo", "AJs" };
                    break;
                case "A9o":
                    list = new List<string> { "A9s", "ATs", "AJs" };
                    break;
                case "A8o":
                    list = new List<string> { "A8s", "K8o", "A9s" };
                    break;
                case "A7o":
                    list = new List<string> { "A7s", "A9s", "A8s" };
                    break;
                case "A6o":
                    list = new List<string> { "A6s", "A8s", "A9s" };
                    break;
                case "A5o":
                    list = new List<string> { "A5s", "A9s", "K5s" };
                    break;
                case "A4o":
                    list = new List<string> { "A4s", "A6s", "K4s" };
                    break;
                case "A3o":
                    list = new List<string> { "A3s", "A9s", "K3s" };
                    break;
                case "A2o":
                    list = new List<string> { "A2s", "A3s", "K2s" };
                    break;
                case "KQo":
                    list = new List<string> { "KQs", "A2o", "AKo" };
                    break;
                case "KJo":
                    list = new List<string> { "AJs", "KJs", "A9o" };
                    break;
                case "KTo":
                    list = new List<string> { "KTs", "K8o", "ATs" };
                    break;
                case "K9o":
                    list = new List<string> { "K9s", "K8s", "A8o" };
                    break;
                case "K8o":
                    list = new List<string> { "K8s", "K6o", "A6o" };
                    break;
                case "K7o":
                    list = new List<string> { "K7s", "K6s", "K3o" };
                    break;
                case "K6o":
                    list = new List<string> { "K6s", "K5s", "K3o" };
                    break;
                case "K5o":
                    list = new List<string> { "K5s", "Q4o", "K4o" };
                    break;
                case "K4o":
                    list = new List<string> { "K4s", "K6o", "K5o" };
                    break;
                case "K3o":
                    list = new List<string> { "K3s", "K4o", "K2s" };
                    break;
                case "K2o":
                    list = new List<string> { "K2s", "K4o", "K3o" };
                    break;
                case "QJo":
                    list = new List<string> { "QJs", "K6o", "AQo" };
                    break;
                case "QTo":
                    list = new List<string> { "QTs", "J2o", "ATo" };
                    break;
                case "Q9o":
                    list = new List<string> { "Q9s", "QTs", "J9o" };
                    break;
                case "Q8o":
                    list = new List<string> { "Q8s", "Q6o", "K8o" };
                    break;
                case "Q7o":
                    list = new List<string> { "Q7s", "J6s", "Q8s" };
                    break;
                case "Q6o":
                    list = new List<string> { "Q6s", "Q8s", "K6o" };
                    break;
                case "Q5o":
                    list = new List<string> { "Q5s", "Q7s", "K5s" };
                    break;
                case "Q4o":
                    list = new List<string> { "Q4s", "Q6s", "Q3o" };
                    break;
                case "Q3o":
                    list = new List<string> { "Q3s", "Q5o", "Q2o" };
                    break;
                case "Q2o":
                    list = new List<string> { "Q2s", "Q4o", "Q3o" };
                    break;
                case "JTo":
                    list = new List<string> { "JTs", "J6o", "KTo" };
                    break;
                case "J9o":
                    list = new List<string> { "J9s", "J8s", "J2o" };
                    break;
                case "J8o":
                    list = new List<string> { "J8s", "8o", "QTo" };
                    break;
                case "J7o":
                    list = new List<string> { "J7s", "J8o", "J3o" };
                    break;
                case "J6o":
                    list = new List<string> { "J6s", "J8o", "9s" };
                    break;
                case "J5o":
                    list = new List<string> { "J5s", "J7o", "Q5o" };
                    break;
                case "J4o":
                    list = new List<string> { "J4s", "J6o", "Q4o" };
                    break;
                case "J3o":
                    list = new List<string> { "J3s", "J5o", "Q3o" };
                    break;
                case "J2o":
                    list = new List<string> { "Q2s", "J2s", "Q2o" };
                    break;
                case "T9o":
                    list = new List<string> { "T9s", "8o", "J9o" };
                    break;
                case "T8o":
                    list = new List<string> { "T8s", "J8s", "T9o" };
                    break;
                case "T7o":
                    list = new List<string> { "T7s", "T8s", "7o" };
                    break;
                case "T6o":
                    list = new List<string> { "T6s", "T8s", "J6o" };
                    break;
                case "T5o":
                    list = new List<string> { "T5s", "T7o", "J5o" };
                    break;
                case "T4o":
                    list = new List<string> { "T4s", "T6o", "J4o" };
                    break;
                case "T3o":
                    list = new List<string> { "T3s", "T5o", "J3o" };
                    break;
                case "T2o":
                    list = new List<string> { "T2s", "6o", "J2o" };
                    break;
                case "98o":
                    list = new List<string> { "98s", "T8s", "K8o" };
                    break;
                case "97o":
                    list = new List<string> { "97s", "J7s", "T7o" };
                    break;
                case "96o":
                    list = new List<string> { "96s", "T6s", "J6o" };
                    break;
                case "95o":
                    list = new List<string> { "95s", "98s", "T5o" };
                    break;
                case "94o":
                    list = new List<string> { "94s", "J4s", "T4o" };
                    break;
                case "93o":
                    list = new List<string> { "93s", "J3s", "T3o" };
                    break;
                case "92o":
                    list = new List<string> { "92s", "94s", "T2o" };
                    break;
                case "87o":
                    list = new List<string> { "87s", "J7s", "T7o" };
                    break;
                case "86o":
                    list = new List<string> { "86s", "8o", "T6o" };
                    break;
                case "85o":
                    list = new List<string> { "85s", "T5s", "8o" };
                    break;
                case "84o":
                    list = new List<string> { "84s", "T4s", "J4o" };
                    break;
                case "83o":
                    list = new List<string> { "83s", "85s", "T3s" };
                    break;
                case "82o":
                    list = new List<string> { "82s", "9o", "T2s" };
                    break;
                case "76o":
                    list = new List<string> { "76s", "96s", "T6o" };
                    break;
                case "75o":
                    list = new List<string> { "75s", "85s", "T5o" };
                    break;
                case "74o":
                    list = new List<string> { "74s", "96s", "J4o" };
                    break;
                case "73o":
                    list = new List<string> { "73s", "86s", "J3s" };
                    break;
                case "72o":
                    list = new List<string> { "72s", "8o", "62s" };
                    break;
                case "65o":
                    list = new List<string> { "65s", "95s", "T5o" };
                    break;
                case "64o":
                    list = new List<string> { "64s", "86s", "8o" };
                    break;
                case "63o":
                    list = new List<string> { "63s", "T3s", "83s" };
                    break;
                case "62o":
                    list = new List<string> { "62s", "92s", "T2o" };
                    break;
                case "54o":
                    list = new List<string> { "54s", "T4o", "J4s" };
                    break;
                case "53o":
                    list = new List<string> { "53s", "T3o", "73s" };
                    break;
                case "52o":
                    list = new List<string> { "52s", "62s", "T2o" };
                    break;
                case "43o":
                    list = new List<string> { "43s", "53s", "63s" };
                    break;
                // The string "Rarely" expands to 45 fixed codes: thirteen pair codes ending in
                // "h", then nineteen codes ending in "s", then thirteen ending in "o".
                case "Rarely":
                    list = new List<string>
                    {
                        "22h", "33h", "44h", "55h", "66h", "77h", "88h", "99h", "TTh", "JJh", "QQh", "KKh", "AAh", "ATs", "A9s", "A8s",
                        "A7s", "A6s", "A5s", "A4s", "A3s", "A2s", "KQs", "KJs", "KTs", "K9s", "QJs", "QTs", "JTs", "T9s", "T8s", "98s",
                        "A7o", "A6o", "A5o", "A4o", "A3o", "A2o", "K8o", "K7o", "K6o", "QTo", "Q9o", "J2o", "J7o"
                    };
                    break;
            }
            // Returns the list the matched case built, or, with no match, the empty list created
            // at the top; the result is never null.
            return list;
        }

        /// <summary>
        /// A non-custom entry reports Priority as its count, so new HandRange2("X",
        /// 169).CountCombos() is 169 even though GetCombos returns the 13-item PremiumHands. A
        /// custom entry reports the length of Combos, for example 2 for "AA".
        /// </summary>
        internal int CountCombos()
        {
            if (this.Likelihood2 != HandRange2.Likelihood.Custom)
            {
                return this.Priority;
            }
            return this.Combos.Count;
        }

        /// <summary>
        /// Returns a new list of the selected entries in their original order. The input list is
        /// not changed, and the entries are shared references, not copies; a null input throws in
        /// the foreach.
        /// </summary>
        internal static List<HandRange2> FilterRange(List<HandRange2> handsInRange)
        {
            List<HandRange2> list = new List<HandRange2>();
            foreach (HandRange2 entry in handsInRange)
            {
                // Selection is the only test; Likelihood2 and Priority play no part.
                if (entry.IsSelected)
                {
                    list.Add(entry);
                }
            }
            return list;
        }

        /// <summary>
        /// Flattens entries into one list of codes by calling GetCombos on each entry.
        /// </summary>
        internal static List<string> ToHandNames(List<HandRange2> handsInRange)
        {
            if (handsInRange.Count == 0)
            {
                // An empty input gives null rather than an empty list, so callers must check for
                // null before iterating.
                return null;
            }
            if (handsInRange.Count == 1)
            {
                // With a single entry, the GetCombos result is returned directly. It may be that
                // entry's Combos or a shared static list, so changing the result can change shared
                // state.
                return handsInRange[0].GetCombos();
            }
            // With two or more entries, the codes go into a new list in entry order and duplicates
            // are kept. For example, "AA" followed by ("KK", 5) gives {"AAs","AAh","KK"}, and two
            // entries with Priority 36 give WeakHands twice, which is eight items.
            List<string> list = new List<string>();
            foreach (HandRange2 item in handsInRange)
            {
                // AddRange copies the codes into the new list, so this result does not alias any
                // entry's list or the static lists.
                list.AddRange(item.GetCombos());
            }
            return list;
        }

        internal static List<string> GroupHands(List<string> ungroupedHands)
        {
            return null;
        }

        /// <summary>
        /// Draws txt centred in black 8-point Tahoma on a 28 by 21 pixel bitmap filled with the
        /// system control colour. The caller owns the returned bitmap and should dispose it. An
        /// empty string gives a plain filled tile, which CardImage uses as its back image.
        /// </summary>
        internal static Image CreateTextImage(string txt)
        {
            Bitmap bitmap = new Bitmap(28, 21);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // This brush is disposed right after the background fill. The text uses the shared
            // Brushes.Black, which must not be disposed.
            using (SolidBrush solidBrush = new SolidBrush(SystemColors.Control))
            {
                graphics.FillRectangle(solidBrush, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            }
            // Centring on both axes puts a one-digit count or a short symbol in the middle of the
            // tile.
            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            graphics.DrawString(txt, new Font("Tahoma", 8f, FontStyle.Regular), Brushes.Black, new Rectangle(0, 0, bitmap.Width, bitmap.Height), format);
            return bitmap;
        }

        /// <summary>
        /// Tries ExpandHand first. A code with a table entry, such as "AA", becomes Custom with
        /// that list; any other code leaves Likelihood2 at Definitely and Combos null, so GetCombos
        /// falls back to {txt}. The entry starts selected with Priority 0.
        /// </summary>
        internal HandRange2(string txt)
        {
            List<string> list = HandRange2.ExpandHand(txt);
            if (list.Count > 0)
            {
                this.Likelihood2 = HandRange2.Likelihood.Custom;
                this.Combos = list;
            }
            this.IsSelected = true;
            this.HandCode = txt;
            this.Priority = 0;
        }

        /// <summary>
        /// Builds an entry with the given selection state and no expansion. Likelihood2 stays at
        /// Definitely, Combos stays null and Priority is 0, so GetCombos gives {txt} and
        /// CountCombos gives 0.
        /// </summary>
        internal HandRange2(string txt, bool selected)
        {
            this.IsSelected = selected;
            this.HandCode = txt;
            this.Priority = 0;
        }

        /// <summary>
        /// Sets Likelihood2 to None and Priority to num, so num alone decides GetCombos: 36 gives
        /// WeakHands, 169 gives PremiumHands and any other value gives {txt}. CountCombos returns
        /// num unchanged, including negative values.
        /// </summary>
        internal HandRange2(string txt, int num)
        {
            this.IsSelected = true;
            this.HandCode = txt;
            this.Likelihood2 = HandRange2.Likelihood.None;
            this.Priority = num;
        }

        /// <summary>
        /// Runs once before HandRange2 is first used, so both static lists exist before GetCombos
        /// can return them.
        /// </summary>
        static HandRange2()
        {
            HandRange2.PremiumHands = new List<string>(new string[]
            {
                "2s", "3s", "4s", "5s", "6s", "7s", "8s", "9s", "Ts", "Js",
                "Qs", "Ks", "As"
            });
            HandRange2.WeakHands = new List<string>(new string[] { "s", "h", "d", "c" });
        }

        /// <summary>
        /// Values are numbered from 0 in declaration order, so Definitely is the value any
        /// unassigned Likelihood2 field holds. Code shown here assigns only Custom and None.
        /// </summary>
        internal enum Likelihood
        {
            Definitely,
            Likely,
            NotVeryLikely,
            Rarely,
            Custom,
            None
        }
    }
}
