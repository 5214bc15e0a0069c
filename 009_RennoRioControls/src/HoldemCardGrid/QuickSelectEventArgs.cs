using System;

namespace RennoRio.Controls.HoldemCardGrid
{
    /// <summary>The hand groups QuickSelect toggles.</summary>
    public enum ToggleType { allPairs, off, pocket, one_gap, unsuited_con, suited_con }

    public class QuickSelectEventArgs : EventArgs
    {
        public ToggleType Toggle { get; set; }
    }

    public class RangeLoadedEventArgs : EventArgs
    {
        public HoldemCardRange Ränge { get; set; }
    }
}
