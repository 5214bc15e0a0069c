/*
 * Reads and writes parts of an XML document that LeakXmlHelper loads and saves. Every static
 * method first picks a root element: for a non-null Stake it is the element FindStakeElement
 * returns, otherwise the first element with one of two tag names chosen by isAlternate. The
 * readers catch every exception and fall back to null, an empty list or an empty StepResult. The
 * writers try twice, calling CreateDefaultDocument after the first failure and rethrowing the
 * second. SaveStepResults rebuilds one section from StepResult instances and, through
 * UpdateLeakGroups, merges scores from the leaks that LoadLeaks reads.
 */
using CalleDor._5;
using Leaks;
using LeakStorage;
using Localization;
using Lookup;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using static StringTable.StringTable;

namespace LeakReports
{
    /// <summary>
    /// Holds one section's parsed entries and leak records; LoadEntries fills it from the document
    /// and SaveStepResults writes lists of it back.
    /// </summary>
    internal class StepResult
    {
        /// <summary>
        /// In LoadEntries and SaveStepResults this value, after a substring replacement, becomes a
        /// tag name; SaveStepResults also stores it unchanged in an attribute.
        /// </summary>
        internal string Name;

        /// <summary>
        /// Created by the constructor, so LoadEntries can add to it without a null check.
        /// </summary>
        internal List<RecordLookup> Entries;

        /// <summary>
        /// Tag name of the per-step element that SaveStepResults creates and LoadEntries looks up.
        /// </summary>
        internal string ElementName;

        /// <summary>
        /// Passed to UpdateLeakGroups, which changes the score of these records in place before
        /// writing them.
        /// </summary>
        internal List<LeakRecord> Leaks;

        /// <summary>
        /// Returns the first attribute's value of the first matching child. A missing element or
        /// attribute makes a later access throw, and the catch turns that into null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ReadCurrentValue(bool isAlternate, Stake stake)
        {
            string result;
            try
            {
                XmlDocument xmlDocument = LeakXmlHelper.LoadDocument();
                XmlElement xmlElement = (stake == null) ? ((XmlElement)xmlDocument.GetElementsByTagName(isAlternate ? GetString(68042) : GetString(68034))[0]) : LeakXmlHelper.FindStakeElement(xmlDocument, stake);
                XmlElement xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName(GetString(68056))[0];
                result = xmlElement2.Attributes[0].Value;
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveValue(bool isAlternate, string value, Stake stake)
        {
            // Two attempts: the first failure resets storage to a default document, and the second
            // failure propagates.
            for (int attempt = 1; attempt <= 2; attempt++)
            {
                try
                {
                    if (stake != null)
                    {
                        // Runs at the start of each attempt, before the document is loaded,
                        // including the retry after CreateDefaultDocument.
                        LeakXmlHelper.EnsureStakeEntry(stake);
                    }
                    XmlDocument xmlDocument = LeakXmlHelper.LoadDocument();
                    XmlElement xmlElement = (stake == null) ? ((XmlElement)xmlDocument.GetElementsByTagName(isAlternate ? GetString(68078) : GetString(68070))[0]) : LeakXmlHelper.FindStakeElement(xmlDocument, stake);
                    XmlElement xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName(GetString(68092))[0];
                    // Overwrites whichever attribute comes first; its name is not checked.
                    xmlElement2.Attributes[0].Value = value;
                    // If anything above throws, this save is skipped, so that attempt leaves
                    // storage untouched.
                    LeakXmlHelper.SaveDocument(xmlDocument);
                    return;
                }
                catch (Exception)
                {
                    // The bare throw rethrows the second exception with its original stack trace.
                    if (attempt == 2)
                    {
                        throw;
                    }
                    // After resetting, the loop starts over from EnsureStakeEntry and a fresh
                    // load.
                    LeakXmlHelper.CreateDefaultDocument();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static StepResult LoadEntries(string name, string elementName, bool isAlternate, Stake stake)
        {
            StepResult result;
            try
            {
                StepResult stepResult = new StepResult();
                stepResult.Name = name;
                stepResult.ElementName = elementName;
                XmlDocument xmlDocument = LeakXmlHelper.LoadDocument();
                XmlElement xmlElement = (stake == null) ? ((XmlElement)xmlDocument.GetElementsByTagName(isAlternate ? GetString(68114) : GetString(68106))[0]) : LeakXmlHelper.FindStakeElement(xmlDocument, stake);
                XmlElement xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName(GetString(68128))[0];
                // The section tag is derived from name by replacing one substring, the same way
                // SaveStepResults derives it when writing.
                XmlElement xmlElement3 = (XmlElement)xmlElement2.GetElementsByTagName(name.Replace(GetString(68142), GetString(68148)))[0];
                XmlElement xmlElement4 = (XmlElement)xmlElement3.GetElementsByTagName(elementName)[0];
                foreach (XmlNode xmlNode in xmlElement4.GetElementsByTagName(GetString(68154)))
                {
                    RecordLookup entry = new RecordLookup();
                    // Each matching node needs at least two children: the first supplies Source
                    // and the second supplies Weight.
                    entry.Source = xmlNode.ChildNodes[0].InnerText;
                    // Parsed with the current culture and rounded to two places, e.g. text 3.14159
                    // gives 3.14.
                    entry.Weight = Math.Round(double.Parse(xmlNode.ChildNodes[1].InnerText), 2);
                    if (xmlNode.ChildNodes[1].Attributes.Count > 0)
                    {
                        // Threshold is set only if the second child has an attribute, rounded to
                        // one place, e.g. 66.6666 gives 66.7.
                        entry.Threshold = Math.Round(double.Parse(xmlNode.ChildNodes[1].Attributes[0].Value), 1);
                    }
                    stepResult.Entries.Add(entry);
                }
                result = stepResult;
            }
            catch (Exception)
            {
                // Any failure, including a parse error on a later node, discards entries already
                // read and returns an empty instance whose Name and ElementName are null.
                result = new StepResult();
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<LeakRecord> LoadLeaks(bool isAlternate, Stake stake)
        {
            List<LeakRecord> result;
            try
            {
                XmlDocument xmlDocument = LeakXmlHelper.LoadDocument();
                XmlElement xmlElement = (stake == null) ? ((XmlElement)xmlDocument.GetElementsByTagName(isAlternate ? GetString(68174) : GetString(68166))[0]) : LeakXmlHelper.FindStakeElement(xmlDocument, stake);
                XmlElement xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName(GetString(68188))[0];
                // Parsing of the leak elements is delegated to ReadLeaks; any exception gives an
                // empty list.
                result = LeakXmlHelper.ReadLeaks(xmlElement2);
            }
            catch (Exception)
            {
                result = new List<LeakRecord>();
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateLeakGroups(List<LeakRecord> allLeaks, bool isAlternate, Stake stake, XmlDocument document, XmlElement parent)
        {
            // LoadLeaks gets its own document through LoadDocument rather than using the document
            // parameter.
            List<LeakRecord> list = LoadLeaks(isAlternate, stake);
            foreach (LeakRecord item in allLeaks)
            {
                LeakRecord match = LeakXmlHelper.FindLeakByName(item.Name(), list);
                if (match != null)
                {
                    // Leaks without a match by name keep their current score; matched ones take
                    // the stored baseAmount.
                    item.score = match.baseAmount;
                }
            }
            // Writes every leak in allLeaks, matched or not, under parent.
            LeakXmlHelper.WriteLeakEntries(allLeaks, document, parent);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> LoadSortedLabels(string name, bool isAlternate, Stake stake)
        {
            List<string> result;
            try
            {
                List<object[]> list = new List<object[]>();
                XmlDocument xmlDocument = LeakXmlHelper.LoadDocument();
                XmlElement xmlElement = (stake == null) ? ((XmlElement)xmlDocument.GetElementsByTagName(isAlternate ? GetString(68210) : GetString(68202))[0]) : LeakXmlHelper.FindStakeElement(xmlDocument, stake);
                XmlElement xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName(GetString(68224))[0];
                XmlElement xmlElement3 = (XmlElement)xmlElement2.GetElementsByTagName(name.Replace(GetString(68238), GetString(68244)))[0];
                foreach (XmlNode xmlNode in xmlElement3.GetElementsByTagName(GetString(68250)))
                {
                    List<object[]> list2 = list;
                    object[] array = new object[2];
                    // The first attribute is parsed as the sort key; if any node lacks a numeric
                    // attribute, the whole result becomes an empty list.
                    array[0] = double.Parse(xmlNode.Attributes[0].Value);
                    array[1] = Localizer.Translate(xmlNode.InnerText);
                    list2.Add(array);
                }
                // Selection sort, ascending by key and not stable. With keys 3, 1, 2, pass 0 swaps
                // 1 to the front, giving 1, 3, 2, and pass 1 swaps 2 forward, giving 1, 2, 3.
                for (int num = 0; num < list.Count - 1; num++)
                {
                    int num2 = num;
                    for (int num3 = num + 1; num3 < list.Count; num3++)
                    {
                        if ((double)list[num3][0] < (double)list[num2][0])
                        {
                            num2 = num3;
                        }
                    }
                    if (num2 != num)
                    {
                        object[] array2 = list[num2];
                        list[num2] = list[num];
                        list[num] = array2;
                    }
                }
                List<string> list3 = new List<string>();
                foreach (object[] item in list)
                {
                    // Only the translated texts are returned; the keys serve just for ordering.
                    list3.Add(item[1].ToString());
                }
                result = list3;
            }
            catch (Exception)
            {
                result = new List<string>();
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveStepResults(List<StepResult> step4Infos, List<object[]> allAdvices, bool isAlternate, Stake stake)
        {
            for (int attempt = 1; attempt <= 2; attempt++)
            {
                try
                {
                    if (stake != null)
                    {
                        LeakXmlHelper.EnsureStakeEntry(stake);
                    }
                    XmlDocument xmlDocument = LeakXmlHelper.LoadDocument();
                    XmlElement xmlElement = (stake == null) ? ((XmlElement)xmlDocument.GetElementsByTagName(isAlternate ? GetString(68274) : GetString(68266))[0]) : LeakXmlHelper.FindStakeElement(xmlDocument, stake);
                    XmlElement xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName(GetString(68288))[0];
                    // Only the first StepResult's Name picks the section. An empty list throws on
                    // each attempt, so the document is reset once and the second exception
                    // propagates.
                    xmlElement2.Attributes[0].Value = step4Infos[0].Name;
                    XmlElement xmlElement3 = (XmlElement)xmlElement2.GetElementsByTagName(step4Infos[0].Name.Replace(GetString(68302), GetString(68308)))[0];
                    // Clearing the section makes each save replace earlier steps and advices
                    // instead of appending to them.
                    xmlElement3.InnerXml = "";
                    foreach (StepResult item in step4Infos)
                    {
                        XmlElement xmlElement4 = xmlDocument.CreateElement(item.ElementName);
                        foreach (RecordLookup item2 in item.Entries)
                        {
                            XmlElement xmlElement5 = xmlDocument.CreateElement(GetString(68314));
                            XmlElement xmlElement6 = xmlDocument.CreateElement(GetString(68326));
                            xmlElement6.InnerText = item2.Source;
                            xmlElement5.AppendChild(xmlElement6);
                            XmlElement xmlElement7 = xmlDocument.CreateElement(GetString(68340));
                            // Written with the current culture, which is also what double.Parse in
                            // LoadEntries uses to read it back.
                            xmlElement7.InnerText = item2.Weight.ToString();
                            xmlElement5.AppendChild(xmlElement7);
                            XmlAttribute xmlAttribute = xmlDocument.CreateAttribute(GetString(68356));
                            // Stored as a percentage. For Count 2 and Rank 3 this is 66.666…,
                            // which LoadEntries reads back as Threshold 66.7. With Rank 0 the
                            // double division gives infinity or NaN rather than throwing.
                            xmlAttribute.Value = (item2.Count * 100.0 / item2.Rank).ToString();
                            xmlElement7.Attributes.Append(xmlAttribute);
                            xmlElement4.AppendChild(xmlElement5);
                        }
                        // The leak entries go inside the same step element, after its entries.
                        UpdateLeakGroups(item.Leaks, isAlternate, stake, xmlDocument, xmlElement4);
                        xmlElement3.AppendChild(xmlElement4);
                    }
                    // Advices are appended after all step elements. Each needs at least two items:
                    // the first becomes the attribute and the second the text.
                    foreach (object[] item3 in allAdvices)
                    {
                        XmlElement xmlElement8 = xmlDocument.CreateElement(GetString(68370));
                        XmlAttribute xmlAttribute2 = xmlDocument.CreateAttribute(GetString(68386));
                        xmlAttribute2.Value = item3[0].ToString();
                        xmlElement8.Attributes.Append(xmlAttribute2);
                        xmlElement8.InnerText = item3[1].ToString();
                        xmlElement3.AppendChild(xmlElement8);
                    }
                    LeakXmlHelper.SaveDocument(xmlDocument);
                    return;
                }
                catch (Exception)
                {
                    if (attempt == 2)
                    {
                        throw;
                    }
                    LeakXmlHelper.CreateDefaultDocument();
                }
            }
        }

        /// <summary>
        /// Both lists start empty, so a default instance, such as the one LoadEntries returns on
        /// failure, has no null lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StepResult()
        {
            Entries = new List<RecordLookup>();
            Leaks = new List<LeakRecord>();
        }
    }
}
