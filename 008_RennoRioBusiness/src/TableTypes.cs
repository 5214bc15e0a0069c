/*
 * Table and tournament formats: CashGame is 0 and the default, and Cash, Ring and Regular are
 * aliases of it.
 */
namespace RennoRio.Business
{
    public enum TableTypes
    {
        CashGame,
        StandardTournament,
        StepsTournament,
        BountyTournament,
        HeadsUpTournament,
        RebuyTournament,
        ShootoutTournament,
        DoubleOrNothing
        ,None, Cash = CashGame, Ring = CashGame, Regular = CashGame, Tournament = StandardTournament, Tourney = StandardTournament
    }
}
