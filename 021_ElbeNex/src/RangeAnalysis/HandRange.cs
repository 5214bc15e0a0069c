/*
 * Stores hand ranges in the stake settings XML and builds a sorted list of advice texts from
 * combinations of those ranges kept in a separate encrypted file. FindRange and SaveRange read and
 * write one range element, whose second attribute packs frequency, upper limit, lower limit and
 * score into one delimited string. LoadRanges walks every combination, looks up each listed range
 * through FindRange, which reloads the stake document on every call, tests the range against the
 * combination's limit attributes, and sums frequencies to sort the results. Read methods swallow
 * all failures, while SaveRange retries once after a default document is created.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using PokerStats2;
using SettingsStore;
using Activation2;

namespace RangeAnalysis
{
    /// <summary>
    /// One range record with its frequency, score and two limits, plus a list of player statistics
    /// handed in at construction.
    /// </summary>
    class HandRange
    {               
        internal int Id;
        internal double Frequency;
        internal double Score;
        internal double UpperLimit;
        internal double LowerLimit;

        /// <summary>
        /// Set only through the constructor; FindRange always passes a new empty list.
        /// </summary>
        List<PlayerStats> allHands;

        internal HandRange(int id, double frequency, double score, double upperLimit, double lowerLimit, List<PlayerStats> allHands)
        {
            Id = id;
            Frequency = frequency;
            UpperLimit = upperLimit;
            LowerLimit = lowerLimit;
            Score = score;
            this.allHands = allHands;
        }

        /// <summary>
        /// Returns the first range element under the chosen stake whose parsed first attribute
        /// equals id, or null when none matches or any lookup or parse fails.
        /// </summary>
        internal static HandRange FindRange(int id, bool alternate, ElbeNex.Stake stake)
        {
            try
            {
                XmlDocument document = StakeSettingsStorage.LoadDocument();

                XmlElement stakeElement;

                if (stake == null)
                {
                    stakeElement = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.n6IpLpbJd(427772) : StringTable.StringTable.n6IpLpbJd(427764))[0];
                }
                else
                {
                    stakeElement = StakeSettingsStorage.FindStakeElement(document, stake);
                }

                XmlElement rangesElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(427786))[0];

                foreach (XmlNode node in rangesElement.ChildNodes)
                {                    
                    // The packed attribute is split on commas and read in the order frequency,
                    // upper limit, lower limit, score, each rounded to 2 places, so 0.456 becomes
                    // 0.46; fewer than four parts throws and yields null.
                    string[] values = node.Attributes[1].Value.ToString().Split(',');

                    double frequency = Math.Round(double.Parse(values[0]), 2);
                    double upperLimit = Math.Round(double.Parse(values[1]), 2);
                    double lowerLimit = Math.Round(double.Parse(values[2]), 2);
                    double score = Math.Round(double.Parse(values[3]), 2);

                    HandRange range = new HandRange(int.Parse(node.Attributes[0].Value), frequency, score, upperLimit, lowerLimit, new List<PlayerStats>());

                    if (range.Id == id)
                    {  
                        return range; 
                    }
                }                
            }            
            catch (Exception) { }

            return null;
        }

        /// <summary>
        /// Builds one advice string for each combination that passes its checks and returns them
        /// sorted by the summed frequency of its ranges, lowest first, or an empty list on any
        /// failure.
        /// </summary>
        internal static List<string> LoadRanges(bool alternate, ElbeNex.Stake stake)
        {
            try
            {
                List<object[]> advices = new List<object[]>();

                XmlDocument document = new XmlDocument();
                // Clearing the resolver stops the parser from fetching external resources named in
                // the decrypted text.
                document.XmlResolver = null;
                // The combinations come from an encrypted file in the application directory,
                // decrypted with SettingsLoader's key, not from the stake document that FindRange
                // reads.
                document.LoadXml(SettingsLoader.DecryptFile(AppState.AppDirectory + StringTable.StringTable.n6IpLpbJd(427800), SettingsLoader.EncryptionKey));
                
                XmlElement rootElement = StakeSettingsStorage.FindElementByFirstAttribute(document);

                XmlElement combinationsElement = (XmlElement)rootElement.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(427826))[0];

                foreach (XmlElement combination in combinationsElement.ChildNodes)
                {
                    // The first attribute of a combination is a comma-separated list of range ids,
                    // each parsed as an int when it is looked up.
                    string[] rangeIds = combination.Attributes[0].Value.Split(',');

                    bool allFound = true;
                    double totalFrequency = 0;

                    bool withinLimits = true;

                    string text = "";

                    foreach (string rangeId in rangeIds)
                    {
                        // The display text gets one StringTable prefix, id and suffix for each id
                        // before the id's range is checked, so a rejected combination may have
                        // partial text, but it is discarded anyway.
                        text += StringTable.StringTable.n6IpLpbJd(427854) + rangeId + StringTable.StringTable.n6IpLpbJd(427872);

                        HandRange range = FindRange(int.Parse(rangeId), alternate, stake);

                        if (range == null || range.Frequency >= 0)
                        {
                            allFound = false;
                            break;
                        }
                        
                        foreach (XmlAttribute attribute in combination.Attributes)
                        {
                            // Only two attribute names act as limits. The first character of the
                            // value is a marker and the rest is the number: with the marker, the
                            // range's value must not exceed the limit, and without it, the value
                            // must not fall below it.
                            if (attribute.Name.Equals(StringTable.StringTable.n6IpLpbJd(427880)) || attribute.Name.Equals(StringTable.StringTable.n6IpLpbJd(427890)))
                            {
                                bool hasPrefix = attribute.Value.StartsWith(StringTable.StringTable.n6IpLpbJd(427902));
                                double limit = double.Parse(attribute.Value.Substring(1));

                                // One attribute name selects the range's upper limit and any other
                                // limit attribute selects its lower limit. For example, a marked
                                // limit of 0.5 rejects a range whose chosen value is 0.6.
                                double value = attribute.Name.Equals(StringTable.StringTable.n6IpLpbJd(427908)) ? range.UpperLimit : range.LowerLimit;

                                if ((hasPrefix && value > limit) || (!hasPrefix && value < limit))
                                {
                                    withinLimits = false;
                                    break;
                                }
                            }
                        }

                        // The break above only leaves the attribute loop, so this second check is
                        // needed to stop looking at further ranges of a rejected combination.
                        if (!withinLimits)
                        {
                            break;
                        }

                        // The sum is only used as the sort key, so a combination of ranges with
                        // frequencies 0.2 and 0.3 sorts at 0.5.
                        totalFrequency += range.Frequency;
                    }

                    if (allFound && withinLimits)
                    {
                        // When the text ends with the StringTable suffix, its last two characters
                        // are dropped before the closing string and the combination's advice
                        // attribute, looked up by name, are appended.
                        if (text.EndsWith(StringTable.StringTable.n6IpLpbJd(427918)))
                        {
                            text = text.Substring(0, text.Length - 2);
                        }

                        text += StringTable.StringTable.n6IpLpbJd(427926);

                        string advice = combination.Attributes[StringTable.StringTable.n6IpLpbJd(427934)].Value;

                        advices.Add(new object[] { totalFrequency, text + advice });
                    }
                }                
              
                // Same selection sort as for sizings: ascending by total frequency, with equal
                // totals in no guaranteed order.
                for(int i = 0; i < advices.Count - 1; i++)
                {
                    int minIndex = i;

                    for (int j = i + 1; j < advices.Count; j++)
                    {
                        if ((double) advices[j][0] < (double) advices[minIndex][0])
                        {
                            minIndex = j;
                        }
                    }

                    if (minIndex != i)
                    {
                        object[] temp = advices[minIndex];
                        advices[minIndex] = advices[i];
                        advices[i] = temp;
                    }
                }

                List<string> result = new List<string>();

                foreach (object[] item in advices)
                {
                    result.Add(item[1].ToString());
                }

                return result;

            }
            catch (Exception) {}

            return new List<string>();            
        }

        /// <summary>
        /// Inserts or updates one range under the chosen stake and writes the four values in the
        /// order FindRange parses them; it follows the same create-stake, load, find, modify, save
        /// sequence as the sizing save.
        /// </summary>
        internal static void SaveRange(HandRange range, bool alternate, ElbeNex.Stake stake)
        {
            for (int attempt = 1; attempt <= 2; attempt++) 
            {
                try
                {
                    if (stake != null)
                    {
                        StakeSettingsStorage.AddStakeEntry(stake);
                    }

                    XmlDocument document = StakeSettingsStorage.LoadDocument();

                    XmlElement stakeElement;

                    if (stake == null)
                    {
                        stakeElement = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.n6IpLpbJd(427958) : StringTable.StringTable.n6IpLpbJd(427950))[0];
                    }
                    else
                    {
                        stakeElement = StakeSettingsStorage.FindStakeElement(document, stake);
                    }
            
                    XmlElement rangesElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(427972))[0];

                    XmlElement rangeElement = null;

                    foreach (XmlNode node in rangesElement.ChildNodes)
                    {
                        if (node.Attributes[0].Value.Equals(range.Id.ToString()))
                        {
                            rangeElement = (XmlElement) node;
                            break;
                        }
                    }
                
                    if (rangeElement == null)
                    {
                        rangeElement = document.CreateElement(StringTable.StringTable.n6IpLpbJd(427986));


                        XmlAttribute idAttribute = document.CreateAttribute(StringTable.StringTable.n6IpLpbJd(428002));
                        idAttribute.Value = range.Id.ToString();
                        rangeElement.Attributes.Append(idAttribute);

                        XmlAttribute valuesAttribute = document.CreateAttribute(StringTable.StringTable.n6IpLpbJd(428010));
                        // The new element's attributes are id and then the packed values, and the
                        // update branch below relies on that position.
                        valuesAttribute.Value = range.Frequency.ToString() + StringTable.StringTable.n6IpLpbJd(428032) + range.UpperLimit.ToString() + StringTable.StringTable.n6IpLpbJd(428038) + range.LowerLimit.ToString() + StringTable.StringTable.n6IpLpbJd(428044) + range.Score.ToString();
                        rangeElement.Attributes.Append(valuesAttribute);

                        rangesElement.AppendChild(rangeElement);
                    }
                    else
                    {
                        // Overwrites only the packed values of an existing range found by matching
                        // its first attribute as text with the id.
                        rangeElement.Attributes[1].Value = range.Frequency.ToString() + StringTable.StringTable.n6IpLpbJd(428050) + range.UpperLimit.ToString() + StringTable.StringTable.n6IpLpbJd(428056) + range.LowerLimit.ToString() + StringTable.StringTable.n6IpLpbJd(428062) + range.Score.ToString();
                    }

                    StakeSettingsStorage.SaveDocument(document);

                    break;
                }
                catch (Exception ex)
                {
                    // A first failure creates a default document and the loop tries once more; the
                    // second failure is rethrown.
                    if (attempt == 2)
                    {
                        throw ex;
                    }
                    else
                    {
                        StakeSettingsStorage.CreateDefaultDocument();
                        continue;
                    }
                }
            }
        }        
    }
}
