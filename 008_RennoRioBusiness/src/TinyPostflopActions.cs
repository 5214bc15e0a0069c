/*
 * Condensed postflop action codes starting at None (0). Check 1, CheckCall 7, CheckRaise 13,
 * ColdCall 17 and Reraise 22 share numbers with the first member of the matching PostflopActions
 * groups.
 */
namespace RennoRio.Business
{
    public enum TinyPostflopActions
    {
        #region Base Streets (Actions that begin and end the action)

        None = 0,
        Check   = 1,
        
        Bet         = 2,
        BetCall     = 3,
        BetRaise    = 4,

        CheckCall = 7,

        CheckRaise = 13,
        CheckNRaise = 14,
        
        ColdCall = 17,
        ColdCallNRaise = 18,

        Reraise = 22,
        NRaise = 23,

        RaiseCall = 24,

        #endregion
    }
}
