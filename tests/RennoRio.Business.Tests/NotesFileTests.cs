using System.IO;
using DorbeRex.Business.Synchronization;
using Xunit;

namespace RennoRio.Business.Tests
{
    public class NotesFileTests
    {
        [Fact]
        public void ClientNoteFilesKeepLabelsAndNotes()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<notes version=\"1\"><labels><label index=\"0\" color=\"30DBFF\">Fish</label></labels><note player=\"Villain\" label=\"0\" update=\"1\">calls too much</note></notes>");
            var stars = PokerStarsNotes.LoadFile(file);
            stars.znotes.Add(new PokerStarsNotes.note { player = "Hero", label = "0", Note = "S[tag]" });
            stars.SaveFile(file, true);
            var again = PokerStarsNotes.LoadFile(file);
            Assert.Equal(new[] { "Fish", "calls too much", "S[tag]" }, new[] { again.labels[0].text, again.znotes[0].Note, again.znotes[1].Note });
            Assert.True(File.Exists(file + ".bak"));
            var tilt = new FullTiltNotes();
            tilt.NOTES.Add(new FullTiltNotes.NOTE { PlayerId = "Villain", ColourIx = "2", Text = "H[x]" });
            tilt.SaveFile(file);
            Assert.Equal("2", FullTiltNotes.LoadFile(file).NOTES[0].ColourIx);
            var cz = new CydaZoNotes();
            cz.Players.Add(new CydaZoPlayer { Name = "Villain", Class = "3", Notes = "J[x]" });
            cz.SaveFile(file);
            Assert.Equal("3", CydaZoNotes.LoadFile(file).Players[0].Class);
        }
    }
}
