using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using DorbeRex.Business;
using RennoRio.Business.Database;
using RennoRio.Business.Tables;

namespace RennoRio.Business
{
    // Hands one by one, from the databases (through DatabaseHandStreamer) or from the hand history files of a folder.
    public class HandStreamer
    {
        readonly DatabaseHandStreamer streamer;
        readonly Queue<string> texts = new Queue<string>();
        readonly object gate = new object();

        public StreamStates State { get; private set; } = StreamStates.Gathering;
        public bool IsPersistenceRequired { get; set; }
        public List<AbstractPostgre> Databases { get; private set; }
        public int Count { get; private set; }
        public int Delivered { get; private set; }

        public HandStreamer(List<AbstractPostgre> databases, DatabaseHandStreamer streamer)
        {
            Databases = databases;
            this.streamer = streamer;
            Count = streamer.Count;
            State = StreamStates.Ready;
        }

        // Every *.txt under the folder; hands are separated by blank lines.
        public HandStreamer(List<AbstractPostgre> databases, string directory)
        {
            Databases = databases;
            foreach (var f in Directory.GetFiles(directory, "*.txt", SearchOption.AllDirectories).OrderBy(f => f))
                foreach (var h in Regex.Split(File.ReadAllText(f).Replace("\r", ""), @"\n\s*\n").Where(h => h.Trim().Length > 0)) texts.Enqueue(h.Trim());
            Count = texts.Count;
            State = StreamStates.Ready;
        }

        // Null once every hand is out.
        public DataHand Next()
        {
            lock (gate)
            {
                DataHand rv = null;
                if (streamer != null) rv = streamer.GetNextHand();
                else if (texts.Count > 0)
                {
                    var text = texts.Dequeue();
                    var table = MineTable.GetTableFromHandText(text, false);
                    rv = new DataHand { Database = Databases.FirstOrDefault(), Hand = table.ProcessEntireHandHistory(text) };
                    if (rv.Hand != null)
                    {
                        rv.Hand.Database = rv.Database;
                        foreach (var tp in rv.Hand.PlayersByName.Values.Where(p => rv.Database != null)) tp.Player = rv.Database.GetPlayer(tp.Name, rv.Hand.Site);
                    }
                }
                if (rv == null) State = StreamStates.Finished;
                else Delivered++;
                return rv;
            }
        }
    }

    // Delivers the hands of the databases (handReady) on worker threads.
    public class HandProcessor
    {
        public event EventHandler<HandReadyEventArgs> handReady;
        public event EventHandler<ErrorEventArgs> errorFound;
        public event EventHandler<EventArgs> processingComplete;

        readonly int threadCount;
        readonly Func<HandStreamer> makeStreamer;
        volatile bool isStopRequested, isComplete;
        int running;
        Stopwatch clock;

        public HandStreamer Streamer { get; protected set; }
        public int TotalHandsProcessed { get; private set; }
        public int PercentComplete { get { return Streamer == null ? 0 : isComplete ? 100 : Streamer.Count == 0 ? 0 : Math.Min(99, Streamer.Delivered * 100 / Streamer.Count); } }
        public decimal HandsPerSecond { get { return clock == null || clock.ElapsedMilliseconds == 0 ? 0 : Math.Round(TotalHandsProcessed * 1000m / clock.ElapsedMilliseconds, 1); } }

        public HandProcessor(int threadCount, bool isPersistenceRequired, List<AbstractPostgre> databases, bool isNewHandsOnly, bool isSeek, bool useFilters, bool includeTournament,
            bool includeCash, bool isHoldem, bool isOmaha, List<Sites> allowedSites, List<decimal> allowedStakes, DateTime minimumDate, DateTime maximumDate, bool isLogging)
            : this(threadCount, () => new HandStreamer(databases, new DatabaseHandStreamer(databases, isNewHandsOnly, isSeek, useFilters, includeTournament, includeCash, isHoldem, isOmaha,
                allowedSites, allowedStakes, minimumDate, maximumDate, isLogging)) { IsPersistenceRequired = isPersistenceRequired })
        {
        }

        protected HandProcessor(int threadCount, Func<HandStreamer> makeStreamer)
        {
            this.threadCount = Math.Max(1, threadCount);
            this.makeStreamer = makeStreamer;
        }

        public void Start()
        {
            isStopRequested = isComplete = false;
            clock = Stopwatch.StartNew();
            Streamer = CreateStreamer();
            running = threadCount;
            for (int i = 0; i < threadCount; i++) new Thread(Run) { IsBackground = true, Name = GetType().Name }.Start();
        }

        public void Stop() { isStopRequested = true; }

        // Runs every hand through ProcessHand; the last thread to finish reports completion.
        void Run()
        {
            DataHand dh = null;
            while (!isStopRequested && !GlobalController.IsApplicationClosing)
            {
                try
                {
                    if ((dh = Streamer.Next()) == null) break;
                    if (dh.Hand == null) continue;
                    ProcessHand(dh.Hand);
                    lock (this) TotalHandsProcessed++;
                    handReady?.Invoke(this, new HandReadyEventArgs { Hand = dh.Hand });
                }
                catch (Exception e)
                {
                    errorFound?.Invoke(this, new ErrorEventArgs { Hand = dh?.Hand, Error = e });
                }
            }
            if (Interlocked.Decrement(ref running) != 0) return;
            try
            {
                OnComplete();
            }
            catch (Exception e)
            {
                errorFound?.Invoke(this, new ErrorEventArgs { Error = e });
            }
            isComplete = true;
            processingComplete?.Invoke(this, EventArgs.Empty);
        }

        protected virtual HandStreamer CreateStreamer() { return makeStreamer(); }

        protected virtual void ProcessHand(Hand hand) { }

        protected virtual void OnComplete() { }
    }
}

namespace DorbeRex.Business
{
    using RennoRio.Business;

    // Matches every hand against the definitions: notesFound for the hands that gave notes, handProcessed for every hand.
    public class NoteProcessor : HandProcessor
    {
        public event EventHandler<NotesFoundEventArgs> notesFound, handProcessed;

        protected readonly CaddyModel model;

        public List<ReadDescription> Definitions { get; set; }
        public bool IsSeek { get; set; } = true;

        public NoteProcessor(CaddyModel model, List<ReadDescription> definitions, int threadCount, List<AbstractPostgre> databases, bool isNewHandsOnly, bool isSeek, bool useFilters,
            bool includeTournament, bool includeCash, bool isHoldem, bool isOmaha, List<Sites> allowedSites, List<decimal> allowedStakes, DateTime minimumDate, DateTime maximumDate, bool isLogging)
            : this(model, definitions, threadCount, () => new HandStreamer(databases, new DatabaseHandStreamer(databases, isNewHandsOnly, isSeek, useFilters, includeTournament, includeCash,
                isHoldem, isOmaha, allowedSites, allowedStakes, minimumDate, maximumDate, isLogging)))
        {
            IsSeek = isSeek;
        }

        protected NoteProcessor(CaddyModel model, List<ReadDescription> definitions, int threadCount, Func<HandStreamer> makeStreamer) : base(threadCount, makeStreamer)
        {
            this.model = model;
            Definitions = definitions;
        }

        // The notes of the hand: each player's hand against each definition (a seek keeps only matches).
        public List<NoteDetails> GetNotes(Hand hand)
        {
            var rv = new List<NoteDetails>();
            var colors = model.ColorManager.Definitions.Where(c => !c.IsInactive).ToList();
            foreach (var tp in hand.PlayersByName.Values.Where(p => p.CurrentHand != null && !p.IsSittingOut))
                foreach (var d in Definitions.Where(d => !d.IsComposite && IsWanted(d, hand)))
                {
                    var nd = d.GetNoteFromHand(tp.CurrentHand, colors, model.Databases);
                    if (nd != null && (!IsSeek || nd.Instances > 0)) rv.Add(nd);
                }
            return rv;
        }

        protected virtual bool IsWanted(ReadDescription d, Hand hand) { return true; }

        protected override void ProcessHand(Hand hand)
        {
            var e = new NotesFoundEventArgs { Hand = hand, Notes = GetNotes(hand) };
            if (e.Notes.Count > 0) notesFound?.Invoke(this, e);
            handProcessed?.Invoke(this, e);
            OnNotes(hand, e);
        }

        protected virtual void OnNotes(Hand hand, NotesFoundEventArgs e) { }
    }

    // Turns hands into notes: counts per definition and player go to PlayerDefinitions, then the players' note texts are written.
    // With isNewHandsOnly each definition gets only the hands newer than the last one it was applied to (the live note process).
    public class NoteTaker : NoteProcessor
    {
        readonly bool isNewHandsOnly;
        readonly Dictionary<Tuple<AbstractPostgre, int, Guid>, NoteDetails> found = new Dictionary<Tuple<AbstractPostgre, int, Guid>, NoteDetails>();
        readonly Dictionary<Tuple<AbstractPostgre, Guid>, int> lastHands = new Dictionary<Tuple<AbstractPostgre, Guid>, int>();

        public string Directory { get; set; }
        public string LongStatus { get; private set; } = "";

        public NoteTaker(CaddyModel model, IEnumerable<ReadDescription> definitions, bool isNewHandsOnly)
            : base(model, definitions.ToList(), model.Settings.ThreadCount, null)
        {
            this.isNewHandsOnly = isNewHandsOnly;
            IsSeek = false;
        }

        protected override HandStreamer CreateStreamer()
        {
            var s = model.Settings;
            lastHands.Clear();
            found.Clear();
            foreach (var db in model.Databases)
                foreach (var d in Definitions)
                    lastHands[Tuple.Create(db, d.ID)] = isNewHandsOnly ? NoteStore.GetLastHandID(db, d) : 0;
            model.OnNoteProcessStarted();
            if (!string.IsNullOrEmpty(Directory)) return new HandStreamer(model.Databases, Directory);
            return new HandStreamer(model.Databases, new DatabaseHandStreamer(model.Databases, isNewHandsOnly, false, s.UseFilters, s.IncludeTournamentHands,
                s.IncludeCashHands, s.IsProcessHoldem, s.IsProcessOmaha, s.AllowedSites, s.AllowedStakes, s.MinimumDate, s.MaximumDate, GlobalController.IsLogging));
        }

        protected override bool IsWanted(ReadDescription d, Hand hand)
        {
            return hand.Database == null || hand.ID > (lastHands.TryGetValue(Tuple.Create(hand.Database, d.ID), out int last) ? last : 0);
        }

        protected override void OnNotes(Hand hand, NotesFoundEventArgs e)
        {
            lock (found)
                foreach (var n in e.Notes.Where(n => n.Player != null && hand.Database != null))
                {
                    var key = Tuple.Create(hand.Database, n.Player.Id, n.Definition.ID);
                    found[key] = found.TryGetValue(key, out var old) ? old.Combine(n) : n;
                }
            // The players' bets and raises, for their action scatter charts.
            foreach (var tp in hand.PlayersByName.Values.Where(p => p.Player != null && p.CurrentHand != null && hand.Database != null))
                lock (found) model.PlayerLibrary.GetPlayer(tp.Player.Id, hand.Database).ScatterPoints.AddRange(ScatterPoint.FromHand(tp.CurrentHand, model.Databases.IndexOf(hand.Database)));
            LongStatus = "Hand " + hand.HandNumber + " (" + TotalHandsProcessed + " of " + Streamer.Count + ")";
            if (isNewHandsOnly) model.OnHandProcessed(e);
        }

        // Stores the counts, marks each definition's newest hand and rewrites the notes of the players concerned.
        protected override void OnComplete()
        {
            List<NoteDetails> notes;
            lock (found) { notes = found.Values.ToList(); found.Clear(); }
            foreach (var db in model.Databases)
            {
                var mine = notes.Where(n => n.Player.Database == db || n.Player.Database == null && db == model.Databases[0]).ToList();
                NoteStore.Add(db, mine);
                var newest = Convert.ToInt32(db.ExecuteScalar("select coalesce(max(id), 0) from handhistories"));
                foreach (var d in Definitions) NoteStore.SetLastHandID(db, d, newest);
                NoteStore.WriteNotes(db, mine.Select(n => n.Player.Id), model.AllNoteDefinitions);
                foreach (var id in mine.Select(n => n.Player.Id).Distinct()) model.PlayerLibrary.ReloadNotes(model.PlayerLibrary.GetPlayer(id, db));
                foreach (var d in Definitions)
                {
                    d.TotalInstances += mine.Where(n => n.Definition == d).Sum(n => n.Instances);
                    d.TotalOpportunities += mine.Where(n => n.Definition == d).Sum(n => n.Opportunities);
                }
            }
            model.OnHandsWritten(TotalHandsProcessed);
            LongStatus = "Notes written for " + notes.Select(n => n.PlayerName).Distinct().Count() + " players";
        }
    }
}
