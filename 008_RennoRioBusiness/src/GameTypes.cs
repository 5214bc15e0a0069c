/*
 * Game variants numbered from one, so default(GameTypes) matches no named member.
 */
namespace RennoRio.Business
{
    public enum GameTypes
    {
        Holdem = 1,
        Omaha = 2
        ,HoldEm = Holdem, Hold_em = Holdem, NLHoldEm = Holdem, Omaha_H_L = 3, NoLimit = 4, PotLimit = 5, Badugi = 6
    }
}
