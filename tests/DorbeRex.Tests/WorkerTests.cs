using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using DorbeRex.Business;
using DorbeRex.Business.ColorCoding;
using DorbeRex.Business.Synchronization;
using RennoRio.Business;
using RennoRio.Business.Database;
using Xunit;

namespace DorbeRex.Tests
{
    public class WorkerTests
    {
        // The model with the raiser's note taken from the hand.
        static CaddyModel Noted()
        {
            var model = Fixture.Model();
            model.SaveDefinition(Fixture.Raiser("Raiser"), "Raiser", true);
            var taker = model.GetTaskNoteTaker(model.ActiveNoteDefinitions);
            taker.Start();
            Fixture.Wait(() => taker.PercentComplete == 100);
            return model;
        }

        [Fact]
        public void RemoverGroupApplierAndPlayerLoaderWorkOnTheStoredNotes()
        {
            var model = Noted();
            var db = model.Databases[0];
            model.SaveDefinition(Fixture.Raiser("Opener"), "Opener", true);
            db.ExecuteNonQuery("update PlayerDefinitions set Instances = 3");
            db.ExecuteNonQuery("insert into PlayerDefinitions (ReferenceID, PlayerID, PlayerName, Instances) values (@p0, 1, 'Hero', 1)", model.ActiveNoteDefinitions[1].DatabaseID);
            Assert.Equal(true, Fixture.Run(new GroupApplier(model.Databases, true, false, false, true)));
            Assert.Equal("Opener" + Environment.NewLine + "Raiser x3", db.GetPlayerNoteBlob(1));
            Assert.Equal("red", db.ExecuteScalar("select specialchar from player_notes where player_id = 1"));
            Assert.Equal(true, Fixture.Run(new NoteRemover(model, model.Databases, model.ActiveNoteDefinitions[0], false, false, false)));
            Assert.Equal("Opener", db.GetPlayerNoteBlob(1));
            Assert.Equal(true, Fixture.Run(new BulkPlayerLoader(model)));
            var hero = model.PlayerLibrary.GetPlayer(1, db);
            Assert.Equal("Opener", hero.DbNotes.Single().Name);
        }

        // A definition in state New: the pending-tasks panel queues Create, then Import (pnlPendingTasks.Initialize), and the task
        // processor runs Create as NoteRemover and Import as the task note taker (pnlTaskProcessor.StartProcessing); replayed
        // here because both panels are WPF.
        [Fact]
        public void NewDefinitionsPanelTasksLeaveItsNotes()
        {
            var model = Fixture.Model();
            var rd = Fixture.Raiser("Raiser");
            model.SaveDefinition(rd, "Raiser", true);
            Assert.Equal(ReadDescriptionStates.New, rd.State);
            Assert.Equal(true, Fixture.Run(new NoteRemover(model, model.Databases, rd, model.Settings.HighlightNotes, model.Settings.IsShowPercentage, model.Settings.AddSpaceBetweenGroups)));
            var taker = model.GetTaskNoteTaker(new ObservableCollection<ReadDescription> { rd });
            taker.Start();
            Fixture.Wait(() => taker.PercentComplete == 100);
            Assert.Equal("Raiser (100%)", model.Databases[0].GetPlayerNoteBlob(1));
        }

        [Fact]
        public void SafePointHoldsTheNotes()
        {
            var model = Noted();
            var archiver = new NoteArchiver(model.Databases) { Folder = Path.Combine(model.OutputPath, "Export") };
            Assert.Equal(true, Fixture.Run(archiver));
            var saved = ExportedData.Load(archiver.FileName).Databases.Single();
            Assert.StartsWith("Raiser", saved.ExportedNotes.Single().Text);
            // Restored as frmRestoreFromSafePoint.RestoreDatabases does it.
            var db = model.Databases[0];
            db.TruncateNotes();
            foreach (var note in saved.ExportedNotes) db.InsertRawRecord(note.PlayerID, note.Text, note.NoteDate, note.SpecialChar);
            db.ProcessPendingInserts(false, false);
            Assert.Equal("Raiser (100%)", db.GetPlayerNoteBlob(1));
            Assert.Equal(true, Fixture.Run(new VacuumCleaner(model, false)));
        }

        [Fact]
        public void CoachingPackNeedsTheLicenceForBinaryDefinitions()
        {
            var model = Fixture.Model();
            var dir = Path.Combine(model.OutputPath, "pack");
            var plain = Fixture.Raiser("Plain");
            plain.SaveToFolder(dir);
            var licensed = Fixture.Raiser("Licensed");
            licensed.IsBinary = true;
            licensed.LicenseKeys.Add("KEY-1");
            licensed.SaveToFolder(dir);
            var importer = new CoachingPackImporter(model, dir, null);
            Assert.Equal(true, Fixture.Run(importer));
            Assert.Contains("Licensed.xml: not licensed", importer.Errors);
            Assert.Equal(new[] { "Plain" }, model.AllNoteDefinitions.Select(d => d.Name));
        }

        [Fact]
        public void ColorCodingIsRefusedWithoutTheLicenceAndCoderPicksByStats()
        {
            var model = Fixture.Model();
            model.Settings.StarsNotes = Path.Combine(model.OutputPath, "notes.xml");
            new PokerStarsNotes().SaveFile(model.Settings.StarsNotes, false);
            var loose = new ColorDefinition { Description = "Loose", VpipMin = 45, StarsColorIndex = 3 };
            model.ColorManager.Definitions.Add(loose);
            Assert.Contains("not authorized", ((Exception)Fixture.Run(new CreateStarsColors(model))).Message);
            var db = model.Databases[0];
            db.ExecuteNonQuery("insert into compiledplayerresults (player_id, size, gametypeid, istournament, hands, vpiphands, pfrhands, sthands) values (2, '6mx6m', 1, 0, 200, 100, 20, 200), (1, '6mx6m', 1, 0, 200, 40, 30, 200), (3, '6mx6m', 1, 0, 400, 240, 30, 400)");
            CacheManager.Clear();
            var found = new Dictionary<string, string>();
            var coder = new ColorCoder(new List<ColorDefinition> { loose }, DateTime.MinValue, DateTime.MaxValue, model.Databases, Sites.PokerStars, true, true, "", 0, null, null, 100, 350, 1, false, false);
            coder.playerProcessed += (s, e) => found[e.PlayerName] = e.ColorCode?.Description;
            coder.Run();
            Assert.Equal("Loose", found["Villain"]);
            Assert.Null(found["Hero"]);
            Assert.Null(found["Small"]);
        }

        [Fact]
        public void SynchronizerWritesTheNotesAfterTheMark()
        {
            var model = Noted();
            var file = Path.Combine(model.OutputPath, "notes.xml");
            var stars = new PokerStarsNotes();
            stars.znotes.Add(new PokerStarsNotes.note { player = "Hero", label = "1", update = "0", Note = "my own note" });
            stars.SaveFile(file, false);
            Assert.Equal(true, Fixture.Run(new NoteSynchronizer(Sites.PokerStars, model.Databases, file, false, true, true, false, false, true, true, false, false)));
            Assert.Equal("my own note" + Environment.NewLine + "®" + Environment.NewLine + "Raiser (100%)", PokerStarsNotes.LoadFile(file).znotes.Single().Note.Replace("\n", Environment.NewLine).Replace("\r\r", "\r"));
        }
    }
}
