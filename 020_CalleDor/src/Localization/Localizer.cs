using System.Collections;
using CalleDor._5;

namespace Localization
{
    internal partial class Localizer
    {
        internal static string Key => CryptoKey;
        internal static string Language => CurrentLanguage;
        internal static string ReadText(string path, string key) => DecryptFile(path, key);
        internal static string DecodeText(string text) => System.Net.WebUtility.HtmlDecode(text);
        // The stat and session field lists are ConfigReader's (Config.HEM, POSConfig.HEM); LoadRecordFields reads files whose names are hidden.
        internal static string[] GetStatNames(bool secondary, bool includeAll) => CalleDor._5.ConfigReader.GetConfigFields(secondary, includeAll);
        internal static string[] GetSessionTypes(bool secondary, bool includeAll) => CalleDor._5.ConfigReader.GetConfigFields(secondary, includeAll);
        internal static Hashtable GetStatRanges() => GetPrimaryRecords();
        internal static Hashtable GetQueries() => GetPrimaryRecords();
        internal static Hashtable GetQueryTable() => GetPrimaryRecords();
        internal static Hashtable GetStatTable() => GetPrimaryRecords();
        internal static Hashtable GetExtendedQueries() => GetSecondaryRecords();
    }
}
