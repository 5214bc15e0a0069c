/*
 * Names a UI action by its path and action strings.
 */
using System;

namespace SitNGoWizard.Interfaces.UI
{
    public interface IUIAction
    {
        string Path { get; }
        string Action { get; }
    }
}
