namespace Thermometers
{
    // QctUii8i8amExNegRH is a renamed copy of CalleDor._5Limit.GraphThermometer; these are its names for that control's helpers.
    internal class Hu3at0Sx1v1munMhBI9 : CalleDor._5.Card
    {
        internal Hu3at0Sx1v1munMhBI9(string value) : base(value) { }
        internal double WinLoss { get => Amount; set => Amount = value; }
        internal double RealBB { get => BB100; set => BB100 = value; }
        internal double BBperOneHundredHands { get => TotalBBs; set => TotalBBs = value; }
    }
}

namespace l38WGnb4e0E2whoIBbG
{
    // The obfuscator's start-up hook the control calls first; with the strings in the clear there is nothing to set up.
    internal static class fK2AINborl8lRRHbYe2 { internal static void RrkZeFfzUO1sD() { } }
}
