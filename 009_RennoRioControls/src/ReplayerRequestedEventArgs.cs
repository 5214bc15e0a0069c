using System;
using System.Collections.Generic;
using RennoRio.Business;

namespace RennoRio.Controls
{
    /// <summary>Asks the host to replay the given hand histories for a note.</summary>
    public class ReplayerRequestedEventArgs : EventArgs
    {
        public List<string> HandHistories { get; set; }
        public NoteDetails NoteDetails { get; set; }
    }
}
