/*
 * Central settings object that holds app-wide flags and references to the tournament, database,
 * folder and utility providers, each with a setter. SitNGoWizardListenerMessages assigns four
 * consecutive codes, 0xFE01 to 0xFE04, to four UI commands.
 */
using SitNGoWizard.Interfaces.Poker;
using System.ComponentModel;
using SitNGoWizard.Interfaces.Utilities;

namespace SitNGoWizard.Interfaces.Utilities
{
    public enum SitNGoWizardListenerMessages
    {
        OpenRightMouseMenu = 0xFE01,
        ShowEquityCalculator = 0xFE02,
        ShowTournamentQuiz = 0xFE03,
        ShowOptions = 0xFE04
    };

    public interface ISWSettingsManager : INotifyPropertyChanged
    {
        bool RegistrationSubmitted { get; set; }
        int MaximumQualifiedEffectiveStackSizeInBigBlinds { get; set; }
        EquityModelTypes DefaultEquityModel { get; set; }
        bool Sw1CompatibilityMode { get; set; }
        bool UseOptimizedOpponentModels { get; set; }
        ISWTournamentManager TournamentManager { get; set; }
        ISWDatabaseManager DatabaseManager { get; set; }
        ISWFolderProvider FolderProvider { get; set; }
        IUtilityProvider UtilityProvider { get; set; }
    }
}
