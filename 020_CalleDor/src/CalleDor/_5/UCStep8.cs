using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._;
using CalleDor._5.Step_8;

namespace CalleDor._5
{
    // Step 8: results by street (hands that ended on each street, and all-ins on it) for the last query.
    internal class UCStep8 : UserControl
    {
        internal static UCStep8 instance;
        internal static UCStep8 Instance => instance;
        private static readonly string[] Streets = { "Preflop", "Flop", "Turn", "River" };
        private readonly DataGridView dgResults = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
        private readonly Button btQuery = new Button { Dock = DockStyle.Top, Height = 28 };

        public UCStep8()
        {
            instance = this;
            dgResults.Columns.Add("Street", "Street");
            dgResults.Columns.Add("Filter", "Filter");
            dgResults.Columns.Add("Hands", "Hands");
            dgResults.Columns.Add("Result", "Result");
            dgResults.Columns.Add("Equity", "All-in equity");
            Controls.Add(dgResults);
            Controls.Add(btQuery);
            btQuery.Click += (s, e) => Start();
            ApplyLocalizedText();
        }

        internal void ApplyLocalizedText() => btQuery.Text = ConfigReader.GetLabelByNb("3308");

        // Builds the filters of one street from the filtered hands.
        internal static List<Step8FiltersData> GetStreetFilters(List<IHM2PlayerHand> hands, int street)
        {
            Func<string, Func<IHM2PlayerHand, bool>, Step8FiltersData> make = (title, pred) =>
            {
                Step8FiltersData d = new Step8FiltersData { Title = Streets[street] + " " + title };
                foreach (IHM2PlayerHand h in hands.Where(pred))
                {
                    double bbs = h.HandBigBlindSize == 0 ? 0 : (double)(h.NetAmountWon / h.HandBigBlindSize);
                    d.AllHands.Add(new Hand { HM2Hand = h, NetAmountWon = (double)h.NetAmountWon, TotalBBs = bbs, TotalHands = 1, PokerHand_ID = h.GameNumber });
                    d.AllHandsIDs.Add(h.GameNumber.ToString());
                    d.TotalAmount += (double)h.NetAmountWon;
                    if (h.EquityPCTWhenAllin >= 0) { d.TotEquity += h.EquityPCTWhenAllin; d.CountEquity++; }
                }
                d.BB100 = d.AllHands.Count == 0 ? 0 : Math.Round(d.AllHands.Sum(x => x.TotalBBs) * 100 / d.AllHands.Count, 2);
                d.AvgEquity = d.CountEquity == 0 ? 0 : d.TotEquity / d.CountEquity;
                return d;
            };
            return new List<Step8FiltersData>
            {
                make("all-in", h => h.StreetWentAllInAsInt == street),
                make("ended", h => (int)h.MaxStreetSeen == street && h.StreetWentAllInAsInt != street),
            };
        }

        internal void RunStep1CompleteAnalysis(Stake stake, string gameType, bool showAll, bool is6Max, bool is5Max, DateTime from, DateTime to)
        {
            List<IHM2PlayerHand> hands = HandsFilter.FilterHands(is6Max, is5Max, !is6Max, showAll, from, to, gameType, stake, -1, LeakBusterModule.Instance.SelectedPlayerHands.ToList()).ToList();
            List<List<Step8FiltersData>> all = Enumerable.Range(0, 4).Select(s => GetStreetFilters(hands, s)).ToList();
            Step8Infos.SaveStep8Infos(all, is6Max, is5Max, stake, showAll, from, to, gameType, true);
            Fill(all);
            UCStep1New.Instance?.RefreshStepGrid(false, 8);
        }

        internal void ShowResults(Stake stake, string gameType, bool showAll, bool is6Max, bool is5Max, DateTime from, DateTime to) => RunStep1CompleteAnalysis(stake, gameType, showAll, is6Max, is5Max, from, to);

        internal void Start()
        {
            FrmStep8Config config = new FrmStep8Config();
            if (config.ShowDialog() == DialogResult.OK)
                RunStep1CompleteAnalysis(config.SelectedStake, config.GameType, config.ShowAll, config.Is6Max, config.Is5Max, config.dtFrom, config.dtTo);
        }

        internal void LoadSavedData()
        {
            List<List<Step8FiltersData>> all = Step8Infos.GetStep8Infos(UCStep1New.Instance?.Is6Max ?? true, null, true);
            if (all != null) Fill(all);
        }

        private void Fill(List<List<Step8FiltersData>> all)
        {
            dgResults.Rows.Clear();
            for (int s = 0; s < all.Count; s++)
                foreach (Step8FiltersData d in all[s])
                {
                    int r = dgResults.Rows.Add(Streets[s], d.Title, d.AllHandsIDs.Count, UCStep1.ShowBB100 ? Math.Round(d.BB100, 2).ToString() : d.TotalAmount.ToString("$0.00"), Math.Round(d.AvgEquity, 1));
                    dgResults.Rows[r].DefaultCellStyle.BackColor = d.BB100 < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                }
        }
    }
}
