/*
 * Writes text dumps for the hand history files in a folder named on the command line. It validates
 * the folder argument and lists the files. For each file, it writes every game in the loaded
 * tournaments whose file name matches into a .dump file in the logging folder.
 */
using System.IO;

using HoldemManager.Infrastructure;

using SitNGoWizard.Interfaces.Poker;

using SitNGoWizard.Collections;

namespace SitNGoWizard.Utilities
{
	public class TournamentDumper
	{
		public void Dump( string[] args )
		{
			// args[0] is skipped, so the folder must be the second argument; with fewer than two
			// arguments the method logs and returns.
			if ( 1 >= args.Length )
			{
				HoldemManager.Infrastructure.HMLogger.Instance.Log( "Hand history folder not specified." );
				return;
			}

			string historyFolderName = args[1];
			if ( !Directory.Exists( historyFolderName ) )
			{
				HoldemManager.Infrastructure.HMLogger.Instance.Log( "Hand history folder does not exist: " + historyFolderName );
				return;
			}

			string[] files = Directory.GetFiles( historyFolderName );
			if ( null == files || 0 == files.Length )
			{
				HoldemManager.Infrastructure.HMLogger.Instance.Log( "Hand history files not found: " + historyFolderName );
				return;
			}

			DumpFiles( files );
		}

		// Each file's games, as the host's tournaments hold them, go to <file>.dump in the logging folder.
		private void DumpFiles( string[] files )
		{
			foreach ( string file in files )
			{
				string dumpFile = Path.Combine( SitNGoWizard.Environment.Folders.AppDataSitNGoWizardLoggingFolder, Path.GetFileName( file ) + ".dump" );
				// A dump file is created for every input file even when no game matches. Games are
				// matched by full path, ignoring case.
				using ( StreamWriter dw = new StreamWriter( dumpFile ) )
					foreach ( ISWTournament tournament in SWSettingsManager.Instance.TournamentManager.Tournaments.Values )
						foreach ( IGame game in tournament.Games )
							if ( string.Equals( game.FileName, file, System.StringComparison.OrdinalIgnoreCase ) )
								( (SitNGoWizard.Poker.Games.AbstractGame)game ).Dump( dw );
			}
		}
	}
}
