/*
 * Static string-to-integer lookup tables shared across the program, reachable without an instance.
 */
using System.Collections.Generic;

internal class GlobalState
{
    /// <summary>
    /// No field has an initializer, so each stays null until assigned.
    /// </summary>
    internal static Dictionary<string, int> RankNames;
    internal static Dictionary<string, int> SuitNames;
    internal static Dictionary<string, int> HandNames;
    internal static Dictionary<string, int> ActionNames;
    internal static Dictionary<string, int> PositionNames;
    internal static Dictionary<string, int> StreetNames;
}
