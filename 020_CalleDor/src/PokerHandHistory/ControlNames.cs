namespace PokerHandHistory
{
    // HandHistoryControl's names for UCStep9's helpers: culture switching, card images, error report.
    internal static class CultureProvider
    {
        internal static void X3MElriIOA() => CalleDor._5.GlobalizationHelper.Init();
        internal static void P1XE8S6D5q() => CalleDor._5.GlobalizationHelper.Switch();
        internal static void on9EiQ6hyT() => CalleDor._5.GlobalizationHelper.Reset();
    }
    internal static class CardImageProvider { internal static System.Drawing.Image QaP1UYFaXQ(string[] cards) => CalleDor._5.Hand.GetImageForCards(cards); }
    internal static class lef4VCowjcwTKYn8hLv { internal static void krE8Aq8xuD(System.Exception ex, string where) => CalleDor._5.LBException.ShowException(ex, where); }
}
