/*
 * Chooses how stack sizes are rounded: not at all, or to tens, hundreds or thousands.
 */
namespace SitNGoWizard.Interfaces.Poker
{
    public enum StackRoundOffType
    {
        None,
        Tens,
        Hundreds,
        Thousands
    }
}
