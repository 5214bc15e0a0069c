using System.Collections.Generic;

namespace Localization
{
    internal static class LanguageLookup
    {
        internal static Dictionary<string, int> CultureIndexes;
    }
}
