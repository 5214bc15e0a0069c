using System;
using System.IO;
using Activation2;

namespace FileCleanup
{
    // Drops the table stats files (Tablestats\1.txt, 2.txt) left from an earlier day.
    internal static class ExpiredFileCleaner
    {
        internal static void CleanupPrimaryFile() => Cleanup(AppState.LogFilePath);
        internal static void CleanupSecondaryFile() => Cleanup(AppState.DataFilePath);

        private static void Cleanup(string path)
        {
            if (File.Exists(path) && File.GetLastWriteTime(path).Date < DateTime.Today) File.Delete(path);
        }
    }
}
