/*
 * A collection of static helpers. They hold a fixed set of game names to skip, look up enum values
 * by name and enum text by Description attribute, and write entries to a Windows event log. They
 * also truncate strings and map between ActionType flags and action words in both directions.
 * ToActionType parses a verb into a flag value, and ToString turns a flag value back into a
 * third-person verb.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Diagnostics;

using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Utilities
{
	public class MiscUtil
	{
		/// <summary>
		/// Serves as a set of game names; every value is true.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> _atpGamesNamesToIgnore =
			new System.Collections.Generic.Dictionary<string, bool>()
			{
{ "1094979430", true },
{ "394981182", true },
{ "1480-000005", true },
{ "1480-000009", true },
{ "1713-000018", true },
{ "1713-000045", true },
{ "2437156174", true },
{ "2437157033", true },
{ "2437186245", true },
{ "2437168300", true },
{ "2437169711", true },
{ "44674606", true },
{ "44675952", true },
{ "44823345", true },
{ "208203103", true },
{ "484290721", true },
{ "959180240", true },
{ "3864050426", true },
{ "5896310285", true },
{ "3863318669", true },
{ "1206166147", true },
{ "1206153048", true },
{ "1207971032", true },
{ "167151966", true },
{ "173122644", true },
{ "211815383", true },
{ "219861299", true },
{ "222049541", true },
{ "228895542", true },
{ "231036641", true },
{ "918664640", true },
{ "204196384", true },
{ "208203157", true },
{ "5792256708", true },
{ "5404061002", true },
{ "5924447634", true },
{ "5415145266", true },
{ "5415146919", true },
{ "5417350593", true },
{ "5417352227", true },
{ "5792197563", true },
{ "6400034210", true },
{ "6400034989", true },
{ "43716199", true },
{ "12191721284", true },
{ "3670148279", true },
{ "18043808", true },
{ "3690794490", true },
{ "4054121541", true }
};
		/// <summary>
		/// Returns the shared static dictionary itself, so any change a caller makes is seen by
		/// every later reader.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, bool> ATPGamesToIgnore
		{
			get
			{
				return _atpGamesNamesToIgnore;
			}
		}


		/// <summary>
		/// Scans every value of the enum for one whose name matches exactly, case-sensitively. With
		/// no match it returns a boxed int 0, not a value of enumType.
		/// </summary>
		public static object GetEnumValueFromName( Type enumType, string name )
		{
			object value = 0;
			foreach ( object enumValue in Enum.GetValues( enumType ) )
			{
				if ( Enum.GetName( enumType, enumValue ) == name )
				{
					value = enumValue;
					break;
				}
			}
			return value;
		}

		public static string GetEnumDescription( Enum e )
		{
			// A combined flags value turns into a comma-separated list with no matching field, so
			// it falls back to ToString. A field without a DescriptionAttribute does the same.
			FieldInfo fieldInfo = e.GetType().GetField( e.ToString() );
			if ( fieldInfo == null ) return e.ToString();
			DescriptionAttribute[] attributes =
				(DescriptionAttribute[])fieldInfo.GetCustomAttributes( typeof(DescriptionAttribute), false );
			return attributes.Length > 0 ? attributes[0].Description : e.ToString();
		}

		const string LOG_NAME = "SitNGoWizard";
		const string SRC_NAME = "SitNGoWizard";
		/// <summary>
		/// Each call creates the event source if it is missing, then opens a log object, writes one
		/// entry with event id 1, and closes it.
		/// </summary>
		public static void LogEvent( string message, EventLogEntryType type )
		{
			if ( !EventLog.SourceExists( SRC_NAME ) )
			{
				EventLog.CreateEventSource( SRC_NAME, LOG_NAME );
			}

			EventLog log = new EventLog();
			log.Source = SRC_NAME;
			log.Log = LOG_NAME;
			log.WriteEntry( message, type, 1 );
			log.Close();
			log = null;
		}

		public static string TruncateString( string src, int length )
		{
			// A string no longer than length is returned unchanged. A longer one keeps length - 2
			// characters plus three dots, so "abcdefgh" with 5 gives "abc...".
			if ( src.Length <= length ) return src;
			return src.Substring( 0, length - 2 ) + "...";
		}

		public static ActionType ToActionType( string typeString )
		{
			// Matches the whole word, ignoring case; any word not listed yields None.
			if ( 0 == String.Compare( "fold", typeString, /*ignoreCase*/true ) ) return ActionType.Fold;
			if ( 0 == String.Compare( "check", typeString, /*ignoreCase*/true ) ) return ActionType.Check;
			if ( 0 == String.Compare( "call", typeString, /*ignoreCase*/true ) ) return ActionType.Call;
			if ( 0 == String.Compare( "bet", typeString, /*ignoreCase*/true ) ) return ActionType.Bet;
			if ( 0 == String.Compare( "raise", typeString, /*ignoreCase*/true ) ) return ActionType.Raise;
			if ( 0 == String.Compare( "raiseto", typeString, /*ignoreCase*/true ) ) return ActionType.RaiseTo;
			if ( 0 == String.Compare( "push", typeString, /*ignoreCase*/true ) ) return ActionType.Push;
			return ActionType.None;
		}

		public static string ToString( ActionType type )
		{
			string s = "";
			// Each test requires every bit of a specific value, so for combined inputs the order
			// decides. Ante is tested first and wins over any other bits, while a bare PlayerBet
			// matches no branch and returns an empty string.
			if ( ActionType.Ante == (ActionType.Ante & type) )
			{
				s = "antes";
			}
			else if ( ActionType.SmallBlind == (ActionType.SmallBlind & type) )
			{
				s = "posts";
			}
			else if ( ActionType.BigBlind == (ActionType.BigBlind & type) )
			{
				s = "posts";
			}
			else if ( ActionType.Fold == (ActionType.Fold & type) )
			{
				s = "folds";
			}
			else if ( ActionType.Check == (ActionType.Check & type) )
			{
				s = "checks";
			}
			else if ( ActionType.Call == (ActionType.Call & type) )
			{
				s = "calls";
			}
			else if ( ActionType.Bet == (ActionType.Bet & type) )
			{
				s = "bets";
			}
			else if ( ActionType.RaiseTo == (ActionType.RaiseTo & type) ||
								ActionType.Raise == (ActionType.Raise & type) )
			{
				s = "raises";
			}
			else if ( ActionType.Push == (ActionType.Push & type) )
			{
				s = "pushes";
			}
			else if ( ActionType.ReturnChips == (ActionType.ReturnChips & type) )
			{
				s = "returns";
			}
			else if ( ActionType.CollectChips == (ActionType.CollectChips & type) )
			{
				s = "collects";
			}
			return s;
		}
	}
}
