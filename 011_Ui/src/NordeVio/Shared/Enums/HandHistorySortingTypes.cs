namespace NordeVio.Shared.Enums
{
    /// <summary>
    /// Zero is Default, so an unset value means default ordering.
    /// </summary>
    internal enum HandHistorySortingTypes
    {
        Default = 0,
        HandDate = 1,
        AbsUsd = 2
    }
}
