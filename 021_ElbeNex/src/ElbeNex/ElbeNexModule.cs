/*
 * Connects the ElbeNex add-in to the host's Unity-based module system. The constructor resolves
 * the configuration, poker and report services into static fields, so other code in the assembly
 * can reach them without the container, and passes the container on to AppEnv. Initialize then
 * registers the add-in's control. LoadReport relies on the constructor having run first, because
 * it uses the static report manager.
 */
using System.Windows.Threading;
using ElbeNex.HM2;
using HoldemManager.Infrastructure.Interfaces.Services.Configuration;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.UI.HMApps;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Modularity;

namespace ElbeNex
{
	/// <summary>
	/// The module dependency makes the loader set up ConfigurationModule first, so
	/// IConfigurationService can be resolved in the constructor.
	/// </summary>
	[global::Microsoft.Practices.Composite.Modularity.Module(ModuleName="ElbeNexModule"), global::Microsoft.Practices.Composite.Modularity.ModuleDependency("ConfigurationModule")]
	public class ElbeNexModule : IModule
	{
		public ElbeNexModule(IUnityContainer container)
		{
			this.container = container;
			global::ElbeNex.ElbeNexModule.configurationService = container.Resolve<IConfigurationService>(new global::Microsoft.Practices.Unity.ResolverOverride[0]);
			global::ElbeNex.ElbeNexModule.pokerManager = container.Resolve<IPokerManager>(new global::Microsoft.Practices.Unity.ResolverOverride[0]);
			global::ElbeNex.ElbeNexModule.reportManager = container.Resolve<IReportManager>(new global::Microsoft.Practices.Unity.ResolverOverride[0]);
			global::ElbeNex.HM2.AppEnv.Instance.InitUnityContainer(container);
		}

		public void Initialize()
		{
			this.RegisterViewsAndServices();
		}

		protected void RegisterViewsAndServices()
		{
			// ContainerControlledLifetimeManager makes every resolve of IElbeNexControl return the
			// same LeakBusterControlWpf instance for the lifetime of the container.
			this.container.RegisterType<IElbeNexControl, LeakBusterControlWpf>(new ContainerControlledLifetimeManager(), new InjectionMember[0]);

		}

		public IUnityContainer Container
		{
			get
			{
				return this.container;
			}
		}

		internal static IConfigurationService configurationService;

		internal static IDatabase database;

		internal static IPokerManager pokerManager;

		internal static IReportManager reportManager;

		private readonly IUnityContainer container;

		/// <summary>
		/// Builds a report from its serialized text through the static report manager, so it throws
		/// if no module instance has been constructed yet.
		/// </summary>
		internal static IReport LoadReport(string reportText)
		{
			IReport reportFromString = reportManager.LoadReportFromString(reportText);
			// Clearing the filters means the returned report carries none of the filters stored in
			// its text.
			reportFromString.Filters.Clear();
			return reportFromString;
		}
	}
}
