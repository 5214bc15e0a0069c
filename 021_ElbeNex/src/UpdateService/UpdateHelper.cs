/*
 * Looks up newer versions of named items in a remote XML manifest and keeps per-item dates under a
 * current-user registry key. FindManifestEntry downloads the manifest on every call. It returns
 * the first enabled item for a key whose integer version exceeds Mainf.currentVersion, and
 * HasManifestEntry turns that into a yes/no answer. IsUpdateCheckDue adds a 15-day interval
 * counted from the date last stored by RecordUpdateCheck, which is the only method here that
 * resets it.
 */
using System;
using System.Xml;
using UpdateManifest;

namespace UpdateService
{
    internal class UpdateHelper
    {

        // The update server; the appSettings key "UpdateBaseUrl" of the program's config points it elsewhere (e.g. this machine).
        internal static string BaseUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateBaseUrl"] ?? "http://updates.example/";

        internal static ManifestEntry FindManifestEntry(string key)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlReaderSettings settings = new XmlReaderSettings();
            // The default setting, Prohibit, would throw on a manifest containing a DOCTYPE.
            // Ignore loads it without processing the DTD.
            settings.DtdProcessing = DtdProcessing.Ignore;
            // Load or parse errors are not caught here and propagate to the caller.
            using (XmlReader reader = XmlReader.Create(BaseUrl + "0/UpdateService.xml", settings))
            {
                xmlDocument.Load(reader);
            }
            XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("Item");
            foreach (XmlNode xmlNode in elementsByTagName)
            {
                // An item's key is its first attribute, compared case-insensitively with the
                // requested key.
                string text = xmlNode.Attributes[0].Value.ToString();
                if (key.ToLower().Equals(text.ToLower()))
                {
                    ManifestEntry entry = new ManifestEntry();
                    // Child elements are read by position: first the enabled flag ("true" in any
                    // case), then the file name, then the version.
                    entry.IsEnabled = xmlNode.ChildNodes[0].InnerText.ToLower().Equals("true");
                    if (!entry.IsEnabled)
                    {
                        // A disabled match does not end the search, so later items with the same
                        // key are still considered.
                        continue;
                    }
                    entry.Name = xmlNode.ChildNodes[1].InnerText;
                    entry.Path = BaseUrl + entry.Name;
                    entry.Key = key;
                    entry.Version = xmlNode.ChildNodes[2].InnerText;
                    int num = -1;
                    // Versions that are not integers are skipped. For example, "7" with
                    // currentVersion 5 is returned, while "1.2" is passed over.
                    if (!int.TryParse(entry.Version, out num))
                    {
                        continue;
                    }
                    if (num > global::ElbeNex.Mainf.currentVersion)
                    {
                        return entry;
                    }
                }
            }
            // Null when no enabled, integer-versioned, newer item matches the key.
            return null;
        }

        internal static string ReadRegistryValue(string name)
        {
            string result;
            try
            {
                // CreateSubKey creates missing keys. A missing value makes GetValue return null,
                // so ToString throws and the method returns "none", the same result as any other
                // registry error.
                Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\ObdaTro");
                Microsoft.Win32.RegistryKey registryKey2 = registryKey.CreateSubKey("app348");
                string result2 = registryKey2.GetValue(name).ToString();
                registryKey2.Close();
                registryKey.Close();
                result = result2;
            }
            catch (Exception)
            {
                result = "none";
            }
            return result;
        }

        internal static void WriteRegistryValue(string name, string text)
        {
            // Unlike the reader, this method lets registry errors propagate.
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\ObdaTro");
            Microsoft.Win32.RegistryKey registryKey2 = registryKey.CreateSubKey("app348");
            registryKey2.SetValue(name, text);
            registryKey2.Close();
            registryKey.Close();
        }

        internal static bool HasManifestEntry(string key)
        {
            bool result = UpdateHelper.FindManifestEntry(key) != null;
            return result;
        }

        /// <summary>
        /// With onlyWhenDue false, the 15-day interval is ignored and the result only says whether
        /// the manifest has a newer entry.
        /// </summary>
        internal static bool IsUpdateCheckDue(string key, bool onlyWhenDue)
        {
            bool flag = false;
            try
            {
                try
                {
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\ObdaTro");
                    Microsoft.Win32.RegistryKey registryKey2 = registryKey.CreateSubKey("app348");
                    object value = registryKey2.GetValue("lastDateDone" + key);
                    DateTime now = DateTime.Now;
                    if (value != null)
                    {
                        // If the stored text does not parse, TryParse sets now to
                        // DateTime.MinValue, so the elapsed time is huge and the check counts as
                        // due.
                        DateTime.TryParse(value.ToString(), out now);
                    }
                    registryKey.Close();
                    registryKey2.Close();
                    if (value == null)
                    {
                        flag = true;
                    }
                    else
                    {
                        TimeSpan t = DateTime.Now.Subtract(now);
                        // The date was stored without a time part, so elapsed days count from
                        // midnight of that day. A check recorded 10 days ago is not due, while 15
                        // or more days is due.
                        flag = (t.TotalDays >= 15.0);
                    }
                }
                catch (Exception)
                {
                    // Registry failures are treated as due rather than blocking the check.
                    flag = true;
                }
                // The short-circuit fetches the manifest only when needed. The outer catch turns
                // download or parse failures into false.
                return (!onlyWhenDue || flag) && UpdateHelper.HasManifestEntry(key);
            }
            catch (Exception)
            {
            }
            return false;
        }

        internal static void RecordUpdateCheck(string key)
        {
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\ObdaTro");
            Microsoft.Win32.RegistryKey registryKey2 = registryKey.CreateSubKey("app348");
            // Stored as a current-culture long date string, which IsUpdateCheckDue parses back.
            registryKey2.SetValue("lastDateDone" + key, DateTime.Now.ToLongDateString());
            registryKey2.Close();
            registryKey.Close();
        }
    }
}
