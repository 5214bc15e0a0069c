/*
 * Tournament speed classes: Standard is 0 and the default.
 */
namespace RennoRio.Business
{
    public enum TournamentSpeeds
    {
        Standard,
        Turbo,
        Speed
    }
}
