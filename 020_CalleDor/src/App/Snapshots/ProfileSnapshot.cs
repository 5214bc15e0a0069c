namespace App.Snapshots
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using GradeReports;
    using ProfileKey = CalleDor._5.Stake;

    /// <summary>
    /// Holds one profile entry read from or written to the settings file. The numeric header fields
    /// round-trip through `LoadEntry` and `SaveEntry`, and `Stats` holds one item per stat node.
    /// </summary>
    internal class ProfileSnapshot
    {
        internal List<PreviewItem> Stats;
        internal double Weight;
        internal double Level;
        internal float Scale;
        internal int Rank;
        internal int Slot;
        internal int Tier;
        internal List<string> Tags;
        internal string Timestamp;
        internal bool Enabled;

        /// <summary>
        /// Reloads the settings document and discards the result. Any caching or state change is
        /// left to `FileStore.Load`.
        /// </summary>
        internal static void Refresh()
        {
            FileStore.Load();
        }

        /// <summary>
        /// Reads two header attributes from the selected section. If any element or attribute is
        /// missing, or the first value is not an integer, `minPlayers` falls back to 30.
        /// `stringMaxPlayers` keeps whatever it held before the failing step, so the caller's value
        /// survives a failure.
        /// </summary>
        internal static void ReadHeaderValues(ref int minPlayers, ref string stringMaxPlayers, bool isCash, ProfileKey options)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc = FileStore.Load();
                XmlElement element;
                // With no key, the first element with the cash or tournament tag is used. With a
                // key, `FileStore` picks the element for that key.
                if (options == null)
                    element = (XmlElement)doc.GetElementsByTagName(isCash ? StringTable.Get(275986) : StringTable.Get(275978))[0];
                else
                    element = FileStore.GetElement(doc, options);

                XmlElement elementBlah = (XmlElement)element.GetElementsByTagName(StringTable.Get(276000))[0];
                minPlayers = int.Parse(elementBlah.Attributes[StringTable.Get(276046)].Value);
                stringMaxPlayers = elementBlah.Attributes[StringTable.Get(276066)].Value;
            }
            catch (Exception)
            {
                // If parsing fails after `minPlayers` was assigned but before the string was read,
                // `minPlayers` is still reset here.
                minPlayers = 30;
            }
        }

        /// <summary>
        /// Writes the same value into one attribute of every matching element in the document and
        /// saves once. Any failure, such as an element missing that attribute, is swallowed, and
        /// nothing is saved.
        /// </summary>
        internal static void UpdateAllVersions(int optimalPlayers)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc = FileStore.Load();
                foreach (XmlElement root in doc.GetElementsByTagName(StringTable.Get(276088)))
                {
                    root.Attributes[StringTable.Get(276134)].Value = optimalPlayers.ToString();
                }

                // The save runs only after every element was updated. A throw inside the loop
                // leaves the file unchanged on disk.
                FileStore.Save(doc);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores a file name in one attribute of the selected section and saves. Failures are
        /// swallowed, so the caller cannot tell whether the write happened.
        /// </summary>
        internal static void SetStatusText(string cvsFileName, bool isCollusionStrategyOption, ProfileKey options)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc = FileStore.Load();
                XmlElement element;
                if (options == null)
                    element = (XmlElement)doc.GetElementsByTagName(isCollusionStrategyOption ? StringTable.Get(276162) : StringTable.Get(276154))[0];
                else
                    element = FileStore.GetElement(doc, options);

                XmlElement elementBlah = (XmlElement)element.GetElementsByTagName(StringTable.Get(276176))[0];
                elementBlah.Attributes[StringTable.Get(276222)].Value = cvsFileName;

                FileStore.Save(doc);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns only the stats whose current value differs from the baseline. Any parse failure
        /// returns an empty list rather than a partial one.
        /// </summary>
        internal static List<PreviewItem> LoadStatInfos(bool defensive, ProfileKey options)
        {
            List<PreviewItem> allStats = new List<PreviewItem>();
            XmlDocument doc = new XmlDocument();
            try
            {
                doc = FileStore.Load();
                XmlElement element;
                if (options == null)
                    element = (XmlElement)doc.GetElementsByTagName(defensive ? StringTable.Get(276252) : StringTable.Get(276244))[0];
                else
                    element = FileStore.GetElement(doc, options);

                XmlElement elementStats = (XmlElement)element.GetElementsByTagName(StringTable.Get(276266))[0];
                PreviewItem statInfo;
                foreach (XmlElement elementBlah in elementStats.ChildNodes)
                {
                    statInfo = new PreviewItem();
                    statInfo.NameLower = elementBlah.Attributes[StringTable.Get(276312)].Value;
                    statInfo.Stat = float.Parse(elementBlah.Attributes[StringTable.Get(276324)].Value);
                    statInfo.BaselineStat = float.Parse(elementBlah.Attributes[StringTable.Get(276338)].Value);
                    // Stats equal to their baseline are treated as unchanged and are dropped. The
                    // exact float comparison means values that differ only by rounding are kept.
                    if (statInfo.Stat != statInfo.BaselineStat)
                        allStats.Add(statInfo);
                }
            }
            catch (Exception)
            {
                // A fresh empty list is returned instead of `allStats`, so items already read
                // before the failure are discarded.
                return new List<PreviewItem>();
            }

            return allStats;
        }

        /// <summary>
        /// Replaces the logged stat list of the chosen section and stamps it with today's short
        /// date plus the hand count. It tries twice: after the first failure `FileStore` is reset
        /// and the whole sequence reruns from `Open`/`Load`. The second failure is rethrown to the
        /// caller.
        /// </summary>
        internal static void AppendStatLog(List<PreviewItem> allStatInfos, bool defensive, int handsUsed, ProfileKey options)
        {
            for (int attemptCount = 1; attemptCount <= 2; attemptCount++)
            {
                try
                {
                    // With a key, the matching store is opened first, so the following `Load`
                    // reads that file and not the default one.
                    if (options != null)
                    {
                        FileStore.Open(options);
                    }

                    XmlDocument doc = FileStore.Load();
                    XmlElement element;
                    if (options == null)
                        element = (XmlElement)doc.GetElementsByTagName(defensive ? StringTable.Get(276366) : StringTable.Get(276358))[0];
                    else
                        element = FileStore.GetElement(doc, options);

                    XmlElement elementStats = (XmlElement)element.GetElementsByTagName(StringTable.Get(276380))[0];
                    // The stamp is built as date + separator + hand count. Its date format follows
                    // the current culture, as `DateTime.ToShortDateString` does.
                    elementStats.Attributes[StringTable.Get(276426)].Value = DateTime.Now.ToShortDateString() + StringTable.Get(276448) + handsUsed;
                    // All existing children are cleared, so the saved list equals `allStatInfos`
                    // exactly. An empty input leaves the element empty.
                    elementStats.InnerXml = "";
                    XmlElement elementBlah;
                    XmlAttribute attribute;
                    XmlAttribute attributeStat;
                    XmlAttribute attributeHands;
                    foreach (PreviewItem statInfo in allStatInfos)
                    {
                        elementBlah = doc.CreateElement(StringTable.Get(276454));
                        attribute = doc.CreateAttribute(StringTable.Get(276474));
                        attribute.Value = statInfo.NameLower.ToString();
                        elementBlah.Attributes.Append(attribute);
                        attributeStat = doc.CreateAttribute(StringTable.Get(276486));
                        // The baseline is written to the second attribute and the current stat to
                        // the third. `LoadStatInfos` reads them back by attribute name, so both
                        // methods must keep the same names.
                        attributeStat.Value = statInfo.BaselineStat.ToString();
                        elementBlah.Attributes.Append(attributeStat);
                        attributeHands = doc.CreateAttribute(StringTable.Get(276506));
                        attributeHands.Value = statInfo.Stat.ToString();
                        elementBlah.Attributes.Append(attributeHands);
                        elementStats.AppendChild(elementBlah);
                    }

                    FileStore.Save(doc);
                }
                catch (Exception exFirst)
                {
                    // `throw exFirst` resets the stack trace to this line. Only the second failure
                    // reaches the caller.
                    if (attemptCount == 2)
                        throw exFirst;
                    FileStore.Reset();
                    continue;
                }

                // Reached only when the attempt succeeded, so a successful first attempt never
                // runs the second.
                break;
            }
        }

        /// <summary>
        /// Finds the first node whose first child text equals `villainName` and writes the flag
        /// into its seventh child. Matching is exact and case-sensitive. Only the first match
        /// changes. If no node matches, the document is still saved unchanged.
        /// </summary>
        internal static void UpdateChildValue(string villainName, bool isCash, bool isFish, bool isCollusionStrategyOption, bool doCollProtect, ProfileKey options)
        {
            try
            {
                XmlDocument doc = FileStore.Load();
                XmlElement element;
                if (options == null)
                    element = (XmlElement)doc.GetElementsByTagName(isCollusionStrategyOption ? StringTable.Get(276528) : StringTable.Get(276520))[0];
                else
                    element = FileStore.GetElement(doc, options);

                // Picks one of four lists: cash or tournament, crossed with the `isFish` choice.
                XmlElement list = isCash ? (XmlElement)element.GetElementsByTagName(isFish ? StringTable.Get(276640) : StringTable.Get(276608))[0] : (XmlElement)element.GetElementsByTagName(isFish ? StringTable.Get(276574) : StringTable.Get(276542))[0];
                XmlNodeList nodeList = list.GetElementsByTagName(StringTable.Get(276674));
                foreach (XmlNode node in nodeList)
                {
                    if (node.ChildNodes[0].InnerText.Equals(villainName))
                    {
                        // Child positions are fixed: child 0 is the name and child 6 the flag. A
                        // node with fewer than seven children throws, and the whole update is
                        // silently dropped.
                        node.ChildNodes[6].InnerText = doCollProtect.ToString();
                        break;
                    }
                }

                FileStore.Save(doc);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks the entry with the newest timestamp, first from the default sections and then from
        /// every named file. Within each pair, a null from the `defensive == false` read is retried
        /// with `defensive == true`. `cvsFileName` is set only when a named file wins. `defensive`
        /// and `fShowPlayerPPLColors` are derived from the winner.
        /// </summary>
        internal static ProfileSnapshot FindLatestEntry(bool isCash, ref bool defensive, ref bool fShowPlayerPPLColors, ref string cvsFileName)
        {
            // `fThrow` is passed as true here, so entries whose disabler flag is false are not
            // skipped.
            ProfileSnapshot bestEntry = LoadEntry(false, isCash, true, null, true);
            if (bestEntry == null)
                bestEntry = LoadEntry(true, isCash, true, null, true);
            ProfileSnapshot bestEntryCollProtect = LoadEntry(false, isCash, false, null, true);
            if (bestEntryCollProtect == null)
                bestEntryCollProtect = LoadEntry(true, isCash, false, null, true);
            ProfileSnapshot bestEntryOverall = null;
            if (bestEntry == null)
                bestEntryOverall = bestEntryCollProtect;
            else if (bestEntryCollProtect == null)
                bestEntryOverall = bestEntry;
            else
                bestEntryOverall = (DateTime.Parse(bestEntry.Timestamp) > DateTime.Parse(bestEntryCollProtect.Timestamp)) ? bestEntry : bestEntryCollProtect;

            // Cleared before the scan, so a null result means the winning entry came from the
            // default sections.
            cvsFileName = null;
            List<string> fileNames = FileStore.ListNames();
            ProfileKey entry;
            ProfileSnapshot entryCollProtect;
            foreach (string fileName in fileNames)
            {
                entry = new ProfileKey(fileName);
                // If nothing was found yet, the first file yielding any entry becomes the winner,
                // whatever its time. Later files replace it only if strictly newer.
                if (bestEntryOverall == null)
                {
                    bestEntryOverall = LoadEntry(false, isCash, false, entry, true);
                    if (bestEntryOverall == null)
                        bestEntryOverall = LoadEntry(true, isCash, false, entry, true);
                    if (bestEntryOverall != null)
                    {
                        cvsFileName = fileName;
                    }
                }
                else
                {
                    entryCollProtect = LoadEntry(false, isCash, false, entry, true);
                    if (entryCollProtect == null)
                        entryCollProtect = LoadEntry(true, isCash, false, entry, true);
                    // Files without an entry are skipped. Ties keep the earlier file.
                    if (entryCollProtect != null && DateTime.Parse(entryCollProtect.Timestamp) > DateTime.Parse(bestEntryOverall.Timestamp))
                    {
                        bestEntryOverall = entryCollProtect;
                        cvsFileName = fileName;
                    }
                }
            }

            // `defensive` is true when the winner is the first default pair, or when a named file
            // won and its name lacks the given marker. If a named file won but the first pair is
            // also newer, reference equality still decides.
            defensive = bestEntryOverall == bestEntry || (cvsFileName != null && !cvsFileName.Contains(StringTable.Get(276686)));
            // `Enabled` stays false unless the entry carried a parseable flag attribute.
            fShowPlayerPPLColors = bestEntryOverall != null && bestEntryOverall.Enabled;

            return bestEntryOverall;
        }

        /// <summary>
        /// Turns each allowed stat of the entry into an `ItemRecord` with two expected-value
        /// figures, mapped linearly from a per-stat range. Stats of 8 or more are skipped. Entries
        /// with `filterDisabler` set false are excluded, because `fThrow` is false. A missing entry
        /// gives an empty list.
        /// </summary>
        internal static List<ItemRecord> LoadItemRecords(bool isCash, bool isFish, ProfileKey options)
        {
            List<ItemRecord> allFilteredStats = new List<ItemRecord>();
            ProfileSnapshot entry = LoadEntry(false, isCash, isFish, options, false);
            if (entry == null)
                entry = LoadEntry(true, isCash, isFish, options, false);
            if (entry == null)
                return allFilteredStats;

            List<PreviewItem> allStats = entry.Stats;
            string filterDisablerNames = "";
            double rangeMin;
            double rangeMax;
            double increment;
            foreach (PreviewItem statInfo in allStats)
            {
                // Since the mapping below spans the range over stat 0 to 6, a stat of 8 or more
                // would land well past `rangeMax`. Such stats are skipped.
                if (statInfo.Stat >= 8)
                    continue;

                // Cash stats are filtered by `PrimaryRules` and tournament stats by
                // `BreachReportPanel`. The two allow-lists are separate.
                if (isCash && !PrimaryRules.IsAllowed(statInfo.NameLower))
                    continue;
                if (!isCash && !BreachReportPanel.IsEntryAllowed(statInfo.NameLower))
                    continue;

                ItemRecord statEntry = new ItemRecord();
                statEntry.pplTypeNames.Add(statInfo.pplTypeName);
                statEntry.pplDesc = statInfo.pplDesc;
                statEntry.pplHtml = statInfo.pplHtml;
                rangeMin = 0;
                rangeMax = 0;
                // Cash names must match exactly, while tournament names below match by prefix. A
                // name matching no branch keeps the range 0..0, so both EV values come out as 0.
                // Unless it is a check-raise, whose range becomes -200..0.
                if (isCash)
                {
                    if (statInfo.NameLower.Equals(StringTable.Get(276698)))
                    {
                        rangeMin = -1800;
                        rangeMax = +50;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276712)))
                    {
                        rangeMin = -1750;
                        rangeMax = +100;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276724)))
                    {
                        rangeMin = -1450;
                        rangeMax = +440;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276756)))
                    {
                        rangeMin = -1590;
                        rangeMax = +260;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276770)))
                    {
                        rangeMin = -1630;
                        rangeMax = +220;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276800)))
                    {
                        rangeMin = -1530;
                        rangeMax = +360;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276824)))
                    {
                        rangeMin = -1570;
                        rangeMax = +280;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276836)))
                    {
                        rangeMin = -1730;
                        rangeMax = +120;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276850)))
                    {
                        rangeMin = -1950;
                        rangeMax = -100;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276864)))
                    {
                        rangeMin = -1930;
                        rangeMax = -80;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276878)))
                    {
                        rangeMin = -1850;
                        rangeMax = +0;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276888)))
                    {
                        rangeMin = -1850;
                        rangeMax = +0;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276900)))
                    {
                        rangeMin = -1610;
                        rangeMax = +240;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276922)))
                    {
                        rangeMin = -1610;
                        rangeMax = +200;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276944)))
                    {
                        rangeMin = -1650;
                        rangeMax = +200;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276968)))
                    {
                        rangeMin = -1590;
                        rangeMax = +260;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(276992)))
                    {
                        rangeMin = -450;
                        rangeMax = +1000;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277032)))
                    {
                        rangeMin = -1430;
                        rangeMax = +460;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277056)))
                    {
                        rangeMin = -1630;
                        rangeMax = +220;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277094)))
                    {
                        rangeMin = -1710;
                        rangeMax = +140;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277136)))
                    {
                        rangeMin = -1550;
                        rangeMax = +300;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277158)))
                    {
                        rangeMin = -1510;
                        rangeMax = +340;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277186)))
                    {
                        rangeMin = -1510;
                        rangeMax = +340;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277216)))
                    {
                        rangeMin = -1350;
                        rangeMax = +540;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277246)))
                    {
                        rangeMin = -1410;
                        rangeMax = +480;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277276)))
                    {
                        rangeMin = -1410;
                        rangeMax = +480;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277298)))
                    {
                        rangeMin = -1400;
                        rangeMax = +490;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277358)))
                    {
                        rangeMin = -1910;
                        rangeMax = -60;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277404)))
                    {
                        rangeMin = -1510;
                        rangeMax = +380;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277440)))
                    {
                        rangeMin = -1350;
                        rangeMax = +540;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277476)))
                    {
                        rangeMin = -1490;
                        rangeMax = +400;
                    }
                    else if (statInfo.NameLower.Equals(StringTable.Get(277512)))
                    {
                        rangeMin = -1350;
                        rangeMax = +540;
                    }
                }
                else
                {
                    // tournaments
                    if (statInfo.NameLower.StartsWith(StringTable.Get(277548)))
                    {
                        rangeMin = -1800;
                        rangeMax = +50;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277562)))
                    {
                        rangeMin = -1750;
                        rangeMax = +100;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277574)))
                    {
                        rangeMin = -1450;
                        rangeMax = +440;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277606)))
                    {
                        rangeMin = -1590;
                        rangeMax = +260;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277620)))
                    {
                        rangeMin = -1630;
                        rangeMax = +220;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277650)))
                    {
                        rangeMin = -1530;
                        rangeMax = +360;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277674)))
                    {
                        rangeMin = -1570;
                        rangeMax = +280;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277686)))
                    {
                        rangeMin = -1730;
                        rangeMax = +120;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277700)))
                    {
                        rangeMin = -1950;
                        rangeMax = -100;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277714)))
                    {
                        rangeMin = -1930;
                        rangeMax = -80;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277728)))
                    {
                        rangeMin = -1850;
                        rangeMax = +0;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277738)))
                    {
                        rangeMin = -1850;
                        rangeMax = +0;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277750)))
                    {
                        rangeMin = -1610;
                        rangeMax = +240;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277772)))
                    {
                        rangeMin = -1610;
                        rangeMax = +200;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277794)))
                    {
                        rangeMin = -1650;
                        rangeMax = +200;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277818)))
                    {
                        rangeMin = -1590;
                        rangeMax = +260;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277842)))
                    {
                        rangeMin = -450;
                        rangeMax = +1000;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277882)))
                    {
                        rangeMin = -1430;
                        rangeMax = +460;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277906)))
                    {
                        rangeMin = -1630;
                        rangeMax = +220;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277944)))
                    {
                        rangeMin = -1710;
                        rangeMax = +140;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(277986)))
                    {
                        rangeMin = -1550;
                        rangeMax = +300;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278008)))
                    {
                        rangeMin = -1510;
                        rangeMax = +340;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278036)))
                    {
                        rangeMin = -1510;
                        rangeMax = +340;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278066)))
                    {
                        rangeMin = -1350;
                        rangeMax = +540;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278096)))
                    {
                        rangeMin = -1410;
                        rangeMax = +480;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278126)))
                    {
                        rangeMin = -1410;
                        rangeMax = +480;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278148)))
                    {
                        rangeMin = -1400;
                        rangeMax = +490;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278208)))
                    {
                        rangeMin = -1910;
                        rangeMax = -60;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278254)))
                    {
                        rangeMin = -1510;
                        rangeMax = +380;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278290)))
                    {
                        rangeMin = -1350;
                        rangeMax = +540;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278326)))
                    {
                        rangeMin = -1490;
                        rangeMax = +400;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278362)))
                    {
                        rangeMin = -1350;
                        rangeMax = +540;
                    }
                    else if (statInfo.NameLower.StartsWith(StringTable.Get(278398)))
                    {
                        rangeMin = -1610;
                        rangeMax = +240;
                    }
                }

                // Check-raise stats get a range wider by 200 on the low end only. For example,
                // -1800..50 becomes -2000..50.
                if (statInfo.isCheckRaise)
                {
                    rangeMin -= (double)200;
                }
                // The range is cut into twelve steps and each stat unit covers two, so stat 0 maps
                // to `rangeMin` and stat 6 to `rangeMax`. Example: -1800..50 gives an increment of
                // about 154.17, so stat 3 maps to -1800 + 925 = -875.
                increment = (rangeMax - rangeMin) / 12f;
                statEntry.rawEv = rangeMin + (increment * 2 * statInfo.Stat);
                statEntry.adjustedEv = rangeMin + (increment * 2 * statInfo.BaselineStat);
                // Runs after both EV values are set, so `VerifyOption` sees the final figures.
                statEntry.VerifyOption(statInfo.NameLower);
                // Builds a summary string of type names, stat values and rounded EV. The string is
                // never returned or stored.
                filterDisablerNames += statEntry.GetTypeNames() + StringTable.Get(278408) +
                    statInfo.Stat + StringTable.Get(278414) + Math.Round(statEntry.rawEv, 2) + StringTable.Get(278420);
                // Tags records by game type: 2 for cash and 3 for tournaments.
                statEntry.pplValue = isCash ? 2 : 3;
                allFilteredStats.Add(statEntry);
            }

            return allFilteredStats;
        }

        /// <summary>
        /// Reads one entry from one of four sections, chosen by `isCash` and `defensive`. The outer
        /// element is chosen by `isFish` or by the key. Any missing header element or unparseable
        /// value returns null. Callers use null to mean "no entry" and retry with `defensive`
        /// flipped.
        /// </summary>
        internal static ProfileSnapshot LoadEntry(bool defensive, bool isCash, bool isFish, ProfileKey options, bool fThrow)
        {
            ProfileSnapshot openPPL = new ProfileSnapshot();
            XmlDocument doc = new XmlDocument();
            try
            {
                doc = FileStore.Load();
                XmlElement element;
                if (options == null)
                    element = (XmlElement)doc.GetElementsByTagName(isFish ? StringTable.Get(278436) : StringTable.Get(278428))[0];
                else
                    element = FileStore.GetElement(doc, options);

                XmlElement list = isCash ? (XmlElement)element.GetElementsByTagName(defensive ? StringTable.Get(278548) : StringTable.Get(278516))[0] : (XmlElement)element.GetElementsByTagName(defensive ? StringTable.Get(278482) : StringTable.Get(278450))[0];
                try
                {
                    // The enabled attribute is optional. If it is absent or malformed, `Enabled`
                    // stays false and loading continues.
                    openPPL.Enabled = bool.Parse(list.Attributes[StringTable.Get(278582)].Value);
                }
                catch (Exception)
                { }
                openPPL.Timestamp = list.GetElementsByTagName(StringTable.Get(278598))[0].InnerText;
                // `Weight` and `Level` are rounded to two decimals on load. A saved value like
                // 1.236 reads back as 1.24.
                openPPL.Weight = Math.Round(double.Parse(list.GetElementsByTagName(StringTable.Get(278610))[0].InnerText), 2);
                openPPL.Level = Math.Round(double.Parse(list.GetElementsByTagName(StringTable.Get(278634))[0].InnerText), 2);
                openPPL.Rank = int.Parse(list.GetElementsByTagName(StringTable.Get(278652))[0].InnerText);
                openPPL.Slot = int.Parse(list.GetElementsByTagName(StringTable.Get(278670))[0].InnerText);
                openPPL.Tier = int.Parse(list.GetElementsByTagName(StringTable.Get(278706))[0].InnerText);
                openPPL.Scale = float.Parse(list.GetElementsByTagName(StringTable.Get(278730))[0].InnerText);
                XmlElement elementStats = (XmlElement)list.GetElementsByTagName(StringTable.Get(278758))[0];
                PreviewItem statInfo;
                XmlElement filterDisablersXml;
                // Stat children are read by position. Indexes 0 to 10 must match the order
                // `SaveEntry` writes them in. A node with fewer than eleven children, or a bad
                // number or bool, makes the whole entry null, not just that stat.
                foreach (XmlNode node in elementStats.ChildNodes)
                {
                    statInfo = new PreviewItem();
                    statInfo.NameLower = node.ChildNodes[0].InnerText;
                    statInfo.isCheckRaise = bool.Parse(node.ChildNodes[1].InnerText);
                    statInfo.isCheckCall = bool.Parse(node.ChildNodes[2].InnerText);
                    statInfo.Stat = double.Parse(node.ChildNodes[3].InnerText);
                    statInfo.NumHands = double.Parse(node.ChildNodes[4].InnerText);
                    statInfo.pplDesc = node.ChildNodes[5].InnerText;
                    statInfo.pplHtml = node.ChildNodes[6].InnerText;
                    statInfo.isPotRelated = bool.Parse(node.ChildNodes[7].InnerText);
                    statInfo.isRaiseFirstInRange = bool.Parse(node.ChildNodes[8].InnerText);
                    statInfo.pplTypeName = node.ChildNodes[9].InnerText;
                    // Position 10 holds the value `SaveEntry` copies from the other entry,
                    // possibly `NaN`. `double.Parse` accepts `NaN` in the culture it was written
                    // in.
                    statInfo.BaselineStat = double.Parse(node.ChildNodes[10].InnerText);

                    // The disabler child is optional and its errors are swallowed. The stat is
                    // skipped only when the child exists, parses to false, and `fThrow` is false.
                    try
                    {
                        filterDisablersXml = FileStore.FindChildElement(doc, (XmlElement)node, StringTable.Get(278772));
                        if (filterDisablersXml != null && !bool.Parse(filterDisablersXml.InnerText) && !fThrow)
                        {
                            continue;
                        }
                    }
                    catch (Exception) { }

                    openPPL.Stats.Add(statInfo);
                }
            }
            catch (Exception)
            {
                return null;
            }

            return openPPL;
        }

        /// <summary>
        /// Builds the list of combo labels whose every hand code maps to an active stat of
        /// `openPPL` and whose size limits admit `openPPL.Level`. The list is sorted by ascending
        /// summed stat. Any failure, including a bad file or a hand index out of range, returns an
        /// empty list.
        /// </summary>
        internal static List<string> ReadRankedNames(ProfileSnapshot openPPL)
        {
            try
            {
                string decompress = Cipher.DecryptFile(LicenseState.DataFolder + StringTable.Get(278796), Cipher.DefaultKey);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(decompress);

                XmlElement elementRoot = (XmlElement)doc.GetElementsByTagName(StringTable.Get(278822))[0];
                XmlElement elementHoleCards = (XmlElement)elementRoot.GetElementsByTagName(StringTable.Get(278840))[0];
                string comboList = elementHoleCards.GetAttribute(StringTable.Get(278858));
                // The name list starts at a marker found case-insensitively, then is cut after the
                // next separator character. If either marker is missing, `IndexOf` returns -1. For
                // the first cut, `Substring` then throws and the result is empty. For the second,
                // -1 + 1 = 0 leaves the string unchanged.
                comboList = comboList.Substring(comboList.ToLower().IndexOf(StringTable.Get(278872)));
                comboList = comboList.Substring(comboList.IndexOf(StringTable.Get(278888)) + 1);
                string[] splitComboList = comboList.Split(new char[] { ',' });
                XmlElement elementCombos = (XmlElement)elementRoot.GetElementsByTagName(StringTable.Get(278894))[0];
                List<object[]> usedCombos = new List<object[]>();
                bool fNoExtraAttribute = false;
                foreach (XmlElement elementCombo in elementCombos.ChildNodes)
                {
                    // When a combo carries the special third attribute, the combo right after it
                    // is skipped without evaluation. Only one following element is skipped each
                    // time.
                    if (fNoExtraAttribute)
                    {
                        fNoExtraAttribute = false;
                        continue;
                    }

                    string[] selectedHands = elementCombo.Attributes[0].Value.Split(new char[] { ',' });
                    fNoExtraAttribute = elementCombo.Attributes.Count > 2 && elementCombo.Attributes[2].Name.Equals(StringTable.Get(278922));
                    bool fValidCode = true;
                    double totalEv = 0;
                    foreach (string comboCode in selectedHands)
                    {
                        // Each code is a 1-based index followed by one suffix character. For
                        // example, code "12s" selects list item 11 and tests the suffix "s".
                        string comboString = splitComboList[int.Parse(comboCode.Substring(0, comboCode.Length - 1).ToString()) - 1];
                        bool found = false;
                        foreach (PreviewItem stat in openPPL.Stats)
                        {
                            // Only the first stat whose name matches, ignoring case, is
                            // considered. If that stat fails any later check, the inner `break`
                            // still stops the search, so the code counts as not found.
                            if (stat.NameLower.ToLower().Equals(comboString.ToLower()))
                            {
                                bool suited = comboCode.ToUpper().EndsWith(StringTable.Get(278942));
                                if (stat.isCheckRaise || stat.isCheckCall)
                                {
                                    // The suffix must agree with `isRaiseFirstInRange`. A suffixed
                                    // code needs the flag true, and an unsuffixed code needs it
                                    // false.
                                    if (stat.isRaiseFirstInRange == suited)
                                    {
                                        // Unregistered licences only count combos whose names
                                        // `PrimaryRules` allows.
                                        if ((LicenseState.Registered || PrimaryRules.IsAllowed(comboString)))
                                        {
                                            found = true;
                                            totalEv += stat.Stat;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                        if (!found)
                        {
                            fValidCode = false;
                            break;
                        }
                    }
                    // One unmatched hand rejects the whole combo.
                    if (!fValidCode)
                        continue;
                    bool fSizeAllowed = true;
                    foreach (XmlAttribute attribute in elementCombo.Attributes)
                    {
                        if (attribute.Name.Equals(StringTable.Get(278948)))
                        {
                            // A size attribute is one sign character plus a number. The leading
                            // marker means an upper bound on `Level`, and anything else means a
                            // lower bound. Every size attribute must hold.
                            bool plus = attribute.Value.StartsWith(StringTable.Get(278962));
                            double size = double.Parse(attribute.Value.Substring(1));
                            if ((plus && openPPL.Level > size) || (!plus && openPPL.Level < size))
                            {
                                fSizeAllowed = false;
                                break;
                            }
                        }
                    }

                    if (fValidCode && fSizeAllowed)
                    {
                        usedCombos.Add(new object[] { totalEv, Cipher.DecryptText(elementCombo.GetAttribute(StringTable.Get(278968))) });
                    }
                }

                // Selection sort by ascending total, which is not stable: equal totals may change
                // their relative order. It has O(n^2) cost over the kept combos.
                for (int i = 0; i < usedCombos.Count - 1; i++)
                {
                    int iMinSel = i;
                    for (int j = i + 1; j < usedCombos.Count; j++)
                    {
                        if ((double)usedCombos[j][0] < (double)usedCombos[iMinSel][0])
                            iMinSel = j;
                    }
                    if (iMinSel != i)
                    {
                        object[] temp = usedCombos[iMinSel];
                        usedCombos[iMinSel] = usedCombos[i];
                        usedCombos[i] = temp;
                    }
                }

                List<string> usedCombosString = new List<string>();
                foreach (object[] combo in usedCombos)
                {
                    usedCombosString.Add(combo[1].ToString());
                }
                return usedCombosString;
            }
            catch (Exception)
            { }
            return new List<string>();
        }

        /// <summary>
        /// Same ranking as `ReadRankedNames`, but read from a different file. Here the hand codes
        /// carry the stat names directly rather than list indexes. Stat names are normalised
        /// through a chain of replacements before the comparison.
        /// </summary>
        internal static List<string> ReadRankedNamesLegacy(ProfileSnapshot openPPL)
        {
            try
            {
                string decompress = Cipher.DecryptFile(LicenseState.DataFolder + StringTable.Get(278984), Cipher.DefaultKey);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(decompress);

                XmlElement elementRoot = (XmlElement)doc.GetElementsByTagName(StringTable.Get(279016))[0];
                XmlElement elementCombos = (XmlElement)elementRoot.GetElementsByTagName(StringTable.Get(279034))[0];
                List<object[]> usedCombos = new List<object[]>();
                bool fNoExtraAttribute = false;
                foreach (XmlElement elementCombo in elementCombos.ChildNodes)
                {
                    if (fNoExtraAttribute)
                    {
                        fNoExtraAttribute = false;
                        continue;
                    }

                    string[] selectedHands = elementCombo.Attributes[0].Value.Split(new char[] { ',' });
                    fNoExtraAttribute = elementCombo.Attributes.Count > 2 && elementCombo.Attributes[2].Name.Equals(StringTable.Get(279062));
                    bool fValidCode = true;
                    double totalEv = 0;
                    foreach (string comboCode in selectedHands)
                    {
                        bool found = false;
                        foreach (PreviewItem stat in openPPL.Stats)
                        {
                            // The code minus its last character is the name to match, trimmed and
                            // lower-cased only on this side.
                            string site = comboCode.Remove(comboCode.Length - 1);
                            // The replacements run in this order on the lowercase stat name.
                            // Reordering them can change the result when one replacement's output
                            // contains another's input.
                            if (stat.NameLower.ToLower().Replace(StringTable.Get(279082), StringTable.Get(279088)).Replace(StringTable.Get(279094), StringTable.Get(279120)).Replace(StringTable.Get(279128), StringTable.Get(279150)).Replace(StringTable.Get(279158), StringTable.Get(279172)).Replace(StringTable.Get(279180), StringTable.Get(279196)).Replace(StringTable.Get(279204), StringTable.Get(279220)).Replace(StringTable.Get(279228), StringTable.Get(279244)).Equals(site.ToLower().Trim()))
                            {
                                bool suited = comboCode.ToUpper().EndsWith(StringTable.Get(279254));
                                if (stat.isCheckRaise || stat.isCheckCall)
                                {
                                    if (stat.isRaiseFirstInRange == suited)
                                    {
                                        // Unlike the indexed version, this path uses the
                                        // tournament allow-list, and it does not stop after the
                                        // first name match. A later stat with the same normalised
                                        // name can still satisfy the code.
                                        bool oppFish = BreachReportPanel.IsEntryAllowed(site);
                                        if ((LicenseState.Registered || oppFish))
                                        {
                                            found = true;
                                            totalEv += stat.Stat;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        if (!found)
                        {
                            fValidCode = false;
                            break;
                        }
                    }
                    if (!fValidCode)
                        continue;
                    bool fSizeAllowed = true;
                    foreach (XmlAttribute attribute in elementCombo.Attributes)
                    {
                        if (attribute.Name.Equals(StringTable.Get(279260)))
                        {
                            bool plus = attribute.Value.StartsWith(StringTable.Get(279274));
                            double size = double.Parse(attribute.Value.Substring(1));
                            if ((plus && openPPL.Level > size) || (!plus && openPPL.Level < size))
                            {
                                fSizeAllowed = false;
                                break;
                            }
                        }
                    }

                    if (fValidCode && fSizeAllowed)
                    {
                        usedCombos.Add(new object[] { totalEv, Cipher.DecryptText(elementCombo.GetAttribute(StringTable.Get(279280))) });
                    }
                }

                for (int i = 0; i < usedCombos.Count - 1; i++)
                {
                    int iMinSel = i;
                    for (int j = i + 1; j < usedCombos.Count; j++)
                    {
                        if ((double)usedCombos[j][0] < (double)usedCombos[iMinSel][0])
                            iMinSel = j;
                    }
                    if (iMinSel != i)
                    {
                        object[] temp = usedCombos[iMinSel];
                        usedCombos[iMinSel] = usedCombos[i];
                        usedCombos[i] = temp;
                    }
                }

                List<string> usedCombosString = new List<string>();
                foreach (object[] combo in usedCombos)
                {
                    usedCombosString.Add(combo[1].ToString());
                }
                return usedCombosString;
            }
            catch (Exception)
            { }
            return new List<string>();
        }

        /// <summary>
        /// Writes `openPPL` into the section chosen by `isCash` and by whether a `defensive ==
        /// true` entry already loads. The given `defensive` flag is only stored as an attribute. It
        /// runs twice at most, with `FileStore.Reset` between attempts and the second failure
        /// rethrown.
        /// </summary>
        internal static void SaveEntry(ProfileSnapshot openPPL, bool isCash, bool isFish, bool defensive, ProfileKey options)
        {
            for (int attemptCount = 1; attemptCount <= 2; attemptCount++)
            {
                try
                {
                    if (options != null)
                    {
                        FileStore.Open(options);
                    }

                    XmlDocument doc = FileStore.Load();
                    bool carry = false;
                    // This read uses the stored file, before any change made here. If the
                    // `defensive == true` section has no readable entry, the write goes to the
                    // other section instead.
                    ProfileSnapshot existingEntry = LoadEntry(true, isCash, isFish, options, false);
                    if (existingEntry == null)
                        carry = true;
                    XmlElement element;
                    if (options == null)
                        element = (XmlElement)doc.GetElementsByTagName(isFish ? StringTable.Get(279304) : StringTable.Get(279296))[0];
                    else
                        element = FileStore.GetElement(doc, options);

                    // `carry` true means the existing section was unreadable, so the other section
                    // of the pair is written. Otherwise the one that loaded is overwritten.
                    XmlElement list = isCash ? (XmlElement)element.GetElementsByTagName(carry ? StringTable.Get(279416) : StringTable.Get(279384))[0] : (XmlElement)element.GetElementsByTagName(carry ? StringTable.Get(279350) : StringTable.Get(279318))[0];
                    XmlAttribute attribute;
                    // The attribute is created on first save, and on later saves it is
                    // overwritten. It is stored as "True"/"False", which `LoadEntry` reads back
                    // through `bool.Parse`.
                    if (list.Attributes[StringTable.Get(279450)] == null)
                    {
                        attribute = doc.CreateAttribute(StringTable.Get(279466));
                        attribute.Value = defensive.ToString();
                        list.Attributes.Append(attribute);
                    }
                    else
                        list.Attributes[StringTable.Get(279482)].Value = defensive.ToString();
                    // All seven header elements must already exist. A missing one throws and
                    // triggers the reset and retry.
                    list.GetElementsByTagName(StringTable.Get(279498))[0].InnerText = openPPL.Timestamp;
                    list.GetElementsByTagName(StringTable.Get(279510))[0].InnerText = openPPL.Weight.ToString();
                    list.GetElementsByTagName(StringTable.Get(279534))[0].InnerText = openPPL.Level.ToString();
                    list.GetElementsByTagName(StringTable.Get(279552))[0].InnerText = openPPL.Rank.ToString();
                    list.GetElementsByTagName(StringTable.Get(279570))[0].InnerText = openPPL.Slot.ToString();
                    list.GetElementsByTagName(StringTable.Get(279606))[0].InnerText = openPPL.Tier.ToString();
                    list.GetElementsByTagName(StringTable.Get(279630))[0].InnerText = openPPL.Scale.ToString();
                    XmlElement elementStats = (XmlElement)list.GetElementsByTagName(StringTable.Get(279658))[0];
                    // Clears the stat list before re-adding. `pplSecond1` is loaded afterwards,
                    // but from the store, not from this in-memory `doc`, so it still sees the
                    // saved stats.
                    elementStats.InnerXml = "";
                    // Stats from the opposite section are looked up by name and stored as the
                    // eleventh child of each node. This makes them the baseline that `LoadEntry`
                    // reads at position 10.
                    ProfileSnapshot pplSecond1 = LoadEntry(false, isCash, isFish, options, false);
                    if (pplSecond1 == null)
                        pplSecond1 = LoadEntry(true, isCash, isFish, options, false);
                    // Child order here defines the positions `LoadEntry` reads (0 to 10). Both
                    // methods must change together.
                    foreach (PreviewItem statInfo in openPPL.Stats)
                    {
                        XmlElement elementBlah = doc.CreateElement(StringTable.Get(279698));
                        XmlElement elementName = doc.CreateElement(StringTable.Get(279710));
                        elementName.InnerText = statInfo.NameLower;
                        elementBlah.AppendChild(elementName);
                        XmlElement elementCheckRaise = doc.CreateElement(StringTable.Get(279722));
                        elementCheckRaise.InnerText = statInfo.isCheckRaise.ToString();
                        elementBlah.AppendChild(elementCheckRaise);
                        XmlElement elementCheckCall = doc.CreateElement(StringTable.Get(279738));
                        elementCheckCall.InnerText = statInfo.isCheckCall.ToString();
                        elementBlah.AppendChild(elementCheckCall);
                        XmlElement elementStat = doc.CreateElement(StringTable.Get(279772));
                        elementStat.InnerText = statInfo.Stat.ToString();
                        elementBlah.AppendChild(elementStat);
                        XmlElement elementNumHands = doc.CreateElement(StringTable.Get(279786));
                        elementNumHands.InnerText = statInfo.NumHands.ToString();
                        elementBlah.AppendChild(elementNumHands);
                        XmlElement elementDesc = doc.CreateElement(StringTable.Get(279800));
                        elementDesc.InnerText = statInfo.pplDesc;
                        elementBlah.AppendChild(elementDesc);
                        XmlElement elementHtml = doc.CreateElement(StringTable.Get(279824));
                        elementHtml.InnerText = statInfo.pplHtml;
                        elementBlah.AppendChild(elementHtml);
                        XmlElement elementIsPotRelated = doc.CreateElement(StringTable.Get(279850));
                        elementIsPotRelated.InnerText = statInfo.isPotRelated.ToString();
                        elementBlah.AppendChild(elementIsPotRelated);
                        XmlElement elementIsCollProtect = doc.CreateElement(StringTable.Get(279868));
                        elementIsCollProtect.InnerText = statInfo.isRaiseFirstInRange.ToString();
                        elementBlah.AppendChild(elementIsCollProtect);
                        XmlElement elementPplTypeName = doc.CreateElement(StringTable.Get(279884));
                        elementPplTypeName.InnerText = statInfo.pplTypeName;
                        elementBlah.AppendChild(elementPplTypeName);
                        XmlElement elementCollProtectNumeric = doc.CreateElement(StringTable.Get(279900));
                        if (pplSecond1 == null)
                        {
                            // Without a second entry the baseline is stored as `NaN`. `LoadEntry`
                            // parses it back as `NaN`, and such a stat never compares equal to
                            // anything.
                            elementCollProtectNumeric.InnerText = double.NaN.ToString();
                        }
                        else
                        {
                            PreviewItem collProtect = getStatInfo(pplSecond1.Stats, statInfo.NameLower);
                            elementCollProtectNumeric.InnerText = (collProtect == null ? double.NaN : collProtect.Stat).ToString();
                        }
                        elementBlah.AppendChild(elementCollProtectNumeric);
                        elementStats.AppendChild(elementBlah);
                    }

                    FileStore.Save(doc);
                }
                catch (Exception exFirst)
                {
                    if (attemptCount == 2)
                        throw exFirst;
                    FileStore.Reset();
                    continue;
                }

                break;
            }
        }

        /// <summary>
        /// Returns the first stat whose name equals `name` exactly, case-sensitively, or null when
        /// none matches. A null list entry name throws.
        /// </summary>
        private static PreviewItem getStatInfo(List<PreviewItem> allStats, string name)
        {
            foreach (PreviewItem statInfo in allStats)
            {
                if (statInfo.NameLower.Equals(name))
                    return statInfo;
            }
            return null;
        }

        /// <summary>
        /// Every count starts at zero and both lists start empty, so `LoadEntry` can add to `Stats`
        /// without a null check.
        /// </summary>
        public ProfileSnapshot()
        {
            Stats = new List<PreviewItem>();
            Weight = 0;
            Level = 0;
            Scale = 0;
            Rank = 0;
            Slot = 0;
            Tier = 0;
            Tags = new List<string>();
        }
    }
}
