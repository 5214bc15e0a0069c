/*
 * Tournament kind: unknown, single-table or multi-table; Unknown is value 0 and so the default.
 */
namespace SitNGoWizard.Interfaces.Poker
{
    public enum TournamentType
    {
        Unknown,
        SingleTable,
        MultiTable
    }
}
