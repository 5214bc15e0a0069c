/*
 * Betting streets in play order, PreFlop (0) to ShowDown (4), plus alias names.
 */
namespace RennoRio.Business
{
    public enum ActionStreets
    {
        PreFlop,
        Flop,
        Turn,
        River,
        ShowDown
        ,Preflop = PreFlop, Hold = PreFlop, Showdown = ShowDown
    }
}
