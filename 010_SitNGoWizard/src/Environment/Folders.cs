/*
 * Builds the file-system paths the program uses from four roots: the PokerDir environment variable
 * (with a fixed default), the per-user application data folder, the folder of the running
 * executable, and a folder reported by SWSettingsManager's folder provider. Nothing is cached, so
 * each read recomputes from the environment and the command line. Most getters under application
 * data or the provider folder create the directory when it is missing, so callers get a folder
 * that exists. Getters under PokerDir or the executable folder mostly just compose strings.
 */
using System;
using System.IO;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Environment
{
	public class Folders
	{
		/// <summary>
		/// Matched against a lowercased copy of the command line, so the switch is found in any
		/// letter case; the value is cut from the unlowered string and keeps its case.
		/// </summary>
		private static readonly string ApplicationBaseDirectoryOption = "/application-base-directory:";

		public static string PokerFolder
		{
			get
			{
				string pokerFolder = System.Environment.GetEnvironmentVariable ("PokerDir");

				if (String.IsNullOrEmpty (pokerFolder)) {
					// An unset or empty variable falls back to this default, which already ends in
					// a backslash.
					return @"c:\devuser\poker\";
				}

				// A trailing backslash is needed because SitNGoWizardFolder appends with plain
				// concatenation: D:\poker becomes D:\poker\ and then D:\poker\SitNGoWizard\.
				if (!pokerFolder.EndsWith (@"\")) {
					pokerFolder += @"\";
				}

				return pokerFolder;
			}
		}
		
		public static string SitNGoWizardFolder
		{
			get { return PokerFolder + @"SitNGoWizard\"; }
		}

		public static string SourceFolder
		{
			get { return SitNGoWizardFolder + @"src\"; }
		}

		public static string AppDataSitNGoWizardFolder
		{
			get
			{
				// The SitNGoWizard folder under the roaming application data folder; the getters
				// built on it re-check and, if needed, create it on each of their reads.
				string appDataSitNGoWiardFolder = Path.Combine (
					System.Environment.GetFolderPath (System.Environment.SpecialFolder.ApplicationData),
					"SitNGoWizard");
				if (!Directory.Exists(appDataSitNGoWiardFolder)) {
					Directory.CreateDirectory (appDataSitNGoWiardFolder);
				}
				return appDataSitNGoWiardFolder;
			}
		}

		public static string AppDataSitNGoWizardLoggingFolder
		{
			get
			{
				string appDataSitNGoWiardLoggingFolder = Path.Combine (
					AppDataSitNGoWizardFolder,
					"Logging");
				if (!Directory.Exists (appDataSitNGoWiardLoggingFolder)) {
					Directory.CreateDirectory (appDataSitNGoWiardLoggingFolder);
				}
				return appDataSitNGoWiardLoggingFolder;
			}
		}

		public static string AppDataSitNGoWizardOpponentModelsFolder
		{
			get
			{
				string appDataSitNGoWiardOpponentModelsFolder = Path.Combine (
					AppDataSitNGoWizardFolder,
					"OpponentModels");
				if (!Directory.Exists (appDataSitNGoWiardOpponentModelsFolder)) {
					Directory.CreateDirectory (appDataSitNGoWiardOpponentModelsFolder);
				}
				return appDataSitNGoWiardOpponentModelsFolder;
			}
		}

		public static string GraphicsFolder
		{
			get
			{
				// No existence check or creation here, nor in CardsFolder.
				return Path.Combine (AppicationFolder, "Graphics");
			}
		}

		public static string CardsFolder
		{
			get
			{
				return Path.Combine (GraphicsFolder, "Cards");
			}
		}

		public static string AppStateFolder
		{
			get
			{
				string appStateFolder = Path.Combine (
					AppDataSitNGoWizardFolder,
					"AppState");
				if (!Directory.Exists (appStateFolder)) {
					Directory.CreateDirectory (appStateFolder);
				}
				return appStateFolder;
			}
		}

		/// <summary>
		/// Gives the XML path for a named options set, e.g. Display gives
		/// ...\SitNGoWizard\Options\Display.xml; the Options folder is created if missing, the file
		/// is not.
		/// </summary>
		public static string GetOptionsFilePath (
			string optionsName)
		{
			string optionsFolder = Path.Combine (
				AppDataSitNGoWizardFolder,
				"Options"
			);
			if (!Directory.Exists (optionsFolder)) {
				Directory.CreateDirectory (optionsFolder);
			}

			string optionsFilePath = Path.Combine (
				optionsFolder,
				optionsName + ".xml"
			);
			return optionsFilePath;
		}

		public static string SampleHandHistoriesFolder
		{
			get
			{
				// Unlike the other folders under the executable's folder, this one is created when
				// missing.
				string sampleHandHistoriesFolder = Path.Combine (
					AppicationFolder,
					"Sample Hand Histories");
				if (!Directory.Exists (sampleHandHistoriesFolder)) {
					Directory.CreateDirectory (sampleHandHistoriesFolder);
				}
				return sampleHandHistoriesFolder;
			}
		}

		public static string NewGameHandHistoryDataFolder
		{
			get
			{
				string newGameHandHistoryDataFolder = Path.Combine (AppDataSitNGoWizardFolder, "NewGameHandHistory");
				if (!Directory.Exists (newGameHandHistoryDataFolder)) {
					Directory.CreateDirectory (newGameHandHistoryDataFolder);
				}
				return newGameHandHistoryDataFolder;
			}
		}

		public static string HandHistoryEditorDataFolder
		{
			get
			{
				string handHistoryEditorDataFolder = Path.Combine (AppDataSitNGoWizardFolder, "HandHistoryEditor");
				if (!Directory.Exists (handHistoryEditorDataFolder)) {
					Directory.CreateDirectory (handHistoryEditorDataFolder);
				}
				return handHistoryEditorDataFolder;
			}
		}

		public static string QuizHandHistoryDataFolder
		{
			get
			{
				string quizHandHistoryDataFolder = Path.Combine (AppDataSitNGoWizardFolder, "QuizHandHistory");
				if (!Directory.Exists (quizHandHistoryDataFolder)) {
					Directory.CreateDirectory (quizHandHistoryDataFolder);
				}
				return quizHandHistoryDataFolder;
			}
		}

		/// <summary>
		/// Gets the currently executing assembly's folder.
		/// </summary>
		public static string AppicationFolder
		{
			get
			{
				string commandLine = System.Environment.CommandLine;
				int pos = -1;
				string folder = string.Empty;

				// The value is expected in double quotes: the +1 skips the opening quote and the
				// next quote ends it, so /application-base-directory:"C:\App" yields C:\App.
				if (-1 < (pos = commandLine.ToLower().IndexOf (ApplicationBaseDirectoryOption)))
				{
					commandLine = commandLine.Substring (pos + ApplicationBaseDirectoryOption.Length + 1);
					pos = commandLine.IndexOf ('"');
					folder = commandLine.Substring (0, pos);
				}
				else
				{
					// Without the option, only the program path is kept and every quote is stripped
					// so it can be read as a path: "C:\Tools\App.exe" gives C:\Tools.
					commandLine = System.Environment.GetCommandLineArgs ()[0];
					while (-1 < (pos = commandLine.IndexOf ('"')))
					{
						commandLine = commandLine.Remove (pos, 1);
					}
					folder = Path.GetDirectoryName (commandLine);
				}

				// An empty directory, as when the program is started by bare file name, becomes
				// the relative ./; a leading quote left over is dropped.
				if (0 == folder.Length)
				{
					folder = @"./";
				}
				else if ('"' == folder[0])
				{
					folder = folder.Substring (1);
				}

				// Adds a backslash unless / or \ is already last: C:\App becomes C:\App\, while ./
				// stays as it is.
				if ('/' != folder[folder.Length - 1] && '\\' != folder[folder.Length - 1])
				{
					folder += "\\";
				}

				return folder;
			}
		}

		public static string HM2DesktopFolder
		{
			// Path.Combine leaves the ..\..\ segments unresolved, so they are appended literally
			// and point two levels above the application folder.
			get { return Path.Combine (AppicationFolder, @"..\..\"); }
		}

		public static string OpponentModelingFolder
		{
			get { return Path.Combine (AppicationFolder, @"Opponent Modeling\"); }
		}

		public static string ProgramFilesX86Folder
		{
			get { return System.Environment.GetFolderPath (System.Environment.SpecialFolder.ProgramFilesX86); }
		}

		public static string SitNGoWizardR1ProjectFolder
		{
			get
			{
				// Climbs three more levels from HM2DesktopFolder, five above the application
				// folder, then into SitNGoWizardR1.
				return Path.Combine (HM2DesktopFolder, @"..\..\..\SitNGoWizardR1\");
			}
		}

		public static string HandHistoriesFolder
		{
			get
			{
				// Gives <provider folder>\SitNGoWizard\HandHistories; the Tournaments and Release2
				// getters below go through this one, so it is created first.
				string handHistoriesFolder = Path.Combine (
					SWSettingsManager.Instance.FolderProvider.HoldemManagerATPFolder,
					Path.Combine ("SitNGoWizard", "HandHistories")
			);

				if (!Directory.Exists (handHistoriesFolder)) {
					Directory.CreateDirectory (handHistoriesFolder);
				}

				return handHistoriesFolder;
			}
		}

		public static string HandHistoriesTournamentsFolder
		{
			get
			{
				string handHistoriesTournamentsFolder = Path.Combine (
					HandHistoriesFolder,
					@"Tournaments\"
				);

				if (!Directory.Exists (handHistoriesTournamentsFolder)) {
					Directory.CreateDirectory (handHistoriesTournamentsFolder);
				}

				return handHistoriesTournamentsFolder;
			}
		}

		public static string HandHistoriesRelease2Folder
		{
			get
			{
				string handHistoriesRelease2Folder = Path.Combine (
					HandHistoriesFolder,
					@"Release2\"
				);

				if (!Directory.Exists (handHistoriesRelease2Folder)) {
					Directory.CreateDirectory (handHistoriesRelease2Folder);
				}

				return handHistoriesRelease2Folder;
			}
		}

		public static string TestsSitNGoWizardFolder
		{
			get
			{
				string tmp = Path.Combine (
					SWSettingsManager.Instance.FolderProvider.HoldemManagerATPFolder,
					@"SitNGoWizard\"
				);

				if (!Directory.Exists (tmp)) {
					Directory.CreateDirectory (tmp);
				}

				return tmp;
			}
		}

		public static string TestsTempFolder
		{
			get
			{
				// Throws a plain Exception before any path is built when the provider folder is
				// null or empty; TestsDatabaseFolder goes through this getter and fails the same
				// way.
				if (String.IsNullOrEmpty(SWSettingsManager.Instance.FolderProvider.HoldemManagerATPFolder)) {
					throw new Exception("HoldemManagerATPFolder not found.");
				}

				string t = Path.Combine (
					SWSettingsManager.Instance.FolderProvider.HoldemManagerATPFolder,
					@"Temp\"
				);

				if (!Directory.Exists (t)) {
					Directory.CreateDirectory (t);
				}

				return t;
			}
		}

		public static string TestsDatabaseFolder
		{
			get
			{
				string tmp = Path.Combine (
					TestsTempFolder,
					@"Database\"
				);

				if (!Directory.Exists (tmp)) {
					Directory.CreateDirectory (tmp);
				}

				return tmp;
			}
		}
	}
}
