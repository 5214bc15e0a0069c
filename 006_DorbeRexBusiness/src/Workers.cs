using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using DorbeRex.Business.ColorCoding;
using DorbeRex.Business.Synchronization;
using RennoRio.Business;
using RennoRio.Business.Database;
using RennoRio.Business.ServiceReference1;

namespace DorbeRex.Business
{
    // Base of the task workers: the work runs in Work; its exception becomes the Result, and 100 % is reported at the end.
    public abstract class TaskWorker : BackgroundWorker
    {
        protected TaskWorker()
        {
            WorkerReportsProgress = WorkerSupportsCancellation = true;
            DoWork += (s, e) =>
            {
                try
                {
                    e.Result = Work();
                    ReportProgress(100, "Done");
                }
                catch (Exception ex)
                {
                    Logger.WriteError(GetType().Name + ": " + ex.Message);
                    e.Result = ex;
                }
            };
        }

        protected abstract object Work();
    }

    // Takes a definition's notes out of the databases and writes the notes of its players again.
    public class NoteRemover : TaskWorker
    {
        readonly CaddyModel model;
        readonly List<AbstractPostgre> databases;
        readonly bool highlight, showPercentage, addSpace;

        public ReadDescription Definition { get; private set; }

        public NoteRemover(CaddyModel model, List<AbstractPostgre> databases, ReadDescription definition, bool highlight, bool showPercentage, bool addSpace)
        {
            this.model = model;
            this.databases = databases;
            Definition = definition;
            this.highlight = highlight;
            this.showPercentage = showPercentage;
            this.addSpace = addSpace;
        }

        protected override object Work()
        {
            foreach (var db in databases)
            {
                ReportProgress(0, "Removing notes of " + Definition.Name + " from " + db.DbName);
                db.IsHighlightNotes = highlight;
                db.IsShowPercentage = showPercentage;
                db.IsAddSpaceBetweenGroups = addSpace;
                NoteStore.WriteNotes(db, NoteStore.RemoveDefinition(db, Definition), model.AllNoteDefinitions.Where(d => d.ID != Definition.ID));
            }
            return true;
        }
    }

    // Writes every player's note again, grouped as the settings say now.
    public class GroupApplier : TaskWorker
    {
        readonly List<AbstractPostgre> databases;
        readonly bool highlight, showPercentage, addSpace;

        public GroupApplier(List<AbstractPostgre> databases, bool highlight, bool showPercentage, bool isLogging, bool addSpace)
        {
            this.databases = databases;
            this.highlight = highlight;
            this.showPercentage = showPercentage;
            this.addSpace = addSpace;
        }

        protected override object Work()
        {
            foreach (var db in databases)
            {
                ReportProgress(0, "Grouping the notes of " + db.DbName);
                db.IsHighlightNotes = highlight;
                db.IsShowPercentage = showPercentage;
                db.IsAddSpaceBetweenGroups = addSpace;
                NoteStore.WriteNotes(db, NoteStore.GetPlayers(db), GameCoordinator.Model.AllNoteDefinitions);
            }
            return true;
        }
    }

    // A safe point: the notes of the databases saved as one file (ExportedData) in Folder, where the restore window finds it.
    public class NoteArchiver : TaskWorker
    {
        readonly List<AbstractPostgre> databases;

        public string Folder { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Export");
        public string FileName { get; private set; }

        public NoteArchiver(List<AbstractPostgre> databases) { this.databases = databases; }

        protected override object Work()
        {
            ReportProgress(10, "Reading the notes");
            var data = ExportedData.Export(databases);
            Directory.CreateDirectory(Folder);
            FileName = Path.Combine(Folder, "SafePoint_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml");
            data.Save(FileName);
            return true;
        }
    }

    // The notes export of the task list: a safe point in OutputPath\Export.
    public class NoteExporter : NoteArchiver
    {
        public NoteExporter(List<AbstractPostgre> databases, bool isLogging) : base(databases) { Folder = Path.Combine(GlobalController.OutputPath, "Export"); }
    }

    public class VacuumCleaner : TaskWorker
    {
        readonly CaddyModel model;

        // The note process ran before the vacuum and is to be started again.
        public bool WasImporting { get; private set; }

        public VacuumCleaner(CaddyModel model, bool wasImporting)
        {
            this.model = model;
            WasImporting = wasImporting;
        }

        protected override object Work()
        {
            foreach (var db in model.Databases) db.ExecuteNonQuery("vacuum analyze");
            return true;
        }
    }

    // Loads every player who has notes into the player library, with his notes, and caches them.
    public class BulkPlayerLoader : TaskWorker
    {
        readonly CaddyModel model;

        public BulkPlayerLoader(CaddyModel model) { this.model = model; }

        protected override object Work()
        {
            foreach (var db in model.Databases)
            {
                var ids = NoteStore.GetPlayers(db);
                for (int i = 0; i < ids.Count && !CancellationPending; i++)
                {
                    var p = model.PlayerLibrary.GetPlayer(ids[i], db);
                    var notes = NoteStore.GetNotes(db, p.Id, model.AllNoteDefinitions);
                    notes.ForEach(n => n.Player = p);
                    p.DbNotes = notes.ToBlockingCollection();
                    model.PlayerNotes.NoteCache.SetCachedPlayer(p, false);
                    ReportProgress(i * 100 / ids.Count, p.Name);
                }
            }
            return true;
        }
    }

    // Imports the definition files of a coaching pack. A licensed (binary) definition needs the program's licence key among its
    // keys; the stand-alone program has none, so those stay out (listed in Errors). Result: whether errors were seen.
    public class CoachingPackImporter : TaskWorker
    {
        readonly CaddyModel model;
        readonly string directory;
        readonly List<string> files;

        public string Errors { get; private set; } = "";

        public CoachingPackImporter(CaddyModel model, string directory, List<string> files)
        {
            this.model = model;
            this.directory = directory;
            this.files = files;
        }

        protected override object Work()
        {
            var names = files != null && files.Count > 0 ? files : Directory.GetFiles(directory).Where(f => f.EndsWith(".xml") || f.EndsWith(".hmdef") || f.EndsWith(".nodef")).ToList();
            foreach (var f in names)
            {
                try
                {
                    var d = ReadDescription.LoadFromFile(Path.Combine(directory ?? "", f));
                    if (d.IsBinary && (string.IsNullOrEmpty(model.HM2LicenseKey) || !d.LicenseKeys.ToArray().ContainsInsensitive(model.HM2LicenseKey)))
                        throw new NonFatalException("not licensed");
                    model.SaveDefinition(d, d.Name, true);
                }
                catch (Exception e)
                {
                    Errors += Environment.NewLine + Path.GetFileName(f) + ": " + e.Message;
                }
            }
            return Errors != "";
        }
    }

    // Downloads the chosen definitions (IDs per game) from the definition service and saves them.
    public class DefinitionDownloader : TaskWorker
    {
        readonly CaddyModel model;
        readonly Dictionary<long, List<long>> definitions;

        public DefinitionDownloader(CaddyModel model, Dictionary<long, List<long>> definitionsToDownload)
        {
            this.model = model;
            definitions = definitionsToDownload;
        }

        protected override object Work()
        {
            var ids = new ArrayOfLong();
            ids.AddRange(definitions.SelectMany(d => d.Value).Distinct());
            if (ids.Count == 0) return true;
            ReportProgress(10, "Downloading " + ids.Count + " definitions");
            var client = new AuthUpdateSoapClient();
            var xs = new XmlSerializer(typeof(ReadDescription));
            foreach (var x in client.GetNoteDefinitionsXml(ids))
                using (var r = new StringReader(x.XML))
                {
                    var d = (ReadDescription)xs.Deserialize(r);
                    model.SaveDefinition(d, d.Name, true);
                }
            return true;
        }
    }

    // Writes the notes of the players of the site into the poker client's notes file (after the mark '®'); what the user wrote
    // there himself stays in front of the mark when it is kept (client to manual / manual to client).
    public class NoteSynchronizer : TaskWorker
    {
        public const string Mark = "®";
        readonly Sites site;
        readonly List<AbstractPostgre> databases;
        readonly string fileName;
        readonly bool isCaddyToClient, isKeepManual, isAbridged;

        public NoteSynchronizer(Sites site, List<AbstractPostgre> databases, string fileName, bool pt3Compression, bool isShowPercentage, bool useGroupings, bool isLogging,
            bool addSpace, bool isCaddyToClient, bool isClientToManual, bool isManualToClient, bool isAbridged)
        {
            this.site = site;
            this.databases = databases;
            this.fileName = fileName;
            this.isCaddyToClient = isCaddyToClient;
            isKeepManual = isClientToManual || isManualToClient;
            this.isAbridged = isAbridged;
        }

        public void Cancel() { CancelAsync(); }

        // Player name -> DorbeRex note text, from the databases.
        Dictionary<string, string> ReadNotes()
        {
            var rv = new Dictionary<string, string>();
            foreach (var db in databases)
                foreach (DataRow r in db.GetTable("select p.name, n.notes from player_notes n join player p on p.id = n.player_id where p.site_id = @p0 and n.notes <> ''", (int)AbstractPostgre.GetHemSite(site)).Rows)
                    rv[(string)r[0]] = isAbridged ? string.Join(" ", ((string)r[1]).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) : (string)r[1];
            return rv;
        }

        string Merge(string old, string notes)
        {
            var manual = (old ?? "").Split(new[] { Mark }, StringSplitOptions.None)[0].TrimEnd();
            return (isKeepManual && manual != "" ? manual + Environment.NewLine : "") + Mark + Environment.NewLine + notes;
        }

        protected override object Work()
        {
            if (!File.Exists(fileName)) throw new NonFatalException("The notes file of " + site + " is not set or not found: " + fileName);
            var notes = isCaddyToClient ? ReadNotes() : new Dictionary<string, string>();
            int done = 0;
            switch (site)
            {
                case Sites.PokerStars:
                    var stars = PokerStarsNotes.LoadFile(fileName);
                    foreach (var n in notes.TakeWhile(n => !CancellationPending))
                    {
                        var note = stars.znotes.FirstOrDefault(z => z.player == n.Key);
                        if (note == null) stars.znotes.Add(note = new PokerStarsNotes.note { player = n.Key, label = "-1", update = "0" });
                        note.Note = Merge(note.Note, n.Value);
                        ReportProgress(++done * 100 / notes.Count, n.Key);
                    }
                    stars.SaveFile(fileName, true);
                    break;
                case Sites.FullTilt:
                    var tilt = FullTiltNotes.LoadFile(fileName);
                    foreach (var n in notes.TakeWhile(n => !CancellationPending))
                    {
                        var note = tilt.NOTES.FirstOrDefault(z => z.PlayerId == n.Key);
                        if (note == null) tilt.NOTES.Add(note = new FullTiltNotes.NOTE { PlayerId = n.Key, ColourIx = "0" });
                        note.Text = Merge(note.Text, n.Value);
                        ReportProgress(++done * 100 / notes.Count, n.Key);
                    }
                    tilt.SaveFile(fileName);
                    break;
                case Sites.CydaZo:
                    var cydaZo = CydaZoNotes.LoadFile(fileName);
                    foreach (var n in notes.TakeWhile(n => !CancellationPending))
                    {
                        var note = cydaZo.Players.FirstOrDefault(z => z.Name == n.Key);
                        if (note == null) cydaZo.Players.Add(note = new CydaZoPlayer { Name = n.Key, Class = "", TimeStamp = "" });
                        note.Notes = Merge(note.Notes, n.Value);
                        ReportProgress(++done * 100 / notes.Count, n.Key);
                    }
                    cydaZo.SaveFile(fileName);
                    break;
                default:
                    throw new NonFatalException("The notes file of " + site + " is not supported.");
            }
            return true;
        }
    }

    // Colour-codes the players of the databases into a poker client's notes file (PokerStars labels or Full Tilt colours).
    // Like the CydaZo export, it needs the Hold'em or Omaha licence.
    public abstract class ClientColorCreator : TaskWorker
    {
        protected readonly CaddyModel model;

        protected ClientColorCreator(CaddyModel model) { this.model = model; }

        protected abstract string FileName { get; }
        protected abstract Sites Site { get; }
        protected abstract int ColorIndex(ColorDefinition c);
        protected abstract void Load();
        protected abstract void SetColor(string player, ColorDefinition color);
        protected abstract void Save();

        protected override object Work()
        {
            var s = model.Settings;
            if (!File.Exists(FileName)) throw new NonFatalException("Invalid " + Site + " notes location: " + FileName + ". Please make sure that the file exists and the path is valid in the settings tab.");
            if (!(s.ColorCodeCashGamePlayer || s.ColorCodeTournamentPlayers)) throw new NonFatalException("No color codes selected. Select at least one of the above options in the settings tab.");
            while (!GameCoordinator.IsAuthenticationComplete && !GlobalController.IsApplicationClosing) Thread.Sleep(100);
            if (!(GlobalController.IsHoldemAuthorized || GlobalController.IsOmahaAuthorized))
                throw new NonFatalException("One or both of the Hold'em or Omaha modules is not authorized. This feature requires an authorization to function.");
            var colors = model.ColorManager.Definitions.Where(c => !c.IsExemptForColorCoding && !c.IsInactive && ColorIndex(c) >= 0).OrderByDescending(c => c.Priority).ToList();
            if (colors.Count == 0) throw new NonFatalException("Please enable at least one color code in the color code tab to use this feature.");
            Load();
            var coder = new ColorCoder(colors, s.UseFilters ? s.MinimumDate : new DateTime(2000, 1, 1), s.UseFilters ? s.MaximumDate : DateTime.MaxValue, model.Databases, Site,
                s.ColorCodeCashGamePlayer, s.ColorCodeTournamentPlayers, "", 0, s.Vips, s.Blacks, s.MinimumSample, s.MaximumSample, s.ThreadCount, s.UseFilters, GlobalController.IsLogging);
            coder.playerProcessed += (o, e) =>
            {
                if (e.ColorCode != null) lock (this) SetColor(e.PlayerName, e.ColorCode);
                ReportProgress(coder.CurrentDatabasePlayers == 0 ? 0 : coder.CurrentPlayer * 100 / coder.CurrentDatabasePlayers, "Coding Database Players - " + e.PlayerName);
            };
            coder.Run();
            Save();
            return true;
        }
    }

    public class CreateStarsColors : ClientColorCreator
    {
        // The update stamp RemoveStarsColors knows colour-coded notes by.
        public const string ColorCodedUpdate = "1313145215";
        PokerStarsNotes notes;

        public CreateStarsColors(CaddyModel model) : base(model) { }

        protected override string FileName { get { return model.Settings.StarsNotes; } }
        protected override Sites Site { get { return Sites.PokerStars; } }
        protected override int ColorIndex(ColorDefinition c) { return c.StarsColorIndex; }
        protected override void Load() { notes = PokerStarsNotes.LoadFile(FileName); }
        protected override void Save() { notes.SaveFile(FileName, true); }

        protected override void SetColor(string player, ColorDefinition color)
        {
            var n = notes.znotes.FirstOrDefault(z => z.player == player);
            if (n == null) notes.znotes.Add(new PokerStarsNotes.note { player = player, label = color.StarsColorIndex.ToString(), update = ColorCodedUpdate, Note = "" });
            else if (n.update == ColorCodedUpdate || model.Settings.OverwriteUserColors) { n.label = color.StarsColorIndex.ToString(); n.update = ColorCodedUpdate; }
        }
    }

    public class CreateTiltColors : ClientColorCreator
    {
        FullTiltNotes notes;

        public CreateTiltColors(CaddyModel model) : base(model) { }

        protected override string FileName { get { return model.Settings.FtpNotes; } }
        protected override Sites Site { get { return Sites.FullTilt; } }
        protected override int ColorIndex(ColorDefinition c) { return c.FullTiltColorIndex; }
        protected override void Load() { notes = FullTiltNotes.LoadFile(FileName); }
        protected override void Save() { notes.SaveFile(FileName); }

        protected override void SetColor(string player, ColorDefinition color)
        {
            var n = notes.NOTES.FirstOrDefault(z => z.PlayerId == player);
            if (n == null) notes.NOTES.Add(new FullTiltNotes.NOTE { PlayerId = player, ColourIx = color.FullTiltColorIndex.ToString(), Text = NoteSynchronizer.Mark });
            else if ((n.Text ?? "").Contains(NoteSynchronizer.Mark) || model.Settings.OverwriteUserColors) n.ColourIx = color.FullTiltColorIndex.ToString();
        }
    }
}

namespace DorbeRex.Business.ColorCoding
{
    // Finds for each player of the site in the databases the first colour definition (by priority) his statistics meet.
    // Blacklisted players are left out; Sites.Current takes every site. StartProcessing runs it on a thread, Run in the caller's.
    public class ColorCoder
    {
        public event EventHandler<ColorCodeArgs> playerProcessed;
        public event EventHandler<EventArgs> processComplete;

        readonly List<ColorDefinition> colors;
        readonly List<AbstractPostgre> databases;
        readonly Sites site;
        readonly bool isCash, isTournament;
        readonly string startDatabase;
        readonly int startPlayer, minimumSample, maximumSample;
        readonly List<string> vips, blacks;
        volatile bool isStopRequested;

        public int CurrentDatabase { get; private set; }
        public string CurrentDatabaseName { get; private set; } = "";
        public int CurrentDatabasePlayers { get; private set; }
        public int CurrentPlayer { get; private set; }

        public ColorCoder(List<ColorDefinition> colors, DateTime minimumDate, DateTime maximumDate, List<AbstractPostgre> databases, Sites site, bool isCash, bool isTournament,
            string startDatabase, int startPlayer, List<string> vips, List<string> blacks, int minimumSample, int maximumSample, int threadCount, bool useFilters, bool isLogging)
        {
            this.colors = colors;
            this.databases = databases;
            this.site = site;
            this.isCash = isCash;
            this.isTournament = isTournament;
            this.startDatabase = startDatabase ?? "";
            this.startPlayer = startPlayer;
            this.vips = vips ?? new List<string>();
            this.blacks = blacks ?? new List<string>();
            this.minimumSample = minimumSample;
            this.maximumSample = maximumSample;
        }

        public void StartProcessing() { new Thread(Run) { IsBackground = true }.Start(); }

        public void StopProcessing() { isStopRequested = true; }

        public void Run()
        {
            bool started = startDatabase == "";
            for (CurrentDatabase = 0; CurrentDatabase < databases.Count && !isStopRequested; CurrentDatabase++)
            {
                var db = databases[CurrentDatabase];
                CurrentDatabaseName = db.DbName;
                if (!started && db.DbName != startDatabase) continue;
                var players = db.GetAllPlayers(minimumSample).Where(p => (site == Sites.Current || p.Site == site) && (started || p.Id >= startPlayer) && !blacks.Contains(p.Name)).ToList();
                started = true;
                CurrentDatabasePlayers = players.Count;
                for (CurrentPlayer = 0; CurrentPlayer < players.Count && !isStopRequested; CurrentPlayer++)
                {
                    var p = players[CurrentPlayer];
                    p.Stats = CacheManager.GetPlayerStats(p, new List<AbstractPostgre> { db }, site).Where(s => s.IsTournament ? isTournament : isCash).ToList();
                    var hands = p.Stats.Sum(s => s.TotalHands);
                    var color = maximumSample > 0 && hands > maximumSample && !vips.Contains(p.Name) ? null : colors.FirstOrDefault(c => c.IsStatsMeetCriteria(p));
                    playerProcessed?.Invoke(this, new ColorCodeArgs { ColorCode = color, PlayerID = p.Id, PlayerName = p.Name, DatabaseName = db.DbName });
                }
            }
            processComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
