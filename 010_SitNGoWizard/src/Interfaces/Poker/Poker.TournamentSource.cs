/*
 * Lists the possible origins of a tournament; Unknown, as the first member, is the default value.
 */
namespace SitNGoWizard.Interfaces.Poker
{
    public enum TournamentSource
    {
        Unknown,
        File,
        Quiz,
        Clipboard
    }
}
