/*
 * Bit flags for tournament structures; All equals UserDefined because that is the only non-zero
 * flag defined.
 */
using System;

namespace SitNGoWizard.Interfaces.Poker
{
    [Flags]
    public enum TournamentStructureFlags
    {
        None = 0x00,
        UserDefined = 0x01,
        All = 0x01,
    }
}
