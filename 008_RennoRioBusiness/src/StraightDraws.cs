/*
 * Straight draw categories numbered implicitly from None (0) to ZeroGapThreeStraight (11) and
 * onward, so inserting a member renumbers every later one.
 */
namespace RennoRio.Business
{
    public enum StraightDraws : int
    {
        None = 0,
        ThreeGapTwoStraight,
        TwoStraight,
        ThreeStraight,
        FourStraight,
        FiveStraight,
        TwoGapTwoStraight,
        OneGapTwoStraight,
        ZeroGapTwoStraight,
        TwoGapThreeStraight,
        OneGapThreeStraight,
        ZeroGapThreeStraight
        ,Gutshot, OpenEnded, DoubleGutshot, Made, OnBoard, GutshotOneCard, GutshotTwoCards, OpenEndedOneCard, OpenEndedTwoCards,
        NoStraight, StraightDrawsOpenEnded
    }
}
