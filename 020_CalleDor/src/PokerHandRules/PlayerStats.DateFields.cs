using System;

namespace PokerHandRules
{
    internal partial class PlayerStats
    {
        internal DateTime Date;
        internal string KuRbrDUNPP;
    }
}
