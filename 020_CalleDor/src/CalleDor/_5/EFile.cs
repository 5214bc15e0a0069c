/*
 * Looks up a newer build of a product in an XML update feed and keeps per-product update state in
 * the current user's registry. GetFileToDownload reads the feed and returns the first qualifying
 * entry. UpdateExits and ShouldUpdate build on that lookup, and ShouldUpdate also throttles checks
 * using the date that SaveLastUpdateDate writes. GetCurrentVersion and SaveUpdateVersion read and
 * write a version string under the same subkey, named by product.
 */
using Microsoft.Win32;
using CalleDor._;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5
{
    class EFile
    {
        internal string FileName, Url, Version, Update, Product;
        internal bool ShouldUpdate;
        internal Int64 Size;
    }
    class UpdateFuncs
    {
        /// <summary>
        /// Base address for both the feed and the download files. An UpdateUrl app setting
        /// overrides it, and it must end with a slash because names are appended to it directly.
        /// </summary>
        internal static string updateUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"] ?? "http://updates.example/Updates/";
        /// <summary>
        /// Reads each product element by position: its first attribute is the name, matched
        /// case-insensitively, and its first three children are the update flag, the file name and
        /// the version. An entry is returned only if the flag is "true" in any case and the version
        /// parses as an integer above Mainf.currentVersion. For example, "12" against 11 is
        /// returned and "12a" is skipped. Returns null if nothing qualifies, and load errors
        /// propagate.
        /// </summary>
        internal static EFile GetFileToDownload(string productToUpdate)
        {
            System.Xml.XmlDocument mDoc = new System.Xml.XmlDocument();
            mDoc.XmlResolver = null;
            List<EFile> eF = new List<EFile>();
            mDoc.Load(updateUrl + "update.xml");

            System.Xml.XmlNodeList mNode = mDoc.GetElementsByTagName("product");
            foreach (System.Xml.XmlNode node in mNode)
            {
                string product = node.Attributes[0].Value.ToString();
                if (!productToUpdate.ToLower().Equals(product.ToLower()))
                    continue;
                EFile newEFile = new EFile();
                newEFile.ShouldUpdate = (node.ChildNodes[0].InnerText.ToLower().Equals("true"));
                if (!newEFile.ShouldUpdate)
                    continue;

                newEFile.FileName = node.ChildNodes[1].InnerText;
                newEFile.Url = updateUrl + newEFile.FileName;
                newEFile.Product = productToUpdate;
                newEFile.Version = node.ChildNodes[2].InnerText;

                int nflva = -1;
                if (Int32.TryParse(newEFile.Version, out nflva))
                    if (nflva > Mainf.currentVersion)
                        return newEFile;
            }

            return null;
        }

        internal static string GetCurrentVersion(string product)
        {
            try
            {
                RegistryKey softKey = Registry.CurrentUser.CreateSubKey("Software\\NordeVio");
                RegistryKey keyMy = softKey.CreateSubKey("Update");
                // A missing value makes ToString throw, and the catch turns that into the "-1"
                // result.
                string value = keyMy.GetValue(product).ToString();
                keyMy.Close();
                softKey.Close();
                return value;
            }
            catch (Exception ex)
            { }
            return "-1";
        }

        internal static void SaveUpdateVersion(string product, string version)
        {
            RegistryKey softKey = Registry.CurrentUser.CreateSubKey("Software\\NordeVio");
            RegistryKey keyMy = softKey.CreateSubKey("Update");
            keyMy.SetValue(product, version);
            keyMy.Close();
            softKey.Close();
        }

        internal static bool UpdateExits(string product)
        {
            return GetFileToDownload(product) != null;
        }


        /// <summary>
        /// With checkDate, the feed is consulted only once at least 15 days have passed since the
        /// stored date, so a date 10 days old gives false without a network call. A missing value,
        /// an unparsable date (TryParse leaves DateTime.MinValue) or a registry error all count as
        /// due. Any exception from the feed gives false.
        /// </summary>
        internal static bool ShouldUpdate(string product, bool checkDate)
        {
            try
            {
                bool updateToday = false;

                try
                {
                    RegistryKey softKey = Registry.CurrentUser.CreateSubKey("Software\\NordeVio");
                    RegistryKey keyMy = softKey.CreateSubKey("Update");
                    object value = keyMy.GetValue("LastUpdateDate_" + product);
                    DateTime lastDate = DateTime.Now;
                    if (value != null)
                        DateTime.TryParse(value.ToString(), out lastDate);
                    softKey.Close();
                    keyMy.Close();

                    if (value == null)
                        updateToday = true;
                    else
                    {
                        TimeSpan ts = DateTime.Now.Subtract(lastDate);
                        updateToday = ts.TotalDays >= 15;
                    }
                }
                catch (Exception ex)
                {
                    updateToday = true;
                }

                return ((checkDate && updateToday) || !checkDate) && UpdateExits(product);
            }
            catch (Exception ex)
            { }

            return false;
        }

        internal static void SaveLastUpdateDate(string product)
        {
            RegistryKey softKey = Registry.CurrentUser.CreateSubKey("Software\\NordeVio");
            RegistryKey keyMy = softKey.CreateSubKey("Update");
            // A long date string drops the time of day, and ShouldUpdate reads it back with
            // DateTime.TryParse.
            keyMy.SetValue("LastUpdateDate_" + product, DateTime.Now.ToLongDateString());
            keyMy.Close(); softKey.Close();
        }
    }
}
