using System.Linq;

namespace RennoRio.Business
{
    // Matches a board against a high-low pattern: one letter per card, H for ten or higher, L for nine or lower, X for any.
    public static class LowPatternMatcher
    {
        public static bool IsMatch(string board, string pattern, out string boardPattern, out string reason)
        {
            var ranks = Calculator.Calculator.Parse(board).Select(c => c >> 2).OrderByDescending(r => r).ToList();
            boardPattern = new string(ranks.Select(r => r >= 8 ? 'H' : 'L').ToArray());
            var p = (pattern ?? "").ToUpper().Replace(" ", "");
            int h = p.Count(c => c == 'H'), l = p.Count(c => c == 'L'), x = p.Count(c => c == 'X');
            int bh = boardPattern.Count(c => c == 'H'), bl = boardPattern.Length - bh;
            bool ok = p.Length == boardPattern.Length && bh >= h && bl >= l && bh - h + bl - l == x;
            reason = ok ? "" : "Board " + boardPattern + " does not fit " + p;
            return ok;
        }
    }
}
