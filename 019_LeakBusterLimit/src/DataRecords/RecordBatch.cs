/*
 * Groups a list of HandRecord entries with a source string, a label, a weight and a priority, and
 * shares across all batches a static table of names read from the string resources.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using drawing = System.Drawing;

namespace DataRecords
{
    class RecordBatch
    {
        /// <summary>
        /// Filled once, when the class is first used, with 13 strings looked up by id in
        /// Resources2.StringTable.
        /// </summary>
        public static string[] LookupNames = { Resources2.StringTable.GetString(314018), Resources2.StringTable.GetString(314024), Resources2.StringTable.GetString(314030), Resources2.StringTable.GetString(314036), Resources2.StringTable.GetString(314042), Resources2.StringTable.GetString(314048), Resources2.StringTable.GetString(314054), Resources2.StringTable.GetString(314060), Resources2.StringTable.GetString(314066), Resources2.StringTable.GetString(314072), Resources2.StringTable.GetString(314078), Resources2.StringTable.GetString(314084), Resources2.StringTable.GetString(314090) };

        public string Label;
        public string Source;
        public double Weight;
        public int Priority;
        public List<App.StringTables.HandRecord> Entries;

        public RecordBatch(string source)
        {
            // Entries starts empty rather than null, so callers can add records at once; Label,
            // Weight and Priority keep their defaults (null, 0 and 0) until set.
            Entries = new List<App.StringTables.HandRecord>();
            Source = source;
        }

        public static string BuildLabel(string name)
        {
            return "";
        }

    }
}
