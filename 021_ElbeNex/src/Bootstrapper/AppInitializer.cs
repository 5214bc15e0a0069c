namespace Bootstrapper
{
    // Start-up hook the callers run before building their forms; nothing is left for it to set up.
    internal static class AppInitializer
    {
        internal static void Initialize() { }
    }
}
