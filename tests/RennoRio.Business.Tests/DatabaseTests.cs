using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using Npgsql;
using RennoRio.Business.Database;
using Xunit;

namespace RennoRio.Business.Tests
{
    // A tracker database made from trackers.sql: one hand, two players and their statistics rows.
    public class DatabaseTests
    {
        const string Server = "127.0.0.1", Db = "rennorio_business_tests";

        static Hm2Postgre Create()
        {
            NpgsqlConnection.ClearAllPools();
            using (var c = new NpgsqlConnection($"Host={Server};Port=5432;Username=postgres;Password=postgres;Database=postgres"))
            {
                c.Open();
                new NpgsqlCommand($"drop database if exists {Db} with (force); create database {Db}", c).ExecuteNonQuery();
            }
            var db = new Hm2Postgre(Server, 5432, "postgres", "postgres", Db, false, false, false, false);
            db.ExecuteNonQuery(File.ReadAllText("trackers.sql") + "; insert into trackerinfo values ('HM2'); insert into player (name, site_id) values ('Hero', 2), ('Villain', 2)");
            db.ExecuteNonQuery("insert into handhistories (site_id, gamenumber, bigblind, handhistory) values (2, 1001, 1, @p0)", Hands.Stars);
            db.ExecuteNonQuery("insert into compiledplayerresults (player_id, size, gametypeid, istournament, hands, vpiphands, pfrhands, sthands, stat59) values (2, '6mx6m', 1, 0, 200, 100, 20, 200, 300), (1, 'Full', 1, 0, 200, 40, 30, 200, 100)");
            return db;
        }

        [Fact]
        public void ReadsHandsStatsAndWritesNotes()
        {
            var db = Create();
            var hand = db.GetHandByID(1);
            Assert.Equal(1001, hand.HandNumber);
            Assert.Equal(2, hand.PlayersByName["Villain"].Player.Id);
            var stats = db.GetPlayerStats(hand.PlayersByName["Villain"].Player).Single();
            Assert.Equal(50m, stats.Vpip);
            Assert.Equal(GameSizes.Short, stats.GameSize);
            Assert.Equal(GameSizes.Full, db.GetPlayerStats(hand.PlayersByName["Hero"].Player).Single().GameSize);
            Assert.Equal(new[] { "Hero", "Villain" }, db.GetAllPlayers(100).Select(p => p.Name));
            db.InsertRawRecord(2, "fish", hand.TimeStamp, "");
            db.ProcessPendingInserts(false, false);
            Assert.Equal("fish", db.GetPlayerNoteBlob(2));
            Assert.Equal(AbstractPostgre.HM2_DB, AbstractPostgre.GetAllDatabases(Server, 5432, "postgres", "postgres", out int n)[Db]);
        }

        // The calls frmImportHemNotes.ImportNotes makes for the entry "Villain~2~Calls flops~3~" of a notes file.
        [Fact]
        public void HemNotesImportStoresTheNoteOfTheEntrysPlayer()
        {
            Create();
            var db = new HemPostgre(Server, 5432, "postgres", "postgres", Db, false, false, false, false);
            db.TruncateNotes();
            int id = db.GetPlayerID("Villain", 1, new[] { AbstractPostgre.GetSiteFromHEM((HEMSites)2) });
            db.InsertRead("HEM Notes Import", id, "Calls flops", 3);
            Assert.Equal("Calls flops", db.GetPlayerNoteBlob(2));
        }

        [Fact]
        public void AliasCreatorAliasesThePlayersOfAColourDefinition()
        {
            var db = Create();
            GlobalController.Databases = new System.Collections.Generic.List<AbstractPostgre> { db };
            var done = new ManualResetEvent(false);
            var worker = new AliasCreator(new ColorDefinition { Description = "Loose", VpipMin = 45 }, "fish");
            worker.RunWorkerCompleted += (s, e) => done.Set();
            worker.RunWorkerAsync();
            Assert.True(done.WaitOne(30000));
            Assert.Equal(2, (int)db.ExecuteScalar("select player_id from player_aliases where alias = 'fish'"));
        }
    }
}
