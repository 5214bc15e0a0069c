using System;
using System.IO;
using System.Text;

namespace SitNGoWizard.Utilities.HandEvaluator {
  /// <summary>
  /// Poker hand evaluator and holdem odds calculation component based on the 
  /// 2+2 Evaluator.
  /// 
  /// Only the hand strength evaluator methods are exposed as public methods on
  /// this object, although the component does make the 2+2 lookup table
  /// available if that capability is needed to be exposed for an other reason.
  /// (i.e. it is not needed here)
  /// </summary>
  internal class TwoPlusTwoEvaluator {
    /// <summary>
    /// Shared by all instances so the static table is loaded only once across threads.
    /// </summary>
    private static object lockObject = new object();

    ///<summary>
    ///Allocate and initialize the value conversion (lookup) table.
    ///</summary>
    internal TwoPlusTwoEvaluator(string handRanksFileName) {
      lock (lockObject) {
        // The table is static, so later instances reuse it and ignore their own file name.
        if (lut == null) {
          if (!File.Exists(handRanksFileName)) {
            throw new Exception("Handranks.dat not found");
          }

          // Load the hand ranks file, and size it properly as it is loaded.
          using (BinaryReader reader = new BinaryReader(File.Open(handRanksFileName, FileMode.Open))) {
            // Only the first maxSize ints are read; any trailing bytes in the file are ignored.
            lut = new int[maxSize];
            byte[] b = reader.ReadBytes(maxSize * sizeof(int));
            Buffer.BlockCopy(b, 0, lut, 0, maxSize * sizeof(int));
          }
        }
      }
    }

    /// <summary>
    /// Computes the wins and ties for every five card board that can be dealt
    /// against the pocket hands specified.
    /// 
    /// Wins and ties are indicated by an integer index in the respective
    /// win and tie arrays, and are the cumulative result of all boards
    /// evaluated.  This allows the same arrays used in repeated calls to
    /// the method to accumulate results.
    /// 
    /// When the ties array has fewer than four entries, all ties are counted
    /// in its first entry.  Otherwise entries 0-2 count the two-way ties and
    /// entry 3 counts the three-way ties.
    /// 
    /// The return value is the number of boards that were evaluated.
    /// </summary>
    /// <param name="pockets">An array of card strings, one for each
    ///   player pocket hand, holding the two hole cards.</param>
    /// <param name="wins">The array of wins measured over the full hand.
    ///   This array is indexed by the player index designated in the pockets
    ///   array, and the array is required.  The counts are cumulative so this
    ///   array can be reused in additional evaluations.</param>
    /// <param name="ties">The array of ties measured over the full hand.
    ///   The array is required and the counts are cumulative so it can be
    ///   reused in additional evaluations.</param>
    /// <param name="losses">Not used.</param>
    /// <returns>Total number of combinations of five cards checked.</returns>
    internal long Evaluate(string[] pockets, long[] wins, long[] ties, long[] losses) {
      int[,] pocketCards = new int[pockets.Length, 2];
      for (int pileIdx = 0; pileIdx < pockets.Length; pileIdx++) {
        pocketCards[pileIdx, 0] = ToCard(pockets[pileIdx].Substring(0, 2));
        pocketCards[pileIdx, 1] = ToCard(pockets[pileIdx].Substring(2, 2));
      }

      return Evaluate(pocketCards, wins, ties, losses);
    }

    /// <summary>
    /// Enumerates every five-card board from the live cards in ascending order, so each board is
    /// counted once; 2 players give C(48,5) = 1,712,304 boards.
    /// </summary>
    internal long Evaluate(int[,] pockets, long[] wins, long[] ties, long[] losses) {
      long combos = 0;

      ulong deadCards = 0;
      // Cards are 1-52 and must be distinct; a duplicate would add its bit twice and carry into
      // the next card's bit.
      foreach (int card in pockets) {
        deadCards += (ulong)1 << card;
      }

      int[] hands = new int[pockets.GetLength(0)];
      int[] bestHandIndex = new int[pockets.GetLength(0)];

      // Bit 0 and bits above 52 are also set, but the loops only test bits 1-52.
      ulong inPlay = ~deadCards;
      for (int c1 = 1; c1 <= 52; c1++) {
        if ((1L << c1 & (long)inPlay) != 0) {
          // Offset 53 is the table's start state; each further lookup adds the next card to the
          // state.
          int h0 = lut[53 + c1];
          ulong deadCards1 = inPlay & ~(1UL << c1);

          for (int c2 = c1 + 1; c2 <= 52; c2++) {
            if ((1L << c2 & (long)deadCards1) != 0) {
              int h1 = lut[h0 + c2];
              ulong deadCards2 = deadCards1 & ~(1UL << c2);

              for (int c3 = c2 + 1; c3 <= 52; c3++) {
                if ((1L << c3 & (long)deadCards2) != 0) {
                  int h2 = lut[h1 + c3];
                  ulong deadCards3 = deadCards2 & ~(1UL << c3);

                  for (int c4 = c3 + 1; c4 <= 52; c4++) {
                    if ((1L << c4 & (long)deadCards3) != 0) {
                      int h3 = lut[h2 + c4];
                      ulong dm = deadCards3 & ~(1UL << c4); 

                      for (int c5 = c4 + 1; c5 <= 52; c5++) {
                        if ((1L << c5 & (long)dm) != 0) {
                          int h4 = lut[h3 + c5];

                          int bestScore = 0;
                          int handsWithBestScore = 0;

                          for (int handIndex = 0; handIndex < hands.Length; handIndex++) {
                            int h5 = lut[h4 + pockets[handIndex, 0]];
                            // The rank after all seven cards; a higher value is a stronger hand.
                            int score = hands[handIndex] = lut[h5 + pockets[handIndex, 1]];

                            if (bestScore < score) {
                              // This hand is the new best;
                              // Update the score comparison value and
                              // mark this as the only best hand.
                              bestScore = score;
                              bestHandIndex[0] = handIndex;
                              handsWithBestScore = 1;
                            } else if (bestScore == score) {
                              // This hand is tied for the best;
                              // Add it to the set of best hands at the
                              // current index for the number of best hands.
                              bestHandIndex[handsWithBestScore++] = handIndex;
                            }
                          }

                          // One player has won, possibly more than player involved.
                          switch (handsWithBestScore) {
                            case 1:
                              wins[bestHandIndex[0]]++;
                              break;
                            case 2:
                              if (4 > ties.Length) {
                                ties[0]++;
                              } else {
                                // With three players the two tied indices sum to 1, 2 or 3, so 3
                                // minus the sum is the index of the player left out.
                                ties[3 - bestHandIndex[0] - bestHandIndex[1]]++;
                              }
                              break;
                            case 3:
                              // A three-way tie goes to entry 3 when ties has length 4, and
                              // to entry 0 otherwise.
                              if (4 > ties.Length) {
                                ties[0]++;
                              } else {
                                ties[3]++;
                              }
                              break;
                          }

                          combos++;
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }

      return combos;
    }


    /// <summary>
    /// Deals one random board for exactly two players; duplicates are avoided by redrawing any card
    /// already taken.
    /// </summary>
    internal void EvaluateSingle(int[,] pockets, long[] wins, long[] ties) {
      ulong deadCards = 0;
      foreach (int card in pockets) {
        deadCards += (ulong)1 << card;
      }

      ulong inPlay = ~deadCards;

      // Rejection sampling: each draw is redrawn until it lands on a live card, keeping boards
      // uniform.
      int c1 = NextCardIndex();
      while ((1L << c1 & (long)inPlay) == 0) {
        c1 = NextCardIndex();
      }

      int h0 = lut[53 + c1];
      ulong deadCards1 = inPlay & ~(1UL << c1);
      int c2 = NextCardIndex();
      while ((1L << c2 & (long)deadCards1) == 0) {
        c2 = NextCardIndex();
      }

      int h1 = lut[h0 + c2];
      ulong deadCards2 = deadCards1 & ~(1UL << c2);

      int c3 = NextCardIndex();
      while ((1L << c3 & (long)deadCards2) == 0) {
        c3 = NextCardIndex();
      }

      int h2 = lut[h1 + c3];
      ulong deadCards3 = deadCards2 & ~(1UL << c3);
      int c4 = NextCardIndex();
      while ((1L << c4 & (long)deadCards3) == 0) {
        c4 = NextCardIndex();
      }

      int h3 = lut[h2 + c4];
      ulong dm = deadCards3 & ~(1UL << c4);

      int c5 = NextCardIndex();
      while ((1L << c5 & (long)dm) == 0) {
        c5 = NextCardIndex();
      }

      int h4 = lut[h3 + c5];

      // CardCounts must be allocated by the caller before sampling, or this throws.
      CardCounts[c1]++;
      CardCounts[c2]++;
      CardCounts[c3]++;
      CardCounts[c4]++;
      CardCounts[c5]++;

      int h5 = lut[h4 + pockets[0, 0]];
      int score0 = lut[h5 + pockets[0, 1]];
      h5 = lut[h4 + pockets[1, 0]];
      int score1 = lut[h5 + pockets[1, 1]];

      if (score0 > score1) {
        wins[0]++;
      } else if (score1 > score0) {
        wins[1]++;
      } else {
        ties[0]++;
      }
    }


    /// <summary>
    /// Three-player sample that also records who takes the side pot between the two players who
    /// lose the main pot.
    /// </summary>
    internal void EvaluateSingle(int[,] pockets, long[] wins, long[] ties, long[,] sidePotWins, long[] sidePotTies) {
      ulong deadCards = 0;
      foreach (int card in pockets) {
        deadCards += (ulong)1 << card;
      }

      ulong inPlay = ~deadCards;

      int c1 = NextCardIndex();
      while ((1L << c1 & (long)inPlay) == 0) {
        c1 = NextCardIndex();
      }

      int h0 = lut[53 + c1];
      ulong deadCards1 = inPlay & ~(1UL << c1);
      int c2 = NextCardIndex();
      while ((1L << c2 & (long)deadCards1) == 0) {
        c2 = NextCardIndex();
      }

      int h1 = lut[h0 + c2];
      ulong deadCards2 = deadCards1 & ~(1UL << c2);

      int c3 = NextCardIndex();
      while ((1L << c3 & (long)deadCards2) == 0) {
        c3 = NextCardIndex();
      }

      int h2 = lut[h1 + c3];
      ulong deadCards3 = deadCards2 & ~(1UL << c3);
      int c4 = NextCardIndex();
      while ((1L << c4 & (long)deadCards3) == 0) {
        c4 = NextCardIndex();
      }

      int h3 = lut[h2 + c4];
      ulong dm = deadCards3 & ~(1UL << c4);

      int c5 = NextCardIndex();
      while ((1L << c5 & (long)dm) == 0) {
        c5 = NextCardIndex();
      }

      int h4 = lut[h3 + c5];

      CardCounts[c1]++;
      CardCounts[c2]++;
      CardCounts[c3]++;
      CardCounts[c4]++;
      CardCounts[c5]++;

      int[] scores = new int[3] {
        lut[lut[h4 + pockets[0, 0]] + pockets[0, 1]],
        lut[lut[h4 + pockets[1, 0]] + pockets[1, 1]],
        lut[lut[h4 + pockets[2, 0]] + pockets[2, 1]],
      };

      // Every one of the 13 score orderings increments exactly one main-pot counter.
      if (scores[0] > scores[1]) {
        if (scores[0] > scores[2]) {
          if (scores[1] > scores[2]) {
            ++wins[0]; ++sidePotWins[0, 1];
          } else if (scores[2] > scores[1]) {
            ++wins[0]; ++sidePotWins[0, 2];
          } else {
            ++wins[0]; ++sidePotTies[0];
          }
        } else if (scores[2] > scores[0]) {
          ++wins[2]; ++sidePotWins[2, 0];
        } else {
          // Players 0 and 2 tie for best; tie index 1 is the one left out (player 1).
          ++ties[1];
        }
      } else if (scores[1] > scores[0]) {
        if (scores[0] > scores[2]) {
          ++wins[1]; ++sidePotWins[1, 0];
        } else if (scores[2] > scores[0]) {
          if (scores[2] > scores[1]) {
            ++wins[2]; ++sidePotWins[2, 1];
          } else if (scores[1] > scores[2]) {
            ++wins[1]; ++sidePotWins[1, 2];
          } else {
            // Players 1 and 2 tie; index 0 is the player left out, matching Evaluate's 3 - i - j
            // rule.
            ++ties[0];
          }
        } else {
          ++wins[1]; ++sidePotTies[1];
        }
      } else {
        if (scores[0] > scores[2]) {
          // Players 0 and 1 tie; index 2 is the player left out.
          ++ties[2];
        } else if (scores[2] > scores[0]) {
          ++wins[2]; ++sidePotTies[2];
        } else {
          ++ties[3];
        }
      }
    }

    /// <summary>
    /// Lists the set card bits 1-52 as comma-separated numbers, mainly for inspecting masks.
    /// </summary>
    internal string MaskToString(ulong mask) {
      StringBuilder s = new StringBuilder();
      for (int i = 1; i <= 52; i++) {
        if (((long)mask & (1L << i)) != 0) {
          if (0 < s.Length) s.Append(",");
          s.Append(i.ToString());
        }
      }

      return s.ToString();
    }


    /// <summary>
    /// Look up the integer ranking value for a given set of cards that are
    /// all already known.
    /// </summary>
    /// <param name="cards">The seven cards being considered.</param>
    /// <returns>Integral rank value of the hand.</returns>
    private int LookupHand(int[] cards) {
      // Seven chained lookups; the card order does not change the final rank.
      int p = lut[53 + cards[0]];
      p = lut[p + cards[1]];
      p = lut[p + cards[2]];
      p = lut[p + cards[3]];
      p = lut[p + cards[4]];
      p = lut[p + cards[5]];
      return lut[p + cards[6]];
    }


    /// <summary>
    /// Utility method to convert card strings into 1-52 values matching the
    /// 2+2 evaluator's expectations.  Cards are expected to start at 1, convert
    /// to 0-51 and add 1 in the process of look-ups.
    /// </summary>
    static internal int ToCard(string cardString) {
      if (2 != cardString.Length) {
        throw new ArgumentOutOfRangeException("cardString length must be exactly 2.");
      }

      int rank = 0;
      int suit = 0;

      switch (cardString[0]) {
        case '2':
          rank = 0;
          break;
        case '3':
          rank = 1;
          break;
        case '4':
          rank = 2;
          break;
        case '5':
          rank = 3;
          break;
        case '6':
          rank = 4;
          break;
        case '7':
          rank = 5;
          break;
        case '8':
          rank = 6;
          break;
        case '9':
          rank = 7;
          break;
        case 'T':
          rank = 8;
          break;
        case 'J':
          rank = 9;
          break;
        case 'Q':
          rank = 10;
          break;
        case 'K':
          rank = 11;
          break;
        case 'A':
          rank = 12;
          break;
        default:
          throw new ArgumentException("cardString rank is not valid.");
      }

      switch (cardString[1]) {
        case 'c':
          suit = 1;
          break;
        case 'd':
          suit = 2;
          break;
        case 'h':
          suit = 3;
          break;
        case 's':
          suit = 4;
          break;
        default:
          throw new ArgumentException("cardString suit is not valid.");
      }

      // Rank-major with suit 1-4, giving 1-52: e.g. "2c" = 1, "As" = 12*4+4 = 52.
      return (rank * 4) + suit;
    }


    /// <summary>
    /// Utility method to convert internal 1-52 integer card index into a
    /// string expressing the rank and suit symbol.
    /// </summary>
    static internal string FromCard(int card) {
      // A card of 0 passes this check but yields rank -1 below, which throws ArgumentException.
      if (0 > card || 52 < card) {
        throw new ArgumentOutOfRangeException("card must be from 1 to 52.");
      }

      // Inverse of ToCard: e.g. 52 gives rank 51/4 = 12 ('A') and suit 52-48-1 = 3 ('s').
      int rank = (card - 1) / 4;
      int suit = card - (rank * 4) - 1;
      char[] cs = new char[2];

      switch (rank) {
        case 0: cs[0] = '2'; break;
        case 1: cs[0] = '3'; break;
        case 2: cs[0] = '4'; break;
        case 3: cs[0] = '5'; break;
        case 4: cs[0] = '6'; break;
        case 5: cs[0] = '7'; break;
        case 6: cs[0] = '8'; break;
        case 7: cs[0] = '9'; break;
        case 8: cs[0] = 'T'; break;
        case 9: cs[0] = 'J'; break;
        case 10: cs[0] = 'Q'; break;
        case 11: cs[0] = 'K'; break;
        case 12: cs[0] = 'A'; break;
        default:
          throw new ArgumentException("rank is not valid.");
      }

      switch (suit) {
        case 0: cs[1] = 'c'; break;
        case 1: cs[1] = 'd'; break;
        case 2: cs[1] = 'h'; break;
        case 3: cs[1] = 's'; break;
        default:
          throw new ArgumentException("suit is not valid.");
      }

      return new string(cs);
    }

    ///<summary>
    ///The 2+2 hand ranks file contains wasted space.  Of the over 133 million
    ///possible lookups, only 32,487,834 are valid.
    ///</summary>
    private static int maxSize = 32487834;

    ///<summary>
    ///Lookup table used for the evaluator.
    ///</summary>
    private static int[] lut = null;

    internal long[] CardCounts;

    // Used for Monte Carlo
    private FastRandom random = new FastRandom();

    private int NextCardIndex() {
      // The upper bound is exclusive, so values are 1-52.
      return random.Next(1, 53);
    }
  }
}
