using System;
using System.IO;
using System.Xml.Serialization;
using CalleDor._;

namespace CalleDor._5
{
    public class LBSettings
    {
        public bool GameType6Max = true;
        public bool ResultViewBB100 = true;
        public bool SubtitlesOn = true;
        public bool ShowTooltips = true;
        public bool AnalysisOnStartup = true;
        public Translations.Languages Language = Translations.Languages.English;

        internal static string FilePath => Path.Combine(GlobalClass.AppPath, "LBSettings.xml");

        internal static LBSettings LoadAppSettings()
        {
            try
            {
                if (!File.Exists(FilePath)) return null;
                using (FileStream fs = File.OpenRead(FilePath))
                    return (LBSettings)new XmlSerializer(typeof(LBSettings)).Deserialize(fs);
            }
            catch (Exception ex)
            {
                Logger.Log("LoadAppSettings: " + ex.Message);
                return null;
            }
        }

        internal void SaveAppSettings()
        {
            try
            {
                using (FileStream fs = File.Create(FilePath))
                    new XmlSerializer(typeof(LBSettings)).Serialize(fs, this);
            }
            catch (Exception ex)
            {
                Logger.Log("SaveAppSettings: " + ex.Message);
            }
        }

        internal static bool IsConfigured() => LoadAppSettings() != null;
        internal static bool ShouldShowAnalysisOnStartup() => LoadAppSettings()?.AnalysisOnStartup ?? false;
        internal static LBSettings Load() => LoadAppSettings();
    }
}
