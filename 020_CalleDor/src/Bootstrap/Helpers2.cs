namespace Bootstrap
{
    // The obfuscator's start-up hook that the decompiled constructors still call: it does nothing.
    internal static class Helpers2
    {
        internal static void DoNothing() { }
    }
}
