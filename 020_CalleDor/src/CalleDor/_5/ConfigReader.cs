/*
 * Loads the application's DES-encrypted XML files, a label translation table and per-stat
 * settings, and turns them into in-memory lookup tables. DecryptFile turns a file into an XML
 * string. InitTranslation builds a label-by-language dictionary from it, and GetAllConfigSections
 * builds a Hashtable of ConfigSection objects, one for each stat name from the General/Fields
 * setting (or each stat-and-position pair) that loads without error, reading each value through
 * GetConfigValue. The translation table and both config tables load on first use and are then kept
 * in static fields. The current language is shared static state that decides which text
 * GetLabelByNb returns, including for ConfigSection's label properties, which look up their text
 * again each time they are read.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Npgsql;
using System.Xml;
using System.Threading;
using HoldemManager;
using CalleDor;
using System.Security.Cryptography;
using System.IO;
using System.Globalization;
using System.Text;

namespace CalleDor._5
{
    /// <summary>
    /// Static helper: all members are static and share the cached tables and current language
    /// below, so every caller in the process sees the same state.
    /// </summary>
    class ConfigReader
    {
        /// <summary>
        /// Key for every .HEM file read or written here; its ASCII bytes serve as both DES key and
        /// IV, so it must be exactly 8 ASCII characters and must match the key the files were
        /// encrypted with. Changing it affects every later decrypt and encrypt.
        /// </summary>
        public static string MyKey = "CHANGEME";
        /// <summary>
        /// Label number to (language key to text). Stays null until the first GetLabelByNb call,
        /// which fills it once; it is never rebuilt afterwards.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> DictTrans = null;
        /// <summary>
        /// Short key that must match the "name" attribute of the Translation elements; GetLabelByNb
        /// uses it directly as the inner dictionary key.
        /// </summary>
        internal static string CurrentLanguageKey = "EN";

        /// <summary>
        /// Enum view of CurrentLanguageKey. The getter falls back to English for any unrecognised
        /// key, so the two can disagree if the key is set directly to something else.
        /// </summary>
        internal static Translations.Languages CurrentLanguage
        {
            get
            {
                switch (CurrentLanguageKey)
                {
                    case "EN": return Translations.Languages.English;
                    case "SPN": return Translations.Languages.Spanish;
                    case "ITA": return Translations.Languages.Italian;
                    case "RSN": return Translations.Languages.Russian;
                    case "FRA": return Translations.Languages.French;
                    case "GERMAN": return Translations.Languages.German;
                    case "DUTCH": return Translations.Languages.Dutch;
                    default: return Translations.Languages.English;
                }
            }
            // An enum value with no case here leaves CurrentLanguageKey unchanged instead of
            // resetting it.
            set
            {
                switch (value)
                {
                    case Translations.Languages.English: CurrentLanguageKey = "EN"; break;
                    case Translations.Languages.Spanish: CurrentLanguageKey = "SPN"; break;
                    case Translations.Languages.Italian: CurrentLanguageKey = "ITA"; break;
                    case Translations.Languages.Russian: CurrentLanguageKey = "RSN"; break;
                    case Translations.Languages.French: CurrentLanguageKey = "FRA"; break;
                    case Translations.Languages.German: CurrentLanguageKey = "GERMAN"; break;
                    case Translations.Languages.Dutch: CurrentLanguageKey = "DUTCH"; break;
                }

            }
        }

        /// <summary>
        /// Builds DictTrans from LB_Translate.HEM, a relative path resolved against the process's
        /// current directory. Expected shape: Label elements with an NB attribute, each holding
        /// Translation elements whose name attribute is the language key and whose inner text is
        /// the label.
        /// </summary>
        private static void InitTranslation()
        {
            try
            {
                // Assigned before loading, so even if loading fails DictTrans is non-null and
                // GetLabelByNb will not try again; it then returns "" for every label that was not
                // added.
                DictTrans = new Dictionary<string, Dictionary<string, string>>();
                
                XmlDocument xmlDoc = new XmlDocument();
                // DecryptFile returns null on failure, which makes LoadXml throw; the empty catch
                // below then ends loading with whatever had been added.
                xmlDoc.LoadXml(DecryptFile("LB_Translate.HEM", MyKey));
                XmlNodeList xml_Labels = xmlDoc.GetElementsByTagName("Label");

                Dictionary<string, string> dLangs;
                XmlNodeList xml_Translations;
                // GetElementsByTagName searches all descendants, so a Translation nested anywhere
                // inside a Label counts for that Label.
                foreach (XmlElement xml_Label in xml_Labels)
                {
                    dLangs = new Dictionary<string, string>();

                    xml_Translations = xml_Label.GetElementsByTagName("Translation");
                    foreach (XmlElement xml_Translation in xml_Translations)
                    {
                        // A repeated language name within one Label, or a repeated NB below, makes
                        // Add throw, which stops loading at that point and keeps every label added
                        // so far.
                        dLangs.Add(xml_Translation.GetAttribute("name"), xml_Translation.InnerText);
                    }
                    DictTrans.Add(xml_Label.GetAttribute("NB"), dLangs);
                }

            }
            catch (Exception )
            {
            }


        }

        /// <summary>
        /// Order matches GetLanguageIndex and GetLanguageByIndex, so an index into this array (for
        /// example a list selection) maps to the same language both ways.
        /// </summary>
        internal static string[] GetAllLanguages()
        {
            return new string[] {"English","Spanish","Italian","Russian","French","German","Dutch"};
        }

        /// <summary>
        /// English is 0 through German 5; Dutch, and any enum value not listed, yields 6.
        /// </summary>
        internal static int GetLanguageIndex(Translations.Languages lang)
        {
            switch (lang)
            {
                case Translations.Languages.English: return 0;
                case Translations.Languages.Spanish: return 1;
                case Translations.Languages.Italian: return 2;
                case Translations.Languages.Russian: return 3;
                case Translations.Languages.French: return 4;
                case Translations.Languages.German: return 5;
            }
            return 6;
        }
        /// <summary>
        /// Inverse of GetLanguageIndex; any index outside 0 to 5, including negative ones, maps to
        /// Dutch.
        /// </summary>
        internal static Translations.Languages GetLanguageByIndex(int index)
        {
            switch (index)
            {
                case 0: return Translations.Languages.English;
                case 1: return Translations.Languages.Spanish;
                case 2: return Translations.Languages.Italian;
                case 3: return Translations.Languages.Russian;
                case 4: return Translations.Languages.French;
                case 5: return Translations.Languages.German;
            }
            return Translations.Languages.Dutch;
        }

        /// <summary>
        /// Switches the global language only for the duration of one lookup and restores it, so
        /// later calls still see the previous language. Other threads reading labels in the
        /// meantime would see the temporary language.
        /// </summary>
        internal static string GetLabelByNb(string nb, Translations.Languages lang)
        {
            Translations.Languages old_lang=CurrentLanguage;
            CurrentLanguage = lang;
            string val = GetLabelByNb(nb);
            CurrentLanguage = old_lang;
            return val;
        }
        /// <summary>
        /// Looks up text for the current language. A null number, an unknown number, or a label
        /// with no translation for the current key each yield "" rather than throwing.
        /// </summary>
        internal static string GetLabelByNb(string nb)
        {
            if (DictTrans == null) InitTranslation();
            if (nb == null) return "";
            if (DictTrans.ContainsKey(nb))
            {
                if (DictTrans[nb].ContainsKey(CurrentLanguageKey)) return DictTrans[nb][CurrentLanguageKey];
                
            }
            return "";
        }

        /// <summary>
        /// Reads the whole file as plain text through StreamReader's default UTF-8 decoding, with
        /// no decryption.
        /// </summary>
        internal static string ReadFile(string filename, string key)
        {
            StreamReader sr = new StreamReader(filename);
            string l1 = sr.ReadToEnd();
            sr.Close();
            return l1;
        }
        /// <summary>
        /// Inverse of EncryptFile: reads the file through a DES CryptoStream and decodes it as
        /// UTF-8 text. Any failure (missing file, key that is not 8 bytes, bad padding from a wrong
        /// key) is logged and results in null.
        /// </summary>
        internal static string DecryptFile(string ifilename, string key)
        {
            FileStream fsStudent = null;
            try
            {
                bool fin = false;

                fsStudent = new FileStream(ifilename, FileMode.Open, FileAccess.Read);

                // Create the crypto service provider

                DESCryptoServiceProvider cryptic = new DESCryptoServiceProvider();

                // Cryptic key must be 8 bytes

                cryptic.Key = System.Text.Encoding.ASCII.GetBytes(key);
                // The same key bytes are reused as IV, so a file decrypts only with the same key
                // string used by EncryptFile.
                cryptic.IV = System.Text.Encoding.ASCII.GetBytes(key);

                // Creates a symmetric Data Encryption Standard (DES) decryptor object

                ICryptoTransform ct = cryptic.CreateDecryptor();

                // Create the crypto stream

                CryptoStream cs = new CryptoStream(fsStudent, ct, CryptoStreamMode.Read);

                // Read the decoded content of crypto stream

                StreamReader sr = new StreamReader(cs);

                // Output content is a string

                string content = sr.ReadToEnd();
                // Close the streams

                sr.Close();

                // Closing the reader already closes the crypto stream and the file under it;
                // closing again here and in finally has no further effect.
                if (fsStudent != null)
                {
                    fsStudent.Close();
                }

                return content;
            }
            catch (System.Exception ex)
            {
                // Control falls through to the second log message and the null return below only
                // when an exception was caught, since the try block otherwise returns.
                _.Logger.Log(ex.ToString());
            }
            finally
            {
                if (fsStudent != null)
                {
                    fsStudent.Close();
                }
            }
            _.Logger.Log("Decrypting Error");
            return null;
        }
        /// <summary>
        /// Encrypts the text as UTF-8 with DES under MyKey and writes it to outputFile, so
        /// DecryptFile with the same key gives back the original string. FileMode.Create empties
        /// any existing file first.
        /// </summary>
        public static void EncryptFile(string outputFile, string xml)
        {
            FileStream fsStudent = null;
            string key = MyKey;
            try
            {
                // Create the output stream

                fsStudent = new FileStream(outputFile, FileMode.Create, FileAccess.Write);

                // Create the crypto service provider

                DESCryptoServiceProvider cryptic = new DESCryptoServiceProvider();

                // Cryptic key must be 8 bytes

                cryptic.Key = System.Text.Encoding.ASCII.GetBytes(key);
                cryptic.IV = System.Text.Encoding.ASCII.GetBytes(key);

                // Creates a symmetric Data Encryption Standard (DES) encryptor object

                ICryptoTransform ct = cryptic.CreateEncryptor();

                // Create the crypto stream

                CryptoStream cs = new CryptoStream(fsStudent, ct, CryptoStreamMode.Write);

                // GetBytes emits no byte-order mark, so the decrypted text starts directly with
                // the XML.
                UTF8Encoding x = new UTF8Encoding();

                // Write the text to encrypt

                foreach (byte b in x.GetBytes(xml))
                {
                    cs.WriteByte(b);

                }
                cs.Flush();
                // Writes the last padded block; without it the file would be missing its final
                // block and DecryptFile would fail on padding. It must run before the file stream
                // is closed in finally.
                cs.FlushFinalBlock();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Any exception is caught silently, so a failed write can leave a truncated or
                // empty file with no error reported.
                if (fsStudent != null)
                {
                    fsStudent.Flush();
                    fsStudent.Close();
                }
            }

        }


        /// <summary>
        /// Returns the trimmed text between FirstSearch and the next LastSearch after it, or to the
        /// end when LastSearch is "". Example with "a[x]b[y]c", "[" and "]": the first "[" is at 0,
        /// so firstIndex is 1+1=2, the next "]" is at 3, giving "x"; with UseLastIndex the last "["
        /// is at 5, so firstIndex is 6 and the result is "y".
        /// </summary>
        public static string GetBetween(string Line, string FirstSearch, string LastSearch, bool UseLastIndex)
        {
            try
            {
                int firstIndex, lastIndex;


                // Both branches differ only in using the last rather than the first occurrence of
                // FirstSearch; the closing marker is always the first one after it.
                if (UseLastIndex)
                {
                    if (!Line.Contains(FirstSearch)) return "";
                    firstIndex = Line.LastIndexOf(FirstSearch) + FirstSearch.Length;

                    // If LastSearch is absent after firstIndex, IndexOf gives -1, Substring gets a
                    // negative length and throws, and the catch returns "".
                    if (LastSearch == "") lastIndex = Line.Length; else lastIndex = Line.IndexOf(LastSearch, firstIndex);
                    return Line.Substring(firstIndex, lastIndex - firstIndex).Trim();
                }
                if (!Line.Contains(FirstSearch)) return "";
                firstIndex = Line.IndexOf(FirstSearch) + FirstSearch.Length;

                if (LastSearch == "") lastIndex = Line.Length; else lastIndex = Line.IndexOf(LastSearch, firstIndex);
                return Line.Substring(firstIndex, lastIndex - firstIndex).Trim();
            }
            catch
            {
                // Also covers a null Line or null search strings, which throw inside the try.
                return "";
            }
        }



        /// <summary>
        /// Cache for the table built from Config.HEM; public, so setting it back to null makes the
        /// next call reload it.
        /// </summary>
        public static System.Collections.Hashtable step2ConfigSections;
        /// <summary>
        /// Builds the table on first call and returns the same Hashtable every time after that.
        /// </summary>
        internal static System.Collections.Hashtable Step2ConfigSections()
        {
            if (step2ConfigSections == null) step2ConfigSections = GetAllConfigSections(false);
            return step2ConfigSections;
        }

        /// <summary>
        /// Cache for the per-position table built from POSConfig.HEM, reloaded only if reset to
        /// null.
        /// </summary>
        public static System.Collections.Hashtable step3ConfigSections;
        internal static System.Collections.Hashtable Step3ConfigSections()
        {
            if (step3ConfigSections == null) step3ConfigSections = GetAllConfigSections(true);
            return step3ConfigSections;
        }

        /// <summary>
        /// Builds one ConfigSection per stat name, keyed by name. Each stat is a section of the
        /// decrypted XML whose settings are read by name; a section that fails to parse is logged
        /// and left out, so the table may hold fewer entries than the field list.
        /// </summary>
        public static System.Collections.Hashtable GetAllConfigSections(bool byPosition)
        {
            // double.Parse below uses the thread culture; en-US makes "." the decimal separator.
            // The change persists on the calling thread after this method returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            System.Collections.Hashtable allSections = new System.Collections.Hashtable();
            XmlDocument xmlDoc = new XmlDocument();
            string xml = DecryptFile(_.GlobalClass.AppPath + "\\" + (byPosition ? "POSConfig.HEM" : "Config.HEM"), MyKey);
            xmlDoc.LoadXml(xml);
            // GetConfigFields decrypts and parses the same file a second time just to read the
            // stat list, dropping its first three entries.
            List<string> statList = new List<string>(GetConfigFields(byPosition,false));
            int fcounter=0,lIndex = 0;
            // Each stat expands into six names, stat-major: fields "A,B" become "A - small blind"
            // through "A - button", then "B - small blind" through "B - button". These names must
            // match section names in POSConfig.HEM.
            if (byPosition)
            {
                List<string> posStatList = new List<string>();
                string[] posNames = { "small blind", "big blind", "early", "middle", "cutoff", "button" };
                foreach (string s in statList)
                {
                    foreach (string pp in posNames)
                    {
                        posStatList.Add(s + " - " + pp);
                    }
                }
                statList = posStatList;
            }

            // Consumes the list from the front, so StatIndex follows the field order.
            while (statList.Count > 0)
            {
                try
                {
                    string statName = statList[0];
                    statList.RemoveAt(0);

                    ConfigSection sect = new ConfigSection();

                    sect.AdviceHighLeakInRangeNB = GetConfigValue(xmlDoc, statName, "Advice High - Value In Range");
                    sect.AdviceLowLeakInRangeNB = GetConfigValue(xmlDoc, statName, "Advice Low - Value In Range");
                    // A missing setting comes back as "", so double.Parse throws FormatException;
                    // the outer catch logs it and the whole stat is skipped without consuming a
                    // StatIndex.
                    sect.LBI = double.Parse(GetConfigValue(xmlDoc, statName, "LBI"));
                    sect.LBIH = double.Parse(GetConfigValue(xmlDoc, statName, "LBIH"));
                    sect.LBIL = double.Parse(GetConfigValue(xmlDoc, statName, "LBIL"));


                    sect.OptHigh1 = double.Parse(GetConfigValue(xmlDoc, statName, "Opt High1"));
                    sect.OptLow1 = double.Parse(GetConfigValue(xmlDoc, statName, "Opt Low1"));
                    sect.OptHigh2 = double.Parse(GetConfigValue(xmlDoc, statName, "Opt High2"));
                    sect.OptLow2 = double.Parse(GetConfigValue(xmlDoc, statName, "Opt Low2"));

                    // Warning bounds are optional: an empty value falls back to the matching Opt
                    // value, for example a missing "WRN High1" gives WrnHigh1 = OptHigh1.
                    string sN = GetConfigValue(xmlDoc, statName, "WRN High1");
                    sect.WrnHigh1 = sN.Equals("") ? sect.OptHigh1 : double.Parse(sN);

                    sN = GetConfigValue(xmlDoc, statName, "WRN Low1");
                    sect.WrnLow1 = sN.Equals("") ? sect.OptLow1 : double.Parse(sN);

                    sN = GetConfigValue(xmlDoc, statName, "WRN High2");
                    sect.WrnHigh2 = sN.Equals("") ? sect.OptHigh2 : double.Parse(sN);

                    sN = GetConfigValue(xmlDoc, statName, "WRN Low2");
                    sect.WrnLow2 = sN.Equals("") ? sect.OptLow2 : double.Parse(sN);

                    sect.ScrHigh1 = double.Parse(GetConfigValue(xmlDoc, statName, "SCR High1"));
                    sect.ScrLow1 = double.Parse(GetConfigValue(xmlDoc, statName, "SCR Low1"));
                    sect.ScrHigh2 = double.Parse(GetConfigValue(xmlDoc, statName, "SCR High2"));
                    sect.ScrLow2 = double.Parse(GetConfigValue(xmlDoc, statName, "SCR Low2"));

                    sect.Multi1H = double.Parse(GetConfigValue(xmlDoc, statName, "Multi1H"));
                    sect.Multi1L = double.Parse(GetConfigValue(xmlDoc, statName, "Multi1L"));
                    sect.Multi2H = double.Parse(GetConfigValue(xmlDoc, statName, "Multi2H"));
                    sect.Multi2L = double.Parse(GetConfigValue(xmlDoc, statName, "Multi2L"));
                    sect.AdviceHighNB = GetConfigValue(xmlDoc, statName, "Advice High");
                    sect.AdviceHighTitleNB = GetConfigValue(xmlDoc, statName, "Advice High Title");
                    sect.AdviceHighLink = GetConfigValue(xmlDoc, statName, "Advice High Link");
                    
                    sect.AdviceLowNB = GetConfigValue(xmlDoc, statName, "Advice Low");
                    sect.AdviceLowTitleNB = GetConfigValue(xmlDoc, statName, "Advice Low Title");
                    sect.AdviceLowLink = GetConfigValue(xmlDoc, statName, "Advice Low Link");


                    // Comma-separated integers; entries that are not integers, including the
                    // single "" from an empty value, are ignored, and repeats are kept only once
                    // in first-seen order.
                    string fil = GetConfigValue(xmlDoc, statName, "Filters High");
                    string[] highFilters = fil.Split(new char[] { ',' });
                    foreach (string high in highFilters)
                    {
                        int num = 0;
                        if (int.TryParse(high, out num) && !sect.FiltersHigh.Contains(num)) sect.FiltersHigh.Add(num);
                    }
                    fil = GetConfigValue(xmlDoc, statName, "Filters Low");
                    string[] lowFilters = fil.Split(new char[] { ',' });
                    foreach (string low in lowFilters)
                    {
                        int num = 0;
                        if (int.TryParse(low, out num) && !sect.FiltersLow.Contains(num)) sect.FiltersLow.Add(num);
                    }



                    // Range settings are optional and share one catch: a malformed value (for
                    // example no "~", so Substring gets -1) logs and skips that setting and all
                    // range settings after it for this stat, but the section itself is still
                    // added.
                    try
                    {
                        // Format is "values~ranges": comma-separated numbers, then comma-separated
                        // low_high pairs. Example "10,20~5_15,15_25" gives values [10, 20] and
                        // ranges [[5, 15], [15, 25]].
                        string strAuxI = GetConfigValue(xmlDoc, statName, "IdealRange1");
                        if (strAuxI != null && strAuxI != "")
                        {
                            string auxVal = strAuxI.Substring(0, strAuxI.IndexOf('~')).Trim();
                            foreach (string val in auxVal.Split(new char[] { ',' }))
                            {
                                // Empty entries such as those from "10,,20" or a trailing comma
                                // are skipped; a non-numeric entry throws to the shared catch.
                                string strVal = val; if (string.IsNullOrEmpty(strVal)) continue;
                                sect.IdealRangesValues1.Add(double.Parse(strVal));
                            }
                            string auxIR = strAuxI.Substring(strAuxI.IndexOf('~') + 1).Trim();
                            foreach (string iRange in auxIR.Split(new char[] { ',' }))
                            {
                                string strIR = iRange;
                                try
                                {
                                    // A pair lacking "_" or holding a non-number is logged and
                                    // skipped on its own, so other pairs still load; an empty
                                    // range part after "~" logs one such message.
                                    sect.IdealRanges1.Add(new double[] { double.Parse(strIR.Split(new char[] { '_' })[0]), double.Parse(strIR.Split(new char[] { '_' })[1]) });
                                }
                                catch (Exception ex)
                                {
                                    _.Logger.Log(ex.Message + "Ideal Range: " + strIR);
                                }
                            }
                        }
                        // Same format and error handling as IdealRange1; these lists back the
                        // Is6Max=false choice in ConfigSection.
                        strAuxI = GetConfigValue(xmlDoc, statName, "IdealRange2");
                        if (strAuxI != null && strAuxI != "")
                        {
                            string auxVal = strAuxI.Substring(0, strAuxI.IndexOf('~')).Trim();
                            foreach (string val in auxVal.Split(new char[] { ',' }))
                            {
                                string strVal = val; if (string.IsNullOrEmpty(strVal)) continue;
                                sect.IdealRangesValues2.Add(double.Parse(strVal));
                            }
                            string auxIR = strAuxI.Substring(strAuxI.IndexOf('~') + 1).Trim();
                            foreach (string iRange in auxIR.Split(new char[] { ',' }))
                            {
                                string strIR = iRange;
                                try
                                {
                                    sect.IdealRanges2.Add(new double[] { double.Parse(strIR.Split(new char[] { '_' })[0]), double.Parse(strIR.Split(new char[] { '_' })[1]) });
                                }
                                catch (Exception ex)
                                {
                                    _.Logger.Log(ex.Message + "Ideal Range: " + strIR);
                                }
                            }
                        }

                        // Range1H, Range1L, Range2H and Range2L repeat the IdealRange parsing into
                        // their own value and pair lists; the 1 lists serve Is6Max=true and the 2
                        // lists serve false.
                        strAuxI = GetConfigValue(xmlDoc, statName, "Range1H");
                        if (strAuxI != null && strAuxI != "")
                        {
                            string auxVal = strAuxI.Substring(0, strAuxI.IndexOf('~')).Trim();
                            foreach (string val in auxVal.Split(new char[] { ',' }))
                            {
                                if (string.IsNullOrEmpty(val)) continue;
                                sect.Ranges1HValues.Add(double.Parse(val));
                            }
                            string auxIR = strAuxI.Substring(strAuxI.IndexOf('~') + 1).Trim();
                            foreach (string iRange in auxIR.Split(new char[] { ',' }))
                            {
                                try
                                {
                                    sect.Ranges1H.Add(new double[] { double.Parse(iRange.Split(new char[] { '_' })[0]), double.Parse(iRange.Split(new char[] { '_' })[1]) });
                                }
                                catch (Exception ex)
                                {
                                    _.Logger.Log(ex.Message + "Range 1H: " + iRange);
                                }
                            }
                        }
                        strAuxI = GetConfigValue(xmlDoc, statName, "Range1L");
                        if (strAuxI != null && strAuxI != "")
                        {
                            string auxVal = strAuxI.Substring(0, strAuxI.IndexOf('~')).Trim();
                            foreach (string val in auxVal.Split(new char[] { ',' }))
                            {
                                if (string.IsNullOrEmpty(val)) continue;
                                sect.Ranges1LValues.Add(double.Parse(val));
                            }
                            string auxIR = strAuxI.Substring(strAuxI.IndexOf('~') + 1).Trim();
                            foreach (string iRange in auxIR.Split(new char[] { ',' }))
                            {
                                try
                                {
                                    sect.Ranges1L.Add(new double[] { double.Parse(iRange.Split(new char[] { '_' })[0]), double.Parse(iRange.Split(new char[] { '_' })[1]) });
                                }
                                catch (Exception ex)
                                {
                                    _.Logger.Log(ex.Message + "Range 1L: " + iRange);
                                }
                            }
                        }
                        strAuxI = GetConfigValue(xmlDoc, statName, "Range2H");
                        if (strAuxI != null && strAuxI != "")
                        {
                            string auxVal = strAuxI.Substring(0, strAuxI.IndexOf('~')).Trim();
                            foreach (string val in auxVal.Split(new char[] { ',' }))
                            {
                                if (string.IsNullOrEmpty(val)) continue;
                                sect.Ranges2HValues.Add(double.Parse(val));
                            }
                            string auxIR = strAuxI.Substring(strAuxI.IndexOf('~') + 1).Trim();
                            foreach (string iRange in auxIR.Split(new char[] { ',' }))
                            {
                                try
                                {
                                    sect.Ranges2H.Add(new double[] { double.Parse(iRange.Split(new char[] { '_' })[0]), double.Parse(iRange.Split(new char[] { '_' })[1]) });
                                }
                                catch (Exception ex)
                                {
                                    _.Logger.Log(ex.Message + "Range 2H: " + iRange);
                                }
                            }
                        }
                        strAuxI = GetConfigValue(xmlDoc, statName, "Range2L");
                        if (strAuxI != null && strAuxI != "")
                        {
                            string auxVal = strAuxI.Substring(0, strAuxI.IndexOf('~')).Trim();
                            foreach (string val in auxVal.Split(new char[] { ',' }))
                            {
                                if (string.IsNullOrEmpty(val)) continue;
                                sect.Ranges2LValues.Add(double.Parse(val));
                            }
                            string auxIR = strAuxI.Substring(strAuxI.IndexOf('~') + 1).Trim();
                            foreach (string iRange in auxIR.Split(new char[] { ',' }))
                            {
                                try
                                {
                                    sect.Ranges2L.Add(new double[] { double.Parse(iRange.Split(new char[] { '_' })[0]), double.Parse(iRange.Split(new char[] { '_' })[1]) });
                                }
                                catch (Exception ex)
                                {
                                    _.Logger.Log(ex.Message + "Range 2L: " + iRange);
                                }
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        _.Logger.Log(ex.ToString());
                    }

                    sect.StatName = statName;
                    // Incremented before Add, so a repeated stat name makes Add throw after the
                    // index is used, dropping the duplicate and leaving a gap in StatIndex.
                    sect.StatIndex = lIndex++;
                    allSections.Add(statName, sect);
                }
                catch (Exception ex)
                {
                    _.Logger.Log(ex.ToString());
                }
            }
            return allSections;
        }

        /// <summary>
        /// Returns the comma-separated "Fields" setting of the General section. Unless all is true
        /// the first three entries are dropped: "a,b,c,d,e" gives ["d", "e"]. Entries are not
        /// trimmed, and fewer than three entries make GetRange throw.
        /// </summary>
        public static string[] GetConfigFields(bool byPosition,bool all = false)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // Same file choice as GetAllConfigSections; a failed decrypt returns null and LoadXml
            // throws to the caller.
            string xml = DecryptFile(_.GlobalClass.AppPath + "\\" + (byPosition ? "POSConfig.HEM" : "Config.HEM"), MyKey);
            xmlDoc.LoadXml(xml);
            string configFields = GetConfigValue(xmlDoc, "General", "Fields");
            string[] arrayConfigFields = configFields.Split(new char[] { ',' });
            if (!all) return new List<string>(arrayConfigFields).GetRange(3,arrayConfigFields.Length-3).ToArray();
            return arrayConfigFields;
        }

        public static string GetConfigValue(XmlDocument xmlDoc, string sectionName, string settingName)
        {
            string keyvalue;

            String xpathStr = string.Format("/configuration/version[@name='No-Limit']/section[@name='{0}']/setting[@name='{1}']", sectionName, settingName);

            // SelectSingleNode returns the first match in document order, so with duplicate
            // sections or settings the first one wins.
            XmlNode selectedNode = xmlDoc.DocumentElement.SelectSingleNode(xpathStr);
            if (selectedNode == null)
            {
                keyvalue = "";
            }
            else
            {

                XmlAttribute valueAttribute = selectedNode.Attributes["value"];
                if (valueAttribute == null)
                {
                    keyvalue = "";
                }
                else
                {
                    keyvalue = valueAttribute.Value;
                }
            }
            return keyvalue;

        }
    }
    partial class ConfigSection
    {
        /// <summary>
        /// Label properties store only label numbers and resolve the text on each read, so they
        /// follow the current language without reloading the config.
        /// </summary>
        public string AdviceHighLeakInRange { get { return ConfigReader.GetLabelByNb(AdviceHighLeakInRangeNB); } }
        public string AdviceLowLeakInRange { get { return ConfigReader.GetLabelByNb(AdviceLowLeakInRangeNB); } }
        public string AdviceHigh { get { return ConfigReader.GetLabelByNb(AdviceHighNB); } }
        public string AdviceHighTitle { get { return ConfigReader.GetLabelByNb(AdviceHighTitleNB); } }
        public string AdviceLow { get { return ConfigReader.GetLabelByNb(AdviceLowNB); } }
        public string AdviceLowTitle { get { return ConfigReader.GetLabelByNb(AdviceLowTitleNB); } }

        /// <summary>
        /// Label numbers read from the "Advice High/Low - Value In Range" settings; the text comes
        /// from the properties above.
        /// </summary>
        public string AdviceHighLeakInRangeNB, AdviceLowLeakInRangeNB;

        /// <summary>
        /// Read from the LBI, LBIH and LBIL settings; each is required, since an empty value makes
        /// the whole stat fail to load.
        /// </summary>
        public double LBI, LBIH, LBIL;

        /// <summary>
        /// Suffix 1 values pair with Is6Max=true and suffix 2 with false, as the OptHigh and OptLow
        /// properties below show.
        /// </summary>
        public double OptHigh1, OptLow1;
        public double OptHigh2, OptLow2;

        /// <summary>
        /// Default to the matching Opt values when their settings are empty.
        /// </summary>
        public double WrnHigh1, WrnLow1;
        public double WrnHigh2, WrnLow2;

        public double ScrHigh1, ScrLow1;
        public double ScrHigh2, ScrLow2;

        public double Multi1H, Multi1L;
        public double Multi2H, Multi2L;

        /// <summary>
        /// Unique integers from the "Filters High" and "Filters Low" settings in listed order;
        /// empty when the setting is missing.
        /// </summary>
        public List<int> FiltersHigh = new List<int>();
        public List<int> FiltersLow = new List<int>();

        /// <summary>
        /// Number lists from the part before "~" of each range setting; they stay empty when the
        /// setting is missing or malformed.
        /// </summary>
        public List<double> IdealRangesValues1 = new List<double>();
        public List<double> IdealRangesValues2 = new List<double>();
        public List<double> Ranges1HValues = new List<double>();
        public List<double> Ranges1LValues = new List<double>();
        public List<double> Ranges2HValues = new List<double>();
        public List<double> Ranges2LValues = new List<double>();

        /// <summary>
        /// Each entry is a two-element {low, high} array from one low_high pair after the "~".
        /// </summary>
        public List<double[]> IdealRanges1 = new List<double[]>();
        public List<double[]> IdealRanges2 = new List<double[]>();
        public List<double[]> Ranges1H = new List<double[]>();
        public List<double[]> Ranges1L = new List<double[]>();
        public List<double[]> Ranges2H = new List<double[]>();
        public List<double[]> Ranges2L = new List<double[]>();

        /// <summary>
        /// These properties choose between the 1 and 2 lists by Is6Max at each read, so changing
        /// Is6Max switches the active set without reloading.
        /// </summary>
        public List<double[]> IdealRanges { get { return Is6Max ? IdealRanges1 : IdealRanges2; } }
        public List<double[]> RangesH { get { return Is6Max ? Ranges1H : Ranges2H; } }
        public List<double[]> RangesL { get { return Is6Max ? Ranges1L : Ranges2L; } }

        public List<double> IdealRangesValues { get { return Is6Max ? IdealRangesValues1 : IdealRangesValues2; } }
        public List<double> RangesHValues { get { return Is6Max ? Ranges1HValues : Ranges2HValues; } }
        public List<double> RangesLValues { get { return Is6Max ? Ranges1LValues : Ranges2LValues; } }

        public double OptHigh { get { return Is6Max ? OptHigh1 : OptHigh2; } }
        public double OptLow { get { return Is6Max ? OptLow1 : OptLow2; } }

        public string AdviceHighLink;

        /// <summary>
        /// The loader fills AdviceHighNB and AdviceHighTitleNB from their settings; the link itself
        /// is stored as read in AdviceHighLink.
        /// </summary>
        public string AdviceHighNB, AdviceHighTitleNB,AdviceHighLinkNB;
        public string AdviceLowLink;
        public string AdviceLowNB, AdviceLowTitleNB, AdviceLowLinkNB;

        /// <summary>
        /// Position of this section in load order among the sections that loaded, starting at 0.
        /// </summary>
        public int StatIndex;
        public bool ShouldHide,ShowingAdviceLow,ShowingAdviceHigh;
        /// <summary>
        /// Same string as this section's key in the Hashtable built by GetAllConfigSections.
        /// </summary>
        public string StatName;
        public double CurrentValue;
        public double Score, LISScore;
        public bool IsLeak, IsPotentialLeak;
        /// <summary>
        /// Chooses which set of ranges and optimum bounds the properties above return; it starts
        /// false, so the 2 set applies until it is set.
        /// </summary>
        public bool Is6Max;
        public string CurrentAdviceNB, CurrentAdviceTitleNB, CurrentAdviceLink;
        /// <summary>
        /// Resolved through the current language on each read, like the other label properties; a
        /// null or unknown number gives "".
        /// </summary>
        public string CurrentAdvice { get { return ConfigReader.GetLabelByNb(CurrentAdviceNB); } }
        public string CurrentAdviceTitle { get { return ConfigReader.GetLabelByNb(CurrentAdviceTitleNB); } }
    }
}
