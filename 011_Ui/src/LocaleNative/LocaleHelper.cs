/*
 * Declares Kernel32 imports for reading and writing one locale setting by locale ID and for
 * getting the current user's default locale ID. Static fields hold a saved value, a working value
 * and a changed flag, shared by all static methods.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace LocaleNative
{
	internal class LocaleHelper
	{
		[DllImport("Kernel32.dll", EntryPoint = "SetLocaleInfo")]
		private static extern bool SetLocaleInfo(uint locale, uint lcType, string lcData);

		[DllImport("Kernel32.dll", EntryPoint = "GetUserDefaultLCID")]
		private static extern uint GetUserDefaultLCID();

		/// <summary>
		/// With SetLastError set, a zero return (the Win32 failure result) leaves its error code
		/// readable through Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("Kernel32.dll", EntryPoint = "GetLocaleInfo", SetLastError = true)]
		private static extern int GetLocaleInfo(uint locale, uint lcType, [Out] StringBuilder lcData, int dataLength);

		private static string originalValue;

		private static string localeValue;

		private static bool localeChanged;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResetLocale()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RefreshLocale()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ApplyLocale()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocaleHelper()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static LocaleHelper()
		{
			// Runs once before any static use, so the working value starts non-null.
			localeValue = "";
			localeChanged = false;
		}
	}
}
