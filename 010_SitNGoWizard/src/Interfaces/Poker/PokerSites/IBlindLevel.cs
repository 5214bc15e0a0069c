/*
 * Exposes one blind level's ante, small blind and big blind as integers.
 */
using System;

namespace SitNGoWizard.Interfaces.Poker.PokerSites
{
    public interface IBlindLevel
    {
        Int32 Ante { get; }

        Int32 SmallBlind { get; }

        Int32 BigBlind { get; }
    }
}
