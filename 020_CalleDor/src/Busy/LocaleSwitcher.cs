/*
 * Temporarily replaces one setting of the user-default Windows locale and the current thread's
 * culture, then puts them back. CacheUserLocale reads the setting and sets setLocale2 when the
 * value matches neither of two accepted strings. ApplyEnglishCulture calls it, then writes a
 * table-supplied value and culture. RestoreUserLocale writes the cached value back and sets
 * another culture. Both only act while setLocale2 is true, and all exceptions are swallowed.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Busy
{
    partial class LocaleSwitcher
    {
        /// <summary>
        /// LCTYPE selector used for both the read and the writes, so the restore puts back the same
        /// locale field that was changed.
        /// </summary>
        private const uint LocaleSList = 14;

        /// <summary>
        /// Written by CacheUserLocale; RestoreUserLocale writes it back.
        /// </summary>
        private static string originalListSeparator;
        private static string savedText = StringTable.StringTable.Get(409662);
        /// <summary>
        /// Gates both the change and the restore; once true, CacheUserLocale no longer re-reads, so
        /// the cached value stays the one from before the change.
        /// </summary>
        private static bool setLocale2 = false;

        [DllImport("kernel32.dll")]
        private static extern bool SetLocaleInfo(uint locale, uint lctype, string data);
        [DllImport("kernel32.dll")]
        private static extern uint GetUserDefaultLCID();
        [DllImport("kernel32.dll", SetLastError = true)]
        extern static int GetLocaleInfo(uint locale, uint LCType, [Out] StringBuilder lpLCData, int cchData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CultureInfo GetDateCulture()
        {
            // Passing false ignores user overrides; the fresh DateTimeFormatInfo replaces the
            // culture's date formats with invariant ones.
            var cultureInfo = new CultureInfo(StringTable.StringTable.Get(409602), false);
            cultureInfo.DateTimeFormat = new DateTimeFormatInfo();
            return cultureInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CacheUserLocale()
        {
            if (!setLocale2)
            {
                try
                {
                    var buffer = new StringBuilder();
                    // Reads the selected field of the user's default locale into buffer, at most
                    // 10 characters; the return value is ignored.
                    GetLocaleInfo(GetUserDefaultLCID(), LocaleSList, buffer, 10);
                    originalListSeparator = buffer.ToString();
                    // Either accepted value means no change is needed, so the flag stays false.
                    if (originalListSeparator.Equals(StringTable.StringTable.Get(409616)) || originalListSeparator.Equals(StringTable.StringTable.Get(409622)))
                    {
                        setLocale2 = false;
                    }
                    else
                        setLocale2 = true;
                }
                catch (Exception)
                {
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyEnglishCulture()
        {
            // Caching first ensures originalListSeparator holds the pre-change value before
            // SetLocaleInfo overwrites it.
            CacheUserLocale();
            if (setLocale2)
            {
                try
                {
                    // This changes the user's locale setting, not only this thread, which is why
                    // RestoreUserLocale writes it back.
                    SetLocaleInfo(GetUserDefaultLCID(), LocaleSList, StringTable.StringTable.Get(409628));
                    Thread.CurrentThread.CurrentCulture =
                        new CultureInfo(StringTable.StringTable.Get(409634));
                }
                catch (Exception)
                {
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreUserLocale()
        {
            if (setLocale2)
            {
                try
                {
                    // setLocale2 stays true afterwards, so a later ApplyEnglishCulture switches
                    // again without re-reading.
                    SetLocaleInfo(GetUserDefaultLCID(), LocaleSList, originalListSeparator);
                    Thread.CurrentThread.CurrentCulture =
                        new CultureInfo(StringTable.StringTable.Get(409648));
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
