/*
 * Stores and reads step 7 results for each filter under the Step7 element of the same user
 * settings XML. It combines them with advice definitions read from the decrypted Config.HEM file.
 * Each Filter element keeps its numbers in one totAmount attribute as five comma-separated fields
 * written in the invariant culture: amount, AggAmount, WWSF, bb/100 and the previous bb/100.
 * SaveStep7Infos writes that attribute and GetStep7Infos parses it back. GetAdvicesForStep7 uses
 * the parsed values to keep only advice whose filters all have a negative amount and pass the agg
 * and wwsf limits. GetStep7SimpleLeaks turns each stored filter into a view row carrying every
 * advice that names it.
 */
using System;
using System.Collections.Generic;
using CalleDor._5.Step_6;
using CalleDor._5.Step_1.Simple;
using System.Xml;
using System.Globalization;

using CalleDor.@_;
namespace CalleDor._5
{
    /// <summary>
    /// Holds one filter's step 7 values. SampleSize is not a constructor argument, so it must be
    /// assigned before SaveStep7Infos writes it.
    /// </summary>
    class Step7Infos
    {
        internal int FilterNo;
        internal double TotalAmount;
        internal double TotalBB100;
        internal double AggAmount;
        internal double WWSF;
        internal int SampleSize;
        private List<HEMData> AllHands;

        /// <summary>
        /// In this argument order totalBB100 comes before aggAmount and wwsf, which differs from
        /// the field order.
        /// </summary>
        internal Step7Infos(int filterNo, double totalAmount, double totalBB100, double aggAmount, double wwsf, List<HEMData> allHands)
        {
            this.FilterNo = filterNo;
            this.TotalAmount = totalAmount;
            this.AggAmount = aggAmount;
            this.WWSF = wwsf;
            this.TotalBB100 = totalBB100;
            this.AllHands = allHands;
        }

        /// <summary>
        /// Returns the stored values for filterNo, with AllHands empty and SampleSize 0. It returns
        /// null when no entry matches or parsing fails. Example: totAmount
        /// "-12.5,3.25,48.1,-4.75,NaN" gives TotalAmount -12.5, AggAmount 3.25, WWSF 48.1 and
        /// TotalBB100 -4.75, each rounded to 2 decimals.
        /// </summary>
        internal static Step7Infos GetStep7Infos(int filterNo, bool is6Max, Stake stake)
        {
            try
            {
                XmlDocument userSettings = StepInfo.GetStep1Config();
                XmlElement stepElement = null;
                if (stake == null)
                    stepElement = (XmlElement)userSettings.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    stepElement = StepInfo.GetStakeConfig(userSettings, stake);

                XmlElement filtersNode = (XmlElement)stepElement.GetElementsByTagName("Step7")[0];
                string[] values;
                double amount, wwsf, aggamount, totalbb;
                Step7Infos step7Infos;
                // Every entry's totAmount is parsed before its number is compared. A malformed
                // entry that comes before the matching one therefore throws, and the method
                // returns null.
                foreach (XmlNode filterNb in filtersNode.ChildNodes)
                {
                    // Attribute 1 is "totAmount", split as amount, agg amount, WWSF, bb/100,
                    // previous bb/100. The fifth field is not read here. Values are written and
                    // read in the invariant culture, so a decimal comma never appears in a field.
                    values = filterNb.Attributes[1].Value.ToString().Split(',');
                    amount = Math.Round(double.Parse(values[0], CultureInfo.InvariantCulture), 2);
                    aggamount = Math.Round(double.Parse(values[1], CultureInfo.InvariantCulture), 2);
                    wwsf = Math.Round(double.Parse(values[2], CultureInfo.InvariantCulture), 2);
                    totalbb = Math.Round(double.Parse(values[3], CultureInfo.InvariantCulture), 2);
                    // The arguments follow the constructor's order, so totalbb is passed before
                    // aggamount and wwsf.
                    step7Infos = new Step7Infos(int.Parse(filterNb.Attributes[0].Value), amount, totalbb, aggamount, wwsf, new List< HEMData>());
                    if (step7Infos.FilterNo == filterNo)
                    {
                        return step7Infos;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return null;
        }

        /// <summary>
        /// Builds one view row for each stored step 7 filter, with step number 7 and Tag set to the
        /// filter number. The advice list from GetAdvicesForFilters is loaded first. Every advice
        /// that names a filter adds its text to that row's AdviceNBs, whether or not the filter
        /// passes the checks in GetAdvicesForStep7. A failure stops the loop, and the rows built so
        /// far are returned.
        /// </summary>
        internal static List<Step1SimpleViewLeak> GetStep7SimpleLeaks(bool is6Max, Stake stake)
        {
            List<Step1SimpleViewLeak> simpleLeaks = new List<Step1SimpleViewLeak>();
            try
            {
                List<object[]> advices = GetAdvicesForFilters(is6Max, stake);
                XmlDocument userSettings = StepInfo.GetStep1Config();
                XmlElement stepElement = null;
                if (stake == null)
                    stepElement = (XmlElement)userSettings.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    stepElement = StepInfo.GetStakeConfig(userSettings, stake);

                XmlElement filtersNode = (XmlElement)stepElement.GetElementsByTagName("Step7")[0];
                XmlNodeList filterNbs = filtersNode.ChildNodes;
                Step1SimpleViewLeak leak;
                int no;
                List<int> filterNos;
                string[] values;
                double total, oldtotal;
                foreach (XmlNode filterNb in filterNbs)
                {
                    no = int.Parse(filterNb.Attributes["no"].Value);
                    leak = new Step1SimpleViewLeak(GlobalClass.Registered);
                    // Filter numbers are 1-based: filter 1 takes the first title from
                    // Mainf.instance.GetFiltersTitles().
                    leak.LeakName = Mainf.instance.GetFiltersTitles()[no - 1];
                    leak.SampleSize = int.Parse(filterNb.Attributes["SampleSize"].Value);
                    foreach (object[] advice in advices)
                    {
                        // advice[3] is the list of filter numbers built by GetAdvicesForFilters.
                        filterNos = advice[3] as List<int>;
                        if (filterNos.Contains(no))
                        {
                            leak.AdviceNBs.Add(advice[1].ToString());
                        }
                    }
                    // Fields 3 and 4 of totAmount hold the current and previous bb/100. Field 4 is
                    // "NaN" when the entry was first created with no earlier value, and the
                    // invariant culture parses that text back to NaN.
                    values = filterNb.Attributes[1].Value.ToString().Split(',');
                    total = double.Parse(values[3], CultureInfo.InvariantCulture);
                    oldtotal = double.Parse(values[4], CultureInfo.InvariantCulture);
                    leak.BB100 = total;
                    leak.OldBB100 = oldtotal;
                    // The row's link comes from Mainf.GetFilterVideoUrl for the same filter
                    // number.
                    leak.AdviceModuleLink = Mainf.GetFilterVideoUrl(no);
                    leak.Tag = no;
                    leak.StepNo = 7;
                    simpleLeaks.Add(leak);
                }
            }
            catch (Exception ex)
            {

            }
            return simpleLeaks;
        }

        /// <summary>
        /// Reads every advice definition from the version/step7Advices element of the decrypted
        /// Config.HEM, without checking any stored results. Each entry is [total, advice text,
        /// label, filter numbers]. Total is always 0 here, and the label keeps its trailing
        /// separator: "1,4" gives "Filter 1, Filter 4, ". Any failure gives an empty list.
        /// </summary>
        internal static List<object[]> GetAdvicesForFilters(bool is6Max, Stake stake)
        {
            try
            {
                List<object[]> allAdvices = new List<object[]>();
                string all = ConfigReader.DecryptFile(GlobalClass.AppPath + "\\Config.HEM", ConfigReader.MyKey);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(all);
                XmlElement version = (XmlElement)doc.GetElementsByTagName("version")[0];
                XmlElement advices = (XmlElement)version.GetElementsByTagName("step7Advices")[0];
                foreach (XmlElement element in advices.ChildNodes)
                {
                    // The first attribute is a comma-separated list of filter numbers. A part that
                    // is not a number throws, and the whole result becomes empty.
                    string[] filters = element.Attributes[0].Value.Split(',');
                    double total = 0;
                    string text = "";
                    List<int> filterNos = new List<int>();
                    foreach (string filter in filters)
                    {
                        text += "Filter " + filter + ", ";
                        filterNos.Add(int.Parse(filter));
                    }
                    string advice = element.Attributes["advice"].Value;
                    allAdvices.Add(new object[] { total, advice, text, filterNos });
                }
                return allAdvices;
            }
            catch (Exception ex)
            {

            }
            return new List<object[]>();
        }

        /// <summary>
        /// Returns the advice definitions from Config.HEM whose filters all qualify against the
        /// stored step 7 results, ordered by summed amount, lowest first. An entry is kept only if
        /// every listed filter has a stored entry with a negative TotalAmount and passes each agg
        /// and wwsf limit on the element. Each kept entry is [summed amount, advice text, label,
        /// filter numbers]. Any failure gives an empty list.
        /// </summary>
        internal static List<object[]> GetAdvicesForStep7(bool is6Max, Stake stake)
        {
            try
            {
                List<object[]> allAdvices = new List<object[]>();
                string all = ConfigReader.DecryptFile(GlobalClass.AppPath + "\\Config.HEM", ConfigReader.MyKey);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(all);
                XmlElement version = (XmlElement)doc.GetElementsByTagName("version")[0];
                XmlElement advices = (XmlElement)version.GetElementsByTagName("step7Advices")[0];
                foreach (XmlElement element in advices.ChildNodes)
                {
                    string[] filters = element.Attributes[0].Value.Split(',');
                    bool add = true;
                    double total = 0;
                    bool check = true;
                    string text = "";
                    List<int> filterNos = new List<int>();
                    foreach (string filter in filters)
                    {
                        text += "Filter " + filter + ", ";
                        filterNos.Add(int.Parse(filter));
                        Step7Infos step7Infos = GetStep7Infos(int.Parse(filter), is6Max, stake);
                        // A missing entry, or an amount of zero or more, drops the whole advice.
                        if (step7Infos == null || step7Infos.TotalAmount >= 0)
                        {
                            add = false;
                            break;
                        }

                        // Limits are checked for each filter. An agg or wwsf value starting with
                        // "l" rejects a filter whose value is above the number; any other first
                        // letter rejects a filter whose value is below it. Example: agg="l30" with
                        // AggAmount 35 fails, and wwsf="g45" with WWSF 40 fails because 40 < 45.
                        // Other attributes are ignored.
                        foreach (XmlAttribute attr in element.Attributes)
                        {
                            if (attr.Name.Equals("agg") || attr.Name.Equals("wwsf"))
                            {
                                bool great = attr.Value.StartsWith("l");
                                // The first character is dropped, and the rest is parsed as the
                                // limit in the current culture.
                                double temp = double.Parse(attr.Value.Substring(1));
                                double cmp = attr.Name.Equals("agg") ? step7Infos.AggAmount : step7Infos.WWSF;
                                if ((great && cmp > temp) || (!great && cmp < temp))
                                {
                                    check = false;
                                    break;
                                }
                            }
                        }
                        if (!check)
                            break;

                        // Only filters that passed both checks add to the total. Example: amounts
                        // -10 and -4 sum to -14.
                        total += step7Infos.TotalAmount;
                    }
                    if (add && check)
                    {
                        // The trailing separator is trimmed, so filters 2 and 5 give "Filter 2,
                        // Filter 5".
                        if (text.EndsWith(", "))
                        {
                            text = text.Substring(0, text.Length - 2);
                        }
                        string advice = element.Attributes["advice"].Value;
                        allAdvices.Add(new object[] { total, advice, text, filterNos });
                    }
                }
                //sort
                for (int i = 0; i < allAdvices.Count - 1; i++)
                {
                    // This is the same selection sort as in step 6, applied to the summed amount,
                    // so the most negative total comes first.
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
                return allAdvices;
            }
            catch (Exception ex)
            {

            }
            return new List<object[]>();
        }

        /// <summary>
        /// Writes one filter's step 7 values and saves the settings, using the same two-attempt
        /// pattern as SaveStep6Infos. A first failure calls StepInfo.CreateDefaultSettings and
        /// retries; a second failure is rethrown.
        /// </summary>
        internal static void SaveStep7Infos(Step7Infos step7Infos, bool is6Max, Stake stake)
        {
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    if (stake != null)
                        StepInfo.CheckStakeConfig(stake);
                    XmlDocument userSettings = StepInfo.GetStep1Config();
                    XmlElement stepElement = null;
                    if (stake == null)
                        stepElement = (XmlElement)userSettings.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                    else
                        stepElement = StepInfo.GetStakeConfig(userSettings, stake);

                    XmlElement filtersNode = (XmlElement)stepElement.GetElementsByTagName("Step7")[0];
                    XmlElement filterElement = null;
                    foreach (XmlNode filterNode in filtersNode.ChildNodes)
                    {
                        if (filterNode.Attributes[0].Value.Equals(step7Infos.FilterNo.ToString()))
                        {
                            filterElement = (XmlElement)filterNode;
                            break;
                        }
                    }
                    // This is read before the element is changed, so the previous TotalBB100
                    // becomes field 4 of the new totAmount, or "NaN" when no entry is stored.
                    // Example: a stored bb/100 of -4.75 and a new one of -2.1 end in "-2.1,-4.75".
                    Step7Infos previousStep7Infos = GetStep7Infos(step7Infos.FilterNo, is6Max, stake);
                    if (filterElement == null)
                    {
                        filterElement = userSettings.CreateElement("Filter");
                        XmlAttribute noAttribute = userSettings.CreateAttribute("no");
                        noAttribute.Value = step7Infos.FilterNo.ToString();
                        filterElement.Attributes.Append(noAttribute);
                        XmlAttribute amountAttribute = userSettings.CreateAttribute("totAmount");
                        // All five fields use the invariant culture, so GetStep7Infos can split on
                        // commas without a decimal comma breaking the fields.
                        amountAttribute.Value = step7Infos.TotalAmount.ToString(CultureInfo.InvariantCulture) + "," + step7Infos.AggAmount.ToString(CultureInfo.InvariantCulture) + "," + step7Infos.WWSF.ToString(CultureInfo.InvariantCulture) + "," +
                            step7Infos.TotalBB100.ToString(CultureInfo.InvariantCulture) + "," + (previousStep7Infos == null ? double.NaN : previousStep7Infos.TotalBB100).ToString(CultureInfo.InvariantCulture);
                        filterElement.Attributes.Append(amountAttribute);
                        XmlAttribute sampleAttribute = userSettings.CreateAttribute("SampleSize");
                        sampleAttribute.Value = step7Infos.SampleSize.ToString();
                        filterElement.Attributes.Append(sampleAttribute);

                        filtersNode.AppendChild(filterElement);
                    }
                    else
                    {
                        // An existing entry is overwritten in place. Step 7 keeps the previous
                        // bb/100 inside totAmount, not in a separate oldBB100 attribute, and
                        // writes no advice children.
                        filterElement.Attributes["totAmount"].Value = step7Infos.TotalAmount.ToString(CultureInfo.InvariantCulture) + "," + step7Infos.AggAmount.ToString(CultureInfo.InvariantCulture) + "," + step7Infos.WWSF.ToString(CultureInfo.InvariantCulture) + "," +
                            step7Infos.TotalBB100.ToString(CultureInfo.InvariantCulture) + "," + (previousStep7Infos == null ? double.NaN : previousStep7Infos.TotalBB100).ToString(CultureInfo.InvariantCulture);
                        filterElement.Attributes["SampleSize"].Value = step7Infos.SampleSize.ToString();
                    }

                    // The changed document is saved once, after totAmount and SampleSize are set.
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
                // This is reached only after a successful attempt, and it stops the retry loop.
                break;
            }
        }
    }
}
