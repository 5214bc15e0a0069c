namespace NordeVio.Shared.Enums
{
    /// <summary>
    /// None is zero, so an unset value means no system chosen.
    /// </summary>
    public enum PokerSystemTypes
    {
        None = 0,
        Hm = 1,
        Hm2 = 2,
        Pt3 = 3
    }
}
