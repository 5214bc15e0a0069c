using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Xml.Serialization;
using RennoRio.Business;

namespace RennoRio.Controls
{
    /// <summary>
    /// A saved hole-card range: hand classes with weights, listed under a category in a text colour. Each range
    /// is an XML file in GlobalController.SavedHoleCardRangePath named after its description.
    /// </summary>
    public class HoldemCardRange
    {
        public SerializableDictionary<HolecardClassifications, int> WeightedRange { get; set; } = new SerializableDictionary<HolecardClassifications, int>();
        public string Description { get; set; } = "";
        public string Category { get; set; } = "";
        public Color TextColor { get; set; } = Colors.Black;
        [XmlIgnore]
        public string FileName { get; set; }

        public void Save()
        {
            Directory.CreateDirectory(GlobalController.SavedHoleCardRangePath);
            FileName = Path.Combine(GlobalController.SavedHoleCardRangePath, string.Concat(Description.Split(Path.GetInvalidFileNameChars())) + ".range");
            using (var file = File.Create(FileName))
                new XmlSerializer(typeof(HoldemCardRange)).Serialize(file, this);
        }

        public static HoldemCardRange Load(string fileName)
        {
            using (var file = File.OpenRead(fileName))
            {
                var range = (HoldemCardRange)new XmlSerializer(typeof(HoldemCardRange)).Deserialize(file);
                range.FileName = fileName;
                return range;
            }
        }

        /// <summary>The selected hands strongest first, each with its weight where that is not 1: "AA, AKs(50), KQ".</summary>
        public override string ToString()
        {
            return string.Join(", ", Selected.Select(w => w.Key.ToString().Substring(1) + (w.Value == 1 ? "" : "(" + w.Value + ")")));
        }

        /// <summary>The selected hands strongest first, as a PokerStove range: "AA, AKs, KQ".</summary>
        public string ToStoveString()
        {
            return string.Join(", ", Selected.Select(w => w.Key.ToString().Substring(1)));
        }

        System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<HolecardClassifications, int>> Selected
        {
            get { return WeightedRange.Where(w => w.Value > 0).OrderBy(w => w.Key); }
        }
    }
}
