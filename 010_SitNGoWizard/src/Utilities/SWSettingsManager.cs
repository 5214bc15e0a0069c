using System.ComponentModel;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.Utilities;

namespace SitNGoWizard.Utilities
{
	// The settings the host hands in (folders, tournaments, database, site lookup).
	public class SWSettingsManager : ISWSettingsManager
	{
		private static readonly SWSettingsManager instance = new SWSettingsManager();
		private bool registrationSubmitted, sw1CompatibilityMode, useOptimizedOpponentModels;
		private int maximumQualifiedEffectiveStackSizeInBigBlinds = 20;
		private EquityModelTypes defaultEquityModel = EquityModelTypes.ICM;
		private ISWTournamentManager tournamentManager;
		private ISWDatabaseManager databaseManager;
		private ISWFolderProvider folderProvider;
		private IUtilityProvider utilityProvider;

		public event PropertyChangedEventHandler PropertyChanged;

		public static ISWSettingsManager Instance { get { return instance; } }

		private void Set<T>(ref T field, T value, string name)
		{
			field = value;
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		public bool RegistrationSubmitted { get { return registrationSubmitted; } set { Set(ref registrationSubmitted, value, "RegistrationSubmitted"); } }
		public int MaximumQualifiedEffectiveStackSizeInBigBlinds { get { return maximumQualifiedEffectiveStackSizeInBigBlinds; } set { Set(ref maximumQualifiedEffectiveStackSizeInBigBlinds, value, "MaximumQualifiedEffectiveStackSizeInBigBlinds"); } }
		public EquityModelTypes DefaultEquityModel { get { return defaultEquityModel; } set { Set(ref defaultEquityModel, value, "DefaultEquityModel"); } }
		public bool Sw1CompatibilityMode { get { return sw1CompatibilityMode; } set { Set(ref sw1CompatibilityMode, value, "Sw1CompatibilityMode"); } }
		public bool UseOptimizedOpponentModels { get { return useOptimizedOpponentModels; } set { Set(ref useOptimizedOpponentModels, value, "UseOptimizedOpponentModels"); } }
		public ISWTournamentManager TournamentManager { get { return tournamentManager; } set { Set(ref tournamentManager, value, "TournamentManager"); } }
		public ISWDatabaseManager DatabaseManager { get { return databaseManager; } set { Set(ref databaseManager, value, "DatabaseManager"); } }
		public ISWFolderProvider FolderProvider { get { return folderProvider; } set { Set(ref folderProvider, value, "FolderProvider"); } }
		public IUtilityProvider UtilityProvider { get { return utilityProvider; } set { Set(ref utilityProvider, value, "UtilityProvider"); } }
	}
}
