/*
 * Builds HandRecord objects from PostgreSQL query results in two passes. LoadHands assembles one
 * SQL string from string-table fragments, the configured ExtraPath, the category, a join clause
 * chosen by isGameBreakdown and a start/end date range, then turns each row into a record through
 * FromReader. It passes the whole list to ApplyHandDetails, which runs one more query per record
 * on a second connection. That pass fills in derived fields: lookup matches, defaults, region,
 * locale, mode, weight and pieces cut out of the hash. Column names and SQL text all come from
 * Resources2.StringTable by numeric key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace App.StringTables
{    
	internal partial class HandRecord
	{
		/// <summary>
		/// Maps the current row of a reader to a new record, so the caller must already have called
		/// Read and still owns the reader. Columns read outside a try throw if they are absent,
		/// which makes them required. The four wrapped reads are optional and leave their field
		/// unset if the column lookup or conversion fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static HandRecord FromReader(Npgsql.NpgsqlDataReader reader)
		{
			HandRecord retVal = new HandRecord();

			retVal.SetName(reader[Resources2.StringTable.GetString(215392)].ToString());

			try
			{
				retVal.SetAlias(reader[Resources2.StringTable.GetString(215420)].ToString());
			}
			catch
			{ }
			try
			{
				retVal.SetAddress(reader[Resources2.StringTable.GetString(215442)].ToString());
			}
			catch
			{ }
			try
			{
				retVal.SetStatus(reader[Resources2.StringTable.GetString(215466)].ToString());
			}
			catch
			{ }
			// This block and the earlier one both write Address, so when both columns exist the
			// value from this second column is the one kept.
			try
			{
				retVal.SetAddress(reader[Resources2.StringTable.GetString(215490)].ToString());
			}
			catch
			{ }

			retVal.SetSymbol(reader[Resources2.StringTable.GetString(215514)].ToString());
			retVal.SetNotes(reader[Resources2.StringTable.GetString(215570)].ToString());
			retVal.SetTooltip(reader[Resources2.StringTable.GetString(215604)].ToString());
			retVal.SetLabel(reader[Resources2.StringTable.GetString(215634)].ToString());
			retVal.SetFooter(reader[Resources2.StringTable.GetString(215676)].ToString());
			retVal.SetHeader(reader[Resources2.StringTable.GetString(215698)].ToString());

			retVal.SetPrefix(reader[Resources2.StringTable.GetString(215726)].ToString());
			retVal.SetSuffix(reader[Resources2.StringTable.GetString(215754)].ToString());
			retVal.SetSummary(reader[Resources2.StringTable.GetString(215782)].ToString());
			retVal.SetDescription(reader[Resources2.StringTable.GetString(215810)].ToString());
			retVal.SetCategory(reader[Resources2.StringTable.GetString(215838)].ToString());
			retVal.SetGroup(reader[Resources2.StringTable.GetString(215866)].ToString());
			retVal.SetTag(reader[Resources2.StringTable.GetString(215894)].ToString());

			retVal.SetCode(reader[Resources2.StringTable.GetString(215920)].ToString());
			retVal.SetColor(reader[Resources2.StringTable.GetString(215948)].ToString());

			retVal.SetFormat(reader[Resources2.StringTable.GetString(215998)].ToString());
			retVal.SetPattern(reader[Resources2.StringTable.GetString(216048)].ToString());

			retVal.SetKind(reader[Resources2.StringTable.GetString(216100)].ToString());

			retVal.SetOrigin(reader[Resources2.StringTable.GetString(216128)].ToString());
			retVal.SetScope(reader[Resources2.StringTable.GetString(216148)].ToString());

			retVal.SetChannel(reader[Resources2.StringTable.GetString(216182)].ToString());
			retVal.SetVersion(reader[Resources2.StringTable.GetString(216218)].ToString());

			retVal.SetBuild(reader[Resources2.StringTable.GetString(216234)].ToString());
			retVal.SetRevision(reader[Resources2.StringTable.GetString(216252)].ToString());

			retVal.SetSignature(reader[Resources2.StringTable.GetString(216282)].ToString());

			retVal.SetHash(reader[Resources2.StringTable.GetString(216304)].ToString());

			// Hash must already be set above. IsActive becomes true when the hash text before the
			// first separator equals Address, ignoring case. If the separator is absent, IndexOf
			// gives -1 and Substring throws; a null Address also throws. In either case the catch
			// leaves IsActive at its default.
			try
			{
				retVal.SetIsActive(retVal.GetHash().Substring(0, retVal.GetHash().IndexOf(Resources2.StringTable.GetString(216342))).ToLower().Equals(retVal.GetAddress().ToLower()));
			}
			catch
			{ }

			return retVal;
		}

		/// <summary>
		/// Returns every row the query yields, with details applied. Its connection is disconnected
		/// before ApplyHandDetails opens its own DatabaseAccess.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.Collections.Generic.List<HandRecord> LoadHands(string category, bool isGameBreakdown, DateTime start, DateTime end)
		{
			Data.DatabaseAccess hoem = new Data.DatabaseAccess();

			// Start and end go through string.Format, so the date text depends on those format
			// fragments and, unless they fix a format, on the current culture.
			string dateConstraint = 
				Resources2.StringTable.GetString(216348) 
				+ string.Format(Resources2.StringTable.GetString(216438), start) 
				+ Resources2.StringTable.GetString(216488) 
				+ string.Format(Resources2.StringTable.GetString(216582), end)
				+ Resources2.StringTable.GetString(216632)
			, joinConstraintLimit = isGameBreakdown ? Resources2.StringTable.GetString(216976) : Resources2.StringTable.GetString(216880);         

			// ExtraPath appears twice, once as is and once lowercased with one substring replaced.
			// The trial clause carrying BuildNumber is added only in trial mode with the overlay
			// hidden; otherwise an empty string is added.
			string queryStringLimit = Resources2.StringTable.GetString(219332)
				+ RuntimeSettings.AppSettings.ExtraPath
				+ Resources2.StringTable.GetString(221204)
				+ RuntimeSettings.AppSettings.ExtraPath.ToLower().Replace(Resources2.StringTable.GetString(221218),Resources2.StringTable.GetString(221228))
				+ Resources2.StringTable.GetString(221240)
				+ category + Resources2.StringTable.GetString(221286)
				+ (RuntimeSettings.AppSettings.IsTrialMode && !RuntimeSettings.AppSettings.IsOverlayVisible ? Resources2.StringTable.GetString(221486) + PokerStatsReport.PlayerStatsRow.BuildNumber : "")
			   + Resources2.StringTable.GetString(221522) 
				+ joinConstraintLimit
				+ Resources2.StringTable.GetString(221530)
				+ dateConstraint
				+ Resources2.StringTable.GetString(221536);
                
			// Every occurrence of this fragment is removed from the finished query before it runs.
			queryStringLimit = queryStringLimit.Replace(Resources2.StringTable.GetString(221598), "");
			List<HandRecord> retVal = new List<HandRecord>();

			Npgsql.NpgsqlDataReader reader = hoem.QueryReader(queryStringLimit);
			while( reader.Read() )
			{
				retVal.Add(FromReader(reader));
			}
			reader.Close();
			hoem.Disconnect();

			// Records are changed in place, so the list returned below holds the detailed
			// versions.
			ApplyHandDetails(retVal);

			return retVal;
		}

		/// <summary>
		/// For each record, runs a query keyed on six of its fields and copies matching rows back
		/// into it, then recomputes derived fields once per returned row. A record whose query
		/// returns no rows gets no derived fields at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ApplyHandDetails(List<HandRecord> allHands)
		{
			Data.DatabaseAccess hoem = new Data.DatabaseAccess();
			Npgsql.NpgsqlDataReader reader = null;
			foreach(HandRecord hand in allHands)
			{
				string queryString = Resources2.StringTable.GetString(221612) + hand.GetColor()
					+ Resources2.StringTable.GetString(221716) + hand.GetScope()
					+ Resources2.StringTable.GetString(221722) + hand.GetChannel()
					+ Resources2.StringTable.GetString(221728) + hand.GetPosition()
					+ Resources2.StringTable.GetString(221734) + hand.GetPattern()
					+ Resources2.StringTable.GetString(221740) + hand.GetFormat()
					+ Resources2.StringTable.GetString(221746);

				// QueryReader is called repeatedly on one DatabaseAccess, so the previous record's
				// reader is closed first; for the first record it is still null.
				if( reader != null )
					reader.Close();
				reader = hoem.QueryReader(queryString);
				while( reader.Read() )
				{
					string str = reader[Resources2.StringTable.GetString(221752)].ToString()
						,pat = reader[Resources2.StringTable.GetString(221780)].ToString();
					// Each row's pat is compared against these values. A pat equal to several of
					// them sets several fields from the same str.
					string[] patterns = {hand.GetColor(), hand.GetScope(), hand.GetChannel(), hand.GetPosition(), hand.GetPattern(), hand.GetFormat()};
					if(pat.Equals(patterns[0]))
					{	
						hand.SetTarget(str);
					}
					if(pat.Equals(patterns[2]))
					{	
						hand.SetLocale(str);
					}
					if(pat.Equals(patterns[3]))
					{	
						hand.SetSource(str);
					}
					if(pat.Equals(patterns[4]))
					{	
						hand.SetKey(str);
					}
					if(pat.Equals(patterns[5]))
					{	
						hand.SetReference(str);
					}
					// Defaults are checked on every row after the matches, so a default set on an
					// early row is overwritten if a later row's pat matches Color. Each default
					// applies only while Description, Code or Tag differs from the compared value.
					if( (hand.GetTarget() == null || hand.GetTarget().Trim().Equals( "" )) && !hand.GetDescription().Trim().Equals(Resources2.StringTable.GetString(221810)))
					{	
						hand.SetTarget(Resources2.StringTable.GetString(221816));
					}
					if( (hand.GetKey() == null || hand.GetKey().Trim().Equals( "" )) && !hand.GetCode().Trim().Equals(Resources2.StringTable.GetString(221828)))
					{					
						hand.SetKey(Resources2.StringTable.GetString(221834));
					}
					if( (hand.GetReference() == null || hand.GetReference().Trim().Equals( "" )) && !hand.GetTag().Trim().Equals(Resources2.StringTable.GetString(221846)) )
					{					
						hand.SetReference(Resources2.StringTable.GetString(221852));
					}
					
					// Region, Locale and Mode come from fixed lookups on Scope, Channel and Build;
					// an unmatched value leaves the field as it was. A matching Channel overwrites
					// any Locale set by the pattern match above.
					string scope = hand.GetScope();
					if( scope == Resources2.StringTable.GetString(221864) )
						hand.SetRegion(Resources2.StringTable.GetString(221900));
					else if( scope == Resources2.StringTable.GetString(221870) )
						hand.SetRegion(Resources2.StringTable.GetString(221908));
					else if( scope == Resources2.StringTable.GetString(221876) )
						hand.SetRegion(Resources2.StringTable.GetString(221918));
					else if( scope == Resources2.StringTable.GetString(221882) )
						hand.SetRegion(Resources2.StringTable.GetString(221926));
					else if( scope == Resources2.StringTable.GetString(221888) )
						hand.SetRegion(Resources2.StringTable.GetString(221934));
					else if( scope == Resources2.StringTable.GetString(221894) )
						hand.SetRegion(Resources2.StringTable.GetString(221944));

					string channel = hand.GetChannel();
					if( channel == Resources2.StringTable.GetString(221952) )
						hand.SetLocale(Resources2.StringTable.GetString(221988));
					else if( channel == Resources2.StringTable.GetString(221958) )
						hand.SetLocale(Resources2.StringTable.GetString(222008));
					else if( channel == Resources2.StringTable.GetString(221964) )
						hand.SetLocale(Resources2.StringTable.GetString(222028));
					else if( channel == Resources2.StringTable.GetString(221970) )
						hand.SetLocale(Resources2.StringTable.GetString(222054));
					else if( channel == Resources2.StringTable.GetString(221976) )
						hand.SetLocale(Resources2.StringTable.GetString(222074));
					else if( channel == Resources2.StringTable.GetString(221982) )
						hand.SetLocale(Resources2.StringTable.GetString(222114));

					string build = hand.GetBuild();
					if( build == Resources2.StringTable.GetString(222140) )
						hand.SetMode(Resources2.StringTable.GetString(222166));
					else if( build == Resources2.StringTable.GetString(222152) )
						hand.SetMode(Resources2.StringTable.GetString(222176));
					
					// Weight is set only when both Revision and Kind parse as doubles, e.g.
					// Revision 250 and Kind 50 give (250 - 50) / 100 = 2.0.
					double rake, kind;
					if( double.TryParse(hand.GetRevision(), out rake) && double.TryParse(hand.GetKind(), out kind) )
					{
						hand.SetWeight( (rake - kind ) / 100.0);
					}
					// Hash is walked left to right. Parsing begins four characters after the start
					// marker's index, and Marker, Token and Stamp are each the text up to the next
					// delimiter, with three characters skipped after each. If the start marker is
					// missing, IndexOf returns -1, so parsing starts at index 3.
					try
					{
						string s = hand.GetHash();
						s = s.Substring(s.IndexOf(Resources2.StringTable.GetString(222188)) + 4);
						// A missing delimiter makes Substring throw. Fields already set keep their
						// values and later ones stay unset.
						try
						{
							hand.SetMarker(s.Substring(0, s.IndexOf(Resources2.StringTable.GetString(222200))));
							s = s.Substring(s.IndexOf(Resources2.StringTable.GetString(222210)) + 3);
							hand.SetToken(s.Substring(0, s.IndexOf(Resources2.StringTable.GetString(222220))));
							s = s.Substring(s.IndexOf(Resources2.StringTable.GetString(222230)) + 3);
							hand.SetStamp(s.Substring(0, s.IndexOf(Resources2.StringTable.GetString(222240))));
						}
						catch
						{ }
					}
					catch
					{ }
				} // while( reader.Read() )
			}
			// The reader is still null when allHands is empty, which is why the close sits inside
			// a try.
			try
			{
				reader.Close();
				hoem.Disconnect();
			}
			catch
			{ }
		}
	}    
}
