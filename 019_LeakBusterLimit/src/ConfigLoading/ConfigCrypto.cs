/*
 * Reads encrypted XML configuration files from the application's base directory, decrypts them
 * with DES and pulls attribute values out of them by XPath. LoadProfiles decrypts one file, reads
 * a comma-separated list of names from it, and builds one Models2.ProfileSettings per name from
 * that name's attributes, keyed by name in a Hashtable. GetSettings rebuilds that whole table on
 * every call and picks one entry. SplitEntries reads a comma list from a second file, and
 * ExtractValue is a separate substring helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Collections;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace ConfigLoading
{
    partial class ConfigCrypto
    {
		/// <summary>
		/// Returns the decrypted file text, or null if anything fails (missing file, bad key
		/// length, bad padding). LoadProfiles and SplitEntries pass that result straight to LoadXml
		/// without checking it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        // Decrypt a file
        public static string DecryptFile(string FileName, string key)
        {
            FileStream fsread = null;
            try
            {
                fsread = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                DESCryptoServiceProvider desprovider = new DESCryptoServiceProvider();
                // DES needs an 8-byte key, so the key string must be 8 characters long. The same
                // bytes are used as the IV. Any other length makes the setter throw, which ends in
                // the catch and a null result.
                desprovider.Key = System.Text.Encoding.ASCII.GetBytes(key);
                desprovider.IV = System.Text.Encoding.ASCII.GetBytes(key);
                ICryptoTransform decryptor = desprovider.CreateDecryptor();
                CryptoStream cryptostreamDecr = new CryptoStream(fsread, decryptor, CryptoStreamMode.Read);
                // Reading through the CryptoStream decrypts the data and removes the padding. The
                // StreamReader then decodes the bytes as text, honouring a byte-order mark if one
                // is present.
                StreamReader srd = new StreamReader(cryptostreamDecr);
                string decryptedString = srd.ReadToEnd();
                // Closing the reader also closes the crypto stream and the file stream under it.
                // Calling Close again in finally raises no error.
                srd.Close();
                if (fsread != null)
                    fsread.Close();
                return decryptedString;
            }
            catch (Exception e)
            {

            }
            finally
            {
                if (fsread != null)
                    fsread.Close();
            }
            return null;
        }

        /// <summary>
        /// Returns the trimmed text between the first occurrence of startStr (or the last, when
        /// last is true) and the next endStr after it. An empty endStr means "to the end of the
        /// string". Example: source "a=1;b=2;", startStr "b=", endStr ";" gives startPos 6 and
        /// endPos 7, so the result is "2". If endStr is not found, IndexOf returns -1 and Substring
        /// throws; that exception, like one from a null argument, is caught and returns "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ExtractValue(string source, string startStr, string endStr, bool last)
        {
            int startPos, endPos;
            try
            {
                if (last)
                {
                    if (!source.Contains(startStr))
                        return "";
                    startPos = source.LastIndexOf(startStr) + startStr.Length;
                    if (endStr.Equals(""))
                    {
                        endPos = source.Length;
                    }
                    else
                    {
                        endPos = source.IndexOf(endStr, startPos);
                    }
                    return source.Substring(startPos, endPos - startPos).Trim();
                }
                else
                {
                    if (!source.Contains(startStr))
                        return "";
                    startPos = source.IndexOf(startStr) + startStr.Length;
                    if (endStr.Equals(""))
                    {
                        endPos = source.Length;
                    }
                    else
                    {
                        endPos = source.IndexOf(endStr, startPos);
                    }
                    return source.Substring(startPos, endPos - startPos).Trim();
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Used as the DES key for both files, so this string must also be 8 characters long.
        /// </summary>
        public static string EncryptionKey = Resources2.StringTable.UKeqML7TX(486018);
		/// <summary>
		/// Decrypts and parses the profile file again on every call. It returns null when the key
		/// is not in the table, because Hashtable's indexer gives null for a missing key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static Models2.ProfileSettings GetSettings(string key)
        {
            Hashtable mainPokerScreenInfo = LoadProfiles();
            Models2.ProfileSettings ht = mainPokerScreenInfo[key] as Models2.ProfileSettings;

            return ht;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        public static Hashtable LoadProfiles()
        {
            Hashtable result = new Hashtable();
            XmlDocument doc = new XmlDocument();
            string enString = ConfigCrypto.DecryptFile(RuntimeSettings.AppSettings.BaseDirectory + Resources2.StringTable.UKeqML7TX(485004), ConfigCrypto.EncryptionKey);
            doc.LoadXml(enString);
            // A missing attribute yields "", so the loop below never runs and an empty table is
            // returned.
            string tables = SelectAttribute(doc, Resources2.StringTable.UKeqML7TX(485030), Resources2.StringTable.UKeqML7TX(485048));

            while(tables.Length>0)
            {
                try
                {
                    Models2.ProfileSettings poker = new Models2.ProfileSettings();
                    // The name is removed from the list before any of its values are parsed. A
                    // parse failure therefore still moves on to the next name instead of looping
                    // forever. Example: "A,B" gives "A" with "B" left over, then "B" with "" left
                    // over, which ends the loop.
                    int indx = tables.IndexOf(',');
                    string tableName = "";
                    if (indx == -1)
                    {
                        tableName = tables;
                        tables = "";
                    }
                    else
                    {
                        tableName = tables.Substring(0, indx);
                        tables = tables.Substring(indx+1);
                    }
                    // double.Parse uses the current culture. A missing attribute returns "", which
                    // throws FormatException, so that one profile is silently left out of the
                    // result.
                    poker.dC0qxvQgA = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485064)));
                    poker.pFw53K8oX = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485086)));
                    poker.iLWAJt30p = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485106)));
                    poker.BcmedqVJU = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485128)));
                    string str = SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485148));
                    // These four optional values fall back to the four required values read above
                    // when their attribute is missing or empty.
                    poker.kn = str.Equals("")? poker.dC0qxvQgA: double.Parse(str);
                    str = SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485170));
                    poker.TbPIbM6EO = str.Equals("") ? poker.pFw53K8oX : double.Parse(str);
                    str = SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485190));
                    poker.fHWkM34ZP = str.Equals("") ? poker.iLWAJt30p : double.Parse(str);
                    str = SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485212));
                    poker.DEdyJ16Fq = str.Equals("") ? poker.BcmedqVJU : double.Parse(str);
                    poker.IPmGXFnIw = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485232)));
                    poker.VcRNAD0Ij = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485254)));
                    poker.NFNPSZ6ZL = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485274)));
                    poker.Hx7SQKHl6 = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485296)));
                    poker.wKCiJxWBi = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485316)));
                    poker.rF5KvPDYy = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485334)));
                    poker.EVVQOtluM = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485352)));
                    poker.CuYUfWBYP = double.Parse(SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485370)));
                    // The string fields are stored as read, and are "" when the attribute is
                    // missing.
                    poker.qa6oykSlh = SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485388));
                    poker.N3oDy5ADj = SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485414));
                    poker.Es9ayKMD0 = SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485452));
                    poker.ko = SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485488));
                    poker.xonOVljjf = SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485512));
                    poker.t1IcteAQs = SelectAttribute(doc, tableName, Resources2.StringTable.UKeqML7TX(485548));

                    // Hashtable.Add throws on a name that is already present. The catch drops the
                    // later entry, so the first profile with a given name is the one kept.
                    result.Add(tableName, poker);
                }
                catch (Exception e)
                {

                }
            }
            return result;
        }

		/// <summary>
		/// When isPLOM6 is false, the first three entries are dropped: "a,b,c,d,e" gives ["d","e"].
		/// With fewer than three entries, GetRange throws to the caller. An empty attribute splits
		/// to one empty entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] SplitEntries(bool isPLOM6)
        {
            XmlDocument doc = new XmlDocument();
            string enString = ConfigCrypto.DecryptFile(RuntimeSettings.AppSettings.BaseDirectory + Resources2.StringTable.UKeqML7TX(485582), ConfigCrypto.EncryptionKey);
            doc.LoadXml(enString);
            string tables = SelectAttribute(doc, Resources2.StringTable.UKeqML7TX(485608), Resources2.StringTable.UKeqML7TX(485626));
            string[] tableArray = tables.Split(',');
            return isPLOM6? tableArray : new List<string>(tableArray).GetRange(3, tableArray.Length - 3).ToArray();
        }


		/// <summary>
		/// Parent and Node are inserted as-is into the XPath format, so they must keep the
		/// expression valid; otherwise SelectSingleNode throws. The search starts from the root
		/// element. A missing node or attribute gives "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static string SelectAttribute(XmlDocument doc, string Parent, string Node)
        {
            string xpath = string.Format(Resources2.StringTable.UKeqML7TX(485642), Parent, Node);
            XmlNode xn = doc.DocumentElement.SelectSingleNode(xpath);

            if (xn == null)
                return "";

            XmlAttribute theAttribute = xn.Attributes[Resources2.StringTable.UKeqML7TX(485808)];
            if (theAttribute == null)
                return "";
            return theAttribute.Value;
        }

        /// <summary>
        /// Same lookup as SelectAttribute, but the format string is built from three pieces, with
        /// the middle piece chosen by isPLOM6. The attribute value is read from a different name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SelectNodeAttribute(XmlDocument doc, string Parent, string Node, bool isPLOM6)
        {
            string xpath = string.Format(Resources2.StringTable.UKeqML7TX(485822) + (isPLOM6 ? Resources2.StringTable.UKeqML7TX(485904) : Resources2.StringTable.UKeqML7TX(485896)) + Resources2.StringTable.UKeqML7TX(485912), Parent, Node);
            XmlNode xn = doc.DocumentElement.SelectSingleNode(xpath);

            if (xn == null)
                return "";

            XmlAttribute theAttribute = xn.Attributes[Resources2.StringTable.UKeqML7TX(486004)];
            if (theAttribute == null)
                return "";
            return theAttribute.Value;
        }
    }
}
