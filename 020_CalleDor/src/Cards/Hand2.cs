namespace Cards
{
    // A player's summary stats as App.Reporting.TeamEntry reads them.
    internal class Hand2
    {
        internal int Hands;
        internal float Vpip, Pfr, ThreeBet, AggressionFactor;
    }
}
