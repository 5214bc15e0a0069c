/*
 * Betting-limit categories: Unknown is 0, so it is the default value.
 */
namespace RennoRio.Business
{
    public enum LimitTypes
    {
        Unknown,
        FixedLimit,
        PotNoLimit
        ,None, FL = FixedLimit, NL = PotNoLimit
    }
}
