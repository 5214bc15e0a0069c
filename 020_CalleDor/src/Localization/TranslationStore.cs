/*
 * Provides lookups of translated strings and of parsed records, both read from XML files that are
 * decrypted with DES using the shared CryptoKey. Translate loads the whole translation table on
 * its first call, then answers from memory by key and by the CurrentLanguage string.
 * GetCurrentLanguage, SetCurrentLanguage and TranslateKey convert between that string and the
 * Languages enum. Record data comes through GetPrimaryRecords or GetSecondaryRecords, which call
 * LoadRecords on first use and cache the Hashtable it builds. LoadRecords gets its key list from
 * LoadRecordFields and reads each value through GetAttributeValue. EncryptToFile writes text in
 * the form DecryptFile reads back, and ExtractBetween is a standalone substring helper.
 */
using System;
using Log = CalleDor._;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Globalization;
using System.Threading;
using System.Security.Cryptography;
using System.Xml;
namespace Localization {
    internal partial class Localizer {
        /// <summary>
        /// The static constructor runs before any static member of the class is first used, so
        /// CryptoKey and CurrentLanguage already hold their starting values when the first lookup
        /// or decryption happens.
        /// </summary>
        static Localizer() {
            CryptoKey = Strings.StringTable.Get(919056);
            CurrentLanguage = Strings.StringTable.Get(919076);
        }
        /// <summary>
        /// Its ASCII bytes serve as both the DES key and the IV in DecryptFile and EncryptToFile.
        /// DES needs exactly 8 bytes for each, so a value of any other length makes those methods
        /// fail on assignment.
        /// </summary>
        public static string CryptoKey;

        /// <summary>
        /// Selects the inner entry of translations in Translate. GetCurrentLanguage maps it to an
        /// enum value by exact string match, and SetCurrentLanguage is the only method here that
        /// writes it after startup.
        /// </summary>
        internal static string CurrentLanguage;
        /// <summary>
        /// The outer key is the lookup key passed to Translate, and the inner key is a language
        /// string compared against CurrentLanguage. It stays null until the first Translate call,
        /// which fills it through LoadTranslations.
        /// </summary>
        static Dictionary<string,Dictionary<string, string>> translations;
        /// <summary>
        /// A cache filled by GetPrimaryRecords and keyed by record key. Each value is a
        /// Records.ParsedRecord built by LoadRecords(false).
        /// </summary>
        public static Hashtable PrimaryRecords;
        /// <summary>
        /// The same kind of cache for LoadRecords(true). Its keys are the expanded name-plus-suffix
        /// forms built there.
        /// </summary>
        public static Hashtable SecondaryRecords;
       
        /// <summary>
        /// Turns the CurrentLanguage string back into an enum value. A null string, or one not in
        /// the lookup table, yields English, so callers always get one of the seven languages.
        /// </summary>
        internal static CalleDor._5.Translations.Languages GetCurrentLanguage()
        {
             // The shared lookup table is built on the first call and reused afterwards. Matching
             // against SetCurrentLanguage works only while the strings stored there are the same
             // texts as the table keys; otherwise GetCurrentLanguage reports English.
             if (CurrentLanguage!=null) { if (LanguageLookup.CultureIndexes == null) { LanguageLookup.CultureIndexes = new Dictionary<string, int>(7) {{Strings.StringTable.Get(917176), 0},
                                                                                                   {Strings.StringTable.Get(917184), 1},
                                                                                                   {Strings.StringTable.Get(917194), 2},
                                                                                                   {Strings.StringTable.Get(917204), 3},
                                                                                                   {Strings.StringTable.Get(917214), 4},
                                                                                                   {Strings.StringTable.Get(917224), 5},
                                                                                                   {Strings.StringTable.Get(917240), 6}}; }
                                                  // An unmatched string leaves the switch with no
                                                  // return and drops to the English fallback below.
                                                  // Example: if CurrentLanguage equals the table's
                                                  // fourth key, index is 3 and the result is Russian.
                                                  int index; if (LanguageLookup.CultureIndexes.TryGetValue(CurrentLanguage, out index)) { switch (index) {
                                                  case 0: return CalleDor._5.Translations.Languages.English;
                                                  case 1: return CalleDor._5.Translations.Languages.Spanish;
                                                  case 2: return CalleDor._5.Translations.Languages.Italian;
                                                  case 3: return CalleDor._5.Translations.Languages.Russian;
                                                  case 4: return CalleDor._5.Translations.Languages.French;
                                                  case 5: return CalleDor._5.Translations.Languages.German;
                                                  case 6: return CalleDor._5.Translations.Languages.Dutch; } } }
                                   return CalleDor._5.Translations.Languages.English;
        
        }
        /// <summary>
        /// Stores the string for the given language in CurrentLanguage. The switch has no default,
        /// so an enum value outside these seven leaves CurrentLanguage as it was.
        /// </summary>
        internal static void SetCurrentLanguage(CalleDor._5.Translations.Languages language)
        {
             CalleDor._5.Translations.Languages selected; selected = language; switch(selected) {   
                            case CalleDor._5.Translations.Languages.English:
                                 CurrentLanguage = Strings.StringTable.Get(917254); break;
                            case CalleDor._5.Translations.Languages.Spanish:
                                 CurrentLanguage = Strings.StringTable.Get(917262); break;
                            case CalleDor._5.Translations.Languages.Italian:
                                 CurrentLanguage = Strings.StringTable.Get(917272); break;
                            case CalleDor._5.Translations.Languages.Russian:
                                 CurrentLanguage = Strings.StringTable.Get(917282); break;
                            case CalleDor._5.Translations.Languages.French:
                                 CurrentLanguage = Strings.StringTable.Get(917292); break;
                            case CalleDor._5.Translations.Languages.German:
                                 CurrentLanguage = Strings.StringTable.Get(917302); break;
                            case CalleDor._5.Translations.Languages.Dutch:
                                 CurrentLanguage = Strings.StringTable.Get(917318); break;
                }
                              
        }
        
        /// <summary>
        /// The dictionary is assigned before any parsing starts. Any failure (DecryptFile returning
        /// null, malformed XML, a duplicate attribute in Add) is swallowed and leaves a non-null,
        /// empty or partly filled table. Translate therefore never calls this again, and keys that
        /// were not loaded translate to "".
        /// </summary>
        static void LoadTranslations() { try { translations = new Dictionary<string,Dictionary<string, string>>();
                                        // With XmlResolver set to null, the document does not
                                        // fetch external resources that the XML refers to.
                                        // DecryptFile returns null on failure, and LoadXml then
                                        // throws into the swallowing catch.
                                        XmlDocument document = new XmlDocument(); document.XmlResolver = null; document.LoadXml(DecryptFile( Strings.StringTable.Get(917332),CryptoKey));     
                                        XmlNodeList nodes = document.GetElementsByTagName(Strings.StringTable.Get(917368));
                                        // Each matching element becomes one outer entry. Its word
                                        // children are keyed by one attribute, and their inner
                                        // text becomes the translated value.
                                        foreach (XmlElement translation in nodes) { Dictionary<string, string> words = new Dictionary<string, string>();
                                                                         XmlNodeList wordNodes = translation.GetElementsByTagName(Strings.StringTable.Get(917382));
                                                                         // Dictionary.Add throws on a repeated key. The first
                                                                         // duplicate therefore ends the whole load at the
                                                                         // catch, and later translation elements are not
                                                                         // read.
                                                                         foreach (XmlElement word in wordNodes) { words.Add(word.GetAttribute(Strings.StringTable.Get(917408)), word.InnerText);}
                                                                         translations.Add(translation.GetAttribute(Strings.StringTable.Get(917420)), words); }
                                                                        
                                        } catch (Exception) { }
                                    }
        
        /// <summary>
        /// Builds a new seven-element array on every call. Its positions line up with the indexes 0
        /// to 6 used by GetLanguageIndex and GetLanguageFromIndex.
        /// </summary>
        internal static string[] GetLanguageNames()
        {
            return new string[] { Strings.StringTable.Get(917428),
                                  Strings.StringTable.Get(917446),
                                  Strings.StringTable.Get(917464),
                                  Strings.StringTable.Get(917482),
                                  Strings.StringTable.Get(917500),
                                  Strings.StringTable.Get(917516),
                                  Strings.StringTable.Get(917532) };
        }
        /// <summary>
        /// Maps each of the seven languages to its position, 0 to 6, in the same order
        /// GetLanguageFromIndex reads back. For those seven,
        /// GetLanguageFromIndex(GetLanguageIndex(x)) returns x.
        /// </summary>
        internal static int GetLanguageIndex( CalleDor._5.Translations.Languages language)
        {
            switch(language) {
            case CalleDor._5.Translations.Languages.English:
                return 0;
            case CalleDor._5.Translations.Languages.Spanish:
                return 1;
            case CalleDor._5.Translations.Languages.Italian:
                return 2;
            case CalleDor._5.Translations.Languages.Russian:
                return 3;
            case CalleDor._5.Translations.Languages.French:
                return 4;
            case CalleDor._5.Translations.Languages.German:
                return 5;
            case CalleDor._5.Translations.Languages.Dutch:
                return 6;
            default:
                // Any enum value outside the seven gets index 6, the same index Dutch has.
                return 6;
            }
        }
       
        /// <summary>
        /// Reverses GetLanguageIndex for 0 to 6. Every other int, negatives included, gives Dutch.
        /// Example: 4 gives French, and 9 or -1 gives Dutch.
        /// </summary>
        internal static CalleDor._5.Translations.Languages GetLanguageFromIndex(int index)
        {
            switch(index) {
            case 0:
                return CalleDor._5.Translations.Languages.English;
            case 1:
                return CalleDor._5.Translations.Languages.Spanish;
            case 2:
                return CalleDor._5.Translations.Languages.Italian;
            case 3:
                return CalleDor._5.Translations.Languages.Russian;
            case 4:
                return CalleDor._5.Translations.Languages.French;
            case 5:
                return CalleDor._5.Translations.Languages.German;
            case 6:
                return CalleDor._5.Translations.Languages.Dutch;
            default:
                return CalleDor._5.Translations.Languages.Dutch;
            }
        }
        /// <summary>
        /// Looks the key up with the current language set to the given language, then puts the previous
        /// language back, so the setting callers see is left unchanged afterwards.
        /// </summary>
        internal static string TranslateKey(string key, CalleDor._5.Translations.Languages language)
        {

            // The language to restore is read through GetCurrentLanguage. An unrecognized
            // CurrentLanguage string therefore comes back as English, not as its old text.
            CalleDor._5.Translations.Languages previous = GetCurrentLanguage();
            SetCurrentLanguage(language);
            // Translate reads the static CurrentLanguage, so the temporary switch made by the
            // previous line is what picks the requested language.
            string result = Translate(key);
            SetCurrentLanguage(previous);
            return result;
        }
        
        /// <summary>
        /// Returns "" when the key is null, when the key is absent, or when the key has no entry
        /// for CurrentLanguage. CurrentLanguage must not be null here, since Dictionary.ContainsKey
        /// throws on a null key.
        /// </summary>
        internal static string Translate(string key)
        {
            // Loading runs before the null-key check, so even a call with a null key fills the
            // table.
            if (translations == null) { LoadTranslations(); }
            if (key == null) { return ""; }
            return translations.ContainsKey(key) && translations[key].ContainsKey(CurrentLanguage) ? translations[key][CurrentLanguage]
                                                                                   : "";
        }
        
        /// <summary>
        /// Returns the whole file as one string. StreamReader detects the encoding, with UTF-8 as
        /// the default.
        /// </summary>
        internal static string ReadFile(string path, string key)
        {
            StreamReader reader = new StreamReader(path);
            string text = reader.ReadToEnd();
            reader.Close();
            return text;
        }
        /// <summary>
        /// Returns the decrypted text of the file, or null after logging if anything fails: a
        /// missing file, a key that is not 8 ASCII bytes, or a wrong key. Callers that pass the
        /// result straight to XmlDocument.LoadXml get an exception on null.
        /// </summary>
        internal static string DecryptFile(string path, string key)
        {
            FileStream file = null;
            try {
                file = new FileStream(path, FileMode.Open, FileAccess.Read);
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                // DES accepts only an 8-byte key. Setting a key of any other length throws here,
                // and the catch turns that into a null result.
                des.Key = System.Text.Encoding.ASCII.GetBytes(key);
                // The same bytes serve as the IV. Decryption matches EncryptToFile only because
                // that method sets Key and IV the same way from CryptoKey.
                des.IV = System.Text.Encoding.ASCII.GetBytes(key);
                ICryptoTransform decryptor = des.CreateDecryptor();
                // The stream decrypts while it is being read. A wrong key usually surfaces in
                // ReadToEnd as a padding error on the final block, which the catch below logs.
                CryptoStream cryptoStream = new CryptoStream(file, decryptor, CryptoStreamMode.Read);
                StreamReader reader = new StreamReader(cryptoStream);
                string text = reader.ReadToEnd();
                reader.Close();
                if (file != null) { file.Close(); }
                return text;
            }
            catch (Exception ex) { Log.Logger.Write(ex.ToString()); } finally { if (file != null) { file.Close(); } }
            // Success returns inside the try, so this line runs only after an exception has been
            // caught and logged.
            Log.Logger.Write(Strings.StringTable.Get(917546)); 
            return null;
        }
        
        /// <summary>
        /// Counterpart of DecryptFile, using CryptoKey for both key and IV. Errors are swallowed;
        /// the text goes to a temporary file first, so a failed write leaves the old file as it was.
        /// </summary>
        public static void EncryptToFile(string path, string text)
        {
            FileStream file = null;
            // Taking the key from CryptoKey means the file can be read back with DecryptFile(path,
            // CryptoKey), which is how LoadRecords and LoadRecordFields call it.
            string key = CryptoKey;
            try {
                // FileMode.Create truncates a temporary file left over from an earlier attempt, so
                // no old bytes remain past the new ciphertext.
                file = new FileStream(path + ".tmp", FileMode.Create, FileAccess.Write);
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = System.Text.Encoding.ASCII.GetBytes(key);
                des.IV = System.Text.Encoding.ASCII.GetBytes(key);
                ICryptoTransform encryptor = des.CreateEncryptor();
                CryptoStream cryptoStream = new CryptoStream(file, encryptor, CryptoStreamMode.Write);
                System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                // The text is encoded as UTF-8 without a byte-order mark. DecryptFile's
                // StreamReader reads UTF-8 by default, so the text round-trips unchanged.
                foreach (byte b in encoding.GetBytes(text)) { cryptoStream.WriteByte(b); }
                cryptoStream.Flush();
                // This writes the last, padded block. Without it the file would end short, and
                // DecryptFile would fail on the padding check.
                cryptoStream.FlushFinalBlock();
                // The stream is closed so the ciphertext is on disk and the handle is released
                // before the copy. Setting it to null keeps the finally block from touching it
                // again.
                file.Close(); file = null;
                // The copy overwrites any existing target, and only then is the temporary file
                // removed. If the copy throws, the temporary file stays and the error is
                // swallowed.
                File.Copy(path + ".tmp", path, true); File.Delete(path + ".tmp");
            }
            catch (Exception) {} finally { if (file != null) { file.Flush(); file.Close(); } }
        }
        /// <summary>
        /// Returns the trimmed text between start and the next end after it, measured from start's
        /// first occurrence, or its last when fromLast is true. An empty end means everything up to
        /// the end of text. Example: for "a[b]c[d]" with "[" and "]", the first match gives "b"
        /// (positions 2 to 3) and the last gives "d" (positions 6 to 7).
        /// </summary>
        public static string ExtractBetween(string text, string start, string end, bool fromLast)
        {
            // A missing start returns "" at once. A missing end makes IndexOf return -1 and
            // Substring throw, and a null text throws on Contains. The catch turns both into "".
            try { int startIndex; if(fromLast) { if (!text.Contains(start)) { return ""; }
                                       startIndex = text.LastIndexOf(start) + start.Length;
                                       int endIndex; if (end == "") { endIndex = text.Length; } else { endIndex = text.IndexOf(end, startIndex); }
                                       return text.Substring(startIndex, endIndex - startIndex).Trim();
                                     }
                                     else { if (!text.Contains(start)) { return ""; }
                                            startIndex = text.IndexOf(start) + start.Length;
                                            int endIndex; if (end == "") { endIndex = text.Length; } else { endIndex = text.IndexOf(end, startIndex); }
                                            return text.Substring(startIndex, endIndex - startIndex).Trim(); }
        } catch { return ""; } }
        /// <summary>
        /// Loads on first use and keeps the result. An exception from LoadRecords, such as LoadXml
        /// receiving null, propagates and leaves the field null, so the next call tries again.
        /// </summary>
        internal static Hashtable GetPrimaryRecords()
        {
            if (PrimaryRecords == null) { PrimaryRecords = LoadRecords(false); }
            return PrimaryRecords;
        }
        /// <summary>
        /// Same caching as GetPrimaryRecords, but for the secondary file and its expanded keys.
        /// </summary>
        internal static Hashtable GetSecondaryRecords()
        {
            if(SecondaryRecords == null) { SecondaryRecords= LoadRecords(true); }
            return SecondaryRecords;
        }

        /// <summary>
        /// Builds one ParsedRecord per key name and stores it in a Hashtable under that key. A
        /// record whose required numbers fail to parse is logged and left out, while the remaining
        /// keys are still processed.
        /// </summary>
        public static Hashtable LoadRecords(bool secondary)
        {
            // Sets the calling thread's culture so every double.Parse below uses one fixed number
            // format. The change stays on the thread after this method returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Strings.StringTable.Get(917582));
            Hashtable records = new Hashtable();
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            string xml = DecryptFile( Options.AppEnvironment.DataFolder + Strings.StringTable.Get(917596)
                                   + (secondary ? Strings.StringTable.Get(917626) : Strings.StringTable.Get(917602)),CryptoKey);
            document.LoadXml(xml);
            // Passing false drops the first three names returned by LoadRecordFields, so only the
            // remaining ones become record keys.
            List<string> names = new List<string>(LoadRecordFields(secondary, false));
            int index = 0;
            if (secondary) {   List<string> expanded = new List<string>();
                        string[] suffixes = new string[] { Strings.StringTable.Get(917656),
                                                     Strings.StringTable.Get(917682),
                                                     Strings.StringTable.Get(917704),
                                                     Strings.StringTable.Get(917718),
                                                     Strings.StringTable.Get(917734),
                                                     Strings.StringTable.Get(917750) };
                        // Each name becomes six keys, one per suffix, with a separator between
                        // name and suffix, in name-major order. Example: names "A" and "B" give
                        // twelve keys, and "A" with each suffix comes first.
                        foreach (string name in names) { foreach (string suffix in suffixes) { expanded.Add(name + Strings.StringTable.Get(917766) + suffix); }}
                        
                        names = expanded; }  
                        // The key is removed from the list before parsing starts. A failing record
                        // is therefore never retried, and the loop always shrinks toward zero.
                        while (names.Count>0) { 
                                              try { string key = names[0];
                                                    names.RemoveAt(0);
                                                    Records.ParsedRecord record= new Records.ParsedRecord();
                                                    record.Site = GetAttributeValue(document, key, Strings.StringTable.Get(917776));
                                                    record.Format = GetAttributeValue(document, key, Strings.StringTable.Get(917836));
                                                    // GetAttributeValue returns "" for a missing
                                                    // attribute, and double.Parse("") throws. A missing
                                                    // required number thus drops the whole record
                                                    // through the outer catch.
                                                    record.BigBlind = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(917894)));
                                                    record.Utg = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(917904)));
                                                    record.Utg1 = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(917916)));
                                                    record.Utg2 = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(917928)));
                                                    record.Lojack = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(917950)));
                                                    record.Hijack = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(917970)));
                                                    record.Cutoff = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(917992)));
                                                     // These four values are optional: an empty result
                                                     // copies an earlier field. Mp3 falls back to Utg2,
                                                     // Mp2 to Lojack, Mp1 to Hijack, and Cutoff7 to
                                                     // Cutoff. Example: with no Mp3 attribute and a Utg2
                                                     // of 12, Mp3 becomes 12.
                                                     string mp3Text = GetAttributeValue(document, key, Strings.StringTable.Get(918012));
                                                     record.Mp3 = mp3Text.Equals("") ? record.Utg2 : double.Parse(mp3Text);
                                                     string mp2Text = GetAttributeValue(document, key, Strings.StringTable.Get(918034));
                                                     record.Mp2 = mp2Text.Equals("") ? record.Lojack : double.Parse(mp2Text);
                                                     string mp1Text = GetAttributeValue(document, key, Strings.StringTable.Get(918054));
                                                     record.Mp1 = mp1Text.Equals("") ? record.Hijack : double.Parse(mp1Text);
                                                     string cutoff7Text = GetAttributeValue(document, key, Strings.StringTable.Get(918076));
                                                     record.Cutoff7 = cutoff7Text.Equals("") ? record.Cutoff : double.Parse(cutoff7Text);
                                                     record.Button = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(918096)));
                                                     record.SmallBlind5 = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(918118)));
                                                     record.SmallBlind4 = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(918138)));
                                                     record.SmallBlind3 = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(918160)));
                                                     record.SmallBlind2 = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(918180)));
                                                     record.BigBlind1 = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(918198)));
                                                     record.BigBlind2 = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(918216)));
                                                     record.BigBlind3 = double.Parse(GetAttributeValue(document, key, Strings.StringTable.Get(918234)));
                                                     // These six fields are stored as raw strings, and a
                                                     // missing attribute leaves them as "".
                                                     record.RushHeroStack = GetAttributeValue(document, key, Strings.StringTable.Get(918252));
                                                     record.RushHeroPosition = GetAttributeValue(document, key, Strings.StringTable.Get(918278));
                                                     record.CordHeroStack = GetAttributeValue(document, key, Strings.StringTable.Get(918316));
                                                     record.CordHeroPosition = GetAttributeValue(document, key, Strings.StringTable.Get(918352));
                                                     record.RushHero = GetAttributeValue(document, key, Strings.StringTable.Get(918376));
                                                     record.CordHero = GetAttributeValue(document, key, Strings.StringTable.Get(918412));
                                                     string rushValues = GetAttributeValue(document, key, Strings.StringTable.Get(918446));
                                                     
                                                     // Entries that are not integers are skipped, and
                                                     // repeats are kept only once, in order of first
                                                     // appearance. Example: "3,1,x,3" adds 3 then 1. An
                                                     // empty attribute splits into one "" and adds
                                                     // nothing.
                                                     string[] rushParts = rushValues.Split(',');
                                                     foreach (string rushPart in rushParts) { int position = 0; if (int.TryParse(rushPart, out position)) { if (!record.RushHeroPositionValues.Contains(position)) { record.RushHeroPositionValues.Add(position); } } }
                                                     string cordValues = GetAttributeValue(document, key, Strings.StringTable.Get(918474));
                                                     
                                                     string[] cordParts = cordValues.Split(',');
                                                     foreach (string cordPart in cordParts) { int position = 0; if (int.TryParse(cordPart, out position)) { if (!record.CordHeroPositionValues.Contains(position)) { record.CordHeroPositionValues.Add(position); } } }
                                                     // This inner try covers all six range blocks. An
                                                     // exception in one block, such as a value with no
                                                     // '~', which makes Substring get length -1, skips
                                                     // every later block. The record itself is still
                                                     // stored below.
                                                     try { string ranges2 = GetAttributeValue(document, key, Strings.StringTable.Get(918500));
                                                           if (ranges2 != null && ranges2 != "") {
                                                           // The expected form is a comma list of numbers, then
                                                           // '~', then comma-separated pairs written a_b.
                                                           // Example: "5,8~10_20,30_40" gives values 5 and 8,
                                                           // and pairs [10,20] and [30,40].
                                                           string valuesPart = ranges2.Substring(0, ranges2.IndexOf('~')).Trim();
                                                           // Empty entries, such as one left by a trailing
                                                           // comma, are skipped. Any other entry that fails
                                                           // double.Parse throws out to the shared catch.
                                                           foreach (string value in valuesPart.Split(',')) { if (string.IsNullOrEmpty(value)) { continue; } 
                                                                                                record.Ranges2Values.Add(double.Parse(value)); }
                                                           string pairsPart = ranges2.Substring(ranges2.IndexOf('~') + 1).Trim();
                                                           
                                                           foreach (string pair in pairsPart.Split(',')) {
                                                                                                 // Each pair is parsed on its own. A bad pair, such
                                                                                                 // as one with no '_' or an empty text, is logged
                                                                                                 // together with its text and skipped, while the rest
                                                                                                 // are still added. Text after a second '_' is
                                                                                                 // ignored.
                                                                                                 try { record.Ranges2Pairs.Add(new double[] { double.Parse(pair.Split('_')[0]), 
                                                                                                                                         double.Parse(pair.Split('_')[1]) });
                                                                                                 }
                                                                                                 catch (Exception ex) {Log.Logger.Write(ex.Message + Strings.StringTable.Get(918526) + pair);}} }
                                                     // Same format as ranges2, filling the Ranges3 lists.
                                                     // If this block throws, the blocks for 4, 5, 7 and 6
                                                     // are not reached for this record.
                                                     string ranges3 = GetAttributeValue(document, key, Strings.StringTable.Get(918556));
                                                           if (ranges3 != null && ranges3 != "") {
                                                           string valuesPart = ranges3.Substring(0, ranges3.IndexOf('~')).Trim();
                                                           foreach (string value in valuesPart.Split(',')) { if (string.IsNullOrEmpty(value)) { continue; } 
                                                                                                record.Ranges3Values.Add(double.Parse(value)); }
                                                           string pairsPart = ranges3.Substring(ranges3.IndexOf('~') + 1).Trim();
                                                           
                                                           foreach (string pair in pairsPart.Split(',')) {
                                                                                                 try { record.Ranges3Pairs.Add(new double[] { double.Parse(pair.Split('_')[0]), 
                                                                                                                                         double.Parse(pair.Split('_')[1]) });
                                                                                                 }
                                                                                                 catch (Exception ex) {Log.Logger.Write(ex.Message + Strings.StringTable.Get(918582) + pair);} } }
                                                     // Same format, filling the Ranges4 lists.
                                                     string ranges4 = GetAttributeValue(document, key, Strings.StringTable.Get(918612));
                                                           if (ranges4 != null && ranges4 != "") {
                                                           string valuesPart = ranges4.Substring(0, ranges4.IndexOf('~')).Trim();
                                                           foreach (string value in valuesPart.Split(',')) { if (string.IsNullOrEmpty(value)) { continue; } 
                                                                                                record.Ranges4Values.Add(double.Parse(value)); }
                                                           string pairsPart = ranges4.Substring(ranges4.IndexOf('~') + 1).Trim();
                                                           
                                                           foreach (string pair in pairsPart.Split(',')) {
                                                                                                 try { record.Ranges4Pairs.Add(new double[] { double.Parse(pair.Split('_')[0]), 
                                                                                                                                         double.Parse(pair.Split('_')[1]) });
                                                                                                 }
                                                                                                 catch (Exception ex) {Log.Logger.Write(ex.Message + Strings.StringTable.Get(918630) + pair);} } }
                                                     // Same format, filling the Ranges5 lists.
                                                     string ranges5 = GetAttributeValue(document, key, Strings.StringTable.Get(918654));
                                                           if (ranges5 != null && ranges5 != "") {
                                                           string valuesPart = ranges5.Substring(0, ranges5.IndexOf('~')).Trim();
                                                           foreach (string value in valuesPart.Split(',')) { if (string.IsNullOrEmpty(value)) { continue; } 
                                                                                                record.Ranges5Values.Add(double.Parse(value)); }
                                                           string pairsPart = ranges5.Substring(ranges5.IndexOf('~') + 1).Trim();
                                                           
                                                           foreach (string pair in pairsPart.Split(',')) {
                                                                                                 try { record.Ranges5Pairs.Add(new double[] { double.Parse(pair.Split('_')[0]), 
                                                                                                                                         double.Parse(pair.Split('_')[1]) });
                                                                                                 }
                                                                                                 catch (Exception ex) {Log.Logger.Write(ex.Message + Strings.StringTable.Get(918672) + pair);} } }
                                                     // The 7 lists are read before the 6 lists. A failure
                                                     // here therefore leaves Ranges6 empty, while Ranges2
                                                     // to Ranges5 keep what they already parsed.
                                                     string ranges7 = GetAttributeValue(document, key, Strings.StringTable.Get(918696));
                                                           if (ranges7 != null && ranges7 != "") {
                                                           string valuesPart = ranges7.Substring(0, ranges7.IndexOf('~')).Trim();
                                                           foreach (string value in valuesPart.Split(',')) { if (string.IsNullOrEmpty(value)) { continue; } 
                                                                                                record.Ranges7Values.Add(double.Parse(value)); }
                                                           string pairsPart = ranges7.Substring(ranges7.IndexOf('~') + 1).Trim();
                                                           
                                                           foreach (string pair in pairsPart.Split(',')) {
                                                                                                 try { record.Ranges7Pairs.Add(new double[] { double.Parse(pair.Split('_')[0]), 
                                                                                                                                         double.Parse(pair.Split('_')[1]) });
                                                                                                 }
                                                                                                 catch (Exception ex) {Log.Logger.Write(ex.Message + Strings.StringTable.Get(918714) + pair);} } }
                                                     // The last range block, filling the Ranges6 lists
                                                     // with the same format.
                                                     string ranges6 = GetAttributeValue(document, key, Strings.StringTable.Get(918738));
                                                           if (ranges6 != null && ranges6 != "") {
                                                           string valuesPart = ranges6.Substring(0, ranges6.IndexOf('~')).Trim();
                                                           foreach (string value in valuesPart.Split(',')) { if (string.IsNullOrEmpty(value)) { continue; } 
                                                                                                record.Ranges6Values.Add(double.Parse(value)); }
                                                           string pairsPart = ranges6.Substring(ranges6.IndexOf('~') + 1).Trim();
                                                           
                                                           foreach (string pair in pairsPart.Split(',')) {
                                                                                                 try { record.Ranges6Pairs.Add(new double[] { double.Parse(pair.Split('_')[0]), 
                                                                                                                                         double.Parse(pair.Split('_')[1]) });
                                                                                                 }
                                                                                                 catch (Exception ex) {Log.Logger.Write(ex.Message + Strings.StringTable.Get(918756) + pair);} } } }
                                                           catch (Exception ex) {Log.Logger.Write(ex.ToString());}
                                                     // Key repeats the lookup key. Index starts at 0 and
                                                     // grows only for records that got this far, so it
                                                     // follows the order of the name list.
                                                     record.Key = key;
                                                     record.Index = index++;
                                                     // Hashtable.Add throws on a duplicate key. The outer
                                                     // catch logs it, the first record stays, and the
                                                     // number just taken by index is left unused.
                                                     records.Add(key, record); }  
                                              catch (Exception ex) {Log.Logger.Write(ex.ToString());} }
        return records; }
        /// <summary>
        /// Reads a comma-separated list of names from one attribute of the decrypted file. Unless
        /// includeAll is true, the first three entries are dropped. Example: "a,b,c,d,e" gives d
        /// and e.
        /// </summary>
        public static string[] LoadRecordFields(bool secondary, bool includeAll)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            string xml = DecryptFile( Options.AppEnvironment.DataFolder + Strings.StringTable.Get(918780)
                                   + (secondary ? Strings.StringTable.Get(918810) : Strings.StringTable.Get(918786)),CryptoKey);
            // DecryptFile returns null on failure, and LoadXml then throws. The exception reaches
            // the caller, since this method catches nothing.
            document.LoadXml(xml);
            string names = GetAttributeValue(document, Strings.StringTable.Get(918840), Strings.StringTable.Get(918858));
            string[] parts = names.Split(',');
            string[] result;
            // GetRange(3, Length - 3) needs at least three entries. With fewer, including a
            // missing attribute that splits into one "", it throws ArgumentException.
            if (includeAll) { result = parts; } else { result = new List<string>(parts).GetRange(3, parts.Length - 3).ToArray(); }
            
            return result; }
        
        /// <summary>
        /// Formats key and field into an XPath query and evaluates it against the document element,
        /// returning one attribute's value. The result is "" when either the node or the attribute
        /// is missing. Both strings go into the query unescaped, so they must not contain
        /// characters that change or break the expression, or SelectSingleNode throws.
        /// </summary>
        public static string GetAttributeValue(XmlDocument document, string key, string field) { string query = string.Format(Strings.StringTable.Get(918874), key, field);
                                                                              XmlNode node = document.DocumentElement.SelectSingleNode(query);
                                                                              if (node == null) { return ""; }
                                                                              XmlAttribute attribute = node.Attributes[Strings.StringTable.Get(919042)];
                                                                              if (attribute == null) { return ""; }
                                                                              return attribute.Value; }
        
    }
}
