/*
 * Keeps per-player string tags in a static two-level map, keyed by database name and then player
 * id. The map is loaded once from PlayerTags.xml in the output folder and written back whole after
 * each add, update or delete. Every access takes a lock on PlayerTagsObject, and every public
 * method catches and logs its own exceptions instead of throwing. If the file exists but cannot be
 * read, changes stay in memory only for the rest of the process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using RennoRio.Business;

namespace DorbeRex.Business
	{
	[Serializable]
	public static class PlayerTags
		{
		private static object PlayerTagsObject = new Object();
		private static SerializableDictionary<String, SerializableDictionary<Int32,List<String>>> PlayerTagCollection;
		/// <summary>
		/// Built from GlobalController.OutputPath when the type is first initialised, before the
		/// static constructor body runs OnLoad.
		/// </summary>
		private static String PlayerTagsFilePath = GlobalController.OutputPath + @"\PlayerTags.xml";
		/// <summary>
		/// Set only by a failed load; while it is true, OnSave writes nothing.
		/// </summary>
		private static Boolean PlayerTagsLoadFailed = false;
		
		static PlayerTags()
			{
			lock ( PlayerTagsObject )
				{
				OnLoad();
				}
			}
		
		public static List<String> GetPlayerTags(RennoRio.Business.Player player)
			{
			try
				{
				lock ( PlayerTagsObject )
					{
					if ( PlayerTagCollection.ContainsKey(player.Database.Name) && PlayerTagCollection[player.Database.Name].ContainsKey(player.Id))
						{
						// The stored list itself is returned, not a copy, so changes a caller
						// makes to it happen outside the lock and reach the file only with the
						// next save.
						return PlayerTagCollection[player.Database.Name][player.Id];
						}
					else
						{
						return new List<String>();
						}
					}
				}
			catch ( Exception exp )
				{
				Logger.WriteError("GetPlayerTags " + exp.Message);
				return new List<String>();
				}
			}
		
		public static void DeletePlayerTag(RennoRio.Business.Player player, Int32 index)
			{
			try
				{
				lock ( PlayerTagsObject )
					{
					if ( !PlayerTagCollection.ContainsKey(player.Database.Name) )
						{
						return;
						}
					
					if ( !PlayerTagCollection[player.Database.Name].ContainsKey(player.Id) )
						{
						return;
						}
					
					// Indexes at or past the end return quietly, for example index 3 on three
					// tags; a negative index makes RemoveAt throw, which the catch logs.
					if ( PlayerTagCollection[player.Database.Name][player.Id].Count <= index )
						{
						return;
						}
					
					PlayerTagCollection[player.Database.Name][player.Id].RemoveAt(index);
					OnSave();
					}
				}
			catch ( Exception exp )
				{
				Logger.WriteError("DeletePlayerTag " + exp.Message);
				}
			}
		public static void UpdatePlayerTag(RennoRio.Business.Player player, Int32 index, String newIdentifier)
			{
			try
				{
				lock ( PlayerTagsObject )
					{
					if ( !PlayerTagCollection.ContainsKey(player.Database.Name) )
						{
						return;
						}
					
					if ( !PlayerTagCollection[player.Database.Name].ContainsKey(player.Id) )
						{
						return;
						}
					
					// Same bounds rule as DeletePlayerTag: a negative index throws on assignment
					// and is logged.
					if ( PlayerTagCollection[player.Database.Name][player.Id].Count <= index )
						{
						return;
						}
					
					PlayerTagCollection[player.Database.Name][player.Id][index] = newIdentifier;
					OnSave();
					}
				}
			catch ( Exception exp )
				{
				Logger.WriteError("UpdatePlayerTag " + exp.Message);
				}
			}
		
		public static void AddPlayerTag(RennoRio.Business.Player player, String identifier)
			{
			try
				{
				lock ( PlayerTagsObject )
					{
					// Missing database and player entries are created on demand, so the first tag
					// for a player builds both levels; duplicate identifiers are allowed.
					if ( !PlayerTagCollection.ContainsKey(player.Database.Name) )
						{
						PlayerTagCollection.Add(player.Database.Name, new SerializableDictionary<int,List<string>>());
						}
					
					if ( !PlayerTagCollection[player.Database.Name].ContainsKey(player.Id) )
						{
						PlayerTagCollection[player.Database.Name].Add(player.Id, new List<string>());
						}
					
					PlayerTagCollection[player.Database.Name][player.Id].Add(identifier);
					OnSave();
					}
				}
			catch ( Exception exp )
				{
				Logger.WriteError("AddPlayerTag " + exp.Message);
				}
			}
		
		static private void OnLoad()
			{
			try
				{
				// A missing file is not an error: an empty map is created and saved at once, so
				// the file exists from then on.
				if ( !File.Exists(PlayerTagsFilePath) )
					{
					PlayerTagCollection = new SerializableDictionary<String, SerializableDictionary<Int32,List<String>>>();
					OnSave();
					return;
					}
				using ( TextReader tr = new StreamReader(PlayerTagsFilePath) )
					{
					XmlSerializer deserializer = new XmlSerializer(typeof(SerializableDictionary<String, SerializableDictionary<Int32,List<String>>>));
					PlayerTagCollection = (SerializableDictionary<String, SerializableDictionary<Int32,List<String>>>)deserializer.Deserialize(tr);
					}
				}
			catch ( Exception e )
				{
				// On the first load the map is still null here, so an empty one is made and later
				// calls can index it.
				if ( PlayerTagCollection == null )
					{
					PlayerTagCollection = new SerializableDictionary<String, SerializableDictionary<Int32,List<String>>>();
					}
				// The existing file could not be read, so it is kept rather than overwritten.
				PlayerTagsLoadFailed = true;
				Logger.WriteError("PlayerTags OnLoad " + e.Message);
				}
			}
		
		static private void OnSave()
			{
			try
				{
				if ( PlayerTagsLoadFailed )
					{
					Logger.WriteError("PlayerTags OnSave skipped, existing file could not be loaded");
					return;
					}
				// StreamWriter replaces the file's contents, so every save writes the full map,
				// not just the change.
				XmlSerializer serializer = new XmlSerializer(typeof(SerializableDictionary<String, SerializableDictionary<Int32,List<String>>>));
				TextWriter writer = new StreamWriter(PlayerTagsFilePath);
				serializer.Serialize(writer, PlayerTagCollection);
				writer.Close();
				}
			catch ( Exception exp )
				{
				Logger.WriteError("PlayerTags OnSave " + exp.Message);
				}
			}
		}
	}
