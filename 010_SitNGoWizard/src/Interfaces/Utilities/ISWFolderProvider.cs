/*
 * Supplies the AppDataFolder and HoldemManagerATPFolder paths as strings.
 */
using System.Security;

namespace SitNGoWizard.Interfaces.Utilities
{
    public interface ISWFolderProvider
    {
        string AppDataFolder { get; }
        string HoldemManagerATPFolder { get; }
    }
}
