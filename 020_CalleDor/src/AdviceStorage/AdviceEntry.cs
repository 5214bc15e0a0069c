/*
 * Reads and writes advice entries in an XML document loaded through LeakXmlHelper. Entries sit
 * either under a given stake's element or, when no stake is passed, under the first element with
 * one of two tag names chosen by the alternate flag. Each method reloads the document, takes the
 * first list element below that stake element and scans its nodes. FindRecord and LoadRankedTexts
 * turn any exception into null or an empty list, LoadAdvices logs the error and returns what it
 * had collected, and SaveRecord retries once after recreating a default document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using Leaks;
using LeakStorage;

namespace AdviceStorage
{
    /// <summary>
    /// Holds one stored entry. The constructor leaves Priority at 0, so callers that save an entry
    /// must set Priority themselves.
    /// </summary>
    internal class AdviceEntry
    {
        /// <summary>
        /// Key used to find an entry: it is compared against the first attribute of each stored
        /// element, both when finding and when saving.
        /// </summary>
        internal int StakeId;

        /// <summary>
        /// Written to the document by SaveRecord, but FindRecord never reads it back, so a found
        /// entry always has Priority 0.
        /// </summary>
        internal int Priority;

        /// <summary>
        /// When read by FindRecord this is rounded to two decimals, e.g. 0.4567 becomes 0.46.
        /// </summary>
        internal double Ratio;

        /// <summary>
        /// When read by FindRecord this is rounded to one decimal, e.g. 12.34 becomes 12.3.
        /// </summary>
        internal double Limit;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal AdviceEntry(int stakeId, double ratio, double limit)
        {
            StakeId = stakeId;
            Ratio = ratio;
            Limit = limit;
        }

        /// <summary>
        /// Get the advice entry with the given id for a specific stake
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AdviceEntry FindRecord(int stakeId, bool alternate, CalleDor._5.Stake stake)
        {
            // A missing element makes the [0] lookups yield null and the next call throw, and the
            // exception is swallowed, so a null result means either no match or an unreadable
            // document.
            try
            {
                XmlDocument document = LeakXmlHelper.LoadDocument();
                XmlElement stakeElement;
                if (stake == null) { stakeElement = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.Get(68988) : StringTable.StringTable.Get(68980))[0]; } else { stakeElement = LeakXmlHelper.FindStakeElement(document, stake); }
                XmlElement listElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.Get(69002))[0];
                foreach (XmlNode node in listElement.GetElementsByTagName(StringTable.StringTable.Get(69016)))
                {
                    // Attributes are read by position (0 id, 1 ratio, 2 limit), which is why
                    // SaveRecord must create the first three attributes in exactly that order.
                    AdviceEntry entry = new AdviceEntry(int.Parse(node.Attributes[0].Value), Math.Round(double.Parse(node.Attributes[1].Value), 2), Math.Round(double.Parse(node.Attributes[2].Value), 1));
                    // The first element whose id matches wins, and any later duplicates are
                    // ignored.
                    if (entry.StakeId == stakeId) { return entry; }
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Get all advice for a specific stake
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<LeakRecord> LoadAdvices(bool alternate, CalleDor._5.Stake stake)
        {
            // The list is created outside the try block, so records parsed before a failure are
            // still returned after the exception is logged.
            List<LeakRecord> records = new List<LeakRecord>();

            try
            {
                XmlDocument document = LeakXmlHelper.LoadDocument();
                XmlElement stakeElement;
                if (stake == null) { stakeElement = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.Get(69040) : StringTable.StringTable.Get(69032))[0]; } else { stakeElement = LeakXmlHelper.FindStakeElement(document, stake); }
                XmlElement listElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.Get(69054))[0];
                foreach (XmlNode node in listElement.GetElementsByTagName(StringTable.StringTable.Get(69068)))
                {
                    // Unlike FindRecord, this method reads attributes by name, so their order in
                    // the element does not matter here.
                    LeakRecord record = new LeakRecord(Options.AppEnvironment.IsEnabled());
                    record.SetLabel(App.ColumnGrid.GridPanel.LookupLabel(int.Parse(node.Attributes[StringTable.StringTable.Get(69084)].Value)));
                    record.baseAmount = double.Parse(node.Attributes[StringTable.StringTable.Get(69092)].Value);
                    record.score = double.Parse(node.Attributes[StringTable.StringTable.Get(69112)].Value);
                    record.count = int.Parse(node.Attributes[StringTable.StringTable.Get(69132)].Value);
                    // Each child node contributes its text as one note, kept in document order.
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        record.adviceNotes.Add(child.InnerText);
                    }
                    // Every record loaded through this method is given category 6.
                    record.category = 6;
                    records.Add(record);
                }
            }
            catch (Exception ex)
            {
                CalleDor.@_.Logger.Log(ex.ToString());
            }
            return records;
        }

        /// <summary>
        /// Get all advice strings sorted by their value
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> LoadRankedTexts(bool alternate, CalleDor._5.Stake stake)
        {
            try
            {
                List<object[]> items = new List<object[]>();
                XmlDocument document = LeakXmlHelper.LoadDocument();

                XmlElement stakeElement;
                if (stake == null) { stakeElement = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.Get(69164) : StringTable.StringTable.Get(69156))[0]; } else { stakeElement = LeakXmlHelper.FindStakeElement(document, stake); }
                XmlElement listElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.Get(69178))[0];
                foreach (XmlNode node in listElement.GetElementsByTagName(StringTable.StringTable.Get(69192)))
                {
                    // The children of every matching node are gathered into one flat list of value
                    // and translated text pairs.
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        items.Add(new object[]
                        {
                            double.Parse(child.Attributes[0].Value),
                            Localization.Localizer.Translate(child.InnerText)
                        });
                    }
                }
                // Selection sort, ascending by value: each pass swaps the smallest remaining item
                // into position. For values 3, 1, 2 the first pass gives 1, 3, 2 and the second
                // gives 1, 2, 3. With zero or one item the loop body never runs.
                int position = 0;
                while (position < items.Count - 1)
                {
                    int smallest = position;
                    int candidate = position + 1;
                    while (candidate < items.Count)
                    {
                        // The strict comparison keeps the earliest of equal minimums, but the
                        // swaps can still reorder items with equal values, so the sort is not
                        // stable.
                        if ((double)items[candidate][0] < (double)items[smallest][0]) { smallest = candidate; }
                        candidate++;
                    }
                    if (smallest != position) { object[] swap = items[smallest]; items[smallest] = items[position]; items[position] = swap; }
                    position++;
                }
                List<string> texts = new List<string>();
                foreach (object[] item in items)
                {
                    // Only the translated texts are returned, and the numeric values are dropped
                    // after sorting.
                    texts.Add(item[1].ToString());
                }
                return texts;
            }
            catch (Exception) { }
            // Any failure discards all collected items instead of returning a partial list.
            return new List<string>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveRecord(AdviceEntry entry, List<object[]> allAdvices, bool alternate, CalleDor._5.Stake stake)
        {
            // The first failure triggers CreateDefaultDocument and a second attempt. A failure on
            // the second attempt is rethrown to the caller.
            for (int attempt = 1; attempt <= 2; attempt++)
            {
                try
                {
                    // Ensures the stake's element exists before loading, so that FindStakeElement
                    // below can locate it.
                    if (stake != null) { LeakStorage.LeakXmlHelper.EnsureStakeEntry(stake); }

                    XmlDocument document = LeakXmlHelper.LoadDocument();
                    XmlElement stakeElement;
                    if (stake == null) { stakeElement = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.Get(69216) : StringTable.StringTable.Get(69208))[0]; } else { stakeElement = LeakXmlHelper.FindStakeElement(document, stake); }
                    XmlElement listElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.Get(69230))[0];

                    XmlElement entryElement = null;
                    // Matches on the first attribute of every child of the list element, the same
                    // position FindRecord treats as the id.
                    foreach (XmlNode node in listElement.ChildNodes)
                    {
                        if (node.Attributes[0].Value.Equals(entry.StakeId.ToString())) { entryElement = (XmlElement)node; break; }
                    }
                    // New elements get attributes in the order id, ratio, limit, previous limit,
                    // priority, and FindRecord depends on the first three positions.
                    if (entryElement == null)
                    {
                        entryElement = document.CreateElement(StringTable.StringTable.Get(69244));
                        XmlAttribute idAttribute = document.CreateAttribute(StringTable.StringTable.Get(69260));
                        idAttribute.Value = entry.StakeId.ToString();
                        entryElement.Attributes.Append(idAttribute);
                        XmlAttribute ratioAttribute = document.CreateAttribute(StringTable.StringTable.Get(69268));
                        ratioAttribute.Value = entry.Ratio.ToString();
                        entryElement.Attributes.Append(ratioAttribute);
                        XmlAttribute limitAttribute = document.CreateAttribute(StringTable.StringTable.Get(69290));
                        limitAttribute.Value = entry.Limit.ToString();
                        entryElement.Attributes.Append(limitAttribute);
                        XmlAttribute previousLimitAttribute = document.CreateAttribute(StringTable.StringTable.Get(69310));
                        // FindRecord loads its own copy of the document, which does not yet
                        // contain the element being built here. When it returns null, NaN is
                        // written as text.
                        AdviceEntry previous = FindRecord(entry.StakeId, alternate, stake);
                        previousLimitAttribute.Value = (previous == null ? double.NaN : previous.Limit).ToString();
                        entryElement.Attributes.Append(previousLimitAttribute);
                        XmlAttribute priorityAttribute = document.CreateAttribute(StringTable.StringTable.Get(69330));
                        priorityAttribute.Value = entry.Priority.ToString();
                        entryElement.Attributes.Append(priorityAttribute);
                        listElement.AppendChild(entryElement);
                    }
                    else {
                        // For an existing element only ratio, limit and priority are updated, by
                        // name, and its id and previous-limit attributes keep their old values.
                        entryElement.Attributes[StringTable.StringTable.Get(69354)].Value = entry.Ratio.ToString();
                        entryElement.Attributes[StringTable.StringTable.Get(69376)].Value = entry.Limit.ToString();
                        entryElement.Attributes[StringTable.StringTable.Get(69396)].Value = entry.Priority.ToString();
                    }
                    // Advice elements already stored for the entry are cleared first, so saving an
                    // entry that already exists replaces its advice texts.
                    while (entryElement.HasChildNodes) { entryElement.RemoveChild(entryElement.FirstChild); }
                    // Each item is expected to hold the value at index 0 and the text at index 1.
                    // LoadRankedTexts later parses the value back as a double from the element's
                    // first attribute.
                    foreach (object[] advice in allAdvices)
                    {
                        XmlElement adviceElement = document.CreateElement(StringTable.StringTable.Get(69420));
                        XmlAttribute valueAttribute = document.CreateAttribute(StringTable.StringTable.Get(69436));
                        valueAttribute.Value = advice[0].ToString();
                        adviceElement.Attributes.Append(valueAttribute);
                        adviceElement.InnerText = advice[1].ToString();
                        entryElement.AppendChild(adviceElement);
                    }
                    // Nothing is written to storage until this call, so a failure earlier in the
                    // attempt leaves no partial save from that attempt.
                    LeakXmlHelper.SaveDocument(document);
                    return;
                }
                catch (Exception ex) { if (attempt == 2) { throw ex; } LeakXmlHelper.CreateDefaultDocument(); }
            }
        }
    }
}
