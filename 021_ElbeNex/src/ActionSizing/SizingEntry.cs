/*
 * Reads and writes sizing records and their advice texts in the XML stake settings document that
 * StakeSettingsStorage loads and saves. Every method first picks a stake element: when no stake is
 * given it takes the first element whose tag is one of two StringTable names chosen by the
 * alternate flag, otherwise StakeSettingsStorage finds it. Under that element sits a container of
 * sizing elements, each holding id, amount and rate attributes and child advice elements.
 * FindSizing and LoadSizings swallow every failure and return null or an empty list, while
 * SaveSizing retries once after rebuilding a default document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using SettingsStore;
using PokerStats2;

namespace ActionSizing
{
    /// <summary>
    /// One sizing record: an integer id with an amount and a rate, in the same order as the
    /// attributes of a stored sizing element.
    /// </summary>
    class SizingEntry
    {               
        internal int Id;
        internal double Amount;
        internal double Rate;

        internal SizingEntry(int id, double amount, double rate)
        {
            Id = id;
            Amount = amount;
            Rate = rate;
        }

        /// <summary>
        /// Walks the sizing elements of the chosen stake and returns the first one whose parsed id
        /// matches, or null when none matches or when anything fails, such as a missing stake
        /// element, an unparsable number or fewer than three attributes.
        /// </summary>
        internal static SizingEntry FindSizing(int id, bool alternate, ElbeNex.Stake stake)
        {
             try
            {
                XmlDocument document = StakeSettingsStorage.LoadDocument();

                XmlElement stakeElement;

                // With no stake, the alternate flag picks between two StringTable tag names and
                // the first such element in the document is used; an empty match makes the [0]
                // index null, and the exception that follows is caught.
                if (stake == null)
                {
                    stakeElement = (XmlElement) document.GetElementsByTagName(alternate ? StringTable.StringTable.n6IpLpbJd(428076) : StringTable.StringTable.n6IpLpbJd(428068))[0];
                }
                else
                {
                    stakeElement = StakeSettingsStorage.FindStakeElement(document, stake);
                }

                XmlElement sizingsElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(428090))[0];

                foreach (XmlNode node in sizingsElement.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(428104)))
                {
                    // Attributes are read by position: id, amount, then rate. The amount is
                    // rounded to 2 places and the rate to 1, so a stored amount of 3.456 comes
                    // back as 3.46 and a rate of 0.27 as 0.3.
                    SizingEntry entry = new SizingEntry(int.Parse(node.Attributes[0].Value), Math.Round(double.Parse(node.Attributes[1].Value), 2), Math.Round(double.Parse(node.Attributes[2].Value), 1));

                    if (entry.Id == id)
                    {
                        return entry;
                    }
                }
                
            }            
            catch (Exception) { }

            return null;
        }

        /// <summary>
        /// Returns the advice texts of every sizing under the chosen stake, not only one id's,
        /// ordered by their numeric value from lowest to highest.
        /// </summary>
        internal static List<string> LoadSizings(bool alternate, ElbeNex.Stake stake)
        {
            try
            {
                List<object[]> advices = new List<object[]>();

                XmlDocument document = StakeSettingsStorage.LoadDocument();

                XmlElement stakeElement;

                if (stake == null)
                {
                    stakeElement = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.n6IpLpbJd(428128) : StringTable.StringTable.n6IpLpbJd(428120))[0];
                }
                else
                {
                    stakeElement = StakeSettingsStorage.FindStakeElement(document, stake);
                }

                XmlElement sizingsElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(428142))[0];

                foreach (XmlNode sizingNode in sizingsElement.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(428156)))
                {
                    foreach (XmlNode adviceNode in sizingNode.ChildNodes)
                    {
                        // Each advice child's first attribute is parsed as its sort key and its
                        // inner text is kept as the result string, the same shape SaveSizing
                        // writes.
                        advices.Add(new object[] { double.Parse(adviceNode.Attributes[0].Value), adviceNode.InnerText });
                    }
                }

                // Selection sort on the key: for values 5, 1 and 3 the texts come out in the order
                // of 1, 3 and 5. Because elements are swapped, equal keys need not keep their
                // document order.
                for (int i = 0; i < advices.Count - 1; i++)
                {
                    int minIndex = i;

                    for (int j = i + 1; j < advices.Count; j++)
                    {
                        if ((double)advices[j][0] < (double)advices[minIndex][0])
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
            catch (Exception) { }

            // Any parse or lookup failure above discards everything read so far and yields an
            // empty list rather than a partial one.
            return new List<string>();            
        }

        /// <summary>
        /// Inserts or updates one sizing under the chosen stake and replaces its advice children
        /// with allAdvices, where each item is a key followed by a text, as LoadSizings reads them
        /// back.
        /// </summary>
        internal static void SaveSizing(SizingEntry entry, List<object[]> allAdvices, bool alternate, ElbeNex.Stake stake)
        {
            // If the first try throws, a default document is created and the whole sequence runs
            // once more; a failure on the second try is rethrown to the caller.
            for (int attempt = 1; attempt <= 2; attempt++)
            {
                try
                {
                    // A given stake goes through AddStakeEntry before the document is loaded, so
                    // that FindStakeElement below has an entry to look up.
                    if (stake != null)
                    {
                        StakeSettingsStorage.AddStakeEntry(stake);
                    }

                    XmlDocument document = StakeSettingsStorage.LoadDocument();

                    XmlElement stakeElement;

                    if (stake == null)
                    {
                        stakeElement = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.n6IpLpbJd(428180) : StringTable.StringTable.n6IpLpbJd(428172))[0];
                    }
                    else
                    {
                        stakeElement = StakeSettingsStorage.FindStakeElement(document, stake);
                    }

                    XmlElement sizingsElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(428194))[0];

                    XmlElement sizingElement = null;

                    foreach (XmlNode node in sizingsElement.ChildNodes)
                    {
                        // An existing sizing is matched by comparing its first attribute as text
                        // with the id, so a stored "07" would not match id 7 and a new element
                        // would be added.
                        if (node.Attributes[0].Value.Equals(entry.Id.ToString()))
                        {
                            sizingElement = (XmlElement) node;
                            break;
                        }
                    }

                    if (sizingElement == null)
                    {
                        sizingElement = document.CreateElement(StringTable.StringTable.n6IpLpbJd(428208));

                        XmlAttribute idAttribute = document.CreateAttribute(StringTable.StringTable.n6IpLpbJd(428224));
                        idAttribute.Value = entry.Id.ToString();
                        sizingElement.Attributes.Append(idAttribute);

                        XmlAttribute amountAttribute = document.CreateAttribute(StringTable.StringTable.n6IpLpbJd(428232));
                        amountAttribute.Value = entry.Amount.ToString();
                        sizingElement.Attributes.Append(amountAttribute);

                        XmlAttribute rateAttribute = document.CreateAttribute(StringTable.StringTable.n6IpLpbJd(428254));
                        rateAttribute.Value = entry.Rate.ToString();
                        sizingElement.Attributes.Append(rateAttribute);

                        sizingsElement.AppendChild(sizingElement);
                    }
                    else
                    {
                        // The amount and rate are overwritten and the sizing's existing advice
                        // children are removed before the new ones are appended.
                        while (sizingElement.HasChildNodes)
                        {
                            sizingElement.RemoveChild(sizingElement.FirstChild);
                        }

                        // The update writes attributes by position, which relies on the order id,
                        // amount, rate that the branch above creates.
                        sizingElement.Attributes[1].Value = entry.Amount.ToString();
                        sizingElement.Attributes[2].Value = entry.Rate.ToString();
                    }

                    // Advices are appended to the sizing, whose previous advice children were
                    // cleared above, so LoadSizings returns no duplicates.
                    foreach (object[] advice in allAdvices)
                    {
                        XmlElement adviceElement = document.CreateElement(StringTable.StringTable.n6IpLpbJd(428274));

                        XmlAttribute valueAttribute = document.CreateAttribute(StringTable.StringTable.n6IpLpbJd(428290));
                        valueAttribute.Value = advice[0].ToString();
                        adviceElement.Attributes.Append(valueAttribute);

                        adviceElement.InnerText = advice[1].ToString();

                        sizingElement.AppendChild(adviceElement);
                    }

                    StakeSettingsStorage.SaveDocument(document);

                    break;
                }
                catch (Exception ex)
                {
                    // On the first failure, continue restarts the loop with attempt 2, which
                    // reloads the document from scratch.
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
