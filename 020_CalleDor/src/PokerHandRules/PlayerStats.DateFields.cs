using System;

namespace PokerHandRules
{
    internal partial class PlayerStats
    {
        internal DateTime Date;
        internal DateTime Fasbea8RfF { get { return Date; } set { Date = value; } }
        internal string KuRbrDUNPP;
    }
}
