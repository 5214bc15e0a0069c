/*
 * Contract for two read-write application settings whose changes are announced through
 * property-change notification.
 */
using System.ComponentModel;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Interfaces.Utilities
{
    public interface ISettingsManager : INotifyPropertyChanged
    {
        bool RegistrationSubmitted { get; set; }
        EquityModelTypes DefaultEquityModel { get; set; }
    }
}
