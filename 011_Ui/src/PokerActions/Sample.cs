namespace PokerActions
{
    /// <summary>
    /// One action of a hand: who did what on which street.
    /// </summary>
    internal class Sample
    {
        internal string Player;
        internal string Street;
        internal string Action;
        internal double Amount;
    }
}
