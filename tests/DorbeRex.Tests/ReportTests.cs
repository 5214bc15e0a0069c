using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using DorbeRex.Business;
using DorbeRex.Business.Popups;
using RennoRio.Business;
using Xunit;

namespace DorbeRex.Tests
{
    public class ReportTests
    {
        [Fact]
        public void SeekAndAnalysisFindTheRaiser()
        {
            var model = Fixture.Model();
            var rd = Fixture.Raiser("Raiser");
            model.SaveDefinition(rd, "Raiser", true);
            var found = new List<string>();
            var seek = model.GetSeekProcessor(new ObservableCollection<ReadDescription> { rd });
            seek.notesFound += (s, e) => found.AddRange(e.Notes.Select(n => n.PlayerName));
            seek.Start();
            Fixture.Wait(() => seek.PercentComplete == 100);
            Assert.Equal(new[] { "Hero" }, found);
            var analysis = new AnalysisLoader(rd, model, null, GameTypes.Holdem, TableTypes.CashGame);
            var done = new ManualResetEvent(false);
            analysis.RunWorkerCompleted += (s, e) => done.Set();
            analysis.RunWorkerAsync();
            done.WaitOne(30000);
            Assert.Equal(1, analysis.Results.Single(n => n.PlayerName == "Hero").Instances);
            Assert.True(analysis.Recipients.Single().IsSuccess);
            var report = new AnalysisReportLoader(ReportType.Persistence, analysis.Results, 1, 2);
            done.Reset();
            report.RunWorkerCompleted += (s, e) => done.Set();
            report.RunWorkerAsync();
            done.WaitOne(30000);
            Assert.Equal(new[] { 0.0, 1.0 }, report.Results.Select(r => r.Value));
        }

        // The partition options saved in the settings are the game sizes the analysis is run for.
        [Fact]
        public void PartitionsSavedInTheSettingsSplitTheAnalysis()
        {
            var model = Fixture.Model();
            var rd = Fixture.Raiser("Raiser");
            model.SaveDefinition(rd, "Raiser", true);
            model.Settings.GlobalPartitions = new List<PartitionRange> { new PartitionRange { ID = 1000, Minimum = 2, Maximum = 4 }, new PartitionRange { ID = 1001, Minimum = 5, Maximum = 10 } };
            model.Settings.Save();
            CaddySettings.Load(model.Settings.FileName);
            Assert.Equal("2-4 5-10", string.Join(" ", GlobalController.GlobalPartitions));
            var found = GlobalController.GlobalPartitions.Select(p => new AnalysisLoader(rd, model, p, GameTypes.Holdem, TableTypes.CashGame)).Select(a => { Fixture.Run(a); return a.Results.Count; });
            Assert.Equal(new[] { 1, 0 }, found);
        }

        [Fact]
        public void LiveNotesReachTheReportAndTheSession()
        {
            var model = Fixture.Model();
            model.Settings.IsUseSessionNotes = true;
            model.SaveDefinition(Fixture.Raiser("Raiser"), "Raiser", true);
            var items = new ConcurrentBag<CaddyReportEventArgs>();
            model.caddyReportItemReady += (s, e) => items.Add(e);
            model.NoteTaker.Definitions = model.ActiveNoteDefinitions.ToList();
            model.NoteTaker.Start();
            Fixture.Wait(() => model.NoteTaker.PercentComplete == 100);
            Assert.Equal("Hero", items.Single(i => i.Note.Instances > 0).PlayerName);
            Assert.Equal("Alpha", model.SessionNotes.TableSessionStates.Single().Key);
            model.SessionNotes.ClearTableSessionNotes("Alpha");
            Assert.Empty(model.SessionNotes.GetNotes("Alpha"));
            model.SessionNotes.SetAllNotes();
            Assert.NotEmpty(model.SessionNotes.GetNotes("Alpha"));
            model.NoteTaker.Start();
            Fixture.Wait(() => model.NoteTaker.PercentComplete == 100);
            Assert.Equal(1, model.Databases[0].ExecuteScalar("select Instances from PlayerDefinitions where PlayerName = 'Hero'"));
        }

        [Fact]
        public void NoteCacheSortsByGroupThenTheChosenOrder()
        {
            var model = Fixture.Model();
            NoteDetails Note(string name, string group, int deviation) => new NoteDetails { Definition = new ReadDescription { Name = name, IsColor = true }, Prefix = group, Deviation = deviation };
            var notes = new BlockingCollection<NoteDetails> { Note("a", "Flop", 0), Note("b", "Preflop", 1), Note("c", "Preflop", 5), Note("d", "None", 0) };
            Assert.Equal(new[] { "c", "b", "a" }, NoteCache.GetSortedNotes(notes, "Least visited first").Select(n => n.Name));
            Assert.Equal(4, NoteCache.GetSortedNotes(notes, "unknown").Count);
            var cache = model.PlayerNotes.NoteCache;
            var hero = new Player(model.Databases[0]) { Id = 1, Name = "Hero", DbNotes = new BlockingCollection<NoteDetails> { Note("a", "Flop", 0) } };
            hero.DbNotes.First().Instances = 1;
            cache.SetCachedPlayer(hero, false);
            Assert.Equal("a", cache.CachedPlayersEx.Values.Single().Single().Name);
            // The key helpers of the second selection path read what they are named for.
            var pair = new NotePair<NoteDetails, KeyValuePair<string, int>>(new NoteDetails { Opportunities = 3, Deviation = 7 }, new KeyValuePair<string, int>("Flop", 0));
            int Key(string helper) => (int)typeof(NoteCache).GetMethod(helper, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { pair });
            Assert.Equal(3, Key("GetOpportunities2"));
            Assert.Equal(-7, Key("GetNegatedAbsoluteDeviation2"));
            // The pinned-by-name priority lists notes of equal pin by name, not by access.
            model.Settings.PriorityList = new List<string> { SelectTableWindow.PriorityOnPinnedName };
            var pinned = new BlockingCollection<NoteDetails> { Note("Preflop", "Flop", 0), Note("Flop", "Flop", 0) };
            foreach (var n in pinned) { n.Pin = 1; n.Access = n.Name == "Preflop" ? System.DateTime.Now : System.DateTime.MinValue; }
            var byPriority = typeof(NoteCache).GetMethod("SortNotesByPriority", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(new[] { "Flop", "Preflop" }, ((List<NoteDetails>)byPriority.Invoke(cache, new object[] { pinned })).Select(n => n.Name));
        }

        // The first load of a player's notes is cached in the chosen order (group first), as later reloads are.
        [Fact]
        public void FirstLoadOfAPlayerCachesItsNotesInTheChosenOrder()
        {
            var model = Fixture.Model();
            NoteDetails Note(string name, string group) => new NoteDetails { Definition = new ReadDescription { Name = name, IsColor = true }, Prefix = group, Instances = 1 };
            var hero = new Player(model.Databases[0]) { Id = 1, Name = "Hero", DbNotes = new BlockingCollection<NoteDetails> { Note("a", "Flop"), Note("b", "Preflop") } };
            model.PlayerNotes.NoteCache.SetCachedPlayer(hero, false);
            Assert.Equal(new[] { "b", "a" }, model.PlayerNotes.NoteCache.CachedPlayersEx.Values.Single().Select(n => n.Name));
        }
    }
}
