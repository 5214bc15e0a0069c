namespace l38WGnb4e0E2whoIBbG
{
    // The obfuscator's start-up hook the control calls first; with the strings in the clear there is nothing to set up.
    internal static class fK2AINborl8lRRHbYe2 { internal static void RrkZeFfzUO1sD() { } }
}
