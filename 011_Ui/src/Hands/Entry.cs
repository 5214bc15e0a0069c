namespace Hands
{
    /// <summary>
    /// One player of a hand or seat: Cards holds a hand ("AhKd") or a range ("QQ,AKs").
    /// </summary>
    internal class Entry
    {
        internal string Name;
        internal string Cards;
        internal int Seat;
        internal double Stack;
        internal double Equity;
    }
}
