/*
 * Declares the seven wizard states as an enum, numbered in declaration order from Intro as 0 to
 * DownloadDefinitions as 6.
 */
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DorbeRex.Business;

namespace DorbeRex.Contents.SetupWizard
{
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
