using System;
using System.Collections.Generic;

namespace RennoRio.Business
{
    // A statistic the tracker offers (or a definition registered with it as one).
    public class HM2Stat
    {
        public string Name { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public string Group { get; set; } = "";
        public List<string> Groups { get; set; } = new List<string>();

        public override string ToString() { return DisplayName; }
    }

    // A stat value asked of the tracker for one player; the pipe fills ReturnedValue and IsFound.
    public class HM2StatValueRequestEventArgs : EventArgs
    {
        public string StatName { get; set; } = "";
        public string PlayerName { get; set; } = "";
        public Sites PTSite { get; set; }
        public decimal ReturnedValue { get; set; }
        public bool IsFound { get; set; }
    }

    public class PTDataRequestEventArgs : EventArgs
    {
        public string Request { get; set; }
    }
}
