/*
 * Table size categories from heads-up to full, plus Custom at 4.
 */
namespace RennoRio.Business
{
    public enum GameSizes
    {
        HeadsUp,
        Short,
        Medium,
        Full,
        Custom
    }
}
