using System;
using System.Collections.Generic;
using RennoRio.Business;

namespace RennoRio.Controls
{
  /// <summary>Event args used for requesting the replay of a hand</summary>
  public class ReplayRequestEventArgs : EventArgs
  {
    /// <summary>
    /// Both stay null unless the raiser sets them, so a handler should check CloneHand and
    /// SimilarHands before using either one.
    /// </summary>
    Hand _cloneHand = null;
    List<Hand> _similarHands = null;

    /// <summary>Main hand being reported on (may or may not be in the Simhands list). If someone clicks a hand, this is the one that was clicked.</summary>
    public Hand CloneHand { get { return _cloneHand; } set { _cloneHand = value; } }

    /// <summary>The list of all clone and similar hands. If someone clicks on a hand, this contains the clicked hand and all similar hands found. If the replay is done by a search, this contains all the hands resulting from the search.</summary>
    public List<Hand> SimilarHands { get { return _similarHands; } set { _similarHands = value; } }
  }
}
