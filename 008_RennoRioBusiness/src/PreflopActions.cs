/*
 * Preflop action codes covering blind and ante posts, limps, opens, cold calls, and three-, four-
 * and N-bets, stored as explicit integers.
 */
namespace RennoRio.Business
{
    /// <summary>
    /// Values are explicit and distinct. Values 19 to 21 are unused.
    /// </summary>
    public enum PreflopActions
    {
        None = 0,
        PostSmall = 1,
        PostSmallComplete = 2,
        Check = 3,
        ColdCallThenFourBet = 4,
        PostBig = 5,
        PostDead = 6,
        OpenLimp = 7,
        LimpCall = 8,
        LimpRaise = 9,
        ColdCallMinRaise = 10,
        ColdCallRaise = 11,
        ColdCallOverBet = 12,
        PostAnte = 13,
        /// <summary>
        /// Declared among smaller values but numbered 18. Enum.GetValues lists members by value,
        /// which places it after OpenShove (17).
        /// </summary>
        ColdCallColdCall = 18,
        OpenMinRaise = 14,
        OpenRaise = 15,
        OpenOverBet = 16,
        OpenShove = 17,
        OpenRaiseCall = 22,
        OpenRaiseFourBet = 23,

        FourBet = 24,

        NBet = 25,

        CallNBet = 26,

        ThreeMinBet = 27,
        ThreeBet = 28,
        ThreeOverBet = 29,
        ThreeBetCall = 30,

        ColdCallThreeBet = 31
    }
}
