using System.Windows;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using CalleDor._5;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Leaks;

namespace LeakStorage
{
    /// <summary>
    /// Reads and writes the leak report file as one XML document. Each public operation loads the
    /// file, changes it and saves it again.
    /// </summary>
    internal class LeakXmlHelper
    {
        internal static string ReportFileName = StringTable.StringTable.G5uvKZJvJ(68000);

        private static string FileVersionTag = StringTable.StringTable.G5uvKZJvJ(68026);

        /// <summary>
        /// Returns the named direct child of the parent, creating it if it is missing. The flag
        /// empties an existing child. Any failure gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement GetOrCreateChildElement(XmlDocument mainDocument, XmlElement parentElemWhereTobeAppended, string elementName, bool removeAllChildElems)
        {
            // Iterating ChildNodes as XmlElement throws if the parent holds a text or comment
            // node. That failure, and a null parent, land in the catch and give null.
            try
            {
                foreach (XmlElement requiredChildElem in parentElemWhereTobeAppended.ChildNodes)
                {
                    if (requiredChildElem.Name.Equals(elementName))
                    {
                        if (removeAllChildElems)
                        {
                            // Only the matched child is emptied. Its siblings and the child itself
                            // stay in place.
                            requiredChildElem.InnerXml = "";
                        }
                        return requiredChildElem;
                    }
                }
                XmlElement newChildElem = mainDocument.CreateElement(elementName);
                parentElemWhereTobeAppended.AppendChild(newChildElem);
                return newChildElem;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Replaces the stored leak names for one section. All errors are swallowed, so a failed
        /// save leaves the file as it was and the caller is not told.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveLeaks(List<LeakRecord> allLeaks, bool takeNLHMLeakDetails, Stake relevantStake)
        {
            try
            {
                // Each save reads the whole file again, changes one section and writes the whole
                // file back. Two saves running at the same time can therefore overwrite each
                // other.
                XmlDocument mainDocument = LoadDocument();
                XmlElement relevantLeakTypeElem;
                // With no stake, the first element with one of two fixed tags is used, and the
                // flag picks which tag. With a stake, that stake's own section is used. If neither
                // is found, the element is null, the next call returns null and the loop throws.
                // The catch below then ends the save with nothing written.
                if (relevantStake == null)
                {
                    relevantLeakTypeElem = (XmlElement)mainDocument.GetElementsByTagName(
                        takeNLHMLeakDetails ? StringTable.StringTable.G5uvKZJvJ(58688) :
                        StringTable.StringTable.G5uvKZJvJ(58680)
                        )[0];
                }
                else
                {
                    relevantLeakTypeElem = FindStakeElement(mainDocument, relevantStake);
                }
                // Passing true empties an existing child before the new entries go in. The stored
                // list therefore always equals the list passed, with no old entries left behind.
                XmlElement relevantSessionDate = GetOrCreateChildElement(mainDocument, relevantLeakTypeElem, StringTable.StringTable.G5uvKZJvJ(58702), true);
                foreach (LeakRecord leakNode in allLeaks)
                {
                    XmlElement leakElem = AddChildElement(mainDocument, relevantSessionDate, StringTable.StringTable.G5uvKZJvJ(58746));
                    AddAttribute(mainDocument, leakElem, StringTable.StringTable.G5uvKZJvJ(58758), leakNode.Name());
                }
                SaveDocument(mainDocument);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reads back the names written by SaveLeaks. A missing file section or entry gives an
        /// empty or shortened list, never an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> LoadStakeNames(bool takeNLHMLeakDetails, Stake relevantStake)
        {
            List<string> handIds = new List<string>();
            try
            {
                XmlDocument mainDocument = LoadDocument();
                XmlElement relevantLeakTypeElem;
                if (relevantStake == null)
                {
                    relevantLeakTypeElem = (XmlElement)mainDocument.GetElementsByTagName(takeNLHMLeakDetails ? StringTable.StringTable.G5uvKZJvJ(58778) : StringTable.StringTable.G5uvKZJvJ(58770))[0];
                }
                else
                {
                    relevantLeakTypeElem = FindStakeElement(mainDocument, relevantStake);
                }
                // A missing child element means nothing was saved for this section, so an empty
                // list is returned rather than an error.
                XmlElement relevantSessionDate = FindChildElement(mainDocument, relevantLeakTypeElem, StringTable.StringTable.G5uvKZJvJ(58792));
                if (relevantSessionDate == null)
                {
                    return handIds;
                }
                foreach (XmlElement leakElem in relevantSessionDate.ChildNodes)
                {
                    // An entry without the expected attribute throws here. The catch then returns
                    // the names read so far, which can be a partial list.
                    handIds.Add(leakElem.Attributes[StringTable.StringTable.G5uvKZJvJ(58836)].Value.Trim());
                }
            }
            catch (Exception)
            {
            }

            return handIds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlAttribute AddAttribute(XmlDocument documentToWhichAttrToBeAdded, XmlElement elementTobeGivenAttribute, string attrName, string attrValue)
        {
            XmlAttribute newAttr = documentToWhichAttrToBeAdded.CreateAttribute(attrName);
            newAttr.Value = attrValue;
            elementTobeGivenAttribute.Attributes.Append(newAttr);
            return newAttr;
        }

        /// <summary>
        /// Always appends, even when a child with the same name already exists. Any failure gives
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement AddChildElement(XmlDocument mainDocument, XmlElement parentElemWhereTobeAppended, string elementName)
        {
            try
            {
                XmlElement newChild = mainDocument.CreateElement(elementName);
                parentElemWhereTobeAppended.AppendChild(newChild);
                return newChild;

            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Searches all descendants, not only direct children. Returns null when nothing matches or
        /// the parent is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindFirstElement(XmlElement parentElem, string elemName)
        {
            XmlElement requiredNode;
            try
            {
                requiredNode = (XmlElement)parentElem.GetElementsByTagName(elemName)[0];
            }
            catch (Exception)
            {
                requiredNode = null;
            }
            return requiredNode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindElementByAttributes(XmlElement parentElem, string elementName, string attributeName, System.Object relevantStakeIfItIsLeak)
        {
            try
            {
                foreach (XmlElement leakType in parentElem.GetElementsByTagName(elementName))
                {
                    // An element without either attribute throws inside the loop. The search stops
                    // there and returns null, even if a later element would have matched.
                    if (leakType.Attributes[StringTable.StringTable.G5uvKZJvJ(58848)].Value == attributeName &&
                        leakType.Attributes[StringTable.StringTable.G5uvKZJvJ(58860)].Value == (relevantStakeIfItIsLeak == null
                            ? "" : relevantStakeIfItIsLeak.ToString()))
                    {
                        return leakType;
                    }
                }
            }
            catch (Exception) { }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAttributeValueByKey(XmlElement parentElem, string elementName, string attributeName)
        {

            try
            {
                foreach (XmlElement leakType in parentElem.GetElementsByTagName(elementName))
                {
                    // Returns the value of the first match only. Later elements with the same key
                    // are never looked at.
                    if (leakType.Attributes[StringTable.StringTable.G5uvKZJvJ(58874)].Value == attributeName)
                    {
                        return leakType.Attributes[StringTable.StringTable.G5uvKZJvJ(58886)].Value;
                    }
                }
            }
            catch (Exception) { }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindChildElement(XmlDocument mainDocument, XmlElement parentElem, string elementName)
        {
            // Only direct children are checked, unlike the GetElementsByTagName searches, which go
            // through the whole subtree. A null parent throws here, because this method has no
            // catch.
            foreach (XmlElement sessionDateElem in parentElem)
            {
                if (sessionDateElem.Name.Equals(elementName))
                {
                    return sessionDateElem;
                }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LeakRecord FindLeakByName(string gameName, List<LeakRecord> leaks)
        {


            foreach (LeakRecord leak in leaks)
            {
                // Equals is case-sensitive. When several leaks share a name, the first one in list
                // order is returned.
                if (leak.Name().Equals(gameName))
                {
                    return leak;
                }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteLeakEntries(List<LeakRecord> allLeaks, XmlDocument mainDocument, XmlElement improvedOrRegressedLeaksElem)
        {
            try
            {
                XmlElement sessionDateElem = null;
                // GetElementsByTagName searches all descendants, so the first match anywhere below
                // the given element is reused and emptied. A new child is appended only when there
                // is none.
                System.Xml.XmlNodeList sessionDateNodes = improvedOrRegressedLeaksElem.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(58900));
                if (sessionDateNodes.Count > 0)
                {
                    sessionDateElem = (XmlElement)sessionDateNodes[0];
                    // The old entries are cleared before the new ones are written, so the section
                    // holds only the list just passed.
                    sessionDateElem.InnerXml = "";
                }
                else
                {
                    sessionDateElem = mainDocument.CreateElement(StringTable.StringTable.G5uvKZJvJ(58934));
                    improvedOrRegressedLeaksElem.AppendChild(sessionDateElem);
                }
                foreach (LeakRecord leakNode in allLeaks)
                {

                    XmlElement leakNodeElem = mainDocument.CreateElement(StringTable.StringTable.G5uvKZJvJ(58968));
                    XmlAttribute leakName = mainDocument.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(58980));
                    leakName.Value = leakNode.Name();
                    leakNodeElem.Attributes.Append(leakName);
                    XmlAttribute leakTiltEffect = mainDocument.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(58992));
                    leakTiltEffect.Value = leakNode.baseAmount.ToString();
                    leakNodeElem.Attributes.Append(leakTiltEffect);
                    XmlAttribute frequency = mainDocument.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(59006));
                    frequency.Value = leakNode.count.ToString();
                    leakNodeElem.Attributes.Append(frequency);
                    XmlAttribute potLostTotal = mainDocument.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(59030));
                    potLostTotal.Value = leakNode.score.ToString();
                    leakNodeElem.Attributes.Append(potLostTotal);
                    XmlAttribute hands = mainDocument.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(59050));
                    hands.Value = "";
                    // The ids are joined with a separator after each one. The trailing separator
                    // is cut by one character below. For example, ids 11 and 12 become "11" + sep
                    // + "12" + sep, and then the last character is removed.
                    foreach (string handId in leakNode.adviceNotes)
                    {
                        hands.Value += handId + StringTable.StringTable.G5uvKZJvJ(59066);
                    }
                    // Removing exactly one character only strips the whole separator if the
                    // separator is one character long.
                    if (hands.Value.EndsWith(StringTable.StringTable.G5uvKZJvJ(59072)))
                    {
                        hands.Value = hands.Value.Substring(0, hands.Value.Length - 1);
                    }
                    leakNodeElem.Attributes.Append(hands);
                    sessionDateElem.AppendChild(leakNodeElem);

                }
            }
            catch (Exception) { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<LeakRecord> ReadLeaks(XmlElement improvedOrRegressedLeaksElem)
        {
            List<LeakRecord> allLeaks = new List<LeakRecord>();
            // This searches all descendants, so every matching element below the given one is
            // read, and their entries are joined into one list.
            System.Xml.XmlNodeList sessionDateNodes = improvedOrRegressedLeaksElem.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(59078));
            if (sessionDateNodes.Count == 0)
            {
                return allLeaks;
            }
            // If no element is found, an empty list is returned. Otherwise each child node of each
            // element is read as one leak.
            foreach (XmlElement sitename_stakeelem in sessionDateNodes)
            {
                foreach (XmlNode leakNode in sitename_stakeelem.ChildNodes)
                {
                    LeakRecord leakXML = new LeakRecord(true);
                    // The stored id list is split on ',' only. The read side relies on the
                    // separator the writer appends being a comma.
                    leakXML.adviceNotes = new List<string>(leakNode.Attributes[StringTable.StringTable.G5uvKZJvJ(59112)].Value.
                        Split(new char[] { ',' }));



                    // A value that will not parse as a number throws here, and this method has no
                    // catch, so the caller receives the exception. The score is the one field
                    // parsed leniently.
                    leakXML.baseAmount = double.Parse(leakNode.Attributes[StringTable.StringTable.G5uvKZJvJ(59128)].Value);
                    if (!double.TryParse(leakNode.Attributes[StringTable.StringTable.G5uvKZJvJ(59142)].Value, out leakXML.score))
                    {
                        // An unreadable score becomes NaN instead of failing the load. Any code
                        // that sums or compares scores must allow for NaN.
                        leakXML.score = Double.NaN;
                    }
                    leakXML.SetName(leakNode.Attributes[StringTable.StringTable.G5uvKZJvJ(59162)].Value);
                    // The count must be an integer. A value such as "3.0" throws.
                    leakXML.count = int.Parse(leakNode.Attributes[StringTable.StringTable.G5uvKZJvJ(59174)].Value);
                    // Every leak read back from the file is given category 4, whatever it had when
                    // it was saved.
                    leakXML.category = 4;
                    allLeaks.Add(leakXML);
                }
            }
            return allLeaks;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveDocument(XmlDocument mainDocument)
        {
            String nlhm2FileContents = mainDocument.OuterXml;
            // The folder is created before writing, so the first save on a new machine does not
            // fail for a missing directory.
            bool dirExists = System.IO.Directory.Exists(StringTable.StringTable.G5uvKZJvJ(59198));
            if (!dirExists)
            {
                System.IO.Directory.CreateDirectory(StringTable.StringTable.G5uvKZJvJ(59214));
            }
            // The whole document is written at once. There is no per-section write.
            Localization.Localizer.EncryptToFile(StringTable.StringTable.G5uvKZJvJ(59230) + ReportFileName, nlhm2FileContents);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteStakeConfig(bool takeNLHMLeakDetails, bool improved, Stake relevantStake)
        {
            // This method has no catch. A missing section or tag throws a NullReferenceException
            // to the caller.
            XmlDocument mainDocument = LoadDocument();
            XmlElement relevantLeakTypeElem;
            if (relevantStake == null)
            {
                relevantLeakTypeElem = (XmlElement)mainDocument.GetElementsByTagName(improved ? StringTable.StringTable.G5uvKZJvJ(59256) : StringTable.StringTable.G5uvKZJvJ(59248))[0];
            }
            else
            {
                relevantLeakTypeElem = FindStakeElement(mainDocument, relevantStake);
            }
            // Only the first element with the chosen tag inside the section is rebuilt.
            XmlElement leakTypeElem = (XmlElement)relevantLeakTypeElem.GetElementsByTagName(takeNLHMLeakDetails ? StringTable.StringTable.G5uvKZJvJ(59284) : StringTable.StringTable.G5uvKZJvJ(59270))[0];
            string leakTypeElemInnerXml = StringTable.StringTable.G5uvKZJvJ(59298) + (takeNLHMLeakDetails ? StringTable.StringTable.G5uvKZJvJ(59332) :
                StringTable.StringTable.G5uvKZJvJ(59326)) +
                StringTable.StringTable.G5uvKZJvJ(59338);

            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59354);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59384);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59422);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59458);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59494);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59548);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59590);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59636);
            leakTypeElemInnerXml = leakTypeElemInnerXml + StringTable.StringTable.G5uvKZJvJ(59668) + (takeNLHMLeakDetails ? StringTable.StringTable.G5uvKZJvJ(59706) : StringTable.StringTable.G5uvKZJvJ(59700)) + StringTable.StringTable.G5uvKZJvJ(59712);
            leakTypeElemInnerXml = leakTypeElemInnerXml + StringTable.StringTable.G5uvKZJvJ(59728) + (takeNLHMLeakDetails ? StringTable.StringTable.G5uvKZJvJ(59760) : StringTable.StringTable.G5uvKZJvJ(59754)) + StringTable.StringTable.G5uvKZJvJ(59766);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59782);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59812);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59850);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59886);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59922);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(59976);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(60018);
            leakTypeElemInnerXml += StringTable.StringTable.G5uvKZJvJ(60064);
            leakTypeElemInnerXml = leakTypeElemInnerXml + StringTable.StringTable.G5uvKZJvJ(60096) + (takeNLHMLeakDetails ? StringTable.StringTable.G5uvKZJvJ(60132) : StringTable.StringTable.G5uvKZJvJ(60126)) + StringTable.StringTable.G5uvKZJvJ(60138);

            // Setting InnerXml discards every child of that element and parses the built string.
            // Markup that is not well formed throws, and the file is then left unchanged.
            leakTypeElem.InnerXml = leakTypeElemInnerXml;

            SaveDocument(mainDocument);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlDocument LoadDocument()
        {
            // A missing file is first created with the default layout, so the read below always
            // has a file to open.
            bool relevantNLHMFileExists = System.IO.File.Exists(StringTable.StringTable.G5uvKZJvJ(60154) + ReportFileName);
            if (!relevantNLHMFileExists)
            {
                CreateDefaultDocument();
            }
            string nlhm2FileContents = Localization.Localizer.DecryptFile(StringTable.StringTable.G5uvKZJvJ(60172) + ReportFileName, Localization.Localizer.CryptoKey);

            // Without the version tag in the file text, the file is rebuilt from the default
            // layout and read again. Everything stored before is overwritten, so data written
            // under a different tag does not survive a tag change.
            relevantNLHMFileExists = nlhm2FileContents.Contains(StringTable.StringTable.G5uvKZJvJ(60190) + FileVersionTag + StringTable.StringTable.G5uvKZJvJ(60212));
            if (!relevantNLHMFileExists)
            {

                CreateDefaultDocument();
                nlhm2FileContents = Localization.Localizer.DecryptFile(StringTable.StringTable.G5uvKZJvJ(60218) + ReportFileName, Localization.Localizer.CryptoKey);

            }
            XmlDocument mainDocument = new System.Xml.XmlDocument();
            // With no resolver, external entities or DTDs named in the file are not fetched while
            // the document is parsed.
            mainDocument.XmlResolver = null;
            mainDocument.LoadXml(nlhm2FileContents);
            return mainDocument;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindStakeElement(XmlDocument mainDocument, Stake relevantStake)
        {
            // Elements without the attribute are skipped, not treated as an error. When no element
            // matches, null is returned and callers must handle it.
            foreach (XmlElement leakTypeElem in mainDocument.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(60236)))
            {
                if (leakTypeElem.Attributes[StringTable.StringTable.G5uvKZJvJ(60250)] != null && leakTypeElem.Attributes[StringTable.StringTable.G5uvKZJvJ(60262)].Value.
                    Equals(relevantStake.NameAndCurrencyAndGameType))
                {
                    return leakTypeElem;
                }

            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> ReadAllNames()
        {
            XmlDocument mainDocument = LoadDocument();

            List<string> relevantStakesLeakedOnThisSite = new List<string>();



            foreach (XmlElement leakTypeElem in mainDocument.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(60274)))
            {
                // Every element with this tag must carry the attribute. One element without it
                // throws, and this method has no catch.
                relevantStakesLeakedOnThisSite.Add(leakTypeElem.Attributes[StringTable.StringTable.G5uvKZJvJ(60288)].Value);
            }
            return relevantStakesLeakedOnThisSite;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnsureStakeEntry(Stake relevantStake)
        {
            string stakeAndCurrency = relevantStake.NameAndCurrencyAndGameType;
            XmlDocument mainDocument = LoadDocument();

            // The method returns early when the stake already has a section, so calling it
            // repeatedly adds that section only once.
            foreach (XmlElement leakTypeElem in mainDocument.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(60300)))
            {
                if (leakTypeElem.Attributes[StringTable.StringTable.G5uvKZJvJ(60314)] != null && leakTypeElem.Attributes[StringTable.StringTable.G5uvKZJvJ(60326)].Value.Equals(stakeAndCurrency))
                {
                    return;
                }
            }

            // The new section is added as text to the root's existing markup, and the whole root
            // is then parsed again. The stake text therefore becomes part of the markup as it
            // stands.
            string stakeLeakTypesWithNewOne = mainDocument.FirstChild.InnerXml;
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60338) + stakeAndCurrency + StringTable.StringTable.G5uvKZJvJ(60368);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60376);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60396);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60438);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60468);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60510);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60546);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60582);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60636);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60678);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60724);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60756);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60802);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60842);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60872);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60914);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60950);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(60986);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61040);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61082);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61128);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61160);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61204);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61226);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61246);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61288);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61318);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61360);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61396);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61432);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61486);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61528);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61574);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61606);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61652);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61692);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61722);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61764);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61800);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61836);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61890);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61932);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(61978);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62010);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62054);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62076);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62150);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62186);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62218);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62244);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62272);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62294);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62444);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62470);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62496);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62522);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62548);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62570);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62590);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62612);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62634);
            stakeLeakTypesWithNewOne += StringTable.StringTable.G5uvKZJvJ(62746);

            // FirstChild must be the root element. A declaration or comment placed before the root
            // would receive this markup instead.
            mainDocument.FirstChild.InnerXml = stakeLeakTypesWithNewOne;
            SaveDocument(mainDocument);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateDefaultDocument()
        {
            // The version tag is written into the default file. This is the same text LoadDocument
            // checks for, so a new file passes that check.
            string initialFileStrings = StringTable.StringTable.G5uvKZJvJ(62768) + FileVersionTag.ToString() + StringTable.StringTable.G5uvKZJvJ(62806);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(62814);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(62836);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(62892);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(62948);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63004);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63060);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63116);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63172);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63196);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63214);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63234);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63276);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63306);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63344);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63380);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63416);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63470);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63512);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63558);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63590);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63636);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63676);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63706);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63744);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63780);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63816);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63870);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63912);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63958);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(63990);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64034);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64056);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64076);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64118);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64148);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64186);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64222);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64258);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64312);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64354);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64400);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64432);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64478);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64518);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64544);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64582);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64614);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64650);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64704);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64746);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64792);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64824);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64868);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64890);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(64964);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65000);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65032);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65058);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65086);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65108);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65258);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65284);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65310);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65336);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65362);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65384);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65404);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65426);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65448);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65560);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65580);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65592);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65612);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65654);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65684);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65726);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65762);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65798);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65852);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65894);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65940);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(65972);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66018);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66058);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66088);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66130);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66166);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66202);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66256);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66298);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66344);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66376);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66420);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66442);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66462);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66504);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66534);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66576);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66612);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66648);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66702);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66744);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66790);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66822);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66868);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66908);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66938);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(66980);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67016);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67052);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67106);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67148);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67194);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67226);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67270);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67292);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67366);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67402);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67434);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67460);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67488);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67510);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67660);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67686);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67712);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67738);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67764);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67786);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67806);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67828);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67850);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67962);
            initialFileStrings += StringTable.StringTable.G5uvKZJvJ(67978);

            XmlDocument mainDoc = new System.Xml.XmlDocument();
            // The layout is parsed before it is saved, so a malformed default throws here and no
            // broken file reaches the disk.
            mainDoc.LoadXml(initialFileStrings);
            SaveDocument(mainDoc);

        }
    }
}
