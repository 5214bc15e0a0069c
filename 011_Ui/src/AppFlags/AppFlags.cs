/*
 * Holds process-wide static feature switches and a path string, all freely writable.
 */
namespace AppFlags;
internal class AppFlags
{
    internal static bool FeatureOneEnabled = false;
    internal static bool FeatureTwoEnabled = true;
    internal static bool FeatureThreeEnabled = false;
    internal static string LastFilePath = "Default";
}
