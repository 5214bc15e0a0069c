using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CalleDor._;

namespace CalleDor._5.Step_1.Simple
{
    // The simple step 1 view: every saved leak of steps 2 to 8, worst adjusted bb/100 first.
    internal class UCStep1SimpleView : UserControl
    {
        private readonly PanelEx pnlParent = new PanelEx { Name = "pnlParent", Dock = DockStyle.Fill, AutoScroll = true };

        public UCStep1SimpleView()
        {
            Controls.Add(pnlParent);
        }

        internal static List<Step1SimpleViewLeak> GetAllLeaks(bool is6Max, Stake stake)
        {
            List<Step1SimpleViewLeak> leaks = new List<Step1SimpleViewLeak>();
            leaks.AddRange(Step23Info.GetStep23SimpleViewLeaks(true, is6Max, stake) ?? new List<Step1SimpleViewLeak>());
            leaks.AddRange(Step23Info.GetStep23SimpleViewLeaks(false, is6Max, stake) ?? new List<Step1SimpleViewLeak>());
            leaks.AddRange(Step4Infos.GetStep4SimpleLeaks(is6Max, stake) ?? new List<Step1SimpleViewLeak>());
            leaks.AddRange(Step5Infos.GetStep5SimpleLeaks(is6Max, stake) ?? new List<Step1SimpleViewLeak>());
            leaks.AddRange(Step6Infos.GetStep6SimpleLeaks(is6Max, stake) ?? new List<Step1SimpleViewLeak>());
            leaks.AddRange(Step7Infos.GetStep7SimpleLeaks(is6Max, stake) ?? new List<Step1SimpleViewLeak>());
            leaks.AddRange(Step8Infos.GetStep8SimpleLeaks(is6Max, stake) ?? new List<Step1SimpleViewLeak>());
            return leaks.OrderBy(l => l.AdjustedBB100).ToList();
        }

        internal void RefreshData(bool is6Max, Stake stake)
        {
            pnlParent.Controls.Clear();
            List<Step1SimpleViewLeak> leaks = GetAllLeaks(is6Max, stake);
            Step1SimpleViewLeak.SaveLeaksOldAndCurrentPosition(leaks, is6Max, stake);
            int y = 0;
            for (int i = 0; i < leaks.Count; i++)
            {
                UCStep1SimpleLeak item = new UCStep1SimpleLeak(i + 1, leaks[i]) { Top = y };
                item.ExpandedCollapsed += (s, e) => Relayout();
                pnlParent.Controls.Add(item);
                y += item.Height;
            }
        }

        private void Relayout()
        {
            int y = pnlParent.AutoScrollPosition.Y;
            foreach (Control c in pnlParent.Controls) { c.Top = y; y += c.Height; }
        }

        internal void LoadData(bool is6Max, Stake stake) => RefreshData(is6Max, stake);
    }
}
