namespace CalleDor._5
{
    public partial class Translations
    {
        internal class ConfigReader : _5.ConfigReader { }
    }
}
