/*
 * Defines the event-argument payloads that the controls pass along with their events: hole-card
 * text, a replayer error with its hand, exception and description, quick-find range request
 * settings, and sample or hand limits. Only the first two types have constructors. The others are
 * filled through object initializers, and any property left unset keeps its default of null or 0.
 */
using System;
using RennoRio.Business;

namespace RennoRio.Controls
{
    public class HoleCardsEventArgs : EventArgs
    {
        #region Public Properties/Constructors
        public string HoleCards { get; set; }
        public HoleCardsEventArgs(string holeCards)
        {
            HoleCards = holeCards;
        }
        #endregion
    }

    public class ReplayerErrorEventArgs : EventArgs
    {
        #region Public Properties/Constructors
        public Hand Hand { get; set; }
        public Exception Exception { get; set; }
        public string Description { get; set; }
        public ReplayerErrorEventArgs(Hand hand, Exception exception, string description)
        {
            Hand = hand;
            Exception = exception;
            Description = description;
        }
        #endregion
    }

    /// <summary>
    /// With no constructor, a new instance has Hand and GuiltyName null and MaximumResults 0 until
    /// the caller sets them.
    /// </summary>
    public class QuickFindRangeEventArgs : EventArgs
    {
        #region Public Properties/Constructors
        public Hand Hand { get; set; }
        public string GuiltyName { get; set; }
        public int MaximumResults { get; set; }
        #endregion
    }

    public class ReplayerRefreshEventArgs : EventArgs
    {
        #region Public Properties/Constructors
        public int MaximumSample { get; set; }
        #endregion
    }

   
    public class MaximumSampleEventArgs : EventArgs
    {
        #region Public Properties/Constructors
        public int MaximumHands { get; set; }

        #endregion
    }

}
