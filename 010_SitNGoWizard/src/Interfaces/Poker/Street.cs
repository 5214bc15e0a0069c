/*
 * Betting streets are numbered 0 to 3; Count equals 4, the number of real streets, and is not
 * itself a street.
 */
namespace SitNGoWizard.Interfaces.Poker
{
    public enum Street
    {
        PreFlop=0,
        Flop=1,
        Turn=2,
        River=3,
        Count=4
    }
}
