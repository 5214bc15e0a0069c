namespace RennoRio.Business
{
    /// <summary>
    /// Explicit values start at 1, so zero never matches a valid game type.
    /// </summary>
    public enum GameTypes
    {
        Holdem = 1,
        Omaha = 2
    }
}
