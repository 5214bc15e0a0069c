/*
 * Broad preflop seat groups; None is last (4), not the default value.
 */
namespace RennoRio.Business
{
    public enum GeneralPreflopPosition
    {
        SmallBlind,
        BigBlind,
        Early,
        Late,
        None
    }
}
