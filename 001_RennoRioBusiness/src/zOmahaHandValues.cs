/*
 * Holds static lookup tables shared across every part of this partial class.
 */
namespace RennoRio.Business
{
    public partial class zOmahaHandValues
    {
        #region Omaha Hi-Low Stuffs
        public static double[,] EV_Array;

        /// <summary>
        /// Being static readonly, these can only be assigned in a static constructor or
        /// initializer.
        /// </summary>
        public static readonly ulong[] TwoCardTable;
        public static readonly uint[] bottomFiveCardsTable;
        public static readonly ulong[] CardMasksTable;
        #endregion
    }
}
