/*
 * Pocket pairs indexed from aces at 0 down to deuces at 12, so index = 14 − pair rank, counting
 * ace as 14.
 */
namespace RennoRio.Business
{
    public enum PocketPairs
    {
        hAA = 0,
        hKK = 1,
        hQQ = 2,
        hJJ = 3,
        hTT = 4,
        h99 = 5,
        h88 = 6,
        h77 = 7,
        h66 = 8,
        h55 = 9,
        h44 = 10,
        h33 = 11,
        h22 = 12
    }
}
