/*
 * Holds the big blind, small blind and ante for one level, and Copy returns an ISWBlindLevel.
 */
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Interfaces.Poker
{
    public interface ISWBlindLevel
    {
        int BigBlind{ get; set; }
        int SmallBlind{ get; set; }
        int Ante { get; set; }

        ISWBlindLevel Copy();
    }
}
