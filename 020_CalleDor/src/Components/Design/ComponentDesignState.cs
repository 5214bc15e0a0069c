/*
 * Answers design-mode and runtime-mode queries from one shared static flag, without reading the
 * component argument.
 */
namespace Components.Design
{
    using System.ComponentModel;

    internal class ComponentDesignState
    {
        /// <summary>
        /// Defaults to false, so both checks report runtime mode until something sets it.
        /// </summary>
        public static bool DesignModeEnabled;

        public static bool IsDesignModeEnabled(IComponent c)
        {
            return DesignModeEnabled;
        }

        public static bool IsRuntimeMode(IComponent c)
        {
            return !DesignModeEnabled;
        }
    }
}
