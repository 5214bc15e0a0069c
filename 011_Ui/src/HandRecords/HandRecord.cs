namespace HandRecords
{
    /// <summary>
    /// A player whose hole cards a hand history shows.
    /// </summary>
    internal class HandRecord
    {
        internal string Player;
        internal string Cards;
    }
}
