using HoldemManager.Infrastructure.Interfaces.Services.Configuration;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Microsoft.Practices.Composite.Modularity;

namespace LeakBusterLimit
{
    // The host's plug-in entry of the Limit edition: keeps the host's services for the screens and queries.
    [Module(ModuleName = "LeakBusterLimitModule"), ModuleDependency("ConfigurationModule")]
    public class LeakBusterLimitModule : IModule
    {
        internal static IPokerManager pokerManager;
        internal static IReportManager reportManager;
        internal static IConfigurationService configurationService;

        public LeakBusterLimitModule(IPokerManager pokerManager, IReportManager reportManager, IConfigurationService configurationService)
        {
            LeakBusterLimitModule.pokerManager = pokerManager;
            LeakBusterLimitModule.reportManager = reportManager;
            LeakBusterLimitModule.configurationService = configurationService;
        }

        // The Limit screens sit in the launcher's window; nothing is registered with the host's shell.
        public void Initialize() { }

        internal static IPokerManager Instance => pokerManager;
        internal static IPokerManager HandService => pokerManager;
        internal static IPokerManager PlayerHandsService => pokerManager;

        internal static IReport GetReport(string name) => reportManager.LoadReportFromString(name);
    }
}
