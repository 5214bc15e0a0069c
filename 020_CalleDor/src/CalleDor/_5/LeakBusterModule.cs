using System.Windows.Forms;
using HoldemManager.Infrastructure.Interfaces.Services.Configuration;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using Npgsql;
using CalleDor._;

namespace CalleDor._5
{
    // The host's plug-in entry: takes the host's services and registers the edition's control.
    [Module(ModuleName = "LeakBusterModule"), ModuleDependency("ConfigurationModule")]
    public class LeakBusterModule : IModule
    {
        private readonly IUnityContainer container;
        internal static IConfigurationService configurationService;
        internal static IPokerManager pokerManager;
        internal static IReportManager reportManager;

        public LeakBusterModule(IUnityContainer container)
            : this(container.Resolve<IConfigurationService>(), container.Resolve<IPokerManager>(), container.Resolve<IReportManager>())
        {
            this.container = container;
        }

        // What the host hands the module (the stand-in host when the edition runs on its own).
        public LeakBusterModule(IConfigurationService configuration, IPokerManager poker, IReportManager reports)
        {
            configurationService = configuration;
            pokerManager = poker;
            reportManager = reports;
            UCIDE.Launched = true;
            NpgsqlConnectionStringBuilder cs = new NpgsqlConnectionStringBuilder(configurationService.ConnectionString);
            GlobalClass.HostName = cs.Host;
            GlobalClass.Port = cs.Port.ToString();
            GlobalClass.UserId = cs.Username;
            GlobalClass.Pass = cs.Password;
            GlobalClass.Database = cs.Database;
        }

        public void Initialize() => container.RegisterType<LeakBusterControl, LeakBusterControl>(new ContainerControlledLifetimeManager());

        internal static IPokerManager PokerManager => pokerManager;
        internal static IPokerManager Instance => pokerManager;
        internal static IPokerManager SessionData => pokerManager;
        internal static IPokerManager HandsViewModel => pokerManager;
        internal static IPokerManager HandProvider => pokerManager;
        internal static IPokerManager PokerService => pokerManager;
        internal static IPokerManager ModuleHost => pokerManager;

        internal static IReport CreateReport(string reportText)
        {
            IReport report = reportManager.LoadReportFromString(reportText);
            report.Filters.Clear();
            return report;
        }

    }

    // The control the host shows: it holds the main panel and hands replay requests to the host's replayer.
    public class LeakBusterControl : UserControl
    {
        private static LeakBusterControl instance;
        internal static LeakBusterControl Instance => instance ?? new LeakBusterControl(false);
        internal static LeakBusterControl CallbackInterface => Instance;
        internal static LeakBusterControl PokerReplayerControl => Instance;
        public static System.Action<long> Replayer;

        public LeakBusterControl() : this(true) { }

        private LeakBusterControl(bool withMain)
        {
            instance = this;
            if (withMain) Controls.Add(new Mainf { Dock = DockStyle.Fill });
        }

        public void ReplayHand2(long gameNumber)
        {
            Logger.Log("Replay hand " + gameNumber);
            Replayer?.Invoke(gameNumber);
        }
    }
}
