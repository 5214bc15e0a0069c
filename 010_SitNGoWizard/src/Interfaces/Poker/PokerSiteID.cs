/*
 * Names poker sites with explicit, fixed integer values, so each site keeps a stable number.
 */
namespace SitNGoWizard.Interfaces.Poker
{
    public enum PokerSiteID
    {
        /// <summary>
        /// Zero is the enum default, so an uninitialized PokerSiteID reads as Unknown.
        /// </summary>
        Unknown = 0,
        Betfair = 1,
        Bodog = 2,
        Cake = 3,
        Cereus = 4,
        Cryptologic = 5,
        Entraction = 6,
        Everest = 7,
        FullTilt = 8,
        IPNPoker = 9,
        IPoker = 10,
        Microgaming = 11,
        CydaZo = 12,
        Pacific = 13,
        Party = 14,
        PKR = 15,
        PokerStars = 16,
        Winamax = 17,
        WPEX = 18
    }
}
