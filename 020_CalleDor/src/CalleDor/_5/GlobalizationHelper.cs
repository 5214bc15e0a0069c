namespace CalleDor._5
{
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Updates the Windows regional decimal separator setting.
    /// !!Use it carefully!!
    /// !!It could harm your computer!!
    /// !!Use it on your own risk!!
    /// </summary>
    internal class GlobalizationHelper
    {
        [DllImport("Kernel32.dll")]
        private static extern bool SetLocaleInfo(uint Locale, uint LCType, string lpLCData);

        [DllImport("Kernel32.dll")]
        private static extern uint GetUserDefaultLCID();

        [DllImport("Kernel32.dll", SetLastError = true)]
        private static extern int GetLocaleInfo(uint Locale, uint LCType, [Out] StringBuilder lpLCData, int cchData);

        private static string NewSeparator = ".";

        private static string oldSeparator;

        private static bool needToSwitch = false;

        /// <summary>
        /// Gets the "EN-us" culture with a default date and time format.
        /// </summary>
        public static CultureInfo CultureProvider
        {
            get
            {
                // Passing false ignores the user's regional overrides. A new instance is returned
                // on every get, so callers can change it without affecting others.
                return new CultureInfo("EN-us", false) { DateTimeFormat = new DateTimeFormatInfo() };
            }
        }

        /// <summary>
        /// Gets current separator value 
        /// </summary>
        public static void Init()
        {
            // Once a switch is pending this skips re-reading, so oldSeparator keeps the user's
            // original value instead of the "." that Switch writes. Without this guard, the second
            // read would clear needToSwitch and Reset would restore nothing.
            if (needToSwitch == false)
            {
                try
                {
                    var sb = new StringBuilder();
                    // 0x0e is LOCALE_SDECIMAL. The buffer is limited to 10 characters.
                    GetLocaleInfo(GetUserDefaultLCID(), (0x0000000e), sb, 10);
                    oldSeparator = sb.ToString();
                    // Only a separator that is neither "." nor "," triggers a switch. If the read
                    // fails, needToSwitch stays false and Switch and Reset do nothing.
                    needToSwitch = !(oldSeparator.Equals(".") || oldSeparator.Equals(","));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Updates separator to default (".") value.
        /// </summary>
        public static void Switch()
        {
            Init();
            if (needToSwitch)
            {
                try
                {
                    SetLocaleInfo(GetUserDefaultLCID(), (0x0000000e), ".");
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns regional back to initial value.
        /// </summary>
        public static void Reset()
        {
            if (needToSwitch)
            {
                try
                {
                    // This writes back the separator captured by Init, so Reset is only meaningful
                    // after Switch.
                    SetLocaleInfo(GetUserDefaultLCID(), (0x0000000e), oldSeparator);
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
