using System;
using System.Linq;

namespace RennoRio.Business
{
    // One Omaha hole-card condition of a filter group; Value holds the ranks the four cards must contain (e.g. "AK"), empty for any.
    public class OmahaFilter
    {
        public string FilterType { get; set; } = "";
        public string Description { get; set; } = "";
        public string TypeDescription { get; set; } = "";
        public string Value { get; set; } = "";

        public bool IsMatch(string holeCards)
        {
            if (string.IsNullOrWhiteSpace(Value)) return true;
            var ranks = holeCards.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(c => char.ToUpper(c[0])).ToList();
            foreach (var r in Value.Trim().ToUpper())
                if (!ranks.Remove(r)) return false;
            return true;
        }

        public override bool Equals(object obj)
        {
            var o = obj as OmahaFilter;
            return o != null && o.TypeDescription == TypeDescription && o.Value == Value;
        }

        public override int GetHashCode() { return (TypeDescription + "|" + Value).GetHashCode(); }

        public override string ToString() { return TypeDescription + " " + Description + (string.IsNullOrEmpty(Value) ? "" : " " + Value); }
    }
}
