using System.ComponentModel;

namespace Guards
{
    // Tells the designer from a running program; Runtime is cleared by Mainf when its host process is the designer.
    internal static class DesignModeChecker
    {
        internal static bool Runtime = true;

        internal static bool IsRuntime(object control) =>
            Runtime && LicenseManager.UsageMode != LicenseUsageMode.Designtime && !((control as Component)?.Site?.DesignMode ?? false);

        internal static bool IsDesignMode(object control) => !IsRuntime(control);
        internal static bool x3bpgm6IB(object control) => IsRuntime(control);
        internal static bool ILqZmetyGw(object control) => IsRuntime(control);
        internal static bool VAN5rMNwN(object control) => IsDesignMode(control);
    }

    internal static class DesignModeCheck
    {
        internal static bool EfDSqCrVKK(object control) => DesignModeChecker.IsRuntime(control);
        internal static bool pXASWU6FFb(object control) => DesignModeChecker.IsDesignMode(control);
    }
}
