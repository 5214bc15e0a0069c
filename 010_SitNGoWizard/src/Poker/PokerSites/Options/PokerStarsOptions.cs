/*
 * Holds the PokerStars site settings (visibility, default tournament structure and application
 * folder) as one shared instance, which is read lazily from an XML options file and written back
 * by Save. A typical path is to take a Copy(), let a property grid edit it, then call Save on that
 * copy. Save pushes the edited values into the shared instance before it serializes them.
 * Attributes on the properties set their grid order, their drop-down editor and their defaults.
 */
using System;
using System.Xml.Serialization;
using System.IO;

using SitNGoWizard.Utilities;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.Poker.PokerSites;

using HoldemManager.Infrastructure;
using HoldemManager.Core.Enums.Services;
using HoldemManager.Core.Enums.Services.Poker;

using System.ComponentModel;
using System.Drawing.Design;

namespace SitNGoWizard.Poker.PokerSites.Options
{
    [XmlRoot(ElementName = "PokerStarsOptions", IsNullable = false)]
    public class PokerStarsOptions : IOptions, IPokerSiteOptions
    {
        private static PokerStarsOptions _instance;

        /// <summary>
        /// Loads the file only on first access. A missing file, unreadable XML or any other
        /// exception leaves _instance null, so a default object is used and the failure is neither
        /// logged nor thrown.
        /// </summary>
        public static PokerStarsOptions Instance
        {
            get
            {
                if (_instance == null)
                {
                    try
                    {
                        if (File.Exists(SitNGoWizard.Environment.Files.GetOptionsFilePath(typeof (PokerStarsOptions).Name)))
                        {
                            using (StreamReader sr = new StreamReader(SitNGoWizard.Environment.Files.GetOptionsFilePath(typeof (PokerStarsOptions).Name)))
                            {
                                XmlSerializer xmlSerializer = new XmlSerializer(typeof (PokerStarsOptions));
                                // Any element absent from the file keeps its field initializer
                                // value, because the serializer assigns only the members it finds.
                                _instance = (PokerStarsOptions) xmlSerializer.Deserialize(sr);
                                
                                HMLogger.Instance.Log("Load PokerStarsOptions", Feature.PokerSites);
                                HMLogger.Instance.Log("Visible=" + _instance.Visible, Feature.PokerSites);
                                HMLogger.Instance.Log("DefaultTournamentStructure=" + _instance.DefaultTournamentStructure, Feature.PokerSites);
                                HMLogger.Instance.Log("ApplicationFolder=" + _instance.ApplicationFolder, Feature.PokerSites);
                            }
                        }
                    }
                    catch (Exception) { }

                    if (_instance == null)
                        _instance = new PokerStarsOptions();
                }

                return _instance;
            }
        }

        private bool _visible = true;
        private string _defaultTournamentStructure = "Full Table";
        private string _applicationFolder = string.Empty;

        public PokerStarsOptions()
        {
        }

        [Browsable(false)]
        public string DisplayName { get { return "PokerStars"; } }

        [Browsable(false)]
        public bool HasBrowsableProperties { get { return true; } }

        /// <summary>
        /// Copies this object's values into the shared Instance before writing. Holders of Instance
        /// therefore see the change even if the file write then fails. Errors are logged rather
        /// than thrown.
        /// </summary>
        public void Save()
        {
            try
            {
                Copy(PokerStarsOptions.Instance, this);
                using (StreamWriter sw = new StreamWriter(SitNGoWizard.Environment.Files.GetOptionsFilePath("PokerStarsOptions")))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(PokerStarsOptions));
                    xmlSerializer.Serialize(sw, this);
                }

                HMLogger.Instance.Log("Save PokerStarsOptions", Feature.PokerSites);
                HMLogger.Instance.Log("Visible=" + this.Visible, Feature.PokerSites);
                HMLogger.Instance.Log("DefaultTournamentStructure=" + this.DefaultTournamentStructure, Feature.PokerSites);
				HMLogger.Instance.Log("ApplicationFolder=" + this.ApplicationFolder, Feature.PokerSites);
            }
            catch (Exception ex)
            {
                HMLogger.Instance.Log(ex);
            }
        }

        public static void Copy(PokerStarsOptions dest, PokerStarsOptions src)
        {
            // When both are the same object there is nothing to copy. For example,
            // PokerStarsOptions.Instance.Save() skips the copy and only writes the file.
            if ((object) dest == (object) src)
                return;

            dest.Visible = src.Visible;
            dest.DefaultTournamentStructure = src.DefaultTournamentStructure;
			dest.ApplicationFolder = src.ApplicationFolder;
        }

        /// <summary>
        /// Returns a detached instance, so edits do not reach Instance until Save is called on it.
        /// </summary>
        public PokerStarsOptions Copy()
        {
            PokerStarsOptions dest = new PokerStarsOptions();
            PokerStarsOptions.Copy(dest, this);
            return dest;
        }

        /// <summary>
        /// With DefaultValue, XmlSerializer writes no element when the value equals the default.
        /// Loading then falls back to the field initializer, so the attribute and the initializer
        /// must hold the same value.
        /// </summary>
        [PropertyOrderAttribute(10)]
        [DefaultValue(true)]
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        [Browsable(true)]
        [PropertyOrder(20)]
        [TypeConverter(typeof(PokerStarsTournamentStructureConverter))]
        [DefaultValue("Full Table")]
        public string DefaultTournamentStructure
        {
            get { return _defaultTournamentStructure; }
            set { _defaultTournamentStructure = value; }
        }

        [PropertyOrder(30)]
        [DefaultValue("")]
        public String ApplicationFolder
        {
            get { return _applicationFolder; }
			set	{ _applicationFolder = value; }
		}
    }
}
