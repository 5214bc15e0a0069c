/*
 * Tracks the product license: version, ID, state, days remaining, registrant details and trial
 * count, with commands to start or extend a trial, register, deactivate and query activation
 * codes. Commands return an SW2LicenseCommandResult naming the kind of failure, and
 * PropertyChanged lets views follow state changes.
 */
using System.ComponentModel;

namespace SitNGoWizard.Interfaces.Utilities
{
    public interface ISW2LicenseManager : INotifyPropertyChanged
    {
        string Version { get; }
        int LicenseID { get; }
        SW2LicenseState State { get; }
        int ActiveDaysRemaining { get; }
        string FirstName { get; }
        string LastName { get; }
        string Email { get; }
        string ActivationCode { get; }
        int TrialCount { get; }
        SW2LicenseCommandResult StartTrial();
        SW2LicenseCommandResult GetTrialExtensionFromServer();
        SW2LicenseCommandResult Register(string firstName, string lastName, string email, string activationCode);
        string GetWarningMessage();
        bool MaximumActiveLicensesUsed(string activationCode);
        int GetRegisteredLicenseCount(string activationCode, int excludeLicenseID);
        bool IsActivated(string activationCode);
        bool DeactivateLicense();
        string GetLatestRelease();
    }

    public enum SW2LicenseState
    {
        /// <summary>
        /// Unknown is -1, so an unset SW2LicenseState field defaults to Expired, value 0, not to
        /// Unknown.
        /// </summary>
        Unknown = -1,
        Expired = 0,
        PreTrial = 1,
        Trial = 2,
        Registered = 3,
        Error = 4,
        Deactivated = 5
    }

    public enum SW2LicenseCommandResult
    {
        /// <summary>
        /// Success is value 0, so it is also the default of an unset result.
        /// </summary>
        Success,
        Failure,
        ServerConnectionError,
        SystemClockError,
        MaximumActivationCodesUsed
    }
}
