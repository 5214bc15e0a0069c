using Microsoft.Practices.Unity;

namespace ElbeNex
{
    // What the host shows for this module: the view registered in ElbeNexModule; it also replays hands in the host.
    public interface IElbeNexControl
    {
        void ReplayHand2(long gameNumber);
    }
}

namespace ElbeNex.HM2
{
    // The module's link to the host: the host's container and the view that hands replays on to the host.
    public class AppEnv : IElbeNexControl
    {
        public static readonly AppEnv Instance = new AppEnv();

        public IUnityContainer Container { get; private set; }
        public IElbeNexControl LeakBusterCallback { get; set; }
        public long LastReplayed { get; private set; }

        private AppEnv() { LeakBusterCallback = this; }

        public void InitUnityContainer(IUnityContainer container) => Container = container;

        // Without the host's view (standalone start) the request is only logged.
        public void ReplayHand2(long gameNumber)
        {
            LastReplayed = gameNumber;
            Logger.LogMessage("Replay hand " + gameNumber);
        }
    }
}
