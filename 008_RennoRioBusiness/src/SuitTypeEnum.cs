/*
 * Card suits numbered 0 to 3, with InValid (4) for an unusable suit.
 */
namespace RennoRio.Business
{
    public enum SuitTypeEnum
    {
        Diamonds,
        Clubs,
        Hearts,
        Spades,
        InValid
    }
}
