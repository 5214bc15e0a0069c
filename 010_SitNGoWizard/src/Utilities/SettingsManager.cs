/*
 * Holds the two settings in one lazily created shared instance reached through Instance. Each
 * setter stores the value and then raises PropertyChanged with the property's name, so subscribers
 * see every assignment.
 */
using System.ComponentModel;
using SitNGoWizard.Interfaces.Utilities;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Utilities
{
    public class SettingsManager : INotifyPropertyChanged, ISettingsManager
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Created on the first read of Instance and then returned by every later read.
        /// </summary>
        private static ISettingsManager instance;

        public static ISettingsManager Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new SettingsManager();
                }

                return instance;
            }
        }

        /// <summary>
        /// Private so that Instance is the only way to obtain an object.
        /// </summary>
        private SettingsManager()
        {}

        private bool registrationSubmitted;

        public bool RegistrationSubmitted
        {
            get { return registrationSubmitted; }
            set
            {
                registrationSubmitted = value;
                // Raised on every assignment, even when the new value equals the old one.
                RaisePropertyChanged("RegistrationSubmitted");
            }
        }

        private EquityModelTypes defaultEquityModel;

        public EquityModelTypes DefaultEquityModel
        {
            get { return defaultEquityModel; }
            set
            {
                defaultEquityModel = value;
                RaisePropertyChanged("DefaultEquityModel");
            }
        }

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // Skipped when no handler is subscribed.
            if (this.PropertyChanged != null)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
