/*
 * Holds the fields of one update-manifest item. UpdateHelper.FindManifestEntry fills Name, Path,
 * Key, Version and IsEnabled.
 */
using System;

namespace UpdateManifest
{
    internal class ManifestEntry
    {
        internal string Name;

        internal string Path;

        internal string Version;

        internal string Source;

        internal string Key;

        internal bool IsEnabled;

        internal long Revision;

    }
}
