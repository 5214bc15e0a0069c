namespace Busy
{
    partial class LocaleSwitcher
    {
        internal static void RestoreCulture() => RestoreUserLocale();
        internal static void dOKrICisa() => ApplyEnglishCulture();
    }
}
