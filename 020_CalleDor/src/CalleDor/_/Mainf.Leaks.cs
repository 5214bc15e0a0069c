namespace CalleDor._
{
	// Leaks.LeakEntry is the renamed copy of Step7Infos; these are its names for the filter titles and video links.
	public partial class Mainf
	{
		internal static Mainf StatList => instance;
		internal string[] GetStats() => GetFiltersTitles();
		internal static string GetStatName(int filter) => GetFilterVideoUrl(filter);
	}
}
