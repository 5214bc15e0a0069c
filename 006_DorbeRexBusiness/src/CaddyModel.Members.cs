using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DorbeRex.Business.Collections;
using DorbeRex.Business.Popups;
using RennoRio.Business;
using RennoRio.Business.Database;

namespace DorbeRex.Business
{
    // The program's state: settings, the tracker databases, the note and colour definitions (files under OutputPath) and the
    // workers that turn hands into notes. The screens listen to its events.
    public partial class CaddyModel
    {
        public event EventHandler<DefinitionActivatedArgs> definitionActivated;
        public event EventHandler<DefinitionInactivatedArgs> definitionInactivated;
        public event EventHandler<DefinitionCreatedArgs> definitionCreated;
        public event EventHandler<DefinitionModifiedArgs> definitionModified, definitionDeleted;
        public event EventHandler<EventArgs> terminating, notesReset, noteProcessStarted, timeForVacuum, requestClearTasks;
        public event EventHandler<NotesFoundEventArgs> handProcessed;
        public event EventHandler<CaddyReportEventArgs> caddyReportItemReady;
        public event EventHandler<ReplayerRequestEventArgs> replayerRequested, wizardRequested;

        public CaddySettings Settings { get; set; }
        public string OutputPath { get; set; }
        public string DefinitionPath { get; set; }
        public string AppDataPath { get; set; }
        public string HemPopupsLocation { get; set; } = "";
        // The host's licence key; the stand-alone program has none, so licensed imports stay refused.
        public string HM2LicenseKey { get; set; } = "";
        public bool IsEmbedded { get; set; }
        public bool IsLogging { get { return GlobalController.IsLogging; } }
        public bool IsCaddyReportManuallyClosed { get; set; }
        public bool IsGlobalSequencesLoaded { get; set; }
        public List<AbstractPostgre> Databases { get { return GlobalController.Databases; } }
        public PlayerLibrary PlayerLibrary { get { return GlobalController.PlayerLibrary; } }
        public ObservableCollection<ReadDescription> AllNoteDefinitions { get; set; } = new ObservableCollection<ReadDescription>();
        public ObservableCollection<ReadDescription> ActiveNoteDefinitions { get; set; } = new ObservableCollection<ReadDescription>();
        public ObservableCollection<ReadDescription> InactiveNoteDefinitions { get; set; } = new ObservableCollection<ReadDescription>();
        public ObservableCollection<ColorDefinition> ActiveColorDefinitions { get; set; } = new ObservableCollection<ColorDefinition>();
        public ObservableCollection<ColorDefinition> InactiveColorDefinitions { get; set; } = new ObservableCollection<ColorDefinition>();
        public ColorManager ColorManager { get; set; }
        public TagCollection TagCollection { get; set; }
        public List<string> BrokenNoteDefinitions, BrokenColorDefinitions, BrokenNoteDefinitionsImage = new List<string>(), BrokenColorDefinitionsImage;
        public List<PlayerActionFilterCollection> PreflopGlobalSequences, FlopGlobalSequences, TurnGlobalSequences, RiverGlobalSequences;
        public List<HM2Stat> HM2Stats { get; set; } = new List<HM2Stat>();
        public List<HM2Stat> PT4Stats { get; set; } = new List<HM2Stat>();
        public object CaddyReport { get; set; }
        public NoteTaker NoteTaker { get; set; }
        public PlayerNotes PlayerNotes { get; set; } = new PlayerNotes();
        public SessionNotes SessionNotes { get; set; } = new SessionNotes();
        public CyborgNotes CyborgNotes { get; set; } = new CyborgNotes();

        public string ColorFile { get { return OutputPath + "Colors.xml"; } }

        public CaddyModel() : this(GlobalController.OutputPath) { }

        public CaddyModel(string outputPath)
        {
            OutputPath = AppDataPath = outputPath.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            GlobalController.OutputPath = OutputPath;
            DefinitionPath = OutputPath + "Definitions" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(DefinitionPath);
            Settings = CaddySettings.Load(OutputPath + "Settings.xml");
            TagCollection = TagCollection.Load(OutputPath + "Tags.xml");
            NoteCache.Controller = GameCoordinator.Model = this;
            // No licence server answers the stand-alone program: the check is over and Hold'em/Omaha stay unauthorized.
            GameCoordinator.IsAuthenticationComplete = true;
            PlayerNotes.NoteCache = new NoteCache(this);
            PlayerLibrary.NotesLoader = p => NoteStore.GetNotes(p.Database, p.Id, AllNoteDefinitions);
            try
            {
                LoadDatabases();
            }
            catch (Exception e)
            {
                Logger.WriteError("Databases not loaded: " + e.Message);
            }
            LoadColorDefinitions();
            LoadNoteDefinitions();
        }

        // The databases named in the settings (DBName, ';'-separated) on the configured server; each gets the notes tables, and
        // the live note process starts to exist with the first.
        public void LoadDatabases()
        {
            var s = Settings;
            var password = Security.DecryptString(s.Password);
            string Kind(string db) { return (string)new Hm2Postgre(s.ServerName, s.PortNumber, s.Username, password, db, false, false, false, false).ExecuteScalar("select kind from trackerinfo limit 1"); }
            GlobalController.Databases = s.DBName.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(n => AbstractPostgre.Create(Kind(n), s.ServerName, s.PortNumber, s.Username, password, n)).ToList();
            foreach (var db in Databases)
            {
                db.IsHighlightNotes = Settings.HighlightNotes;
                db.IsShowPercentage = Settings.IsShowPercentage;
                db.IsAddSpaceBetweenGroups = Settings.AddSpaceBetweenGroups;
                NoteStore.EnsureSchema(db);
            }
            LoadDefinitionDatabaseIDs();
            if (NoteTaker == null && Databases.Count > 0) NoteTaker = new NoteTaker(this, ActiveNoteDefinitions, true);
        }

        // Every definition file (*.xml, *.hmdef) under DefinitionPath; a file that does not read is listed in BrokenNoteDefinitionsImage.
        public void LoadNoteDefinitions()
        {
            BrokenNoteDefinitionsImage = new List<string>();
            var all = new List<ReadDescription>();
            foreach (var f in Directory.GetFiles(DefinitionPath, "*.*", SearchOption.AllDirectories).Where(f => f.EndsWith(".xml") || f.EndsWith(".hmdef")))
            {
                try
                {
                    all.Add(ReadDescription.LoadFromFile(f));
                }
                catch (Exception)
                {
                    BrokenNoteDefinitionsImage.Add(Path.GetFileName(f));
                }
            }
            Fill(AllNoteDefinitions, all);
            Fill(ActiveNoteDefinitions, all.Where(d => d.IsActive));
            Fill(InactiveNoteDefinitions, all.Where(d => !d.IsActive));
            GlobalController.NoteDefinitions = ActiveNoteDefinitions.ToList();
            LoadGlobalSequences(null);
            if (NoteTaker != null) NoteTaker.Definitions = ActiveNoteDefinitions.ToList();
        }

        static void Fill<T>(ObservableCollection<T> list, IEnumerable<T> items)
        {
            list.Clear();
            foreach (var i in items.ToList()) list.Add(i);
        }

        public void LoadColorDefinitions()
        {
            ColorManager = ColorManager.Load(ColorFile);
            Fill(ActiveColorDefinitions, ColorManager.Definitions.Where(c => !c.IsInactive));
            Fill(InactiveColorDefinitions, ColorManager.Definitions.Where(c => c.IsInactive));
        }

        // Each definition's number in the databases (the ReferenceID of its notes rows); new definitions are numbered there.
        public void LoadDefinitionDatabaseIDs()
        {
            foreach (var db in Databases)
                foreach (var d in AllNoteDefinitions)
                    d.DatabaseID = NoteStore.GetReferenceID(db, d);
        }

        // Writes the definition file; a definition not known under originalName is new (definitionCreated), else modified.
        public void SaveDefinition(ReadDescription definition, string originalName, bool isCreateTasks)
        {
            var old = AllNoteDefinitions.FirstOrDefault(d => d.Name == originalName) ?? AllNoteDefinitions.FirstOrDefault(d => d.ID == definition.ID);
            if (old != null && !string.IsNullOrEmpty(old.FileName) && old.Name != definition.Name && File.Exists(old.FileName)) File.Delete(old.FileName);
            if (old != null && old.Name == definition.Name && !string.IsNullOrEmpty(old.FileName)) definition.SaveToFile(old.FileName);
            else definition.SaveToFolder(DefinitionPath);
            foreach (var list in new[] { AllNoteDefinitions, ActiveNoteDefinitions, InactiveNoteDefinitions })
            {
                int i = old == null ? -1 : list.IndexOf(old);
                if (i >= 0) list[i] = definition;
            }
            if (old == null)
            {
                AllNoteDefinitions.Add(definition);
                (definition.IsActive ? ActiveNoteDefinitions : InactiveNoteDefinitions).Add(definition);
                foreach (var db in Databases) definition.DatabaseID = NoteStore.GetReferenceID(db, definition);
                definitionCreated?.Invoke(this, new DefinitionCreatedArgs(definition) { IsCreateTasks = isCreateTasks });
            }
            else definitionModified?.Invoke(this, new DefinitionModifiedArgs(definition) { IsCreateTasks = isCreateTasks });
            GlobalController.NoteDefinitions = ActiveNoteDefinitions.ToList();
        }

        public void SetDefinitionActive(ReadDescription definition)
        {
            definition.IsActive = true;
            definition.Save();
            InactiveNoteDefinitions.Remove(definition);
            if (!ActiveNoteDefinitions.Contains(definition)) ActiveNoteDefinitions.Add(definition);
            GlobalController.NoteDefinitions = ActiveNoteDefinitions.ToList();
            definitionActivated?.Invoke(this, new DefinitionActivatedArgs(definition));
        }

        public void SetDefinitionInactive(ReadDescription definition)
        {
            definition.IsActive = false;
            definition.Save();
            ActiveNoteDefinitions.Remove(definition);
            if (!InactiveNoteDefinitions.Contains(definition)) InactiveNoteDefinitions.Add(definition);
            GlobalController.NoteDefinitions = ActiveNoteDefinitions.ToList();
            definitionInactivated?.Invoke(this, new DefinitionInactivatedArgs(definition));
        }

        public void DeleteNoteDefinition(ReadDescription definition)
        {
            if (!string.IsNullOrEmpty(definition.FileName) && File.Exists(definition.FileName)) File.Delete(definition.FileName);
            AllNoteDefinitions.Remove(definition);
            ActiveNoteDefinitions.Remove(definition);
            InactiveNoteDefinitions.Remove(definition);
            GlobalController.NoteDefinitions = ActiveNoteDefinitions.ToList();
            definitionDeleted?.Invoke(this, new DefinitionModifiedArgs(definition));
        }

        // Empties the notes of every database; the active definitions wait to be applied again.
        public void ResetNotes(object state)
        {
            foreach (var db in Databases) NoteStore.Reset(db);
            foreach (var d in ActiveNoteDefinitions.Where(d => !d.IsComposite))
            {
                d.State = ReadDescriptionStates.RDS_ACTIVE_NO_STATS;
                d.TotalInstances = d.TotalOpportunities = 0;
                d.Save();
            }
            PlayerNotes.NoteCache.Clear();
            requestClearTasks?.Invoke(this, EventArgs.Empty);
            notesReset?.Invoke(this, EventArgs.Empty);
        }

        // Finds what the program cannot use: composite definitions naming definitions that are not there, colour definitions without
        // a description (and badges without a picture), and the number of players each definition has notes for.
        public void AnalyzeHM2Usage(object state)
        {
            var names = new HashSet<string>(AllNoteDefinitions.Select(d => d.Name));
            BrokenNoteDefinitions = AllNoteDefinitions.Where(d => d.IsComposite && ExpressionParser.GetDefinitionNames(d.CompositeExpression).Any(n => !names.Contains(n))).Select(d => d.Name).ToList();
            BrokenColorDefinitions = ColorManager.Definitions.Where(c => c.HM2StatRanges.Concat(c.PT4StatRanges).Any(r => string.IsNullOrEmpty(r.StatName))).Select(c => c.Description).ToList();
            BrokenColorDefinitionsImage = ColorManager.Definitions.Where(c => string.IsNullOrEmpty(c.Description) || c.IsBadge && !string.IsNullOrEmpty(c.BadgeFile) && !File.Exists(c.BadgeFile)).Select(c => c.Description + " " + c.ID).ToList();
            if (BrokenColorDefinitions.Count > 0)
            {
                foreach (var c in ColorManager.Definitions.Where(c => BrokenColorDefinitions.Contains(c.Description))) c.IsInactive = true;
                Fill(ActiveColorDefinitions, ColorManager.Definitions.Where(c => !c.IsInactive));
                Fill(InactiveColorDefinitions, ColorManager.Definitions.Where(c => c.IsInactive));
            }
            foreach (var db in Databases)
            {
                try
                {
                    db.UpdateDefinitionMetricsFromDatabase(AllNoteDefinitions.GroupBy(d => d.ID).ToDictionary(g => g.Key, g => g.First()));
                }
                catch (Exception e)
                {
                    Logger.WriteError("Usage of " + db.DbName + " not read: " + e.Message);
                }
            }
        }

        public List<ReadDescription> GetDefinitionsForPopup(string popup)
        {
            return ActiveNoteDefinitions.Where(d => d.DefaultPopup.Equals(popup, StringComparison.OrdinalIgnoreCase) || d.ManuallySetPopups.Any(p => p.Equals(popup, StringComparison.OrdinalIgnoreCase))).ToList();
        }

        // Matches hands of the databases against the definitions (seek, test, analysis, diagnostics).
        public NoteProcessor GetSeekProcessor(ObservableCollection<ReadDescription> definitions)
        {
            var s = Settings;
            return new NoteProcessor(this, definitions.ToList(), s.ThreadCount, Databases, false, true, s.UseFilters, s.IncludeTournamentHands, s.IncludeCashHands,
                s.IsProcessHoldem, s.IsProcessOmaha, s.AllowedSites, s.AllowedStakes, s.MinimumDate, s.MaximumDate, GlobalController.IsLogging);
        }

        // A note taker for the task runner: all hands of the databases, or the hand files of a folder.
        public NoteTaker GetTaskNoteTaker(ObservableCollection<ReadDescription> definitions, string directory = null)
        {
            return new NoteTaker(this, definitions, false) { Directory = directory };
        }

        // Asks the host to replay the hands; false when nothing shows them.
        public bool RequestReplayer(List<string> hands, NoteDetails note)
        {
            var e = new ReplayerRequestEventArgs { Hands = hands, Notes = note == null ? new List<NoteDetails>() : new List<NoteDetails> { note } };
            replayerRequested?.Invoke(this, e);
            return e.IsHandled;
        }

        public void RequestWizard(Hand hand, List<NoteDetails> notes)
        {
            wizardRequested?.Invoke(this, new ReplayerRequestEventArgs { Hand = hand, Notes = notes, Hands = new List<string> { hand?.Text } });
        }

        // Raised by the note takers as they go.
        internal void OnNoteProcessStarted() { noteProcessStarted?.Invoke(this, EventArgs.Empty); }

        internal void OnHandProcessed(NotesFoundEventArgs e)
        {
            handProcessed?.Invoke(this, e);
            foreach (var n in e.Notes.Where(n => n.Instances > 0))
            {
                if (Settings.IsUseSessionNotes) SessionNotes.Add(e.Hand.Table?.TableName ?? e.Hand.TableName, n);
                if (n.Definition.IsCyborgNote) CyborgNotes.Add(n);
                caddyReportItemReady?.Invoke(this, new CaddyReportEventArgs { Hand = e.Hand, Note = n, PlayerName = n.PlayerName });
            }
        }

        // Vacuum is due once this many hands were written since the last one.
        internal void OnHandsWritten(int count)
        {
            if ((handsSinceVacuum += count) < 100000) return;
            handsSinceVacuum = 0;
            timeForVacuum?.Invoke(this, EventArgs.Empty);
        }

        int handsSinceVacuum;

        public void Terminate()
        {
            GlobalController.IsApplicationClosing = true;
            NoteTaker?.Stop();
            terminating?.Invoke(this, EventArgs.Empty);
            Settings.Save();
            Logger.FlushLogs(true);
        }
    }
}
