using System.Collections.Generic;

namespace ElbeNex.Logic
{
    public partial class Step7Predefaults
    {
        // The hole-card tables (keyed by the host's hole card string) are data that is not in the tree: they start empty,
        // so the filters that test them match no hand until entries are added.
        static Step7Predefaults()
        {
            NonPremiumHolecards = new Dictionary<string, bool>();
            SmallMidPairs = new Dictionary<string, bool>();
            KkQq = new Dictionary<string, bool>();
            PairedHands = new Dictionary<string, bool>();
            WeakUnpairedSsHand = new Dictionary<string, bool>();
            NonAa = new Dictionary<string, bool>();
            ColdCallNonPremium = new Dictionary<string, bool>();
            AAs = new Dictionary<string, bool>();
        }
    }
}
