namespace RennoRio.Business
{
    /// <summary>
    /// Whether the application runs on its own or hosted inside another host.
    /// </summary>
    public enum ApplicationMode
    {
        Standalone,
        Embedded
    }
}
