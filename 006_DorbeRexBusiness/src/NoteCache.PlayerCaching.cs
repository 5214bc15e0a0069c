using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Data;
using RennoRio.Business;

namespace DorbeRex.Business
{
	/// <summary>
	/// This class is responsible for fetching notes from database, caching, combining colors, filtering note list based on current         
	/// Dorberex state, sorting the notes and finally caching result list.
	/// </summary>
	public partial class NoteCache
	{
		/// <summary>
		/// This method reads notes from database and fill the internal note cache so that immediate notes can be fetched from cache.
		/// it follows some steps
		/// 1- fetches note from database 
		/// 2- Applies color combining logic to determine which color is applicable to player
		/// 3- Once it has got notes list , it filters the list based on currently applicable setting and notes allowed to be shown to the user
		/// 4- it sorts the list and add it to the cache
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCachedPlayer(Player p, bool isForLiveTable)
		{

			//record time when this method started so that we shall have time to know how much this takes
			DateTime start = DateTime.Now;
			if (GlobalController.IsLogging || GlobalController.TargetLogPlayer == p.Name)
				Logger.WriteLog("Notes Caching for " + p.Name, false);

			try
			{

				// Only composite, color or tag notes are kept, and each must be a rule definition
				// or applicable with an empty argument.
				BlockingCollection<NoteDetails> dbNotes = p.DbNotes.Where(d => ((d.Definition.IsHasCompositeNoteRule) || (d.Definition.IsColor) || (d.Definition.IsTag)) && (d.Definition.IsRuleDefinition || d.IsApplicable(string.Empty))).ToBlockingCollection();
				HashSet<GameTypes> gameTypes = new HashSet<GameTypes>();
				HashSet<int> numberOfPlayers = new HashSet<int>();
				HashSet<TableTypes> tableTypes = new HashSet<TableTypes>();
				string hardCodedPState = null;
				int minimumPlayer;
				int maxPlayer;

				foreach (var d in dbNotes)
				{
					//here we are filling in empty room notes with all possible input combinations for caddy states
					//for each available notes from database we have insert one record to cached notes and it id 
					//number of player count multiplied by number of game state. but in case of data available
					//we shall override that note for it. 


					//first we need to iterate and cache all game types
					if (!gameTypes.Contains(d.GameType))
						gameTypes.Add(d.GameType);

					// Every player count in the note's range is collected, so a range of 2 to 4
					// adds 2, 3 and 4; if the minimum exceeds the maximum nothing is added.
					for (minimumPlayer = d.MinimumPlayerRange; minimumPlayer <= d.MaximumPlayerRange; minimumPlayer++)
						if (!numberOfPlayers.Contains(minimumPlayer))
							numberOfPlayers.Add(minimumPlayer);


					if (!tableTypes.Contains(d.TableType))
						tableTypes.Add(d.TableType);

					//check here if note use last hands count available 
					//note based + site based + global
					//this needs to be applied first before all combination and cachin happens
					
					//global setting..
					var useLastHandsCount = GlobalController.UseLastHandsCount;

					//sitewise setting
					if((d.Definition.UseLastHandsCount != 0) && (d.Definition.IsSaveHistory))
						useLastHandsCount = d.Definition.UseLastHandsCount;
					

					// History is trimmed here, before composite notes are built below, so
					// composites see only the recent hands.
					if ((useLastHandsCount > 0) && (d.Definition.IsSaveHistory))
						d.FilterForLastHands(useLastHandsCount);

				}


				// Composite notes are set for every collected combination of game type, player
				// count and table type, for example 2 game types, 3 counts and 1 table type give 6
				// calls.
				foreach (var gameType in gameTypes.ToArray())
					foreach (var numOfPlayer in numberOfPlayers.ToArray())
						foreach (var tableType in tableTypes.ToArray())

							ColorDefinition.SetCompositeNotes(p, dbNotes, caddyModel.ActiveNoteDefinitions.ToList(), "", ref hardCodedPState, "", null, false, gameType, numOfPlayer, tableType, null);


				var notes = new Dictionary<string, BlockingCollection<NoteDetails>>();
				var useRecords = dbNotes;

				// On live tables for these two sites only notes marked live-compliant are cached.
				if (isForLiveTable)
				{
					if (p.Site.In(Sites.IPokerCom, Sites.PartyPokerCom))
						useRecords = dbNotes.Where(d => d.IsLiveAmayaCompliant).ToBlockingCollection();
				}



				foreach (NoteDetails nd in useRecords)
				{
					minimumPlayer = nd.MinimumPlayerRange;
					maxPlayer = nd.MaximumPlayerRange;

					//we need to make separate group for each global state....
					//if details from database were applicable to one game type or more , than we need to create clone of existing details ..
					//as game type can have one state

					if (nd.Definition.IsLogDefinition)
						Logger.WriteLog("Number of player Range  (Definition ) " + nd.Definition.Name + " Min " + minimumPlayer + " & Max " + maxPlayer, true);


					// One cache entry is made per player count in the note's range, so one note
					// can appear under several keys.
					for (int i = minimumPlayer; i <= maxPlayer; i++)
					{
						// The request string is the cache key; game type maps to "NL" or "LIMIT"
						// and tournaments add "TOU".
						var r = new CacheRequest
						{
							IsAllowHoldem = GlobalController.IsHoldemAuthorizedEx,
							IsAllowOmaha = GlobalController.IsOmahaAuthorizedEx,
							IsCritical = isCritical,
							NumberOfPlayers = i,
							PlayerID = p.Id,
							PokerGameType = nd.GameType == GameTypes.NoLimit ? "NL" : "LIMIT",
							TourneyNumber = nd.TableType == TableTypes.Tournament ? "TOU" : "",
							AverageStackSize = 0,
							IsForLiveTable = isForLiveTable
						};



						if (!notes.ContainsKey(r.ToString()))
							notes.Add(r.ToString(), new BlockingCollection<NoteDetails>());


						// Notes are matched by the definition's string form, so two details with
						// equal definition text are merged even if they are different objects.
						var existingNote = notes[r.ToString()].FirstOrDefault(d => d.Definition.ToString() == nd.Definition.ToString());

						// A duplicate is taken out and replaced by the combined note, so each key
						// never holds two notes for the same definition.
						if (existingNote != null)
						{
							notes[r.ToString()].Remove(existingNote);
							NoteDetails combined = existingNote.Combine(nd);
							notes[r.ToString()].Add(combined);
						}
						else
							notes[r.ToString()].Add(nd);


						if (nd.Definition.IsLogDefinition || GlobalController.IsLogging)
							Logger.WriteLog("Logging for NoteCache (Class -Note Cache ) Player is " + p.Name + r.ToString() + " NoteDEtails are " + nd.ToString(), true);
					}
				}

				//do not override entire cache..just update existing one ..
				lock (cacheLock)
				{
					// Only the keys built in this call are touched; entries for other keys stay in
					// the cache.
					foreach (var v in notes)
					{
						// Existing keys are replaced and new keys are added with a list sorted by
						// the priority setting.
						if (CachedPlayersEx.ContainsKey(v.Key))
							CachedPlayersEx[v.Key] = GetSortedNotes(v.Value, caddyModel.Settings.PriorityList.ToString<string>()).ToBlockingCollection();
						else
							CachedPlayersEx.TryAdd(v.Key, GetSortedNotes(v.Value, caddyModel.Settings.PriorityList.ToString<string>()).ToBlockingCollection());
					}
				}


				TimeSpan timeElapsed = DateTime.Now - start;
				Logger.WriteLog("Notes Loaded successfully for " + p.Name + " Number of Milliseconds " + timeElapsed.TotalMilliseconds + " ms", false);


				// Listeners are told the player is loaded only after the cache update; on an
				// exception no event is raised.
				if (playerLoadedHandler != null) playerLoadedHandler(this, new PlayerLoadedEventArgs { PlayerID = p.Id });


			}
			catch (Exception e)
			{
				// Failures are logged and swallowed, so the caller is not told that loading
				// failed.
				Logger.WriteError("Notes Not Loaded for " + p.Name + " Exception " + e.Message);
				Logger.WriteLog("Notes Not Loaded for " + p.Name + " Exception " + e.Message, true);
			}
		}
	}
}
