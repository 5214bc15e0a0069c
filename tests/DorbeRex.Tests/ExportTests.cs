using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using DorbeRex.Business;
using Xunit;

namespace DorbeRex.Tests
{
    public class ExportTests
    {
        [Fact]
        public void CsvExportAndSystemReportCarryThePreloadedNotes()
        {
            var model = Fixture.Model();
            model.SaveDefinition(Fixture.Raiser("Raiser"), "Raiser", true);
            var taker = model.GetTaskNoteTaker(model.ActiveNoteDefinitions);
            taker.Start();
            Fixture.Wait(() => taker.PercentComplete == 100);
            model.Databases[0].ExecuteNonQuery("insert into compiledplayerresults (player_id, size, gametypeid, istournament, hands, vpiphands, pfrhands, sthands, stat59) values (1, '6mx6m', 1, 0, 400, 60, 48, 400, 600)");
            RennoRio.Business.CacheManager.Clear();
            Fixture.Run(new BulkPlayerLoader(model));
            var cwd = Path.Combine(model.OutputPath, "a", "b", "c");
            Directory.CreateDirectory(cwd);
            var old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = cwd;
            Fixture.Run(new NotesToCSVExporter());
            Environment.CurrentDirectory = old;
            var rows = File.ReadAllLines(Path.Combine(model.OutputPath, "Data", "Export.csv"));
            Assert.Equal(2, rows.Length);
            Assert.StartsWith("Hero;Stars;", rows[1]);
            Assert.EndsWith(";15;12;400;1.5;", rows[1]);
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            var report = new SystemReportGenerator(model);
            Assert.Null(Fixture.Run(report));
            using (var zip = Ionic.Zip.ZipFile.Read(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), report.FileName)))
            using (var data = new StreamReader(zip.Entries.Single(z => z.FileName.EndsWith("SystemData.txt")).OpenReader()))
                Assert.Contains("NumberofNotes: 1", data.ReadToEnd());
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), report.FileName));
        }

        // The user stops the task while the export runs: no rows are written after that.
        [Fact]
        public void CancelledCsvExportStops()
        {
            var model = Fixture.Model();
            model.SaveDefinition(Fixture.Raiser("Raiser"), "Raiser", true);
            var taker = model.GetTaskNoteTaker(model.ActiveNoteDefinitions);
            taker.Start();
            Fixture.Wait(() => taker.PercentComplete == 100);
            var cwd = Path.Combine(model.OutputPath, "a", "b", "c");
            Directory.CreateDirectory(cwd);
            var old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = cwd;
            Fixture.Run(new CancelledExporter());
            Environment.CurrentDirectory = old;
            Assert.Single(File.ReadAllLines(Path.Combine(model.OutputPath, "Data", "Export.csv")));
        }

        class CancelledExporter : NotesToCSVExporter
        {
            protected override void OnDoWork(DoWorkEventArgs e) { CancelAsync(); base.OnDoWork(e); }
        }

        [Fact]
        public void ChosenDefinitionsAreDownloaded()
        {
            var model = Fixture.Model();
            var folder = Path.Combine(model.OutputPath, "service");
            Fixture.Raiser("Served").SaveToFolder(folder);
            using (new AuthUpdateService.Server("http://127.0.0.1:18732/AuthUpdate/", folder))
                Assert.Equal(true, Fixture.Run(new DefinitionDownloader(model, new Dictionary<long, List<long>> { { 1, new List<long> { 1 } } })));
            Assert.Equal("Served", model.ActiveNoteDefinitions.Single().Name);
        }

        [Fact]
        public void TagsAreKept()
        {
            var model = Fixture.Model();
            model.TagCollection.Tags.Add("fish");
            model.TagCollection.SaveToFile(Path.Combine(model.OutputPath, "Tags.xml"));
            Assert.Equal("fish", new CaddyModel(model.OutputPath).TagCollection.Tags.Single());
        }
    }
}
