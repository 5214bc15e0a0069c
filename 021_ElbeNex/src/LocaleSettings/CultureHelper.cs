/*
 * Temporarily changes the current user's decimal and date separators through Win32 locale calls
 * and the thread culture, and can later write the captured values back. ReadLocaleSeparators
 * stores the current values in static fields and sets needsOverride. ApplyLocaleOverrides calls it
 * first, then writes fixed separators if needed. RestoreLocale does nothing unless a prior read
 * set needsOverride. Every exception is swallowed, so a failure leaves settings partly changed
 * without any signal.
 */
using ExportOptions;
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using xnUFey56tuCMmBRVrod;

namespace LocaleSettings
{
    using StringTable = xnUFey56tuCMmBRVrod.StringTable;
	internal class CultureHelper
	{
		[DllImport("kernel32.dll")]
		private static extern bool SetLocaleInfo(uint locale, uint lcType, string data);

		[DllImport("kernel32.dll")]
		private static extern uint GetUserDefaultLCID();

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern int GetLocaleInfo(uint locale, uint lcType, [Out] StringBuilder data, int dataLength);

		public static void ReadLocaleSeparators()
		{
			// Once needsOverride is true, capture is skipped, so the overridden values are never
			// stored as the originals that RestoreLocale writes back.
			if (!CultureHelper.needsOverride)
			{
				try
				{
					StringBuilder stringBuilder = new StringBuilder();
					// 14 is LOCALE_SDECIMAL and 29 is LOCALE_SDATE; both reads use the same
					// builder and allow at most 10 characters.
					CultureHelper.GetLocaleInfo(CultureHelper.GetUserDefaultLCID(), 14u, stringBuilder, 10);
					CultureHelper.originalDecimalSeparator = stringBuilder.ToString();
					CultureHelper.GetLocaleInfo(CultureHelper.GetUserDefaultLCID(), 29u, stringBuilder, 10);
					CultureHelper.originalDateSeparator = stringBuilder.ToString();
					// Override is needed when the decimal separator matches neither accepted
					// string, or when the date separator differs from the expected one.
					CultureHelper.needsOverride = (!CultureHelper.originalDecimalSeparator.Equals(StringTable.GetString(3180)) && !CultureHelper.originalDecimalSeparator.Equals(StringTable.GetString(3186))) || !CultureHelper.originalDateSeparator.Equals(StringTable.GetString(3192));
				}
				catch (Exception)
				{
				}
			}
		}

		public static void ApplyLocaleOverrides()
		{
			CultureHelper.ReadLocaleSeparators();
			bool flag = !CultureHelper.needsOverride;
			if (!flag)
			{
				try
				{
					// SetLocaleInfo changes the user-wide setting, not just this process.
					CultureHelper.SetLocaleInfo(CultureHelper.GetUserDefaultLCID(), 14u, StringTable.GetString(3198));
					CultureHelper.SetLocaleInfo(CultureHelper.GetUserDefaultLCID(), 29u, StringTable.GetString(3204));
					// Replacing the thread culture makes .NET formatting on this thread reflect
					// the new separators.
					Thread.CurrentThread.CurrentCulture = new CultureInfo(StringTable.GetString(3210));
				}
				catch (Exception)
				{
				}
			}
		}

		public static void RestoreLocale()
		{
			bool flag = !CultureHelper.needsOverride;
			if (!flag)
			{
				try
				{
					CultureHelper.SetLocaleInfo(CultureHelper.GetUserDefaultLCID(), 14u, CultureHelper.originalDecimalSeparator);
					CultureHelper.SetLocaleInfo(CultureHelper.GetUserDefaultLCID(), 29u, CultureHelper.originalDateSeparator);
					// Culture comes from table entry 3224, not from the culture that was active
					// before the override.
					Thread.CurrentThread.CurrentCulture = new CultureInfo(StringTable.GetString(3224));
				}
				catch (Exception)
				{
				}
			}
		}

		public CultureHelper()
		{
		}

		static CultureHelper()
		{
			CultureHelper.storedText = StringTable.GetString(3238);
			// Starting false makes the first read capture the originals.
			CultureHelper.needsOverride = false;
		}

		private static string originalDecimalSeparator;

		private static string originalDateSeparator;

		private static string storedText;

		private static bool needsOverride;
	}
}
