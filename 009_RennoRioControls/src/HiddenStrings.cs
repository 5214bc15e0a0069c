// Stand-ins for the missing string decoders: the strings are hidden, so each returns its key as text.
namespace i2yG4gNO36md7KDJOb
{
    public static class pwrwBMPIEX0DsFQTFQ
    {
        public static string Bn4HW2uAoq(int n) => n.ToString();
    }
}

namespace RennoRio.Controls
{
    public static class Constants
    {
        public static string GetText(int n) => n.ToString();
        // The unsaved-changes mark an editor adds to its caption.
        public const string Star = " *";
    }
}
