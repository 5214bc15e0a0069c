using System.Collections.Generic;

namespace SitNGoWizard.Utilities.HandEvaluator {
  /// <summary>
  /// Describes how a set of players compare in a calculation of the percentage 
  /// chance each has at winning a hand.
  /// </summary>
  public class PlayerEquities : IPlayerEquities
  {
    /// <summary>
    /// Each inner list holds one player's hole-card strings; the outer index is the player index
    /// used by every percentage array.
    /// </summary>
    private List<List<string>> pockets;
    private double[] winPercent;
    private double[] tiePercents;
    private double[,] sidePotWinPercents;
    private double[] sidePotTiePercents;

    public PlayerEquities() {
    }

    public PlayerEquities(IPlayerEquities src) {
      CopyFrom(src);
    }

    /// <summary>
    /// Copies values into this object's own lists and arrays, so call it only after this object's
    /// Pockets count matches src, because the lazily sized arrays take their length from that
    /// count.
    /// </summary>
    public void CopyFrom(IPlayerEquities src) {
      TotalHands = src.TotalHands;

      // Clearing before adding makes repeated copies replace the pockets rather than append to
      // them.
      this.Pockets.Clear();
      foreach (List<string> pocket in src.Pockets) {
        List<string> newPocket = new List<string>();
        this.Pockets.Add(newPocket);
        foreach (string card in pocket) {
          newPocket.Add(card);
        }
      }
      
      // WinPercent here is sized from this object's Pockets, already filled above, so it has one
      // slot per copied player.
      for (int pot = 0; pot < src.WinPercent.Length; pot++) {
        WinPercent[pot] = src.WinPercent[pot];
      }

      for (int pot = 0; pot < src.TiePercents.Length; pot++) {
        TiePercents[pot] = src.TiePercents[pot];
      }

      // Side-pot results exist only for three-player hands; two-player sources leave these arrays
      // untouched.
      if (src.Pockets.Count > 2 && src.SidePotWinPercents != null && src.SidePotTiePercents != null) {
        for (int winner = 0; winner < 3; winner++) {
          for (int loser = 0; loser < 3; loser++) {
            SidePotWinPercents[winner, loser] = src.SidePotWinPercents[winner, loser];
          }
        }
        for (int i = 0; i < src.SidePotTiePercents.Length; i++) {
          SidePotTiePercents[i] = src.SidePotTiePercents[i];
        }
      }
    }

    #region Properties
    /// <summary>
    /// Describes the pocket cards for each player for which the percentage
    /// chances to win are indicated in Percents.
    /// </summary>
    public List<List<string>> Pockets {
      get {
        if (pockets == null) {
          pockets = new List<List<string>>();
        }

        return pockets;
      }
    }

    /// <summary>
    /// Describes the total number of combinations of five cards seeable by the players.
    /// </summary>
    public long TotalHands { get; internal set; }

    /// <summary>
    /// Describes the percentages chance each player has at winning with their hole cards.
    /// </summary>
    public double[] WinPercent {
      get {
        if (winPercent == null) {
          winPercent = new double[Pockets.Count];
        }
        return winPercent;
      }
    }

    /// <summary>
    /// Describes the percentages chance of a tie for each player.
    /// </summary>
    public double[] TiePercents {
      get {
        if (tiePercents == null) {
          // Two players have one tie outcome; three players have three two-way ties (0-2) plus a
          // three-way tie (3).
          tiePercents = new double[Pockets.Count == 2 ? 1 : 4];
        }
        return tiePercents;
      }
    }

    public double[,] SidePotWinPercents {
      get {
        if (sidePotWinPercents == null) {
          // Indexed [winner, other]: the main-pot winner and the player who takes the side pot
          // between the other two.
          sidePotWinPercents = new double[3, 3];
        }
        return sidePotWinPercents;
      }
    }

    public double[] SidePotTiePercents {
      get {
        if (sidePotTiePercents == null) {
          // Entry i counts boards where player i wins the main pot and the other two tie for the
          // side pot.
          sidePotTiePercents = new double[3];
        }
        return sidePotTiePercents;
      }
    }
    #endregion
  }

  /// <summary>
  /// In the case of HoldemManager and its pre-computed hand rankings, the
  /// tables of computed odds are already available and is used instead of
  /// the HandRanks evaluator included in this library.
  /// </summary>
  public class PrecomputedPlayerEquities : IPlayerEquities {
    private List<List<string>> pockets;
    private double[] winPercent;
    private double[] tiePercents;

    public PrecomputedPlayerEquities() {
    }

    /// <summary>
    /// Does nothing, so copying into this type keeps its own values.
    /// </summary>
    public void CopyFrom(IPlayerEquities src) {
    }

    #region Properties
    /// <summary>
    /// Describes the pocket cards for each player for which the percentage
    /// chances to win are indicated in Percents.
    /// </summary>
    public List<List<string>> Pockets {
      get {
        if (pockets == null) {
          pockets = new List<List<string>>();
        }

        return pockets;
      }
    }

    /// <summary>
    /// Describes the total number of combinations of five cards seeable by the players.
    /// </summary>
    public long TotalHands { get; internal set; }

    /// <summary>
    /// Describes the percentages chance each player has at winning with their hole cards.
    /// </summary>
    public double[] WinPercent {
      get {
        if (winPercent == null) {
          winPercent = new double[Pockets.Count];
        }
        return winPercent;
      }
    }

    /// <summary>
    /// Describes the percentages chance of a tie for each player.
    /// </summary>
    public double[] TiePercents {
      get {
        if (tiePercents == null) {
          tiePercents = new double[Pockets.Count == 2 ? 1 : 4];
        }
        return tiePercents;
      }
    }

    public double[,] SidePotWinPercents {
      get {
        // Side-pot results are not available from this type, so callers must check for null.
        return null;
      }
    }

    public double[] SidePotTiePercents {
      get {
        return null;
      }
    }
    #endregion
  }
}
