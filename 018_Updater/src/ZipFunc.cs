using Ionic.Zip;

namespace Updater
{
    internal static class ZipFunc
    {
        // Unpacks every file of the zip into the folder, replacing files already there.
        internal static void UnzipFile(string zipFile, string folder)
        {
            using (ZipFile zip = ZipFile.Read(zipFile))
                zip.ExtractAll(folder, ExtractExistingFileAction.OverwriteSilently);
        }
    }
}
