using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace RennoRio.Business.Parsers
{
    // Reads hand histories in the common text layout ("<Site> Hand #n: Hold'em No Limit ($0.01/$0.02) - 2010/01/01 12:00:00",
    // "Seat 1: name ($2 in chips)", "name: raises $0.04 to $0.06", "*** FLOP *** [..]") into table actions.
    public class MineParser
    {
        static readonly Regex head = new Regex(@"(?:Hand|Game) #?(\d+)[^\n]*?(Hold'?em|Omaha)[^\n]*?(No Limit|Pot Limit|Limit)[^\n]*?\(([^/)]+)/([^)\s]+)[^)]*\)(?:[^\n]*?(\d{4}/\d{2}/\d{2} \d{1,2}:\d{2}:\d{2}))?", RegexOptions.IgnoreCase);
        static readonly Regex tourney = new Regex(@"Tournament #\d+,\s*([$€£]?[\d.]+)", RegexOptions.IgnoreCase);
        static readonly Regex table = new Regex(@"^Table '([^']*)'.*Seat #(\d+) is the button", RegexOptions.IgnoreCase);
        static readonly Regex seat = new Regex(@"^Seat (\d+): (.+?) \(([$€£]?[\d.,]+)(?: in chips)?\)(.*)$", RegexOptions.IgnoreCase);
        static readonly Regex act = new Regex(@"^(.+?): (posts small blind|posts big blind|posts small & big blinds|posts the ante|posts ante|folds|checks|calls|bets|raises)(?: [$€£]?([\d.,]+))?(?: to [$€£]?([\d.,]+))?", RegexOptions.IgnoreCase);
        static readonly Regex dealt = new Regex(@"^Dealt to (.+?) \[([^\]]+)\]", RegexOptions.IgnoreCase);
        static readonly Regex board = new Regex(@"^\*\*\* (FLOP|TURN|RIVER) \*\*\* \[([^\]]+)\](?: \[([^\]]+)\])?", RegexOptions.IgnoreCase);
        static readonly Regex shows = new Regex(@"^(.+?): shows \[([^\]]+)\]", RegexOptions.IgnoreCase);
        static readonly Regex mucks = new Regex(@"^(.+?): mucks", RegexOptions.IgnoreCase);
        static readonly Regex collected = new Regex(@"^(.+?) collected [$€£]?([\d.,]+)", RegexOptions.IgnoreCase);
        static readonly Regex returned = new Regex(@"^Uncalled bet \([$€£]?([\d.,]+)\) returned to (.+)$", RegexOptions.IgnoreCase);

        bool inSummary;
        string pendingHead;

        public virtual void Reset() { inSummary = false; pendingHead = null; }

        static string Num(string s) { return (s ?? "").Replace(",", ""); }

        public virtual List<TableAction> ParseLine(string line)
        {
            var rv = new List<TableAction>();
            line = line.Trim();
            Match m;
            if ((m = head.Match(line)).Success && m.Index < 60)
            {
                inSummary = false;
                bool omaha = m.Groups[2].Value.StartsWith("O", StringComparison.OrdinalIgnoreCase);
                string limit = m.Groups[3].Value.ToLower();
                var game = (omaha ? HMGameTypes.NoLimitOmahaHigh : HMGameTypes.NoLimitHoldem) + (limit == "limit" ? 2 : limit == "pot limit" ? 1 : 0);
                if (omaha && line.IndexOf("Hi/Lo", StringComparison.OrdinalIgnoreCase) >= 0) game = HMGameTypes.NoLimitOmahaHighLow + (limit == "limit" ? 2 : limit == "pot limit" ? 1 : 0);
                var t = tourney.Match(line);
                DateTime.TryParseExact(m.Groups[6].Value, "yyyy/MM/dd H:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var time);
                pendingHead = string.Join("|", m.Groups[1].Value, Num(m.Groups[4].Value.TrimStart('$', '€', '£')), Num(m.Groups[5].Value.TrimStart('$', '€', '£')), "0",
                    omaha ? "1" : "0", limit == "limit" ? "FixedLimit" : "PotNoLimit", t.Success ? "1" : "0", time.ToString("yyyyMMddHHmmss"), "", t.Success ? Num(t.Groups[1].Value.TrimStart('$', '€', '£')) : "0", game.ToString());
            }
            else if ((m = table.Match(line)).Success && pendingHead != null)
            {
                var f = pendingHead.Split('|');
                f[8] = m.Groups[1].Value;
                rv.Add(new TableAction(TableActions.NewHand, "", string.Join("|", f)));
                rv.Add(new TableAction(TableActions.Button, "", m.Groups[2].Value));
                pendingHead = null;
            }
            else if (line.StartsWith("*** SUMMARY", StringComparison.OrdinalIgnoreCase)) inSummary = true;
            else if (inSummary) { }
            else if ((m = seat.Match(line)).Success)
                rv.Add(new TableAction(TableActions.Seat, m.Groups[2].Value, m.Groups[1].Value + " " + Num(m.Groups[3].Value.TrimStart('$', '€', '£'))));
            else if ((m = dealt.Match(line)).Success) rv.Add(new TableAction(TableActions.Dealt, m.Groups[1].Value, m.Groups[2].Value));
            else if ((m = board.Match(line)).Success)
            {
                var a = m.Groups[1].Value.ToUpper() == "FLOP" ? TableActions.Flop : m.Groups[1].Value.ToUpper() == "TURN" ? TableActions.Turn : TableActions.River;
                rv.Add(new TableAction(a, "", (m.Groups[2].Value + " " + m.Groups[3].Value).Trim()));
            }
            else if ((m = returned.Match(line)).Success) rv.Add(new TableAction(TableActions.Returned, m.Groups[2].Value.Trim(), Num(m.Groups[1].Value)));
            else if ((m = shows.Match(line)).Success) rv.Add(new TableAction(TableActions.Shows, m.Groups[1].Value, m.Groups[2].Value));
            else if ((m = mucks.Match(line)).Success) rv.Add(new TableAction(TableActions.Mucks, m.Groups[1].Value, ""));
            else if ((m = collected.Match(line)).Success) rv.Add(new TableAction(TableActions.Wins, m.Groups[1].Value, Num(m.Groups[2].Value)));
            else if ((m = act.Match(line)).Success)
            {
                string verb = m.Groups[2].Value.ToLower(), amount = Num(m.Groups[4].Success ? m.Groups[4].Value : m.Groups[3].Value);
                var a = verb == "posts small blind" ? TableActions.SB : verb == "posts big blind" ? TableActions.BB : verb.StartsWith("posts small &") ? TableActions.Blind
                    : verb.Contains("ante") ? TableActions.Ante : verb == "folds" ? TableActions.Fold : verb == "checks" ? TableActions.Check
                    : verb == "calls" ? TableActions.Call : verb == "bets" ? TableActions.Bet : TableActions.Raise;
                // Folds and checks carry 0: the replayer reads every check's amount.
                rv.Add(new TableAction(a, m.Groups[1].Value, amount == "" ? "0" : amount));
            }
            return rv;
        }
    }

    public class StarsMineParser : MineParser { }
    public class PKRMineParser : MineParser { }
    public class APMineParser : MineParser { }
    public class BarriereMineParser : MineParser { }
    public class CakeMineParser : MineParser { }
    public class EntractionMineParser : MineParser { }
    public class OldUBMineParser : MineParser { }
    public class PacificMineParser : MineParser { }
    public class PartyMineParser : MineParser { }
    public class WPNMineParser : MineParser { }
    public class WinamaxMineParser : MineParser { }
    public class PT3Boss : MineParser { }
    public class PT3EnetMineParser : MineParser { }
    public class PT3EverestParser : MineParser { }
    public class PT3MergeParser : MineParser { }
    public class PT3MicroGamingParser : MineParser { }
    public class PT3iPoker : MineParser { }

    // Built with the hand it is to read; the hand's lines go through the common layout.
    public class CydaZoMineParser : MineParser
    {
        public string Hand { get; private set; }

        public CydaZoMineParser(string hand) { Hand = hand; }
    }
}
