using System.IO;
using SitNGoWizard.Example;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Poker.Games;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SitNGoWizard.Tests
{
	// The host's part for every test: one work folder (HandRanks.dat is kept there between runs)
	// and the per-user options folder moved into it.
	static class Env
	{
		public static readonly string Folder = Path.Combine(Path.GetTempPath(), "SitNGoWizard.Tests");
		public static readonly Host Host;

		static Env()
		{
			System.Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
			Host = new Host(Folder);
		}

		public static HostTournament HeadsUp { get { return Host.AddTournament("1", "HU", 2, 1500, 0.65, 0.35); } }
		public static HostTournament Sng { get { return Host.AddTournament("2", "SNG", 9, 1500, 0.5, 0.3, 0.2); } }

		public static Game Spot(ISWTournament t, int hero, string cards, int[] stacks, params ActionType[] actions)
		{
			return Host.Spot(t, 100, 0, hero, cards, stacks, actions);
		}
	}
}
