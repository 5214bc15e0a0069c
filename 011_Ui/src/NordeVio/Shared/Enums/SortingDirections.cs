namespace NordeVio.Shared.Enums
{
    /// <summary>
    /// Zero is Default, so an unset value means no direction chosen.
    /// </summary>
    internal enum SortingDirections
    {
        Default = 0,
        Ascending = 1,
        Descending = 2
    }
}
