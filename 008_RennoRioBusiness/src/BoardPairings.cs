/*
 * Board pairing categories: None is 0 and the default, and the rest follow in declared order.
 */
namespace RennoRio.Business
{
    public enum BoardPairings
    {
        None,
        OnePair,
        Trips,
        FourOfAKind,
        TwoPairs,
        TripsAndPair
        ,NoPair, BoardPairingsPair
    }
}
