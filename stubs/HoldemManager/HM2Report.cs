// Stand-in for the host program's report engine. A definition is a ';'-separated list: an optional "group=Member",
// then stats "Count", "Sum(Member)", "Avg(Member)", "Pct(Flag)" (share of hands) or "Pct(Flag/Base)" (Flag among Base),
// where Member/Flag/Base are IHM2PlayerHand properties. One row per group value (one row "All" without a group).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace HoldemManager.StandIn
{
    public class HM2Report : IReport, IReportViewModel
    {
        class Stat : IStat { public string Name { get; set; } public object Value { get; set; } }
        class Row : IReportRow { public string Name { get; set; } public List<IStat> RowColumns { get; set; } }

        readonly PropertyInfo group;
        readonly List<Tuple<string, Func<List<IHM2PlayerHand>, object>>> stats = new List<Tuple<string, Func<List<IHM2PlayerHand>, object>>>();

        public HM2Report(string definition)
        {
            foreach (var part in definition.Split(';').Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                Match m;
                if (part.StartsWith("group=")) group = Member(part.Substring(6));
                else if (part == "Count") stats.Add(Tuple.Create<string, Func<List<IHM2PlayerHand>, object>>(part, h => h.Count));
                else if ((m = Regex.Match(part, @"^(Sum|Avg)\((\w+)\)$")).Success)
                {
                    var p = Member(m.Groups[2].Value); bool sum = m.Groups[1].Value == "Sum";
                    stats.Add(Tuple.Create<string, Func<List<IHM2PlayerHand>, object>>(part, h =>
                    {
                        decimal s = h.Sum(x => Convert.ToDecimal(p.GetValue(x)));
                        return sum ? (object)s : h.Count == 0 ? 0.0 : (double)s / h.Count;
                    }));
                }
                else if ((m = Regex.Match(part, @"^Pct\((\w+)(?:/(\w+))?\)$")).Success)
                {
                    var f = Member(m.Groups[1].Value); var b = m.Groups[2].Success ? Member(m.Groups[2].Value) : null;
                    stats.Add(Tuple.Create<string, Func<List<IHM2PlayerHand>, object>>(part, h =>
                    {
                        var bases = b == null ? h : h.Where(x => (bool)b.GetValue(x)).ToList();
                        return bases.Count == 0 ? 0.0 : bases.Count(x => (bool)f.GetValue(x)) / (double)bases.Count;
                    }));
                }
                else throw new ArgumentException("Unknown report item: " + part);
            }
            if (stats.Count == 0) throw new ArgumentException("Report without stats: " + definition);
        }

        static PropertyInfo Member(string name) =>
            typeof(IHM2PlayerHand).GetProperty(name) ?? throw new ArgumentException("Unknown hand property: " + name);

        public IList Filters { get; } = new ArrayList();
        public DataTable Results { get; private set; } = new DataTable();
        public IReportViewModel ViewModel => this;
        public List<Tuple<string, IReportRow>> ReportRows { get; } = new List<Tuple<string, IReportRow>>();

        public void ProcessPlayerHands(IEnumerable<IHM2PlayerHand> hands)
        {
            var all = hands.ToList();
            var groups = group == null ? new[] { Tuple.Create((object)"All", all) }.ToList()
                : all.GroupBy(h => group.GetValue(h)).OrderBy(g => g.Key).Select(g => Tuple.Create(g.Key, g.ToList())).ToList();
            var table = new DataTable("Results");
            table.Columns.Add("Name");
            foreach (var s in stats) table.Columns.Add(s.Item1, typeof(object));
            ReportRows.Clear();
            foreach (var g in groups)
            {
                var row = new Row { Name = g.Item1.ToString(), RowColumns = stats.Select(s => (IStat)new Stat { Name = s.Item1, Value = s.Item2(g.Item2) }).ToList() };
                ReportRows.Add(Tuple.Create(row.Name, (IReportRow)row));
                table.Rows.Add(new object[] { row.Name }.Concat(row.RowColumns.Select(c => c.Value)).ToArray());
            }
            Results = table;
        }
    }
}
