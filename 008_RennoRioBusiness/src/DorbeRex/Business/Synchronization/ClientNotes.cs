using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DorbeRex.Business.Synchronization
{
    static class NotesFile
    {
        public static T Load<T>(string fileName)
        {
            using (var r = XmlReader.Create(fileName, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
                return (T)new XmlSerializer(typeof(T)).Deserialize(r);
        }

        // With backup, the old file is kept next to it as .bak.
        public static void Save<T>(T notes, string fileName, bool isBackup)
        {
            if (isBackup && File.Exists(fileName)) File.Copy(fileName, fileName + ".bak", true);
            var ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            using (var w = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
                new XmlSerializer(typeof(T)).Serialize(w, notes, ns);
        }
    }

    // The PokerStars notes file: colour labels and one note per player.
    [XmlRoot("notes")]
    public class PokerStarsNotes
    {
        public class label
        {
            [XmlAttribute] public string index;
            [XmlAttribute] public string color;
            [XmlText] public string text;
        }

        public class note
        {
            [XmlAttribute] public string player;
            [XmlAttribute] public string label;
            [XmlAttribute] public string update;
            [XmlText] public string Note;
        }

        [XmlAttribute] public string version = "1";
        [XmlArray("labels"), XmlArrayItem("label")] public List<label> labels = new List<label>();
        [XmlElement("note")] public List<note> znotes = new List<note>();

        public static PokerStarsNotes LoadFile(string fileName) { return NotesFile.Load<PokerStarsNotes>(fileName); }

        public void SaveFile(string fileName, bool isBackup) { NotesFile.Save(this, fileName, isBackup); }
    }

    // The Full Tilt notes file: PLAYERDATA/NOTES/NOTE with the player and colour index as attributes.
    [XmlRoot("PLAYERDATA")]
    public class FullTiltNotes
    {
        public class NOTE
        {
            [XmlAttribute] public string PlayerId;
            [XmlAttribute] public string ColourIx;
            [XmlText] public string Text;
        }

        [XmlArray("NOTES"), XmlArrayItem("NOTE")] public List<NOTE> NOTES = new List<NOTE>();

        public static FullTiltNotes LoadFile(string fileName) { return NotesFile.Load<FullTiltNotes>(fileName); }

        public void SaveFile(string fileName) { NotesFile.Save(this, fileName, false); }
    }

    public class CydaZoPlayer
    {
        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string Class { get; set; }
        [XmlAttribute] public string TimeStamp { get; set; }
        [XmlText] public string Notes { get; set; }
    }

    // The CydaZo client's notes file: one Player element per player with its class (colour) and notes.
    [XmlRoot("Notes")]
    public class CydaZoNotes
    {
        [XmlElement("Player")] public List<CydaZoPlayer> Players { get; set; } = new List<CydaZoPlayer>();

        public static CydaZoNotes LoadFile(string fileName) { return NotesFile.Load<CydaZoNotes>(fileName); }

        public void SaveFile(string fileName) { NotesFile.Save(this, fileName, false); }
    }
}
