namespace Busy
{
    partial class LocaleSwitcher
    {
        internal static void RestoreCulture() => RestoreUserLocale();
    }
}
