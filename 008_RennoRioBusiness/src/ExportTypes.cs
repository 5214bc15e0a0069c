/*
 * Export destinations, numbered implicitly 0 to 2 in declared order.
 */
namespace RennoRio.Business
{
    public enum ExportTypes
    {
        TwoPlusTwo,
        RennorioForums,
        LiquidPoker
    }
}
