/*
 * Saves four groups of leak reports into an XML store and reads them back. WriteReport uses
 * GetReportRoot to find or create a report element, which sits under a stake element or, when no
 * stake is given, under a default element. It stamps the element with the current date and time
 * and clears it. It then writes the options and each report in groups 0–3 as key/value child
 * elements through AppendElement, and saves. LoadLeakGroups reverses this, parsing each value
 * attribute back into a LeakReport, and BuildLeakList turns the stored losing reports into
 * LeakRecord objects. WriteReport reads these records before saving and copies their baseAmount
 * into the LastRating of reports with matching titles.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using CalleDor._5;
using HandSituations;
using HandHistory;
using Leaks;
using Options;
using LeakStorage;
namespace LeakReports2 {
    /// <summary>
    /// Holds no state; every method works on documents from LeakXmlHelper.LoadDocument, so data
    /// shared between calls lives only in the saved store.
    /// </summary>
    class LeakReportWriter {
        /// <summary>
        /// filtersData is indexed 0 to 3, so it needs at least four lists. Any exception, including
        /// a short list or a null root, is swallowed before SaveDocument runs, so nothing is saved
        /// for that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteReport(List<List<LeakReport>> filtersData, bool alternate, bool secondFlag, CalleDor._5.Stake stake, bool thirdFlag, DateTime fromDate, DateTime toDate, string filterText, bool fourthFlag) {
            try {
                XmlDocument document = LeakXmlHelper.LoadDocument();
                // Passing create as true makes a report element under the stake element when none
                // exists yet, so a first write for a new stake still has a root.
                XmlElement root = GetReportRoot(document, alternate, stake, true);
                XmlAttribute dateAttribute;
                // The attribute is added only when absent, so repeated writes reuse one attribute
                // and just overwrite its value.
                if (root.Attributes[StringTable.StringTable.G5uvKZJvJ(70396)] == null) {
                    dateAttribute = document.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(70408));
                    root.Attributes.Append(dateAttribute);
                }
                else {
                    dateAttribute = root.Attributes[StringTable.StringTable.G5uvKZJvJ(70420)];
                }
                // The stamp is short date, a separator, then short time, in the current culture;
                // FindLatestReport reads it back with DateTime.Parse to choose the newest report.
                dateAttribute.Value = DateTime.Now.ToShortDateString() + StringTable.StringTable.G5uvKZJvJ(70432) + DateTime.Now.ToShortTimeString();
                // Setting InnerXml removes every earlier child but keeps the element's own
                // attributes, so the stamp set above survives and old reports are replaced rather
                // than appended to.
                root.InnerXml = "";
                // Each option becomes a child element with key and value attributes; bools and
                // dates are stored as their ToString text.
                AppendElement(document, root, StringTable.StringTable.G5uvKZJvJ(70438), StringTable.StringTable.G5uvKZJvJ(70456), alternate);
                AppendElement(document, root, StringTable.StringTable.G5uvKZJvJ(70472), StringTable.StringTable.G5uvKZJvJ(70490), secondFlag);
                AppendElement(document, root, StringTable.StringTable.G5uvKZJvJ(70506), StringTable.StringTable.G5uvKZJvJ(70524), thirdFlag);
                AppendElement(document, root, StringTable.StringTable.G5uvKZJvJ(70542), StringTable.StringTable.G5uvKZJvJ(70560), fromDate);
                AppendElement(document, root, StringTable.StringTable.G5uvKZJvJ(70576), StringTable.StringTable.G5uvKZJvJ(70594), toDate);
                AppendElement(document, root, StringTable.StringTable.G5uvKZJvJ(70606), StringTable.StringTable.G5uvKZJvJ(70624), filterText);
                AppendElement(document, root, StringTable.StringTable.G5uvKZJvJ(70644), StringTable.StringTable.G5uvKZJvJ(70662), fourthFlag);
                XmlElement groupsElement = LeakXmlHelper.AddChildElement(document, root, StringTable.StringTable.G5uvKZJvJ(70690));
                // BuildLeakList loads the document itself through LoadDocument instead of using
                // this one, whose root was just cleared. This call comes before SaveDocument.
                List<LeakRecord> leaks = BuildLeakList(alternate, stake);
                for (int groupIndex = 0; groupIndex <= 3; groupIndex++) {
                    // The group element stores its index as text, e.g. "2", which LoadLeakGroups
                    // matches through FindElementByAttributes to put reports back in the same
                    // slot.
                    XmlElement groupElement = AppendElement(document, groupsElement, StringTable.StringTable.G5uvKZJvJ(70722), StringTable.StringTable.G5uvKZJvJ(70738), groupIndex);
                    foreach (LeakReport report in filtersData[groupIndex]) {
                        XmlElement reportElement = LeakXmlHelper.AddChildElement(document, groupElement, StringTable.StringTable.G5uvKZJvJ(70752));
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(70768), StringTable.StringTable.G5uvKZJvJ(70786), report.Description);
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(70806), StringTable.StringTable.G5uvKZJvJ(70824), report.AverageEquity);
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(70846), StringTable.StringTable.G5uvKZJvJ(70864), report.Hands.Count);
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(70888), StringTable.StringTable.G5uvKZJvJ(70906), report.BigBlindsPer100);
                        // This changes the caller's LeakReport object, not only the XML. For
                        // example, if a stored record named as report.Title has baseAmount -4.2,
                        // this report now writes LastRating -4.2.
                        if (leaks != null) {
                            LeakRecord leak = FindLeakById(leaks, report.Title);
                            if (leak != null) {
                                report.LastRating = leak.baseAmount;
                            }
                        }
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(70920), StringTable.StringTable.G5uvKZJvJ(70938), report.LastRating);
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(70958), StringTable.StringTable.G5uvKZJvJ(70976), report.AllInCount);
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(71002), StringTable.StringTable.G5uvKZJvJ(71020), report.Title);
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(71034), StringTable.StringTable.G5uvKZJvJ(71052), report.Score);
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(71078), StringTable.StringTable.G5uvKZJvJ(71096), report.EquitySum);
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(71118), StringTable.StringTable.G5uvKZJvJ(71136), report.Category);
                        // Each GameNumber is appended followed by a separator, and the check below
                        // drops one trailing character so the list ends on a number. Hands 101 and
                        // 102 give the two numbers joined by that separator.
                        string handNumbers = "";
                        foreach (HandSummary hand in report.Hands) {
                            handNumbers = handNumbers + hand.GameNumber + StringTable.StringTable.G5uvKZJvJ(71156);
                        }
                        if (handNumbers.EndsWith(StringTable.StringTable.G5uvKZJvJ(71162))) {
                            handNumbers = handNumbers.Substring(0, handNumbers.Length - 1);
                        }
                        AppendElement(document, reportElement, StringTable.StringTable.G5uvKZJvJ(71168), StringTable.StringTable.G5uvKZJvJ(71186), handNumbers);
                    }
                }
                LeakXmlHelper.SaveDocument(document);
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Linear scan comparing Name() with ordinal, case-sensitive string equality; with
        /// duplicate names the first in list order wins, and no match gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LeakRecord FindLeakById(List<LeakRecord> allLeaks, string id) {
            foreach (LeakRecord leak in allLeaks) {
                if (leak.Name().Equals(id)) {
                    return leak;
                }
            }
            return null;
        }
        /// <summary>
        /// Collects only reports with negative BigBlindsPer100, across all four groups. If loading
        /// fails, the exception is caught and the list gathered so far is returned; if nothing was
        /// read, it comes back empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<LeakRecord> BuildLeakList(bool alternate, CalleDor._5.Stake stake) {
            List<LeakRecord> result = new List<LeakRecord>();
            try {
                List<List<LeakReport>> groups = LoadLeakGroups(alternate, stake, false);
                foreach (List<LeakReport> group in groups) {
                    foreach (LeakReport report in group) {
                        if (report.BigBlindsPer100 < 0) {
                            LeakRecord leak = new LeakRecord(AppEnvironment.F9XwIJnus());
                            leak.SetName(report.Title);
                            leak.adviceNotes.Add(report.Description);
                            // An empty Category becomes null, so records built from reports
                            // without a category carry no code.
                            leak.code = report.Category.Equals("") ? null : report.Category;
                            leak.label = null;
                            leak.baseAmount = report.BigBlindsPer100;
                            leak.score = report.LastRating;
                            // count is the number of stored tags, not the number of hands the
                            // report was written with.
                            leak.count = report.Tags.Count;
                            leak.category = 8;
                            result.Add(leak);
                        }
                    }
                }
            } catch (Exception) {
            }
            return result;
        }
        /// <summary>
        /// On success this always returns four lists, in group order 0 to 3. Any failure returns
        /// null and discards what was already read: a missing group element, a non-element child or
        /// an unparsable number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<List<LeakReport>> LoadLeakGroups(bool alternate, CalleDor._5.Stake stake, bool latest) {
            List<List<LeakReport>> groups = new List<List<LeakReport>>();
            groups.Add(new List<LeakReport>());
            groups.Add(new List<LeakReport>());
            groups.Add(new List<LeakReport>());
            groups.Add(new List<LeakReport>());
            try {
                XmlDocument document = LeakXmlHelper.LoadDocument();
                // With latest true, alternate and stake are ignored and the newest stamped report
                // is used, taken from the document FindLatestReport loads for itself.
                XmlElement root = latest ? FindLatestReport() : GetReportRoot(document, alternate, stake, false);
                XmlElement groupsElement = LeakXmlHelper.FindFirstElement(root, StringTable.StringTable.G5uvKZJvJ(71212));
                for (int groupIndex = 0; groupIndex <= 3; groupIndex++) {
                    XmlElement groupElement = LeakXmlHelper.FindElementByAttributes(groupsElement, StringTable.StringTable.G5uvKZJvJ(71244), StringTable.StringTable.G5uvKZJvJ(71260), groupIndex);
                    // The foreach casts each child to XmlElement, so a child that is not an
                    // element throws and the whole load returns null.
                    foreach (XmlElement reportElement in groupElement.ChildNodes) {
                        LeakReport report = new LeakReport();
                        report.Description = LeakXmlHelper.GetAttributeValueByKey(reportElement, StringTable.StringTable.G5uvKZJvJ(71274), StringTable.StringTable.G5uvKZJvJ(71292));
                        // double.Parse uses the current culture, matching the ToString text
                        // AppendElement wrote, so values read back when the culture is the same.
                        report.AverageEquity = double.Parse(LeakXmlHelper.GetAttributeValueByKey(reportElement, StringTable.StringTable.G5uvKZJvJ(71312), StringTable.StringTable.G5uvKZJvJ(71330)));
                        report.BigBlindsPer100 = double.Parse(LeakXmlHelper.GetAttributeValueByKey(reportElement, StringTable.StringTable.G5uvKZJvJ(71352), StringTable.StringTable.G5uvKZJvJ(71370)));
                        report.LastRating = double.Parse(LeakXmlHelper.GetAttributeValueByKey(reportElement, StringTable.StringTable.G5uvKZJvJ(71384), StringTable.StringTable.G5uvKZJvJ(71402)));
                        report.AllInCount = int.Parse(LeakXmlHelper.GetAttributeValueByKey(reportElement, StringTable.StringTable.G5uvKZJvJ(71422), StringTable.StringTable.G5uvKZJvJ(71440)));
                        report.Title = LeakXmlHelper.GetAttributeValueByKey(reportElement, StringTable.StringTable.G5uvKZJvJ(71466), StringTable.StringTable.G5uvKZJvJ(71484));
                        report.Score = double.Parse(LeakXmlHelper.GetAttributeValueByKey(reportElement, StringTable.StringTable.G5uvKZJvJ(71498), StringTable.StringTable.G5uvKZJvJ(71516)));
                        report.EquitySum = double.Parse(LeakXmlHelper.GetAttributeValueByKey(reportElement, StringTable.StringTable.G5uvKZJvJ(71542), StringTable.StringTable.G5uvKZJvJ(71560)));
                        report.Category = LeakXmlHelper.GetAttributeValueByKey(reportElement, StringTable.StringTable.G5uvKZJvJ(71582), StringTable.StringTable.G5uvKZJvJ(71600));
                        report.Tags = new List<string>();
                        string tagText = LeakXmlHelper.GetAttributeValueByKey(reportElement, StringTable.StringTable.G5uvKZJvJ(71620), StringTable.StringTable.G5uvKZJvJ(71638));
                        char[] separators = new char[] { ',' };
                        // Splitting on commas keeps empty entries, so "a,b,,c" gives four tags,
                        // one of them empty.
                        string[] tags = tagText.Split(separators);
                        for (int tagIndex = 0; tagIndex < tags.Length; tagIndex++) {
                            string tag = tags[tagIndex];
                            report.Tags.Add(tag);
                        }
                        groups[groupIndex].Add(report);
                    }
                }
            } catch (Exception) {
                return null;
            }
            return groups;
        }
        /// <summary>
        /// Builds one child element carrying a key attribute and a value attribute. A null value is
        /// stored as empty text, and anything else as its ToString text, e.g. int 3 becomes "3".
        /// The element is returned so callers can nest children under it, as WriteReport does for
        /// groups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement AppendElement(XmlDocument document, XmlElement parent, string elementName, string key, object value) {
            XmlElement element = document.CreateElement(elementName);
            parent.AppendChild(element);
            XmlAttribute keyAttribute = document.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(71664));
            element.Attributes.Append(keyAttribute);
            keyAttribute.Value = key;
            XmlAttribute valueAttribute = document.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(71676));
            element.Attributes.Append(valueAttribute);
            valueAttribute.Value = value == null ? "" : value.ToString();
            return element;
        }
        /// <summary>
        /// With no stake, the first element with one of two tag names is used, chosen by alternate;
        /// otherwise LeakXmlHelper locates the stake element. Without create, a missing child gives
        /// null from the node-list indexer, and any exception also returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement GetReportRoot(XmlDocument document, bool alternate, CalleDor._5.Stake stake, bool create) {
            try {
                XmlElement stakeElement;
                if (stake == null) {
                    stakeElement = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.G5uvKZJvJ(71698) : StringTable.StringTable.G5uvKZJvJ(71690))[0];
                } else {
                    stakeElement = LeakXmlHelper.FindStakeElement(document, stake);
                }
                if (create) {
                    return LeakXmlHelper.GetOrCreateChildElement(document, stakeElement, StringTable.StringTable.G5uvKZJvJ(71712), false);
                } else {
                    return (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(71726))[0];
                }
            } catch (Exception) {
                return null;
            }
        }
        /// <summary>
        /// Loads its own document, so the element it returns is not part of any document a caller
        /// already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindLatestReport() {
            XmlDocument document = LeakXmlHelper.LoadDocument();
            XmlNodeList reports = document.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(71740));
            XmlElement latest = null;
            DateTime latestDate = DateTime.MinValue;
            foreach (XmlElement report in reports) {
                try {
                    // A missing or unparsable date attribute throws here and that report is
                    // skipped. Only a strictly later date replaces the current pick, so ties keep
                    // the earliest in document order, and null is returned when none parse.
                    DateTime reportDate = DateTime.Parse(report.Attributes[StringTable.StringTable.G5uvKZJvJ(71754)].Value.ToString());
                    if (latest == null || reportDate > latestDate) {
                        latest = report;
                        latestDate = reportDate;
                    }
                } catch {
                }
            }
            return latest;
        }
    }
}
