using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HandHistory;
using Lookup;

namespace PokerStatistics
{
    // One position's thermometer for StakeHistoryPanel (the renamed copy of CalleDor._5Limit.GraphThermometer, over HandSummary):
    // hole-card groups from the biggest loser at the bottom up, red below 0, yellow to 0.5, green above.
    internal class EquityBarControl : UserControl
    {
        internal delegate void ItemClickEventHandler(object sender, EventArgs e);
        internal event ItemClickEventHandler ItemClicked;
        private readonly ColorBar.ColorBar bar = new ColorBar.ColorBar { Orientation = ColorBar.ColorBar.enumOrientation.Vertical, Value = 100, Smoothness = 4 };
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold) };
        private readonly ToolTip toolTip = new ToolTip();
        private List<HandSummary> hands = new List<HandSummary>();

        public EquityBarControl()
        {
            Size = new Size(96, 654);
            Controls.Add(bar);
            Controls.Add(title);
        }

        internal ColorBar.ColorBar GetMainBar() => bar;
        internal void SetTitle(string text) => title.Text = text;
        internal void LoadHands(string text, List<HandSummary> list) { SetTitle(text); hands = list ?? new List<HandSummary>(); RequestRedraw(); }
        private static double Shown(HandSummary h) => CalleDor._5.UCStep1New.ShowBB100 ? (h.HandCount == 0 ? 0 : Math.Round(h.BigBlindsWon * 100 / h.HandCount, 2)) : Math.Round(h.NetAmountWon / 100f, 2);
        private IEnumerable<HandSummary> Losing => hands.TakeWhile(h => h.BigBlindsWon < 0);

        internal List<RecordLookup> GetTopSummaries(int max) => Losing.Take(Math.Min(max, 5))
            .Select(h => new RecordLookup(h.HoleCards) { Weight = Math.Round(h.NetAmountWon / 100f, 2), Rank = h.HandCount, Score = Math.Round(h.BigBlindsWon, 1) }).ToList();
        internal double AverageRatio() { double v = 0; foreach (HandSummary h in Losing) v = h.NetAmountWon / 100f; return v; }
        internal double AveragePercent() { double v = 0; int n = 0; foreach (HandSummary h in Losing) { v = h.BigBlindsWon; n++; } return v * 100 / n; }

        internal void RequestRedraw()
        {
            hands = hands.OrderBy(h => CalleDor._5.UCStep1New.ShowBB100 ? h.BigBlindsWon : h.NetAmountWon).ToList();
            foreach (Control c in Controls.OfType<Label>().Where(l => l != title).ToList()) Controls.Remove(c);
            bar.Visible = hands.Count > 0;
            bar.SetBounds(Width / 2 - 8, title.Bottom + 10, 16, Height - title.Bottom - 20);
            bar.ColorList = new List<Color>();
            int step = hands.Count > 1 ? (bar.Height - 24) / (hands.Count - 1) : 0, y = bar.Bottom - 10;
            foreach (HandSummary h in hands)
            {
                double v = Shown(h);
                Color color = v < 0 ? Color.Red : v <= .5 ? Color.Yellow : Color.Green;
                bar.ColorList.Add(color);
                foreach (Label l in new[] { new Label { Text = h.HoleCards, Left = 0 }, new Label { Text = v.ToString(), Left = bar.Right + 2 } })
                {
                    l.Top = y - 7; l.Size = new Size(bar.Left - 2, 14); l.Tag = h; l.ForeColor = color == Color.Yellow ? Color.Black : color;
                    l.Font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold); l.TextAlign = ContentAlignment.MiddleCenter;
                    l.Click += (s, e) => { OnClick(e); ItemClicked?.Invoke(s, e); };
                    toolTip.SetToolTip(l, v.ToString());
                    Controls.Add(l);
                }
                y -= step;
            }
            bar.Invalidate();
        }
    }
}
