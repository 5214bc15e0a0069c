namespace Bootstrap2
{
    /// <summary>
    /// Stand-in for the obfuscator's runtime start-up hook called from static constructors; it has nothing to set up.
    /// </summary>
    internal static class Bootstrap2
    {
        internal static void Run()
        {
        }
    }
}
