using System;
using System.Windows.Forms;
using CalleDor._5;
using HoldemManager.StandIn;

namespace LBNLHM2
{
    // Start of the No-Limit edition: the stand-in host (its config found as the launcher finds it) is handed to the module,
    // then the launcher window hosting the main control runs.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            HM2Host host = HM2Host.FromConfig(PlayerLauncher.MainForm.FindPlayerExecutable());
            new LeakBusterModule(host, host, host);
            LeakBusterControl.Replayer = gameNumber => Console.WriteLine("Replay hand " + gameNumber);
            Application.Run(new PlayerLauncher.MainForm());
        }
    }
}
