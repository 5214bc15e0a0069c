namespace NordeVio.Shared.Enums
{
    /// <summary>
    /// Zero is Default, so an unset value means default ordering.
    /// </summary>
    internal enum SessionSortingTypes
    {
        Default = 0,
        ByStartTime = 1,
        ByEndTime = 2,
        ByAbsUsd = 3
    }
}
