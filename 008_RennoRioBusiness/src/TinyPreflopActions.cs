/*
 * Condensed preflop action codes grouped by blind posting, limping, opening and re-raising.
 * Several share numbers with PreflopActions (OpenRaiseCall 22, FourBet 24, ThreeBet 28), but
 * PostBig is 6 here and 5 there.
 */
namespace RennoRio.Business
{
    public enum TinyPreflopActions
    {
        None = 0,
        
        PostSmall = 1,
        PostSmallComplete = 2,
        PostSmallColdCall = 3,
        PostSmallRaise = 4,
        PostSmallNRaise = 5,
        
        PostBig = 6,
        PostBigCheck = 7,
        PostBigColdCall = 8,
        PostAnte = 8,
        PostBigColdCallNBet = 9,
        PostBigRaise = 10,
        PostBigNRaise = 11,

        OpenLimp = 12,
        LimpCall = 13,
        LimpRaise = 14,
        OpenShove = 15,
        
        ColdCallRaise = 16,
        ColdCallColdCall = 18,

        OpenRaise = 20,
        OpenRaiseCall = 22,
        OpenRaiseFourBet = 23,

        ColdCallThenFourBet = 24,
        FourBet = 24,
        NBet = 25,
        CallNBet = 26,

        ThreeBet = 28,
        ThreeBetCall = 30,

        ColdCallThreeBet = 31,

        PostDead = 32,

        /// <summary>
        /// Check is 33 here, not 3 as in PreflopActions.
        /// </summary>
        Check = 33,
    }
}
