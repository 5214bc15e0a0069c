/*
 * High-card categories: None is 0, so an unset value reads as None.
 */
namespace RennoRio.Business
{
    public enum HighCard
    {
        None,
        AceHigh,
        KingHigh,
        QueenOrJackHigh,
        JackHigh,
        TenHigh
        ,NoFace, CardRank2
    }
}
