/*
 * Card ranks with Ace at 0 and Two at 1, so Ten is 9; CardInValid (13) marks an unusable rank.
 */
namespace RennoRio.Business
{
    public enum CardTypeEnum
    {
        CardAce,
        CardTwo,
        CardThree,
        CardFour,
        CardFive,
        CardSix,
        CardSeven,
        CardEight,
        CardNine,
        CardTen,
        CardJack,
        CardQueen,
        CardKing,
        CardInValid
    }
}
