// Stand-in for the missing string decoder of 019: returns the key as text, nothing more (the hidden strings are not in the tree).
namespace Resources2
{
    internal static class StringTable
    {
        public static string Get(int n) => n.ToString();
        public static string GetString(int n) => n.ToString();
        public static string UKeqML7TX(int n) => n.ToString();
        public static string StrXOR(int n) => n.ToString();
    }
}
