using System.Collections.Generic;
using System.Linq;
using RennoRio.Business;
using Xunit;

namespace DorbeRex.Tests
{
    public class NoteTests
    {
        [Fact]
        public void NoteTakerWritesTheRaisersNote()
        {
            var model = Fixture.Model();
            model.SaveDefinition(Fixture.Raiser("Raiser"), "Raiser", true);
            var taker = model.GetTaskNoteTaker(model.ActiveNoteDefinitions);
            taker.Start();
            Fixture.Wait(() => taker.PercentComplete == 100);
            var db = model.Databases[0];
            Assert.Equal("Raiser (100%)", db.GetPlayerNoteBlob(1));
            Assert.Equal("", db.GetPlayerNoteBlob(2));
            Assert.Equal(1L, db.ExecuteScalar("select count(*) from PlayerDefinitions where PlayerName = 'Hero' and Instances = 1"));
        }

        [Fact]
        public void PlayerHistoryGetsTheStoredNotesAndWhyOneIsNotShown()
        {
            var model = Fixture.Model();
            var rd = Fixture.Raiser("Raiser");
            rd.MinimumOccurrences = 2;
            model.SaveDefinition(rd, "Raiser", true);
            var taker = model.GetTaskNoteTaker(model.ActiveNoteDefinitions);
            taker.Start();
            Fixture.Wait(() => taker.PercentComplete == 100);
            model.PlayerLibrary.Clear();
            var note = model.PlayerLibrary.GetPlayer("Hero", Sites.Stars, model.Databases[0]).DbNotes.Single();
            Assert.False(note.IsFitToBeShown());
            Assert.StartsWith("Occurrences 1", note.ReasonNotShown);
        }

        // As ucDiagnostics runs them: hands delivered by a HandProcessor, then a full (not seek) pass of the seek processor; each
        // pass ends on its processor's processingComplete, also when the last hand does not parse (it raises no hand event).
        [Fact]
        public void DiagnosticsPassesEndAtTheirLastHand()
        {
            var model = Fixture.Model();
            model.SaveDefinition(Fixture.Raiser("Raiser"), "Raiser", true);
            model.Databases[0].ExecuteNonQuery("insert into handhistories (site_id, gamenumber, bigblind, handhistory) values (2, 1002, 1, @p0)", "not a hand");
            var s = model.Settings;
            var hp = new HandProcessor(s.ThreadCount, true, model.Databases, false, false, s.UseFilters, s.IncludeTournamentHands, s.IncludeCashHands, s.IsProcessHoldem, s.IsProcessOmaha,
                s.AllowedSites, s.AllowedStakes, s.MinimumDate, s.MaximumDate, false);
            var np = model.GetSeekProcessor(model.ActiveNoteDefinitions);
            np.IsSeek = false;
            var ended = new List<string>();
            hp.processingComplete += (o, e) => { ended.Add("delivery"); np.Start(); };
            np.processingComplete += (o, e) => ended.Add("match");
            hp.Start();
            Fixture.Wait(() => ended.Count == 2);
            Assert.Equal(new[] { "delivery", "match" }, ended);
        }
    }
}
