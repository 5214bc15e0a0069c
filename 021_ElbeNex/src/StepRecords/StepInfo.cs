/*
 * Reads and writes per-step data in the stake settings XML document that
 * SettingsStore.StakeSettingsStorage loads and saves. Every method first picks a section: with no
 * stake it takes the first element matching one of two string-table tag names, chosen by the
 * alternate flag, and otherwise the element that FindStakeElement returns for the stake. The
 * readers swallow any failure and return null or empty results. The writers retry once after
 * CreateDefaultDocument and rethrow on the second failure. SaveStepInfos writes a step's item
 * groups and scored advice texts, which LoadStepInfo and GetSortedAdvices later read back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using HoldemHand;
using ElbeNex;
using HoldemManager.Handhistories;
using HoldemManager.Sessions;
using Npgsql;
using NpgsqlTypes;


namespace StepRecords
{
    /// <summary>
    /// One named group of items under a step, as written by SaveStepInfos and rebuilt by
    /// LoadStepInfo.
    /// </summary>
    internal class StepInfo
    {
        /// <summary>
        /// SaveStepInfos reads this only from the first entry of its list, to name and find the
        /// step element.
        /// </summary>
        internal string StepName;

        /// <summary>
        /// Set in the constructor so loaders and savers can add to it or iterate it without a null
        /// check.
        /// </summary>
        internal List<Caching.ValueLookup> Items;

        /// <summary>
        /// The tag name of this group's element inside the step element, both when saving and when
        /// loading.
        /// </summary>
        internal string ElementName;

        public StepInfo()
        {
            Items = new List<Caching.ValueLookup>();
        }

        /// <summary>
        /// Returns the first attribute of the first matching value element in the chosen section. A
        /// missing section or element makes the chained lookups throw, so the caller gets null
        /// rather than an exception.
        /// </summary>
        internal static string ReadStepValue(bool alternate, ElbeNex.Stake stake)
        {
            try
            {
                var document = SettingsStore.StakeSettingsStorage.LoadDocument();
                XmlElement section, valueElement;
                if (stake == null)
                    section = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.n6IpLpbJd(427222) : StringTable.StringTable.n6IpLpbJd(427214))[0];
                else
                    section = SettingsStore.StakeSettingsStorage.FindStakeElement(document, stake);

                valueElement = (XmlElement)section.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(427236))[0];
                return valueElement.Attributes[0].Value;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Stores value in that same attribute. If the first attempt throws, CreateDefaultDocument
        /// runs and a second attempt follows. A second failure is rethrown.
        /// </summary>
        internal static void WriteStepValue(bool alternate, string value, ElbeNex.Stake stake)
        {
            for (var attempt = 1; attempt <= 2; attempt++)
            {
                try
                {
                    // This runs before the document is loaded, so any entry it adds for the stake
                    // is already in the copy that is searched next.
                    if (stake != null)
                        SettingsStore.StakeSettingsStorage.AddStakeEntry(stake);
                    var document = SettingsStore.StakeSettingsStorage.LoadDocument();
                    XmlElement section;

                    if (stake == null)
                        section = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.n6IpLpbJd(427258) : StringTable.StringTable.n6IpLpbJd(427250))[0];
                    else
                        section = SettingsStore.StakeSettingsStorage.FindStakeElement(document, stake);

                    var valueElement = (XmlElement)section.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(427272))[0];
                    valueElement.Attributes[0].Value = value;
                    // The change exists only in the in-memory document until this save.
                    SettingsStore.StakeSettingsStorage.SaveDocument(document);
                    break;
                }
                catch (Exception ex)
                {

                    if (attempt == 2)
                        throw ex;
                    SettingsStore.StakeSettingsStorage.CreateDefaultDocument();
                }
            }
        }
        /// <summary>
        /// Rebuilds a StepInfo from the items element named elementName under the step element. Any
        /// parse or lookup failure returns an empty StepInfo, so items read before the failure are
        /// dropped as well.
        /// </summary>
        internal static StepInfo LoadStepInfo(string stepName, string elementName, bool alternate, ElbeNex.Stake stake)
        {
            try
            {
                var info = new StepInfo();
                var document = SettingsStore.StakeSettingsStorage.LoadDocument();
                XmlElement section;
                if (stake == null)
                    section = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.n6IpLpbJd(427294) : StringTable.StringTable.n6IpLpbJd(427286))[0];
                else
                    section = SettingsStore.StakeSettingsStorage.FindStakeElement(document, stake);

                var stepsElement = (XmlElement)section.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(427308))[0];
                // The step name has one string-table substring replaced before it is used as a tag
                // name, in the same way as in GetSortedAdvices and SaveStepInfos.
                var stepElement = (XmlElement)stepsElement.GetElementsByTagName(stepName.Replace(StringTable.StringTable.n6IpLpbJd(427322), StringTable.StringTable.n6IpLpbJd(427328)))[0];
                var itemsElement = (XmlElement)stepElement.GetElementsByTagName(elementName)[0];
                foreach (XmlNode node in itemsElement.ChildNodes)
                {
                    // Reading stops at the first child whose lowercased name matches this table
                    // entry, and later children are ignored.
                    if (node.Name.ToLower().Equals(StringTable.StringTable.n6IpLpbJd(427334)))
                        break;

                    var item = new Caching.ValueLookup();
                    // Child position is what matters here, not tag names: the first child is the
                    // key and the second is the amount, matching the order SaveStepInfos appends
                    // them.
                    item.Key = node.ChildNodes[0].InnerText;
                    // double.Parse uses the current culture, matching the culture-dependent
                    // ToString used when saving. Rounding keeps two decimals, so 3.14159 becomes
                    // 3.14.
                    item.Amount = Math.Round(double.Parse(node.ChildNodes[1].InnerText), 2);
                    if (node.ChildNodes[1].Attributes.Count > 0)
                        item.Average = Math.Round(double.Parse(node.ChildNodes[1].Attributes[0].Value), 1);
                    info.Items.Add(item);
                }
                return info;
            }
            catch (Exception)
            {
                return new StepInfo();
            }
        }
        /// <summary>
        /// Returns the advice texts under a step, ordered by ascending numeric score. On any
        /// failure, including a score that does not parse, it returns an empty list.
        /// </summary>
        internal static List<string> GetSortedAdvices(string stepName, bool alternate, ElbeNex.Stake stake)
        {
            try
            {
                List<object[]> advices = new List<object[]>();
                var document = SettingsStore.StakeSettingsStorage.LoadDocument();
                XmlElement section;
                if (stake == null)
                    section = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.n6IpLpbJd(427358) : StringTable.StringTable.n6IpLpbJd(427350))[0];
                else
                    section = SettingsStore.StakeSettingsStorage.FindStakeElement(document, stake);

                var stepsElement = (XmlElement)section.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(427372))[0];
                var stepElement = (XmlElement)stepsElement.GetElementsByTagName(stepName.Replace(StringTable.StringTable.n6IpLpbJd(427386), StringTable.StringTable.n6IpLpbJd(427392)))[0];

                // GetElementsByTagName searches all descendants, not only direct children of the
                // step element.
                foreach (XmlNode adviceNode in stepElement.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(427398)))
                    advices.Add(new object[] { double.Parse(adviceNode.Attributes[0].Value), adviceNode.InnerText });

                // Selection sort on the score. For example, scores 3, 1, 2 put their texts in the
                // order of 1, 2, 3. Swaps can reorder entries with equal scores, so ties may not
                // keep document order.
                for (var i = 0; i < advices.Count - 1; i++)
                {
                    var minIndex = i;
                    for (var j = i + 1; j < advices.Count; j++)
                        if ((double)advices[j][0] < (double)advices[minIndex][0])
                            minIndex = j;

                    if (minIndex != i)
                    {
                        var temp = advices[minIndex];
                        advices[minIndex] = advices[i];
                        advices[i] = temp;
                    }
                }

                List<string> result = new List<string>();
                foreach (object[] advice in advices)
                    result.Add(advice[1].ToString());

                return result;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }


        /// <summary>
        /// Replaces the stored content of one step with the given item groups and scored advices.
        /// step4Infos must have at least one entry, because its first StepName both labels the
        /// steps element and selects the step element. Otherwise every attempt throws and the
        /// exception reaches the caller.
        /// </summary>
        internal static void SaveStepInfos(List<StepInfo> step4Infos, List<object[]> allAdvices, bool alternate, ElbeNex.Stake stake)
        {
            ElbeNex.Logger.LogAdvanced(StringTable.StringTable.n6IpLpbJd(427414));
            for (var attempt = 1; attempt <= 2; attempt++)
            {
                try
                {
                    if (stake != null)
                        SettingsStore.StakeSettingsStorage.AddStakeEntry(stake);
                    var document = SettingsStore.StakeSettingsStorage.LoadDocument();
                    XmlElement section;
                    if (stake == null)
                        section = (XmlElement)document.GetElementsByTagName(alternate ? StringTable.StringTable.n6IpLpbJd(427484) : StringTable.StringTable.n6IpLpbJd(427476))[0];
                    else
                        section = SettingsStore.StakeSettingsStorage.FindStakeElement(document, stake);

                    ElbeNex.Logger.LogAdvanced(StringTable.StringTable.n6IpLpbJd(427498) + section.OuterXml.ToString());
                    var stepsElement = (XmlElement)section.GetElementsByTagName(StringTable.StringTable.n6IpLpbJd(427524))[0];
                    // The first attribute of the steps element records which step was saved last.
                    stepsElement.Attributes[0].Value = step4Infos[0].StepName;
                    var stepElement = (XmlElement)stepsElement.GetElementsByTagName(step4Infos[0].StepName.Replace(StringTable.StringTable.n6IpLpbJd(427538), StringTable.StringTable.n6IpLpbJd(427544)))[0];
                    // Clearing InnerText removes every existing child, so groups and advices from
                    // an earlier save are not kept.
                    stepElement.InnerText = "";
                    ElbeNex.Logger.LogMessage(StringTable.StringTable.n6IpLpbJd(427550) + step4Infos.Count);
                    foreach (StepInfo info in step4Infos)
                    {
                        ElbeNex.Logger.LogMessage(StringTable.StringTable.n6IpLpbJd(427574) + info.ElementName + StringTable.StringTable.n6IpLpbJd(427610));
                        var infoElement = document.CreateElement(info.ElementName);

                        foreach (Caching.ValueLookup item in info.Items)
                        {
                            var itemElement = document.CreateElement(StringTable.StringTable.n6IpLpbJd(427616));
                            var keyElement = document.CreateElement(StringTable.StringTable.n6IpLpbJd(427628));
                            keyElement.InnerText = item.Key;
                            itemElement.AppendChild(keyElement);
                            var amountElement = document.CreateElement(StringTable.StringTable.n6IpLpbJd(427642));
                            amountElement.InnerText = item.Amount.ToString();
                            itemElement.AppendChild(amountElement);
                            var percentAttribute = document.CreateAttribute(StringTable.StringTable.n6IpLpbJd(427658));
                            // The 100d factor forces double arithmetic. A Count of zero therefore
                            // gives infinity or NaN instead of throwing. For example, Total 3 and
                            // Count 12 give 25.
                            percentAttribute.Value = (item.Total * 100d / item.Count).ToString();
                            amountElement.Attributes.Append(percentAttribute);
                            ElbeNex.Logger.LogAdvanced(StringTable.StringTable.n6IpLpbJd(427672) + itemElement.InnerXml);
                            infoElement.AppendChild(itemElement);
                        }
                        stepElement.AppendChild(infoElement);
                    }
                    foreach (object[] advice in allAdvices)
                    {
                        var adviceElement = document.CreateElement(StringTable.StringTable.n6IpLpbJd(427688));
                        var scoreAttribute = document.CreateAttribute(StringTable.StringTable.n6IpLpbJd(427704));
                        // GetSortedAdvices parses this attribute with double.Parse, so advice[0]
                        // needs to be a number whose ToString the current culture can parse back.
                        scoreAttribute.Value = advice[0].ToString();
                        adviceElement.Attributes.Append(scoreAttribute);
                        adviceElement.InnerText = advice[1].ToString();
                        stepElement.AppendChild(adviceElement);
                    }

                    ElbeNex.Logger.LogAdvanced(StringTable.StringTable.n6IpLpbJd(427720));
                    SettingsStore.StakeSettingsStorage.SaveDocument(document);
                    break;
                }
                catch (Exception ex)
                {
                    ElbeNex.Logger.LogAdvanced(ex.ToString());
                    if (attempt == 2)
                        throw ex;
                    // The retry reloads the document after this, so it also reruns the stake entry
                    // and section lookups against the recreated document.
                    SettingsStore.StakeSettingsStorage.CreateDefaultDocument();
                }
            }
        }
    }



}
