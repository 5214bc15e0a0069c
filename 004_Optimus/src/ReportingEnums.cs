namespace Optimus
{
    //
    // START SHARED
    // This code must be duplicated as-is in HEM1App.

    public enum OptimusReportType: int {
        Unknown = 1, // invalid
        StopLossWin = 2,
        StopTime = 3,
        StopHands = 4
    }

    public enum DatabaseConnectionFormat : int {
        Unknown = 1,
        HEM1 = 2,
        HEM2 = 3
    }

    // END SHARED

    public enum PokerSiteType : int
    {
        PartyPoker = 0,
        FullTiltPoker = 1,
        PokerStars = 2,
        Prima = 3,
        IPoker = 4,
        Absolute = 5,
        Cryptologic = 6,
        Bodog = 7,
        UltimateBet = 8,
        Cydazo = 9,
        Everest = 10,
        Pacific = 12,
        Betfair = 14,
        Dracula = 15,
        Entraction = 16,
        CakePoker = 17,
        BossNetwork = 18,
        Merge = 19,
        PokerRoom = 20,
        EverLeaf = 21,
        /// <summary>
        /// Negative sentinel values and MAX_SITES are not real sites, and 11 and 13 are absent, so
        /// values are not contiguous.
        /// </summary>
        PlayerAlias = -1,    // Player Alauis is no HEM1 and used in HEM2 only
        Winamax = 22,
        Replayer = 23,

        MAX_SITES = 24,
        NONE = -99,
        ALL = -100
    };
}
