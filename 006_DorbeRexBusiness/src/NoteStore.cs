using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using RennoRio.Business;
using RennoRio.Business.Database;

namespace DorbeRex.Business
{
    // The notes tables of DorbeRexNotes.sql: per definition and player the counts, and from them the player's note text.
    public static class NoteStore
    {
        static string schema;

        public static void EnsureSchema(AbstractPostgre db)
        {
            if (schema == null)
                using (var r = new StreamReader(typeof(NoteStore).Assembly.GetManifestResourceStream("DorbeRexNotes.sql"))) schema = r.ReadToEnd();
            db.ExecuteNonQuery(schema);
        }

        public static int GetReferenceID(AbstractPostgre db, ReadDescription d)
        {
            return Convert.ToInt32(db.ExecuteScalar("insert into NoteDefinitionIDs (DefinitionID, Name) values (@p0, @p1) on conflict (DefinitionID) do update set Name = excluded.Name returning ReferenceID", d.ID, d.Name));
        }

        public static int GetLastHandID(AbstractPostgre db, ReadDescription d)
        {
            return Convert.ToInt32(db.ExecuteScalar("select coalesce(max(LastHandID), 0) from NoteDefinitionIDs where DefinitionID = @p0", d.ID));
        }

        public static void SetLastHandID(AbstractPostgre db, ReadDescription d, int handID)
        {
            db.ExecuteNonQuery("update NoteDefinitionIDs set LastHandID = greatest(LastHandID, @p1) where DefinitionID = @p0", d.ID, handID);
        }

        public static void Reset(AbstractPostgre db)
        {
            db.ExecuteNonQuery("delete from PlayerDefinitions; update NoteDefinitionIDs set LastHandID = 0; delete from player_notes");
        }

        // Adds what the notes found to the stored counts.
        public static void Add(AbstractPostgre db, IEnumerable<NoteDetails> notes)
        {
            foreach (var n in notes)
                db.ExecuteNonQuery("insert into PlayerDefinitions (ReferenceID, PlayerID, PlayerName, Instances, Opportunities, HandsPlayed, NetBigBlinds, GuiltyHands) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7) on conflict (ReferenceID, PlayerID) do update set Instances = PlayerDefinitions.Instances + excluded.Instances, " +
                    "Opportunities = PlayerDefinitions.Opportunities + excluded.Opportunities, HandsPlayed = PlayerDefinitions.HandsPlayed + excluded.HandsPlayed, " +
                    "NetBigBlinds = PlayerDefinitions.NetBigBlinds + excluded.NetBigBlinds, GuiltyHands = PlayerDefinitions.GuiltyHands || excluded.GuiltyHands",
                    GetReferenceID(db, n.Definition), n.Player.Id, n.PlayerName, n.Instances, n.Opportunities, n.HandsPlayed, n.NetBigBlinds, string.Concat(n.GuiltyHands.Select(h => h + ",")));
        }

        // Drops the definition's counts; returns the players whose notes change.
        public static List<int> RemoveDefinition(AbstractPostgre db, ReadDescription d)
        {
            var players = db.GetTable("select d.PlayerID from PlayerDefinitions d join NoteDefinitionIDs i on i.ReferenceID = d.ReferenceID where i.DefinitionID = @p0", d.ID).Rows.Cast<DataRow>().Select(r => (int)r[0]).ToList();
            db.ExecuteNonQuery("delete from PlayerDefinitions where ReferenceID in (select ReferenceID from NoteDefinitionIDs where DefinitionID = @p0); update NoteDefinitionIDs set LastHandID = 0 where DefinitionID = @p0", d.ID);
            return players;
        }

        public static List<int> GetPlayers(AbstractPostgre db)
        {
            return db.GetTable("select distinct PlayerID from PlayerDefinitions order by PlayerID").Rows.Cast<DataRow>().Select(r => (int)r[0]).ToList();
        }

        // The stored notes of a player, one per definition that is still known.
        public static List<NoteDetails> GetNotes(AbstractPostgre db, int playerID, IEnumerable<ReadDescription> definitions)
        {
            var byID = definitions.GroupBy(d => d.ID).ToDictionary(g => g.Key, g => g.First());
            var rv = new List<NoteDetails>();
            foreach (DataRow r in db.GetTable("select i.DefinitionID, d.* from PlayerDefinitions d join NoteDefinitionIDs i on i.ReferenceID = d.ReferenceID where d.PlayerID = @p0", playerID).Rows)
                if (byID.TryGetValue((Guid)r["DefinitionID"], out var def))
                    rv.Add(new NoteDetails
                    {
                        Definition = def, PlayerName = (string)r["PlayerName"], Instances = (int)r["Instances"], Opportunities = (int)r["Opportunities"],
                        HandsPlayed = (int)r["HandsPlayed"], NetBigBlinds = (decimal)r["NetBigBlinds"], Prefix = def.Category,
                        GuiltyHands = ((string)r["GuiltyHands"]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList()
                    });
            return rv;
        }

        // The note text: the notes that meet their definitions' bounds, grouped by category (their Prefix) in the order of OrderedPrefixes.
        public static string Compose(IEnumerable<NoteDetails> notes, bool isShowPercentage, bool isAddSpaceBetweenGroups)
        {
            var groups = notes.Where(n => n.Instances > 0 && n.IsApplicable(""))
                .GroupBy(n => n.Definition.Category ?? "")
                .OrderBy(g => GlobalController.OrderedPrefixes.TryGetValue(g.Key, out int i) ? i : int.MaxValue).ThenBy(g => g.Key)
                .Select(g => string.Join(Environment.NewLine, g.OrderByDescending(n => n.Definition.NotePriority).ThenBy(n => n.Name).Select(n =>
                    GlobalController.NoteFormatter.GetFormattedOutput(n, n.Player).Substring(n.Prefix.Length) + (isShowPercentage && !n.Definition.IsShowOpportunities ? " (" + n.Success.ToString("0") + "%)" : ""))));
            return string.Join(Environment.NewLine + (isAddSpaceBetweenGroups ? Environment.NewLine : ""), groups);
        }

        // Writes the note texts of the players again from the stored counts.
        public static void WriteNotes(AbstractPostgre db, IEnumerable<int> players, IEnumerable<ReadDescription> definitions)
        {
            var defs = definitions.ToList();
            foreach (var id in players.Distinct())
                db.InsertRawRecord(id, Compose(GetNotes(db, id, defs), db.IsShowPercentage, db.IsAddSpaceBetweenGroups), DateTime.Now, db.IsHighlightNotes ? "red" : "");
            db.ProcessPendingInserts(false, db.IsLogging);
        }
    }
}
