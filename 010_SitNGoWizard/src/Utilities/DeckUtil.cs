/*
 * Converts between the card and hand notations the program uses, and searches hand ranges with an
 * evaluator supplied by the caller. A single card is a two-character string such as "Ah". The 169
 * starting-hand classes are written as a pair "TT", an offsuit "AK" or a suited "AKs", with the
 * higher rank first once normalized. NormalizeHand brings card pairs and loose hand strings into
 * that form, HoleCards and the ID methods number the classes, and ExpandHandRange turns range text
 * like "A9s+" into classes or concrete combos. The search methods lay the classes on a 13 by 13
 * grid indexed like RANKS and call the evaluator per class.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SitNGoWizard.Utilities
{
    public class DeckUtil
    {
        #region Delegates

        /// <summary>
        /// Scores a hand class string. EvaluatePairs and EvaluateOffSuits treat a score of 0 or
        /// more as passing, while EvaluateSuits and ComputeApproximateHandRank accept only scores
        /// above 0.
        /// </summary>
        public delegate double EvaluateHandDelegate(string hand);

        #endregion
        #region Enum

        /// <summary>
        /// This enum defines the hand type.
        /// </summary>
        public enum HandType
        {
            /// <summary>
            /// GetHandType returns this for any string that is neither two characters nor three
            /// characters ending in a lowercase 's'.
            /// </summary>
            Unknown = 0,
            Pair,
            Suited,
            Unsuited
        }

        #endregion

        #region Constants

        /// <summary>
        /// Number of unique hole cards
        /// </summary>
        public const int UNIQUE_HAND_COUNT = 169;

        /// <summary>
        /// Number of possible two card combinations
        /// </summary>
        public const int TOTAL_HAND_COUNT = 1326;

        /// <summary>
        /// Hand range of a single pocket pair
        /// </summary>
        public const double MIN_HAND_RANGE = 0.004524886877828055D;

        /// <summary>
        /// String ranks
        /// </summary>
        public static char[] RANKS = new char[] { 'A', 'K', 'Q', 'J', 'T', '9', '8', '7', '6', '5', '4', '3', '2' };

        /// <summary>
        /// String suits
        /// </summary>
        public static char[] SUITS = new char[] { 'c', 'd', 'h', 's' };

        /// <summary>
        /// Microgaming String slice separators
        /// </summary>
        private static string[] MICROGAMING_CARD_SEPARATOR = new string[] { " of " };

        /// <summary>
        /// The 169 Unique Hole Cards
        /// </summary>
        private static string[] _holeCards = null;

        /// <summary>
        /// Source of the suits that StringToCards invents when it is given only ranks.
        /// </summary>
        private static ThreadSafeRandom s_random = new ThreadSafeRandom();

        /// <summary>
        /// Same order as RANKS, ace first; ExpandHandRange walks this copy when it expands "+"
        /// ranges.
        /// </summary>
        private static char[] ranks = new char[] { 'A', 'K', 'Q', 'J', 'T', '9', '8', '7', '6', '5', '4', '3', '2' };

        private static char[] suits = new char[] { 'c', 'd', 'h', 's' };

        /// <summary>
        /// Static, so the number of evaluator calls counted by the search helpers accumulates
        /// across every search and thread.
        /// </summary>
        private static int _counter = 0;

        #endregion

        #region Static Member Variables

        /// <summary>
        /// Method member which returns a string representation 
        /// of an integer corresponding to the 169 Unique Hole Cards.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetHoleCards(int id)
        {
            // IDs are 1-based, so 1 is "AA" and 169 is "22"; zero, negative and larger values give
            // an empty string, not an exception.
            if ((1 > id) || (UNIQUE_HAND_COUNT < id))
            {
                return string.Empty;
            }
            return HoleCards[id - 1];
        }

        /// <summary>
        /// Method member which returns an integer 
        /// value representing the ID of the Hole Cards.
        /// </summary>
        /// <param name="holeCards"></param>
        /// <returns></returns>
        public static int GetHoleCardsID(string holeCards)
        {
            // Longer strings such as "AhKh" or "Ah,Kh" are first reduced to their class, here
            // "AKs".
            if (holeCards.Length > 3)
            {
                holeCards = NormalizeHand(holeCards);
            }
            else if ((holeCards.Length == 3) && !holeCards.EndsWith("s"))
            {
                // A three-character offsuit form like "AKo" is cut to "AK", the way HoleCards
                // writes offsuit classes.
                holeCards = holeCards.Substring(0, 2);
            }
            // Two- and three-character input is not normalized here, so "KA" or lowercase ranks
            // are not found; IndexOf then gives -1 and the result is 0. Otherwise "AA" gives 1,
            // "AK" gives 2 and "AKs" gives 14.
            return Array.IndexOf<string>(HoleCards, holeCards) + 1;
        }

        /// <summary>
        /// Member property that returns the 169 Unique Hole Cards.
        /// </summary>
        public static string[] HoleCards
        {
            get
            {
                // Built on first access and kept in the static field for later calls.
                if (_holeCards == null)
                {
                    _holeCards = new string[UNIQUE_HAND_COUNT];
                    int index = 0;
                    for (int i = 0; i < RANKS.Length; i++)
                    {
                        for (int j = 0; j < RANKS.Length; j++)
                        {
                            // Row i and column j of a 13 by 13 grid are stored at index i*13+j.
                            // Below the diagonal is a suited class, on it a pair, above it an
                            // offsuit class, always with the higher rank first. Row 1 therefore
                            // reads "AKs", "KK", "KQ" and so on.
                            if (j < i)
                            {
                                _holeCards[index] = RANKS[j].ToString() + RANKS[i].ToString() + 's';
                            }
                            else
                            {
                                _holeCards[index] = RANKS[i].ToString() + RANKS[j].ToString();
                            }
                            index++;
                        }
                    }
                }
                return _holeCards;
            }
        }

        /// <summary>
        /// Expects at least two cards and looks only at the first two; the one with the higher
        /// GetRankValue goes first. When no swap is needed, including equal ranks, the input array
        /// itself is returned.
        /// </summary>
        public static string[] SortCards(string[] cards)
        {
            char[] card_0 = cards[0].ToCharArray();
            char[] card_1 = cards[1].ToCharArray();

            int card_0_value = GetRankValue(card_0[0]);
            int card_1_value = GetRankValue(card_1[0]);

            if (card_0_value < card_1_value)
            {
                return new string[] { cards[1], cards[0] };
            }

            return cards;
        }

        public static int CardStringToID(string card)
        {
            // Cards are numbered 1 to 52 in blocks of 13 per suit, from ace to deuce: "Ac" is 1,
            // "Ad" is 14 and "2s" is 52. The rank must be uppercase, because RankToIndex maps any
            // unknown character to 0, the ace.
            return (RankToIndex(card[0]) + 1) + (GetSuitValue(card[1]) * RANKS.Length);
        }

        public static string CardIDToString(int id)
        {
            // Reverses CardStringToID: id 52 gives suit 51/13 = 3 and rank 51-39 = 12, so "2s".
            // Only ids 1 to 52 stay inside RANKS and SUITS.
            int suit = (id - 1) / RANKS.Length;
            int rank = (id - 1) - (suit * RANKS.Length);
            return string.Format("{0}{1}", RANKS[rank], SUITS[suit]);
        }

        public static string CardsToString(String[] cards)
        {
            // Both of the first two cards need at least two characters; otherwise the result is an
            // empty string.
            if ((2 > cards.Length) || (2 > cards[0].Length) || (2 > cards[1].Length))
            {
                return string.Empty;
            }

            string rank0 = cards[0].Substring(0, 1);
            string rank1 = cards[1].Substring(0, 1);

            string suit0 = cards[0].Substring(1, 1);
            string suit1 = cards[1].Substring(1, 1);

            string hand;

            // Suits are compared as exact, case-sensitive strings. For example "Kh","Ah" gives
            // "KAs", which NormalizeHand reorders to "AKs".
            if (String.Compare(suit0, suit1) == 0)
            {
                hand = string.Format("{0}{1}s", rank0, rank1);
            }
            else
            {
                hand = string.Format("{0}{1}", rank0, rank1);
            }
            return NormalizeHand(hand);
        }

        public static string ToHandString(int row, int column)
        {
            // Uses the grid layout shared with ToRowColumn and ComputeExactHandRange. Above the
            // diagonal (row < column) is the suited class, below it the offsuit class with the
            // column's rank first, and on it the pair: (0,1) is "AKs" and (1,0) is "AK". HoleCards
            // lays suited and offsuit classes out the other way round.
            if (row < column)
            {
                return new string(new char[] { RANKS[row], RANKS[column], 's' });
            }
            return new string(new char[] { RANKS[column], RANKS[row] }); ;
        }

        /// <summary>
        /// Return the row and column matching the hand range.
        /// </summary>
        /// <param name="hand"></param>
        /// <param name="row"></param>
        /// <param name="column"></param>
        public static void ToRowColumn(string hand, ref int row, ref int column)
        {
            // Reverses ToHandString: "AKs" gives row 0 and column 1, "AK" gives row 1 and column
            // 0, and pairs land on the diagonal. Rank characters not in RANKS, including lowercase
            // ones, give -1.
            if (hand.EndsWith("s"))
            {
                row = Array.IndexOf<char>(RANKS, hand[0]);
                column = Array.IndexOf<char>(RANKS, hand[1]);
            }
            else
            {
                row = Array.IndexOf<char>(RANKS, hand[1]);
                column = Array.IndexOf<char>(RANKS, hand[0]);
            }
        }

        /// <summary>
        /// Transform a 4 character string into a cards array
        /// </summary>
        /// <param name="str">The string (Ex: AhKd)</param>
        /// <returns>The cards array (Ex: [Ah, Kd])</returns>
        public static string[] StringToCards(string str)
        {
            // Ranks come out uppercase and suits lowercase, so "ahkd" gives ["Ah","Kd"]; any
            // length other than 2, 3 or 4 returns null.
            string[] cards = new string[2];
            char[] tmp = str.ToUpper().ToCharArray();
            char rank_0, rank_1, suit_0, suit_1;
            switch (tmp.Length)
            {
                // Only ranks are given, so two different suits are drawn and the cards form an
                // offsuit hand.
                case 2: // Ex: 56
                    rank_0 = tmp[0];
                    rank_1 = tmp[1];
                    suit_0 = SUITS[s_random.Next(3)];
                    suit_1 = suit_0;
                    while (suit_1 == suit_0)
                    {
                        suit_1 = SUITS[s_random.Next(3)];
                    }
                    break;
                // The third character is not checked: any three-character input counts as suited,
                // and both cards share one drawn suit.
                case 3: // Ex: 56s
                    rank_0 = tmp[0];
                    rank_1 = tmp[1];
                    suit_0 = SUITS[s_random.Next(3)];
                    suit_1 = suit_0;
                    break;
                case 4: // Ex: 7h9s
                    rank_0 = tmp[0];
                    suit_0 = tmp[1];
                    rank_1 = tmp[2];
                    suit_1 = tmp[3];
                    break;
                default:
                    return null;
            }

            cards[0] = string.Format("{0}{1}", rank_0, char.ToLower(suit_0));
            cards[1] = string.Format("{0}{1}", rank_1, char.ToLower(suit_1));

            return cards;
        }

        public static string ParseCard(string card)
        {
            // Two-character cards pass through unchanged; longer ones are read in the "Queen of
            // Hearts" form, which gives "Qh".
            if (2 == card.Length)
            {
                return card;
            }

            string[] pockets = card.Split(MICROGAMING_CARD_SEPARATOR, StringSplitOptions.None);

            // Text that does not split into exactly two parts around " of " is returned unchanged.
            if (2 != pockets.Length)
            {
                return card;
            }

            char[] rank = new char[2];

            switch (pockets[0])
            {
                case "2":
                    rank[0] = '2';
                    break;
                case "3":
                    rank[0] = '3';
                    break;
                case "4":
                    rank[0] = '4';
                    break;
                case "5":
                    rank[0] = '5';
                    break;
                case "6":
                    rank[0] = '6';
                    break;
                case "7":
                    rank[0] = '7';
                    break;
                case "8":
                    rank[0] = '8';
                    break;
                case "9":
                    rank[0] = '9';
                    break;
                case "10":
                    rank[0] = 'T';
                    break;
                case "Jack":
                    rank[0] = 'J';
                    break;
                case "Queen":
                    rank[0] = 'Q';
                    break;
                case "King":
                    rank[0] = 'K';
                    break;
                case "Ace":
                    rank[0] = 'A';
                    break;
                default:
                    break;
            }

            switch (pockets[1])
            {
                case "Clubs":
                    rank[1] = 'c';
                    break;
                case "Diamonds":
                    rank[1] = 'd';
                    break;
                case "Hearts":
                    rank[1] = 'h';
                    break;
                case "Spades":
                    rank[1] = 's';
                    break;
                default:
                    break;
            }

            return new string(rank);
        }

        public static string CardArrayToString(string[] boardCards)
        {
            StringBuilder sb = new StringBuilder();
            // Joins the cards with no separator, so ["Ah","Kd","Tc"] gives "AhKdTc";
            // CardStringToArray reverses this.
            foreach (string card in boardCards)
            {
                sb.Append(card);
            }
            return sb.ToString();
        }

        public static List<string> CardStringToArray(string str)
        {
            List<string> cards = new List<string>();
            // Cuts the string into two-character cards. A trailing odd character is dropped, and
            // an empty string gives an empty list.
            for (int i = 0; i < (str.Length / 2); i++)
            {
                cards.Add(str.Substring(2 * i, 2));
            }
            return cards;
        }

        public static string NormalizeHand(string hand)
        {
            // Accepts forms like "AK", "KAs", "AhKh" or "Ah,Kh" in any case. It returns the class
            // with the higher rank first and a lowercase 's' when suited, so "kh9h" gives "K9s"
            // and "Ah,Kd" gives "AK".
            if (string.Empty == hand)
            {
                return hand;
            }

            // Uppercasing here means the returned ranks are always capital letters.
            char[] tmp_cards = hand.ToUpper().ToCharArray();
            int[] values = new int[2];
            char[] ranks = new char[2];
            bool suited = false;

            switch (tmp_cards.Length)
            {
                case 2:
                    ranks[0] = tmp_cards[0];
                    ranks[1] = tmp_cards[1];
                    values[0] = GetRankValue(tmp_cards[0]);
                    values[1] = GetRankValue(tmp_cards[1]);
                    break;
                case 3:
                    ranks[0] = tmp_cards[0];
                    ranks[1] = tmp_cards[1];
                    values[0] = GetRankValue(tmp_cards[0]);
                    values[1] = GetRankValue(tmp_cards[1]);
                    // Checked after ToUpper, so both "s" and "S" mark a suited hand; any other
                    // third character means offsuit.
                    if ('S' == tmp_cards[2])
                    {
                        suited = true;
                    }
                    break;
                case 4:
                    ranks[0] = tmp_cards[0];
                    ranks[1] = tmp_cards[2];
                    values[0] = GetRankValue(tmp_cards[0]);
                    values[1] = GetRankValue(tmp_cards[2]);
                    // A hand is suited only when the first suit is a known letter and equals the
                    // second suit.
                    if (('C' == tmp_cards[1]) || ('D' == tmp_cards[1]) || ('H' == tmp_cards[1]) || ('S' == tmp_cards[1]))
                    {
                        if (tmp_cards[1] == tmp_cards[3])
                        {
                            suited = true;
                        }
                    }
                    break;
                case 5:
                    // A five-character string is read only when its middle character is a comma,
                    // as in "Ah,Kh".
                    if (',' == tmp_cards[2])
                    {
                        ranks[0] = tmp_cards[0];
                        ranks[1] = tmp_cards[3];
                        values[0] = GetRankValue(tmp_cards[0]);
                        values[1] = GetRankValue(tmp_cards[3]);
                        if (('C' == tmp_cards[1]) || ('D' == tmp_cards[1]) || ('H' == tmp_cards[1]) || ('S' == tmp_cards[1]))
                        {
                            if (tmp_cards[1] == tmp_cards[4])
                            {
                                suited = true;
                            }
                        }
                    }
                    break;
            }

            // An unknown rank character makes GetRankValue return -1, and the result is then an
            // empty string.
            if ((0 <= values[0]) && (0 <= values[1]))
            {
                char[] cards;
                if (suited)
                {
                    // Equal values, a pair, keep the given order, which reads the same either way.
                    if (values[0] >= values[1])
                    {
                        cards = new char[] { ranks[0], ranks[1], 's' };
                    }
                    else
                    {
                        cards = new char[] { ranks[1], ranks[0], 's' };
                    }
                }
                else
                {
                    if (values[0] >= values[1])
                    {
                        cards = new char[] { ranks[0], ranks[1] };
                    }
                    else
                    {
                        cards = new char[] { ranks[1], ranks[0] };
                    }
                }
                return new string(cards);
            }
            return string.Empty;
        }

        /// <summary>
        /// Converts a rank value to matching array index.
        /// </summary>
        /// <param name="rank">The rank of the card.</param>
        /// <returns>A value of -1 upon error, otherwise N >= 0 and N <= 12.</returns>
        public static int GetRankValue(char rank)
        {
            // Values rise with strength, from deuce 0 to ace 12, the reverse of RANKS and
            // RankToIndex where the ace is 0. Letter ranks are accepted in either case.
            int value = -1;
            switch (rank)
            {
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    // Digits map by their distance from '2', so '9' gives 7.
                    value = rank - '2';
                    break;
                case 'T':
                case 't':
                    value = 8;
                    break;
                case 'J':
                case 'j':
                    value = 9;
                    break;
                case 'Q':
                case 'q':
                    value = 10;
                    break;
                case 'K':
                case 'k':
                    value = 11;
                    break;
                case 'A':
                case 'a':
                    value = 12;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Converts a suit value to matching array index.
        /// </summary>
        /// <param name="suit">The suit of the card.</param>
        /// <returns>A value of -1 upon error, otherwise N >= 0 and N <= 3.</returns>
        public static int GetSuitValue(char suit)
        {
            // Only lowercase suit letters are recognized.
            int value = -1;
            switch (suit)
            {
                case 'c':
                    value = 0;
                    break;
                case 'd':
                    value = 1;
                    break;
                case 'h':
                    value = 2;
                    break;
                case 's':
                    value = 3;
                    break;
            }
            return value;
        }

        public static double GetHandPercentage(string hand)
        {
            // Gives the share of all 1326 two-card combos a class covers. A pair uses
            // MIN_HAND_RANGE, which equals 6/1326, and an offsuit class 12/1326. Any
            // three-character string gets 4/1326 without its suffix being checked, and other
            // lengths give 0.
            double percentage = 0.0;

            switch (hand.Length)
            {
                case 2:
                    if (hand[0] == hand[1])
                    {
                        percentage = DeckUtil.MIN_HAND_RANGE;
                    }
                    else
                    {
                        percentage = (double)12 / TOTAL_HAND_COUNT;
                    }
                    break;
                case 3:
                    percentage = (double)4 / TOTAL_HAND_COUNT;
                    break;
            }
            return percentage;
        }

        public static HandType GetHandType(string hand)
        {
            HandType type = HandType.Unknown;

            switch (hand.Length)
            {
                case 2:
                    // Compares exact characters, so the hand must already be normalized and the
                    // suffix must be a lowercase 's'.
                    type = ((hand[0] == hand[1]) ? HandType.Pair : HandType.Unsuited);
                    break;
                case 3:
                    if ('s' == hand[2])
                    {
                        type = HandType.Suited;
                    }
                    break;
            }
            return type;
        }

        /// <summary>
        /// Determines if this hand is a pair.
        /// </summary>
        /// <param name="hand">The hand to evaluate</param>
        /// <returns>True if it is a pair.</returns>
        public static Boolean IsPair(string hand)
        {
            return (2 == hand.Length) && (hand[0] == hand[1]);
        }

        /// <summary>
        /// Determines if this hand is suited.
        /// </summary>
        /// <param name="hand">The hand to evaluate</param>
        /// <returns>True if it is suited.</returns>
        public static Boolean IsSuited(string hand)
        {
            return (3 == hand.Length) && ('s' == hand[2]);
        }

        /// <summary>
        /// Gets the hand count.
        /// </summary>
        /// <param name="hand">The hand to evaluate.</param>
        /// <returns>The hand count.</returns>
        public static int GetHandCount(string hand)
        {
            // Counts the concrete two-card combos of a class: 6 for a pair, 4 for suited, and 12
            // for any other string of two or three characters, so "AKo" counts 12.
            if ((1 >= hand.Length) || (3 < hand.Length))
            {
                return 0;
            }
            else if (IsPair(hand))
            {
                return 6;
            }
            else if (IsSuited(hand))
            {
                return 4;
            }
            return 12;
        }

        /// <summary>
        /// Method which converts a hand count to a hand percentage.
        /// </summary>
        /// <param name="handCount">The hand count.</param>
        /// <returns>The hand percentage.</returns>
        public static double HandCountToHandRange(int handCount)
        {
            // Divides by 1326, so GetHandCount("AKs") = 4 gives about 0.003017.
            return ((double)handCount / (double)TOTAL_HAND_COUNT);
        }

        /// <summary>
        /// Converts a rank into an index.
        /// </summary>
        /// <param name="rank">The rank of the card</param>
        /// <returns>A value of 0 upon error.</returns>
        public static int RankToIndex(char rank)
        {
            // Same order as RANKS. Only uppercase is accepted, and an unknown character gives 0,
            // the same as an ace.
            int result = 0;
            switch (rank)
            {
                case 'A':
                    result = 0;
                    break;
                case 'K':
                    result = 1;
                    break;
                case 'Q':
                    result = 2;
                    break;
                case 'J':
                    result = 3;
                    break;
                case 'T':
                    result = 4;
                    break;
                case '9':
                    result = 5;
                    break;
                case '8':
                    result = 6;
                    break;
                case '7':
                    result = 7;
                    break;
                case '6':
                    result = 8;
                    break;
                case '5':
                    result = 9;
                    break;
                case '4':
                    result = 10;
                    break;
                case '3':
                    result = 11;
                    break;
                case '2':
                    result = 12;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Expands the hand range based on the hand range string parameter.
        /// </summary>
        /// <param name="handRange">The hand range string representation.</param>
        /// <param name="pockets">The list of expanded hand ranges</param>
        /// <param name="fullyExpand">Expand the hand range strings to suit representation.</param>
        public static void ExpandHandRange(string handRange, List<string> pockets, bool fullyExpand)
        {
            // Results are appended to pockets without clearing it or removing duplicates, so
            // "AKs,AQs+" adds "AKs" twice. "random" expands to a range covering all 169 classes.
            if ("random" == handRange)
            {
                ExpandHandRange("22+,A2o+,K2o+,Q2o+,J2o+,T2o+,92o+,82o+,72o+,62o+,52o+,42o+,32o,A2s+,K2s+,Q2s+,J2s+,T2s+,92s+,82s+,72s+,62s+,52s+,42s+,32s", pockets, fullyExpand);
            }
            else if (handRange.Contains(","))
            {
                // Each comma-separated piece is expanded in order by a recursive call.
                string[] pairs = handRange.Split(',');
                foreach (var pair in pairs)
                {
                    ExpandHandRange(pair, pockets, fullyExpand);
                }
            }
            else
            {
                if (handRange.EndsWith(","))
                {
                    handRange = handRange.Substring(0, handRange.Length - 1);
                }

                Boolean hasRange = false;
                // A trailing "+" means this class plus every better kicker, or every higher pair;
                // it is stripped before the ranks are read.
                if (handRange.EndsWith("+"))
                {
                    hasRange = true;
                    handRange = handRange.Substring(0, handRange.Length - 1);
                }
                else if (4 == handRange.Length)
                {
                    pockets.Add(handRange);
                    return;
                }

                char firstRank = handRange[0];
                char lastRank = handRange[1];
                Boolean isPair = (firstRank == lastRank);
                Boolean isSuited = handRange.EndsWith("s");

                if (hasRange)
                {
                    // Pairs are walked from aces down and stop after the named one, so "TT+" adds
                    // AA, KK, QQ, JJ and TT.
                    if (isPair)
                    {
                        for (int i = 0; i < DeckUtil.ranks.Length; i++)
                        {
                            char rank = DeckUtil.ranks[i];
                            DeckUtil.ExpandHandRange(rank.ToString() + rank.ToString(), pockets, fullyExpand);
                            if (rank == lastRank)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Kickers run from the rank just below the first card down to the named
                        // kicker, so "A9s+" gives AKs, AQs, AJs, ATs and A9s. Items without 's'
                        // get an 'o', which the recursive call drops again when it adds the class.
                        for (int i = ((Array.IndexOf(DeckUtil.ranks, firstRank)) + 1); i < DeckUtil.ranks.Length; i++)
                        {
                            char rank = DeckUtil.ranks[i];
                            if (rank != firstRank)
                            {
                                DeckUtil.ExpandHandRange(firstRank.ToString() + rank.ToString() + (isSuited ? 's' : 'o'), pockets, fullyExpand);
                            }
                            if (rank == lastRank)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (isPair)
                    {
                        // With fullyExpand a class becomes its concrete combos: 6 for a pair, 4
                        // suited and 12 offsuit, matching GetHandCount. Otherwise the class string
                        // itself is added, with offsuit classes written without an 'o'.
                        if (fullyExpand)
                        {
                            pockets.Add(firstRank + "c" + lastRank + "d");
                            pockets.Add(firstRank + "c" + lastRank + "h");
                            pockets.Add(firstRank + "c" + lastRank + "s");
                            pockets.Add(firstRank + "d" + lastRank + "h");
                            pockets.Add(firstRank + "d" + lastRank + "s");
                            pockets.Add(firstRank + "h" + lastRank + "s");
                        }
                        else
                        {
                            pockets.Add(firstRank.ToString() + lastRank.ToString());
                        }
                    }
                    else
                    {
                        if (isSuited)
                        {
                            if (fullyExpand)
                            {
                                pockets.Add(firstRank + "c" + lastRank + "c");
                                pockets.Add(firstRank + "d" + lastRank + "d");
                                pockets.Add(firstRank + "h" + lastRank + "h");
                                pockets.Add(firstRank + "s" + lastRank + "s");
                            }
                            else
                            {
                                pockets.Add(firstRank.ToString() + lastRank.ToString() + 's');
                            }
                        }
                        else
                        {
                            if (fullyExpand)
                            {
                                pockets.Add(firstRank + "c" + lastRank + "d");
                                pockets.Add(firstRank + "c" + lastRank + "h");
                                pockets.Add(firstRank + "c" + lastRank + "s");
                                pockets.Add(firstRank + "d" + lastRank + "c");
                                pockets.Add(firstRank + "d" + lastRank + "h");
                                pockets.Add(firstRank + "d" + lastRank + "s");
                                pockets.Add(firstRank + "h" + lastRank + "c");
                                pockets.Add(firstRank + "h" + lastRank + "d");
                                pockets.Add(firstRank + "h" + lastRank + "s");
                                pockets.Add(firstRank + "s" + lastRank + "c");
                                pockets.Add(firstRank + "s" + lastRank + "d");
                                pockets.Add(firstRank + "s" + lastRank + "h");
                            }
                            else
                            {
                                pockets.Add(firstRank.ToString() + lastRank.ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method searches the pocket pairs A, K, Q, J, ... 3, 2 for the
        /// worst pair that still passes the evaluation. All pairs from aces down
        /// to that pair are marked on the diagonal of the hand range mask.
        /// </summary>
        /// <param name="handRangeMask">The hand range mask.</param>
        /// <param name="evaluator">The evaluation method.</param>
        /// <returns>The last valid pocket pair.</returns>
        private static int EvaluatePairs(ref Boolean[,] handRangeMask, EvaluateHandDelegate evaluator)
        {
            // Binary search over pair indices, assuming that whenever a pair passes every higher
            // pair passes too. worstRank starts past the end at 13 and bestRank before the start
            // at -1, and the first probe is deuces at index 12. If 22 passes, the bounds meet at
            // once; if not, the next probe is (12 + -1)/2 = 5, the nines, until the bounds are
            // adjacent.
            int worstRank = DeckUtil.RANKS.Length;
            int bestRank = -1;
            int rank = DeckUtil.RANKS.Length - 1;
            while ((worstRank - bestRank) > 1)
            {
                string hand = string.Format("{0}{0}", DeckUtil.RANKS[rank]);
                ++_counter;
                if (0.0 <= evaluator(hand))
                {
                    bestRank = rank;
                }
                else
                {
                    worstRank = rank;
                }
                rank = ((worstRank + bestRank) / 2);
            }
            // Marks the diagonal from aces down to the last passing pair; if no pair passes,
            // bestRank stays -1 and nothing is marked.
            for (rank = 0; rank <= bestRank; ++rank)
            {
                handRangeMask[rank, rank] = true;
            }
            return bestRank;
        }

        private static void EvaluateOffSuits(int currentRow, ref Boolean[,] handRangeMask, EvaluateHandDelegate evaluator)
        {
            // Each column is a high card from ace to three, and currentRow is the index of its
            // kicker. The kicker boundary found for one high card is where the search starts for
            // the next one.
            for (int column = 0; column < (DeckUtil.RANKS.Length - 1); ++column)
            {
                // A kicker must rank below the high card, so a start at or above it is moved to
                // the rank just below.
                if (currentRow <= column)
                {
                    currentRow = column + 1;
                }
                string hand = string.Format("{0}{1}", DeckUtil.RANKS[column], DeckUtil.RANKS[currentRow]);
                if (0.0 <= evaluator(hand))
                {
                    // The start passed, so weaker kickers are tried until one fails; then
                    // currentRow steps back one to the last passing kicker.
                    ++currentRow;
                    for (; currentRow < DeckUtil.RANKS.Length; ++currentRow)
                    {
                        hand = string.Format("{0}{1}", DeckUtil.RANKS[column], DeckUtil.RANKS[currentRow]);
                        ++_counter;
                        if (0.0 > evaluator(hand))
                        {
                            break;
                        }
                    }
                    --currentRow;
                }
                else
                {
                    // The start failed, so stronger kickers are tried until one passes or the high
                    // card is reached. If the first step back already reaches the column, the
                    // method returns and leaves every later column unmarked.
                    --currentRow;
                    if (currentRow == column)
                    {
                        return;
                    }
                    while (currentRow > column)
                    {
                        hand = string.Format("{0}{1}", DeckUtil.RANKS[column], DeckUtil.RANKS[currentRow]);
                        ++_counter;
                        if (0.0 > evaluator(hand))
                        {
                            --currentRow;
                            continue;
                        }
                        break;
                    }
                }
                // Marks both the offsuit cell and its mirror above the diagonal, so a class whose
                // offsuit hand passed also counts as suited. If no kicker passed, currentRow
                // equals column and nothing is marked.
                for (int x = (column + 1); x <= currentRow; ++x)
                {
                    handRangeMask[x, column] = true;
                    handRangeMask[column, x] = true;
                }
            }
        }

        /// <summary>
        /// Extends each row's suited cells past the marks EvaluateOffSuits left, so it relies on
        /// those marks to skip tests; a row with no marks starts right after the diagonal. A score
        /// of exactly 0 ends the scan here, although the pair and offsuit searches accept it.
        /// </summary>
        private static void EvaluateSuits(ref Boolean[,] handRangeMask, EvaluateHandDelegate evaluator)
        {
            for (int row = 0; row < (DeckUtil.RANKS.Length - 1); ++row)
            {
                // Scans from the deuce column back toward the diagonal for the last marked cell;
                // the loop below then starts one column past it.
                int column = DeckUtil.RANKS.Length - 1;
                while (column > row)
                {
                    if (handRangeMask[row, column])
                    {
                        break;
                    }
                    --column;
                }
                for (++column; column < DeckUtil.RANKS.Length; ++column)
                {
                    string hand = string.Format("{0}{1}s", DeckUtil.RANKS[row], DeckUtil.RANKS[column]);
                    ++_counter;
                    if (0.0 >= evaluator(hand))
                    {
                        break;
                    }
                    handRangeMask[row, column] = true;
                }
            }
        }

        /// <summary>
        /// This method computes an exact match (all 1326 unique hands) hand range.
        /// </summary>
        /// <param name="evaluator">The evaluation method.</param>
        /// <returns>The hand range.</returns>
        public static double[,] ComputeExactHandRange(EvaluateHandDelegate evaluator)
        {
            // No search here: every one of the 169 classes is scored, and each cell holds the raw
            // score in the ToHandString layout, with suited classes above the diagonal, offsuit
            // below and pairs on it.
            double[,] handRange = new double[DeckUtil.RANKS.Length, DeckUtil.RANKS.Length];

            for (int row = 0; row < DeckUtil.RANKS.Length; ++row)
            {
                for (int column = 0; column < DeckUtil.RANKS.Length; ++column)
                {
                    string hand;
                    if (row < column)
                    {
                        hand = string.Format("{0}{1}s", DeckUtil.RANKS[row], DeckUtil.RANKS[column]);
                    }
                    else if (row > column)
                    {
                        // Offsuit cells put the column's higher rank first, so row 1, column 0 is
                        // "AK".
                        hand = string.Format("{0}{1}", DeckUtil.RANKS[column], DeckUtil.RANKS[row]);
                    }
                    else
                    {
                        hand = string.Format("{0}{0}", DeckUtil.RANKS[row]);
                    }
                    handRange[row, column] = evaluator(hand);
                }
            }
            return handRange;
        }

        /// <summary>
        /// This method uses binary search algorithm to swiftly find 
        /// a valid approximation hand rank.
        /// </summary>
        /// <param name="hands">The possible hands.</param>
        /// <param name="evaluator">The evaluation method.</param>
        /// <returns>The approximation hand rank.</returns>
        public static int ComputeApproximateHandRank(string[] hands, EvaluateHandDelegate evaluator)
        {
            // The hands must be ordered best to worst, with scores only falling along that order.
            // If even the last hand scores above 0, the full 169 is returned whatever the array
            // length; if the first hand does not, 0 is returned.
            double worstRank = evaluator(hands[hands.Length - 1]);
            if (0.0 < worstRank)
            {
                return DeckUtil.UNIQUE_HAND_COUNT;
            }
            double bestRank = evaluator(hands[0]);
            if (0.0 >= bestRank)
            {
                return 0;
            }
            int worstMatch = 0;
            // worstMatch holds the index of the last hand known to pass and bestMatch that of the
            // first known to fail, while bestRank and worstRank keep their scores.
            for (int bestMatch = hands.Length - 1; 1 < (bestMatch - worstMatch); )
            {
                double errorMargin = (bestRank - worstRank);
                // Once the passing and failing scores are within 0.00001 of each other, the search
                // stops and the current bound is returned.
                if (0.00001 > errorMargin)
                {
                    break;
                }
                int middle = ((bestMatch + worstMatch) / 2);
                double isGoodHand = evaluator(hands[middle]);
                if (0.0 < isGoodHand)
                {
                    bestRank = isGoodHand;
                    worstMatch = middle;
                }
                else
                {
                    worstRank = isGoodHand;
                    bestMatch = middle;
                }
            }
            // Gives the number of leading hands that pass. With 169 hands of which the first 20
            // pass, probes 84, 42 and 21 fail, 10, 15, 18 and 19 pass, and 20 fails. That leaves
            // worstMatch at 19 and a result of 20.
            return worstMatch + 1;
        }

        #endregion
    }
}
