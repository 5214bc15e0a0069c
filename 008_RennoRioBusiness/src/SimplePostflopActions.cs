/*
 * Coarse postflop actions: None is 0 and the default, Check is 1, Call is 2, and the bet sizes
 * take 3 to 7.
 */
namespace RennoRio.Business
{
    public enum SimplePostflopActions
    {
        #region Start Streets (Actions that Start a Betting Street)

        None,

        //Check
        Check,

        //Call
        Call,

        // New Bet
        MinBet,

        SmallBet,

        MediumBet,
        
        PotBet,

        OverBet,
        #endregion
    }
}
