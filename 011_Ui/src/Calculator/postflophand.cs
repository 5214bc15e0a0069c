namespace Calculator
{
    /// <summary>
    /// Ordered strongest first: a lower value is a better hand, from kStraightFlush at 0 to kNoPair
    /// at 8.
    /// </summary>
    public enum postflophand
    {
        kStraightFlush = 0,
        k4ofKind = 1,
        kFullHouse = 2,
        kFlush = 3,
        kStraight = 4,
        k3ofKind = 5,
        k2Pair = 6,
        kPair = 7,
        kNoPair = 8
    }
}
