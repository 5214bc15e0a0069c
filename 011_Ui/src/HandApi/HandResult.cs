using System.Collections.Generic;

/// <summary>
/// The players' figures of one hand, looked up by HandApi.HandLookup.
/// </summary>
internal class HandResult
{
    internal List<StatsModels.PlayerStats> Players = new List<StatsModels.PlayerStats>();
}
