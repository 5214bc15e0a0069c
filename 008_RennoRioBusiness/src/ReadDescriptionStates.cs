namespace RennoRio.Business
{
    /// <summary>
    /// Pending state for cards attached to a read description; the last value removes before
    /// creating.
    /// </summary>
    public enum ReadDescriptionStates
    {
        Current,            // No Changes Required at this time
        PendingRemoval,     // Remove Existing Cards
        PendingCreation,    // Create New Cards
        PendingRemovalAndCreation // Remove Existing and then Create New Cards
        ,New, Active, Complete, DatesOnly, HandHistoriesIncomplete, OriginalNotLoaded, RDS_ACTIVE_NO_STATS,
        RDS_ACTIVE_NEW_HANDS_ONLY, RDS_ACTIVE = Active
    }
}
