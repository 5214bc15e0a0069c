namespace PokerHandHistory
{
    // HandHistoryControl's names for UCStep9's helpers: culture switching, card images, error report.
}
