/*
 * Poker site codes as explicit ints, with 11, 13 and 15 unused and Enet at -1. Stars is 2 here but
 * 100 in PT3Sites, so map sites by name.
 */
namespace RennoRio.Business
{
    public enum HEMSites : int
    {
        Party = 0,
        FullTilt = 1,
        Stars = 2,
        Prima = 3,
        iPoker = 4,
        Absolute = 5,
        Crypto = 6,
        Bodog = 7,
        UltimateBet = 8,
        CydaZo = 9,
        Everest = 10,
        Pacific = 12,
        BetFair = 14,
        Entraction = 16,
        Cake = 17,
        Boss = 18,
        Merge = 19,
        PKR = 20,
        Everleaf = 21,
        Winamax = 22,
        Barriere = 23,
        WPN = 24,
        Enet = -1
    }
}
