/*
 * Reads and writes per-hand statistics held in XML. Hand records come from the document behind
 * LeakXmlHelper. That is either a stake's element or, with no stake, one of two top-level sections
 * picked by useAlternate. FindHand looks up one record, SaveHand inserts or rewrites one, and
 * LoadCandidates turns a section's entries into LeakRecord objects. Hand sets come from a separate
 * encrypted file decrypted through Localizer. LoadSortedCombinations keeps only the sets whose
 * every member hand has a negative score and fits the entry's margin attributes, then orders them
 * by summed score. The loaders catch errors and return null, an empty list or a partial list
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml;
using CalleDor._;
using CalleDor._5;
using LeakStorage;
using Leaks;
using Localization;
using Options;
using PokerHandRules;

/// <summary>
/// One hand record: an id plus a score, weight, lower bound and upper bound, each parsed from one
/// comma-separated attribute.
/// </summary>
class HandInfo
{
    internal int HandId;
    internal double Score;
    internal double Weight;
    internal double LowerBound;
    internal double UpperBound;
    /// <summary>
    /// The constructor does not set this, so it stays 0 until assigned; SaveHand writes it to its
    /// own attribute, but FindHand never reads it back.
    /// </summary>
    internal int Priority;
    List<PlayerStats> hands;

    /// <summary>
    /// Copies the values as given; allHands is kept by reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal HandInfo(int handId, double score, double weight, double lowerBound, double upperBound, List<PlayerStats> allHands)
    {
        HandId = handId;
        Score = score;
        LowerBound = lowerBound;
        UpperBound = upperBound;
        Weight = weight;
        hands = allHands;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static HandInfo FindHand(int handId, bool useAlternate, Stake stake)
    {
        try
        {
            // Builds a HandInfo for each child of the section's list until the id matches, so the
            // first matching child wins. Any exception is caught and yields null, the same as not
            // found. A missing section (index 0 of an empty node list gives null, which is then
            // dereferenced) and an unparsable number both end this way.
            XmlDocument document = LeakXmlHelper.LoadDocument();
            XmlElement section;
            if (stake == null)
            {
                section = (XmlElement)document.GetElementsByTagName(useAlternate ? StringTable.StringTable.G5uvKZJvJ(68410) : StringTable.StringTable.G5uvKZJvJ(68402))[0];
            }
            else
            {
                section = LeakXmlHelper.FindStakeElement(document, stake);
            }
            XmlElement list = (XmlElement)section.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(68424))[0];
            foreach (XmlNode node in list.ChildNodes)
            {
                // Attributes are read by position. The first holds the id; the second holds score,
                // lower bound, upper bound and weight in that order. Further fields, such as the
                // fifth one SaveHand writes, are ignored.
                string[] values = node.Attributes[1].Value.ToString().Split(new[] { ',' });
                // Each value is rounded to two decimals, so a stored "0.456" comes back as 0.46.
                // The invariant culture keeps the dot separator whatever the machine locale.
                double score = Math.Round(double.Parse(values[0], CultureInfo.InvariantCulture), 2);
                double lowerBound = Math.Round(double.Parse(values[1], CultureInfo.InvariantCulture), 2);
                double upperBound = Math.Round(double.Parse(values[2], CultureInfo.InvariantCulture), 2);
                double weight = Math.Round(double.Parse(values[3], CultureInfo.InvariantCulture), 2);
                HandInfo hand =
                    new HandInfo(int.Parse(node.Attributes[0].Value), score, weight, lowerBound, upperBound,
                                 new List<PlayerStats>());
                if (hand.HandId == handId)
                {
                    return hand;
                }
            }
        }
        catch (Exception)
        {
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<LeakRecord> LoadCandidates(bool useAlternate, Stake stake)
    {
        // Each list child becomes one LeakRecord with category 7 and subCategory set to its id.
        // The try wraps the whole loop, so an error on one child ends the loop and returns the
        // records built so far.
        List<LeakRecord> leaks = new List<LeakRecord>();
        try
        {
            List<object[]> handSets = LoadHandSets(useAlternate, stake);
            XmlDocument document = LeakXmlHelper.LoadDocument();
            XmlElement section;
            if (stake == null)
            {
                section = (XmlElement)document.GetElementsByTagName(useAlternate ? StringTable.StringTable.G5uvKZJvJ(68446) : StringTable.StringTable.G5uvKZJvJ(68438))[0];
            }
            else
            {
                section = LeakXmlHelper.FindStakeElement(document, stake);
            }
            XmlElement list = (XmlElement)section.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(68460))[0];
            foreach (XmlNode node in list.ChildNodes)
            {
                int id = int.Parse(node.Attributes[StringTable.StringTable.G5uvKZJvJ(68474)].Value);
                LeakRecord leak = new LeakRecord(AppEnvironment.F9XwIJnus());
                // Ids index the filter titles from 1: id 1 takes the first title, while an id of 0
                // or one past the end throws and stops the loop.
                leak.SetName(Mainf.instance.GetFiltersTitles()[id - 1]);
                leak.count = int.Parse(node.Attributes[StringTable.StringTable.G5uvKZJvJ(68482)].Value);
                // A hand set adds its note (element 1) to every leak whose id it lists; a set with
                // ids 3 and 5 adds the same note to both leaks.
                foreach (object[] handSet in handSets)
                {
                    List<int> ids = handSet[3] as List<int>;
                    if (ids.Contains(id))
                    {
                        leak.adviceNotes.Add(handSet[1].ToString());
                    }
                }
                // Here the comma-separated attribute is read at positions 3 and 4, so it needs at
                // least five fields.
                string[] values = node.Attributes[1].Value.ToString().Split(new[] { ',' });
                double baseAmount = double.Parse(values[3], CultureInfo.InvariantCulture);
                double score = double.Parse(values[4], CultureInfo.InvariantCulture);
                leak.baseAmount = baseAmount;
                leak.score = score;
                leak.code = Mainf.FormatStepName(id);
                leak.subCategory = id;
                leak.category = 7;
                leaks.Add(leak);
            }
        }
        catch (Exception)
        {
        }
        return leaks;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<object[]> LoadHandSets(bool useAlternate, Stake stake)
    {
        try
        {
            // Each entry becomes an object array of {total, note, label text, id list}. Callers
            // index these positions directly, so the order must not change. Nothing is added to
            // total here, so it stays 0.
            List<object[]> result = new List<object[]>();
            // The hand-set file path is AppEnvironment.tgoD56ZE4 joined with a looked-up file
            // name; the file is decrypted with Localizer.CryptoKey before parsing.
            string xml = Localizer.DecryptFile(AppEnvironment.tgoD56ZE4 + StringTable.StringTable.G5uvKZJvJ(68506), Localizer.CryptoKey);
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            XmlElement root = (XmlElement)document.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(68532))[0];
            XmlElement list = (XmlElement)root.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(68550))[0];
            foreach (XmlElement entry in list.ChildNodes)
            {
                // The first attribute is a comma-separated id list. Each id is added to ids and
                // wrapped in the looked-up prefix and suffix to build the label text.
                string[] parts = entry.Attributes[0].Value.Split(new char[] { ',' });
                double total = 0;
                string text = "";
                List<int> ids = new List<int>();
                foreach (string part in parts)
                {
                    text = text + StringTable.StringTable.G5uvKZJvJ(68578) + part + StringTable.StringTable.G5uvKZJvJ(68596);
                    ids.Add(int.Parse(part));
                }
                string value = entry.Attributes[StringTable.StringTable.G5uvKZJvJ(68604)].Value;
                result.Add(new object[] { total, value, text, ids });
            }
            return result;
        }
        catch (Exception)
        {
            // Any failure, including one bad id, discards the whole result and returns an empty
            // list.
            return new List<object[]>();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<object[]> LoadSortedCombinations(bool useAlternate, Stake stake)
    {
        try
        {
            List<object[]> result = new List<object[]>();
            string xml = Localizer.DecryptFile(AppEnvironment.tgoD56ZE4 + StringTable.StringTable.G5uvKZJvJ(68620), Localizer.CryptoKey);
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            XmlElement root = (XmlElement)document.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(68646))[0];
            XmlElement list = (XmlElement)root.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(68664))[0];
            foreach (XmlElement entry in list.ChildNodes)
            {
                bool allFound = true;
                double total = 0;
                bool withinMargins = true;
                string text = "";
                List<int> ids = new List<int>();
                string[] parts = entry.Attributes[0].Value.Split(new char[] { ',' });
                foreach (string part in parts)
                {
                    text = text + StringTable.StringTable.G5uvKZJvJ(68692) + part + StringTable.StringTable.G5uvKZJvJ(68710);
                    ids.Add(int.Parse(part));
                    // Each id triggers its own FindHand, which reloads the hand document, so an
                    // entry with n ids reads the document n times.
                    HandInfo hand = FindHand(int.Parse(part), useAlternate, stake);
                    // A missing hand, or one scoring zero or above, rejects the entry and stops
                    // checking its remaining ids. Only all-negative combinations survive, so every
                    // kept total is negative.
                    if (hand == null || hand.Score >= 0)
                    {
                        allFound = false;
                        break;
                    }
                    // Every entry attribute carrying either of two margin names is tested against
                    // the current hand, so the margins apply to each member hand alike.
                    foreach (XmlAttribute attribute in entry.Attributes)
                    {
                        if (attribute.Name.Equals(StringTable.StringTable.G5uvKZJvJ(68718)) ||
                            attribute.Name.Equals(StringTable.StringTable.G5uvKZJvJ(68728)))
                        {
                            bool hasPrefix = attribute.Value.StartsWith(StringTable.StringTable.G5uvKZJvJ(68740));
                            // The first character of the value is dropped before parsing, whether
                            // or not it is the prefix checked above.
                            double limit = double.Parse(attribute.Value.Substring(1));
                            double bound = attribute.Name.Equals(StringTable.StringTable.G5uvKZJvJ(68746))
                                               ? hand.LowerBound
                                               : hand.UpperBound;
                            // With the prefix the limit is a ceiling; without it, a floor. For a
                            // limit of 1.5, a bound of 2.0 fails when prefixed, and a bound of 1.0
                            // fails when not.
                            if ((hasPrefix && bound > limit) || (!hasPrefix && bound < limit))
                            {
                                withinMargins = false;
                                break;
                            }
                        }
                    }
                    if (!withinMargins)
                    {
                        break;
                    }
                    total += hand.Score;
                }
                if (allFound && withinMargins)
                {
                    // When the label ends with the looked-up trailing string, its last two
                    // characters are cut.
                    if (text.EndsWith(StringTable.StringTable.G5uvKZJvJ(68756)))
                    {
                        text = text.Substring(0, text.Length - 2);
                    }
                    string value = entry.Attributes[StringTable.StringTable.G5uvKZJvJ(68764)].Value;
                    result.Add(new object[] { total, value, text, ids });
                }
            }
            // A selection sort, ascending on total, so the most negative combination comes first:
            // totals -1, -3, -2 end as -3, -2, -1.
            for (int i = 0; i < result.Count - 1; i++)
            {
                int smallest = i;
                for (int j = i + 1; j < result.Count; j++)
                {
                    if ((double)result[j][0] < (double)result[smallest][0])
                    {
                        smallest = j;
                    }
                }
                if (smallest != i)
                {
                    object[] swap = result[smallest];
                    result[smallest] = result[i];
                    result[i] = swap;
                }
            }
            return result;
        }
        catch (Exception)
        {
            // Any error returns an empty list, dropping entries already accepted.
            return new List<object[]>();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SaveHand(HandInfo hand, bool useAlternate, Stake stake)
    {
        // Makes up to two tries. If the first throws, the hand document is recreated with defaults
        // and the whole save runs again; a second failure is rethrown to the caller.
        for (int attempt = 1; attempt <= 2; attempt++)
        {
            try
            {
                // Creating the stake entry first lets FindStakeElement below find a stake that has
                // not been stored yet.
                if (stake != null)
                {
                    LeakXmlHelper.EnsureStakeEntry(stake);
                }
                XmlDocument document = LeakXmlHelper.LoadDocument();
                XmlElement section;
                if (stake == null)
                {
                    section = (XmlElement)document.GetElementsByTagName(useAlternate
                                   ? StringTable.StringTable.G5uvKZJvJ(68788)
                                   : StringTable.StringTable.G5uvKZJvJ(68780))
                              [0];
                }
                else
                {
                    section = LeakXmlHelper.FindStakeElement(document, stake);
                }
                XmlElement list = (XmlElement)section.GetElementsByTagName(StringTable.StringTable.G5uvKZJvJ(68802))[0];
                XmlElement existing = null;
                foreach (XmlNode node in list.ChildNodes)
                {
                    // An existing record is matched by comparing its first attribute with the id
                    // as text.
                    if (node.Attributes[0].Value.Equals(hand.HandId.ToString()))
                    {
                        existing = (XmlElement)node;
                        break;
                    }
                }
                // FindHand reloads the last saved document, so stored holds the weight from before
                // this save. That weight is written as a fifth field, or NaN when the hand had no
                // earlier record.
                HandInfo stored = FindHand(hand.HandId, useAlternate, stake);
                if (existing == null)
                {
                    // New elements get id, values and priority attributes in that order. FindHand
                    // depends on this order, since it reads the id and values by position.
                    existing = document.CreateElement(StringTable.StringTable.G5uvKZJvJ(68816));
                    XmlAttribute idAttribute = document.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(68832));
                    idAttribute.Value = hand.HandId.ToString();
                    existing.Attributes.Append(idAttribute);
                    XmlAttribute valuesAttribute = document.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(68840));
                    valuesAttribute.Value = hand.Score.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.G5uvKZJvJ(68862) + hand.LowerBound.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.G5uvKZJvJ(68868) +
                                            hand.UpperBound.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.G5uvKZJvJ(68874) + hand.Weight.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.G5uvKZJvJ(68880) +
                                            (stored == null ? double.NaN : stored.Weight).ToString(CultureInfo.InvariantCulture);
                    existing.Attributes.Append(valuesAttribute);
                    XmlAttribute priorityAttribute = document.CreateAttribute(StringTable.StringTable.G5uvKZJvJ(68886));
                    priorityAttribute.Value = hand.Priority.ToString();
                    existing.Attributes.Append(priorityAttribute);
                    list.AppendChild(existing);
                }
                else
                {
                    // An existing element keeps its attribute order; only the values and priority
                    // attributes are rewritten, looked up by name.
                    existing.Attributes[StringTable.StringTable.G5uvKZJvJ(68910)].Value = hand.Score.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.G5uvKZJvJ(68932) + hand.LowerBound.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.G5uvKZJvJ(68938) + hand.UpperBound.ToString(CultureInfo.InvariantCulture) +
                                                                                        StringTable.StringTable.G5uvKZJvJ(68944) + hand.Weight.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.G5uvKZJvJ(68950) +
                                                                                        (stored == null ? double.NaN : stored.Weight).ToString(CultureInfo.InvariantCulture);
                    existing.Attributes[StringTable.StringTable.G5uvKZJvJ(68956)].Value = hand.Priority.ToString();
                }
                // The edits above exist only in the loaded document until this call writes it
                // back.
                LeakXmlHelper.SaveDocument(document);
            }
            catch (Exception ex)
            {
                if (attempt == 2)
                {
                    throw ex;
                }
                LeakXmlHelper.CreateDefaultDocument();
                continue;
            }
            // Reached only after a successful save, ending the retries.
            break;
        }
    }
}
