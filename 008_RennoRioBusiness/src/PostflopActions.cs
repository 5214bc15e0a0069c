/*
 * Detailed postflop action codes that pair a first action with a bet or raise size. They are
 * numbered explicitly from 1 to 64 with no 0, so default(PostflopActions) matches no member, and
 * None is 63.
 */
namespace RennoRio.Business
{
    public enum PostflopActions
    {
        #region Base Streets (Actions that begin and end the action)

        Check       = 1,

        MinBet      = 2,
        SmallBet    = 3,
        MediumBet   = 4,
        PotBet      = 5,
        OverBet     = 6,

        /// <summary>
        /// Check-call codes run 7 to 11 in the same Min, Small, Medium, Pot, Over order as the bets
        /// at 2 to 6, and CheckCallNBet closes the group at 12.
        /// </summary>
        CheckCallMinBet = 7,
        CheckCallSmallBet = 8,
        CheckCallMediumBet = 9,
        CheckCallPotBet = 10,
        CheckCallOverBet = 11,
        CheckCallNBet = 12,
        
        CheckMinRaise = 13,
        CheckPotRaise = 14,
        CheckOverRaise = 15,
        CheckNRaise = 16,
        
        CallMinBet = 17,
        CallSmallBet = 18,
        CallMediumBet = 19,
        CallPotBet = 20,
        CallOverBet = 21,

        /// <summary>
        /// Raise-versus-bet codes form a grid of five per raise size. Raise indices run Min 0 to
        /// Over 4, with CallN as 5 and RaiseN as 6, and bet indices run Min 0 to Over 4. Value = 22
        /// + 5 × raise index + bet index; PotRaiseMediumBet is 22 + 5×3 + 2 = 39.
        /// </summary>
        MinRaiseMinBet = 22,
        MinRaiseSmallBet = 23,
        MinRaiseMediumBet = 24,
        MinRaisePotBet = 25,
        MinRaiseOverBet = 26,

        SmallRaiseMinBet = 27,
        SmallRaiseSmallBet = 28,
        SmallRaiseMediumBet = 29,
        SmallRaisePotBet = 30,
        SmallRaiseOverBet = 31,

        MediumRaiseMinBet = 32,
        MediumRaiseSmallBet = 33,
        MediumRaiseMediumBet = 34,
        MediumRaisePotBet = 35,
        MediumRaiseOverBet = 36,

        PotRaiseMinBet = 37,
        PotRaiseSmallBet = 38,
        PotRaiseMediumBet = 39,
        PotRaisePotBet = 40,
        PotRaiseOverBet = 41,

        OverRaiseMinBet = 42,
        OverRaiseSmallBet = 43,
        OverRaiseMediumBet = 44,
        OverRaisePotBet = 45,
        OverRaiseOverBet = 46,
        
        CallNMinBet = 47,
        CallNSmallBet = 48,
        CallNMediumBet = 49,
        CallNPotBet = 50,
        CallNOverBet = 51,

        RaiseNMinBet = 52,
        RaiseNSmallBet = 53,
        RaiseNMediumBet = 54,
        RaiseNPotBet = 55,
        RaiseNOverBet = 56,

        #endregion
        #region Other Streets

        /// <summary>
        /// These follow-up codes take 57 to 62, after every base-street code.
        /// </summary>
        PotBetCall = 57,

        PotBetRaise = 58,

        MediumBetCall = 59,

        MediumBetRaise = 60,

        MinBetCall = 61,

        MinBetRaise = 62,

        #endregion
        #region Misc

        None = 63,

        AlreadyAllin = 64,

        #endregion
    }
}
