/*
 * Stores and reads step 6 results for each filter in the user settings XML returned by
 * StepInfo.GetStep1Config. Each method picks the stake's section, or the "_6Max" or "FR" element
 * when no stake is given, and then works on the Filter elements under that section's Step6
 * element. SaveStep6Infos creates or updates one Filter element, replaces its Advice children and
 * saves the document. The readers return one filter's totals, every filter as a
 * Step1SimpleViewLeak row, or all advice labels ordered by amount. Read failures are caught, and
 * the readers then return null, an empty list or the rows built so far.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using CalleDor.Steps._2;

using CalleDor.Steps._1.Simple;
using System.Windows.Controls;
using System.Windows;
using CalleDor.Steps._3;

using System.Windows.Forms;
using CalleDor._5.Step_6;
using CalleDor._5.Step_1.Simple;
using CalleDor.Step_5;
using CalleDor._5.Step_4;
using CalleDor.@_;

namespace CalleDor._5
{
    /// <summary>
    /// Holds one filter's step 6 totals. When read back, the amount is rounded to 2 decimals and
    /// bb/100 to 1 decimal.
    /// </summary>
    class Step6Infos
    {
        internal int FilterNo;
        /// <summary>
        /// The constructor does not set SampleSize, so it must be assigned before SaveStep6Infos
        /// writes it to the "SampleSize" attribute. Instances from GetStep6Infos carry 0.
        /// </summary>
        internal int SampleSize;
        internal double TotalAmount;
        internal double TotalBB100;

        internal Step6Infos(int filterNo, double totalAmount, double totalBB100)
        {
            this.FilterNo = filterNo;
            this.TotalAmount = totalAmount;
            this.TotalBB100 = totalBB100;
        }

        /// <summary>
        /// Returns the stored entry whose first attribute equals filterNo. It returns null when no
        /// entry matches or any step throws, such as a missing section or an unparsable number.
        /// Attributes are read by position, which fits the order in which SaveStep6Infos creates
        /// them: no, totAmount, totBB100. Example: totAmount "-12.348" and totBB100 "-3.26" give
        /// TotalAmount -12.35 and TotalBB100 -3.3.
        /// </summary>
        internal static Step6Infos GetStep6Infos(int filterNo, bool is6Max, Stake stake)
        {
            try
            {
                XmlDocument userSettings = StepInfo.GetStep1Config();
                XmlElement stepElement = null;
                // A null stake selects the table-size element by is6Max. Otherwise
                // StepInfo.GetStakeConfig returns the stake's own section.
                if (stake == null)
                    stepElement = (XmlElement)userSettings.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    stepElement = StepInfo.GetStakeConfig(userSettings, stake);

                XmlElement filtersNode = (XmlElement)stepElement.GetElementsByTagName("Step6")[0];
                XmlNodeList filterNbs = filtersNode.GetElementsByTagName("Filter");
                Step6Infos step6Info;
                foreach (XmlNode filterNb in filterNbs)
                {
                    step6Info = new Step6Infos(int.Parse(filterNb.Attributes[0].Value), Math.Round(double.Parse(filterNb.Attributes[1].Value), 2), Math.Round(double.Parse(filterNb.Attributes[2].Value), 1));
                    if (step6Info.FilterNo == filterNo)
                        return step6Info;
                }
            }
            catch (Exception ex)
            {

            }
            return null;
        }

        /// <summary>
        /// Builds one view row with step number 6 for each stored Filter element, in document
        /// order. Attributes are read by name here, and the text of every child element is added as
        /// an advice number. Errors are logged, and the rows built before the failure are still
        /// returned.
        /// </summary>
        internal static List<Step1SimpleViewLeak> GetStep6SimpleLeaks(bool is6Max, Stake stake)
        {
            List<Step1SimpleViewLeak> simpleLeaks = new List<Step1SimpleViewLeak>();
            try
            {
                XmlDocument userSettings = StepInfo.GetStep1Config();
                XmlElement stepElement = null;
                if (stake == null)
                    stepElement = (XmlElement)userSettings.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    stepElement = StepInfo.GetStakeConfig(userSettings, stake);

                XmlElement filtersNode = (XmlElement)stepElement.GetElementsByTagName("Step6")[0];
                XmlNodeList filterNbs = filtersNode.GetElementsByTagName("Filter");
                Step1SimpleViewLeak leak;
                foreach (XmlNode filterNb in filterNbs)
                {
                    leak = new Step1SimpleViewLeak(GlobalClass.Registered);
                    // UCStep6.GetFilterNameByNB turns the stored number into the row's display
                    // name.
                    leak.LeakName = UCStep6.GetFilterNameByNB(int.Parse(filterNb.Attributes["no"].Value));
                    leak.BB100 = double.Parse(filterNb.Attributes["totBB100"].Value);
                    leak.OldBB100 = double.Parse(filterNb.Attributes["oldBB100"].Value);
                    leak.SampleSize = int.Parse(filterNb.Attributes["SampleSize"].Value);
                    foreach (XmlNode nb in filterNb.ChildNodes)
                    {
                        leak.AdviceNBs.Add(nb.InnerText);
                    }
                    leak.StepNo = 6;
                    simpleLeaks.Add(leak);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.ToString());
            }
            return simpleLeaks;
        }

        /// <summary>
        /// Collects the Advice children of every step 6 filter. Each one's first attribute, its
        /// amount, is paired with the label ConfigReader.GetLabelByNb gives for its text. Only the
        /// labels are returned, in ascending amount order. Any failure gives an empty list.
        /// </summary>
        internal static List<string> GetAdvicesForStep6(bool is6Max, Stake stake)
        {
            try
            {
                List<object[]> allAdvices = new List<object[]>();
                XmlDocument userSettings = StepInfo.GetStep1Config();
                XmlElement stepElement = null;
                if (stake == null)
                    stepElement = (XmlElement)userSettings.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    stepElement = StepInfo.GetStakeConfig(userSettings, stake);

                XmlElement filtersNode = (XmlElement)stepElement.GetElementsByTagName("Step6")[0];
                XmlNodeList filterNodes = filtersNode.GetElementsByTagName("Filter");
                foreach (XmlNode filterNode in filterNodes)
                {
                    XmlNodeList adviceNodes = filterNode.ChildNodes;
                    foreach (XmlNode adviceNode in adviceNodes)
                    {
                        allAdvices.Add(new object[] { double.Parse(adviceNode.Attributes[0].Value), ConfigReader.GetLabelByNb(adviceNode.InnerText) });
                    }
                }
                //sort
                for (int i = 0; i < allAdvices.Count - 1; i++)
                {
                    // This is a selection sort on the amount: each pass swaps the smallest
                    // remaining amount into position i. Example: amounts 4, -7, 1 become -7, 1, 4,
                    // so the most negative amount comes first.
                    int min = i;
                    for (int j = i + 1; j < allAdvices.Count; j++)
                    {
                        if ((double)allAdvices[j][0] < (double)allAdvices[min][0])
                            min = j;
                    }
                    if (min != i)
                    {
                        object[] temp = allAdvices[min];
                        allAdvices[min] = allAdvices[i];
                        allAdvices[i] = temp;
                    }
                }

                List<string> advices = new List<string>();
                foreach (object[] advice in allAdvices)
                {
                    // Only the label is kept; the amount served just for ordering.
                    advices.Add(advice[1].ToString());
                }

                return advices;

            }
            catch (Exception ex)
            {

            }
            return new List<string>();
        }

        /// <summary>
        /// Writes one filter's step 6 totals and its advice list into the settings and saves them.
        /// Each allAdvices item is read as [amount, advice text], and that text is what
        /// GetAdvicesForStep6 later passes to ConfigReader.GetLabelByNb. The body runs at most
        /// twice. If the first attempt throws, StepInfo.CreateDefaultSettings is called and the
        /// write is retried; an exception in the second attempt is rethrown.
        /// </summary>
        internal static void SaveStep6Infos(Step6Infos step6Infos, List<object[]> allAdvices, bool is6Max, Stake stake)
        {
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    // With a stake, StepInfo.CheckStakeConfig runs before the document is loaded
                    // and before GetStakeConfig looks up the stake's section.
                    if (stake != null)
                        StepInfo.CheckStakeConfig(stake);
                    XmlDocument userSettings = StepInfo.GetStep1Config();
                    XmlElement stepElement = null;
                    if (stake == null)
                        stepElement = (XmlElement)userSettings.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                    else
                        stepElement = StepInfo.GetStakeConfig(userSettings, stake);

                    XmlElement filtersNode = (XmlElement)stepElement.GetElementsByTagName("Step6")[0];
                    XmlElement filterElement = null;
                    foreach (XmlNode filterNode in filtersNode.ChildNodes)
                    {
                        // Entries are matched by comparing the first attribute as text, so filter
                        // 3 matches only the value "3".
                        if (filterNode.Attributes[0].Value.Equals(step6Infos.FilterNo.ToString()))
                        {
                            filterElement = (XmlElement)filterNode;
                            break;
                        }
                    }
                    if (filterElement == null)
                    {
                        filterElement = userSettings.CreateElement("Filter");
                        XmlAttribute noAttribute = userSettings.CreateAttribute("no");
                        noAttribute.Value = step6Infos.FilterNo.ToString();
                        filterElement.Attributes.Append(noAttribute);
                        XmlAttribute amountAttribute = userSettings.CreateAttribute("totAmount");
                        amountAttribute.Value = step6Infos.TotalAmount.ToString();
                        filterElement.Attributes.Append(amountAttribute);
                        XmlAttribute bbAttribute = userSettings.CreateAttribute("totBB100");
                        bbAttribute.Value = step6Infos.TotalBB100.ToString();
                        filterElement.Attributes.Append(bbAttribute);
                        XmlAttribute oldBBAttribute = userSettings.CreateAttribute("oldBB100");
                        // For a new entry, oldBB100 comes from GetStep6Infos. When that finds no
                        // stored entry, "NaN" is written.
                        Step6Infos previousStep6Infos = GetStep6Infos(step6Infos.FilterNo, is6Max, stake);
                        oldBBAttribute.Value = (previousStep6Infos == null ? double.NaN : previousStep6Infos.TotalBB100).ToString();
                        filterElement.Attributes.Append(oldBBAttribute);
                        XmlAttribute sampleAttribute = userSettings.CreateAttribute("SampleSize");
                        sampleAttribute.Value = step6Infos.SampleSize.ToString();
                        filterElement.Attributes.Append(sampleAttribute);
                        filtersNode.AppendChild(filterElement);
                    }
                    else
                    {
                        // An existing entry moves its current bb/100 into "oldBB100". Then the
                        // amount, bb/100 and sample size are replaced.
                        filterElement.Attributes["oldBB100"].Value = filterElement.Attributes["totBB100"].Value;
                        filterElement.Attributes["totAmount"].Value = step6Infos.TotalAmount.ToString();
                        filterElement.Attributes["totBB100"].Value = step6Infos.TotalBB100.ToString();
                        filterElement.Attributes["SampleSize"].Value = step6Infos.SampleSize.ToString();
                    }

                    XmlElement adviceElement;
                    XmlAttribute amountAttributeNode;
                    // Advice elements already stored for the filter are cleared first, so saving
                    // the same filter again replaces its advice.
                    while (filterElement.HasChildNodes) { filterElement.RemoveChild(filterElement.FirstChild); }
                    foreach (object[] advice in allAdvices)
                    {
                        adviceElement = userSettings.CreateElement("Advice");
                        amountAttributeNode = userSettings.CreateAttribute("amount");
                        amountAttributeNode.Value = advice[0].ToString();
                        adviceElement.Attributes.Append(amountAttributeNode);
                        adviceElement.InnerText = advice[1].ToString();
                        filterElement.AppendChild(adviceElement);
                    }

                    // The document is saved once, after the totals and the advice elements are in
                    // place.
                    StepInfo.SaveStep1Config(userSettings);
                }
                catch (Exception ex)
                {
                    if (i == 2)
                        throw ex;
                    else
                    {
                        StepInfo.CreateDefaultSettings();
                        continue;
                    }
                }
                // This is reached only when the attempt succeeded, and it ends the retry loop. The
                // catch path uses continue instead.
                break;
            }
        }
    }
}
