using System.Windows.Forms.Integration;

namespace ElbeNex.HM2
{
    // The WPF view the host shows for the module: it hosts the WinForms control Mainf and takes the replays.
    public class LeakBusterControlWpf : System.Windows.Controls.UserControl, IElbeNexControl
    {
        public LeakBusterControlWpf()
        {
            Mainf main = new Mainf();
            Content = new WindowsFormsHost { Child = main };
            AppEnv.Instance.LeakBusterCallback = this;
            Loaded += (s, e) => { main.InitializeLeakBuster(); main.InitHMDB(); };
        }

        public void ReplayHand2(long gameNumber) => AppEnv.Instance.ReplayHand2(gameNumber);
    }
}
