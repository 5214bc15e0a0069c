// Stand-ins for the missing string decoders: they return the key as text, nothing more (the hidden strings are not in the tree).
namespace StringTable
{
    public static partial class StringTable
    {
        public static string Get(int n) => n.ToString();
        public static string GetString(int n) => n.ToString();
        public static string G5uvKZJvJ(int n) => n.ToString();
    }
}
namespace yFhtasJWjh7Qt5S5K44
{
    public static class StringTable
    {
        public static string Get(int n) => n.ToString();
        public static string GetString(int n) => n.ToString();
        public static string G5uvKZJvJ(int n) => n.ToString();
    }
}
namespace Support
{
    public static class StringTable
    {
        public static string Get(int n) => n.ToString();
        public static bool IsDisabled(int n) => false;
    }
    public static class StringDecoder
    {
        public static string Decode(int n) => n.ToString();
    }
}
namespace Strings
{
    public static class StringTable
    {
        public static string Get(int n) => n.ToString();
    }
    public static class StringResources
    {
        public static string Get(int n) => n.ToString();
        public static string GetString(int n) => n.ToString();
        public static string Rq5rrkZBEpY(int n) => n.ToString();
    }
}
public static class TextLookup
{
    public static string Get(int n) => n.ToString();
    public static string aap(int n) => n.ToString();
}
public static class AcCAjrQJndeBKN4sOom
{
    public static string O5FonGHJrR1(int n) => n.ToString();
    public static bool YxPonVDsW69(int n) => false;
}
namespace p3wrhXb1Hf8UD4BKavO
{
    public static class r0juanbttm7A6FAMtJ1
    {
        public static string ULw2ZqGV4DE(int n) => n.ToString();
    }
}
namespace GradeReports
{
    public static class StringTable
    {
        public static string Get(int n) => n.ToString();
        public static string GetString(int n) => n.ToString();
        public static string o5Ga6BgERqv(int n) => n.ToString();
    }
}
