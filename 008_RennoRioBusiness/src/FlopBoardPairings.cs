/*
 * Pairing categories for a flop: none, one pair or trips.
 */
namespace RennoRio.Business
{
    public enum FlopBoardPairings
    {
        None,
        OnePair,
        Trips
    }
}
