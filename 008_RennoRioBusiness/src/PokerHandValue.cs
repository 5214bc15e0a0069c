/*
 * Four public integer hand-strength fields; a default instance holds zero in each.
 */
namespace RennoRio.Business
{
    public struct PokerHandValue
    {
        #region Fields

        public int MadeHandValue;
        public int LowHandValue;
        public int FlushDrawValue;
        public int StraightDrawValue;

        #endregion
    }
}
