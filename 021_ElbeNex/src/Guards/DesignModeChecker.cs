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
    }
}
