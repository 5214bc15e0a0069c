// Stand-ins for the missing string decoders of 021: they return the key as text, nothing more (the hidden strings are not in the tree).
namespace StringTable
{
    public static partial class StringTable
    {
        public static string n6IpLpbJd(int n) => n.ToString();
    }
}
namespace xnUFey56tuCMmBRVrod
{
    public static class StringTable
    {
        public static string Get(int n) => n.ToString();
        public static string GetString(int n) => n.ToString();
        public static string n6IpLpbJd(int n) => n.ToString();
    }
}
namespace Evaluation
{
    public static class TextResources
    {
        public static string GetString(int n) => n.ToString();
        public static string lteveJY1T1(int n) => n.ToString();
    }
}
namespace Localization
{
    public static class StringResolver
    {
        public static string Resolve(int n) => n.ToString();
        public static string Uah6B7R5hD(int n) => n.ToString();
    }
}
