/*
 * Holds application-wide defaults as static fields: switches, rate bounds, compounding multipliers
 * and four tier factors, plus a per-instance label. The static constructor runs once before first
 * use and sets only the compounding and tier values; the other static fields keep 0, false or
 * null.
 */
namespace Config.Defaults;

internal class DefaultValues
{
	internal static DefaultValues Instance;
	internal static bool UseCustomRates;
	internal static double BaseRate;
	internal static double MinimumRate;
	internal static double MaximumRate;
	internal static double StepRate;
	internal static bool ShowDetails;
	internal static double TargetRate;
	internal static double ThresholdRate;
	internal static double FloorRate;
	internal static double CeilingRate;
	internal static bool UseCompounding;
	internal static double BaseOffset;
	internal static double PrimaryMultiplier;
	internal static double SecondaryOffset;
	internal static double GrowthMultiplier;
	internal static bool UseDefaultCurve;
	internal static double LowTierFactor;
	internal static double MidTierFactor;
	internal static double HighTierFactor;
	internal static double TopTierFactor;
	internal string CustomLabel;
	internal static string DefaultLabel;

	internal static void ResetDefaults(){ }

	public DefaultValues(){ }

	static DefaultValues()
	{
		UseCompounding = false;
		BaseOffset = 0d;
		PrimaryMultiplier = 1.3;
		SecondaryOffset = 0d;
		GrowthMultiplier = 1.06;
		UseDefaultCurve = true;
		// The tier factors fall by 0.05 per tier, from 0.8 to 0.65.
		LowTierFactor = 0.8;
		MidTierFactor = 0.75;
		HighTierFactor = 0.7;
		TopTierFactor = 0.65;
	}
}
