/*
 * Poker site codes in steps of 100 from Stars at 100, with no 2000 or 2400, and PKR, Barriere and
 * WPN at -1 to -3. A numeric cast from HEMSites misses sites: HEMSites.Party (0) has no member
 * here.
 */
namespace RennoRio.Business
{
    public enum PT3Sites : int
    {
        Stars = 100,
        Party = 200,
        FullTilt = 300,
        iPoker = 400,
        Everest = 500,
        CydaZo = 600,
        Boss = 700,
        Cereus = 800,
        Pacific = 900,
        Entraction = 1000,
        MicroGaming = 1100,
        Cake = 1200,
        Bodog = 1300,
        BetFair = 1400,
        Crypto = 1500,
        UltimateBet = 1600,
        AbsolutePoker = 1700,
        WPEX = 1800,
        Tribeca = 1900,
        Merge = 2100,
        Winamax = 2200,
        Everleaf = 2300,
        Enet = 2500,
        PKR = -1,
        Barriere = -2,
        WPN = -3
    }
}
