using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DorbeRex.Business.DataProviders;
using DorbeRex.Contents.Backup;
using DorbeRex.Business;
using DorbeRex.Business.PackageHandling;

namespace DorbeRex.Contents.SetupWizard
{
    /// <summary>
    /// Steps of the setup wizard, declared in the order they are listed.
    /// </summary>
    internal enum WizardStates
    {
        Intro,
        DatabaseConnection,
        ChooseDatabases,
        FindColorCodingFiles,
        ChooseGamesPlayed,
        CreateSafePoint,
        DownloadDefinitions
    }
}
