/*
 * Flush draw categories: None is 0, and the rest follow in declared order.
 */
namespace RennoRio.Business
{
    public enum FlushDraws
    {
        None,
        TwoFlush,
        ThreeFlush,
        FourFlush,
        FiveFlush,
        TwoTwoFlushes,
        ThreeFlushTwoFlush
        ,NoFlush, FlushDrawsOneFlush
    }
}
