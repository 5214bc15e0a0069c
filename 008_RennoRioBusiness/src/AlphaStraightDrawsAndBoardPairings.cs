namespace RennoRio.Business
{
    public enum AlphaStraightDrawsAndBoardPairings
    {
        // Not specific definitions for a Flush draw, as this is too convoluted to do so (due to the combination of
        // relevant flush cards), however should enable clarity when passing in array i.e. contains a ThreeStraight
        None = 0,

        // General Straight Draws on the board (not including Gutshots, which we treat as TwoStraight)
        ThreeStraight = 1,

        // We define a straight draw as a Straight that we don't have, and can absolutely complete with the right
        // cards coming on future streets
        FourStraight = 2,
        /// <summary>
        /// Values are explicit and may be stored or compared numerically, so renumbering changes
        /// the meaning of existing data.
        /// </summary>
        FiveStraight = 3,

        // Board Pairings, two cards of the same rank i.e. Ah Kd Kc
        OnePair = 4,

        /// <summary>
        /// Trips and quads share one value, so a board with four of a kind cannot be told apart
        /// from trips here.
        /// </summary>
        TripsOrQuads = 5,

        // Board Middle Pairings, two seperate cards of the same rank i.e. Ah Kd Kc Js Js
        TwoPair = 6,

        /// <summary>
        /// FullHouse means a paired rank plus trips on the board, the highest pairing kind listed.
        /// </summary>
        FullHouse = 7,
    }
}
