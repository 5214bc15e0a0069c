/*
 * Stores and reloads step-5 results kept in a Step5 element of the step-1 configuration XML, found
 * under the _6Max or FR node or under the node for a given stake. SaveStep5Infos rewrites that
 * element's attributes and refills Group1 to Group4. Each group gets a SampleSize attribute, five
 * amount children carrying bb100 attributes and an Advices list; Hand entries go under Details,
 * and then the document is saved. GetStep5Infos, GetStep5SimpleLeaks and GetAdvicesForStep5 read
 * the groups back. GetHandDetailsForStep5 reads the hands from whichever Step5 element has the
 * latest parseable date. Read failures are swallowed and show up as empty lists or null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using CalleDor;
using CalleDor._;
using CalleDor._5.Step_1.Simple;

namespace CalleDor._5
{
    class Step5Infos
    {
        /// <summary>
        /// Group number 1 to 4 matching a GroupN element; only the one-argument constructor sets
        /// it, so objects built by GetStep5Infos keep 0.
        /// </summary>
        internal int Group;
        /// <summary>
        /// Each XxxAmount pairs with the XxxBB100 after it; the five pairs are saved as the Amount,
        /// CCAmount, PFRAmount, IPAmount and OOPAmount children of a group, in that order.
        /// </summary>
        internal Double Amount;
        internal Double BB100;
        internal int NbAmount;
        internal Double CCAmount;
        internal Double CCBB100;
        internal int NbCC;
        internal Double PFRAmount;
        internal Double PFRBB100;
        internal int NbPFR;
        internal Double IPAmount;
        internal Double IPBB100;
        internal int NbIP;
        internal Double OOPAmount;
        internal Double OOPBB100;
        internal int NbOOP;
        internal int SampleSize;
        internal String Scenario;

        /// <summary>
        /// Backing field of the static Step5 property, so one value is shared by every instance.
        /// </summary>
        static String k;
        String[] sTrialHands = { "ATo", "KJo", "KJs", "KTo", "KTs" };

        internal Step5Infos(int Group)
        {
            this.Group = Group;
        }

        internal Step5Infos()
        {
        }


        /// <summary>
        /// Rebuilds hands from the Details of the latest-dated Step5 element, parsing with the
        /// invariant culture to match how SaveStep5Infos writes them. If no dated Step5 exists or
        /// any entry fails to parse, the exception is swallowed and an empty list returns, dropping
        /// hands already read.
        /// </summary>
        internal static List<Hand> GetHandDetailsForStep5()
        {
            try
            {
                List<Hand> lsHand = new List<Hand>();

                XmlDocument xd = StepInfo.GetStep1Config();
                XmlElement element = GetLastStep5InfosElement();
                XmlElement detailElt = (XmlElement)element.GetElementsByTagName("Details")[0];
                foreach (XmlNode eltHand in detailElt.ChildNodes)
                {
                    Hand h = new Hand();
                    // Text "12.5,-3.25" gives NetAmountWon 12.5 and BB100 -3.25; a missing second
                    // field makes the index throw.
                    h.NetAmountWon = float.Parse(eltHand.InnerText.Split(',')[0], CultureInfo.InvariantCulture);
                    h.BB100 = float.Parse(eltHand.InnerText.Split(',')[1], CultureInfo.InvariantCulture);

                    lsHand.Add(h);
                }

                return lsHand;

            }
            catch (Exception ex)
            {
            }
            return new List<Hand>();
        }



        /// <summary>
        /// Collects distinct advice labels from every Advices element under the Step5 element of
        /// the 6-max/FR or stake node, so advices from all four groups merge into one list with
        /// duplicates removed.
        /// </summary>
        internal static List<String> GetAdvicesForStep5(Boolean is6Max, Stake stake)
        {
            try
            {
                List<Object[]> lsMsgs = new List<object[]>();

                XmlDocument xd = StepInfo.GetStep1Config();
                XmlElement e;

                if (stake == null)
                    e = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    e = StepInfo.GetStakeConfig(xd, stake);

                XmlElement element = (XmlElement)e.GetElementsByTagName("Step5")[0];
                List<String> advices = new List<String>();

                // Only Advices elements under the Step5 element are collected.
                XmlNodeList lsElements = element.GetElementsByTagName("Advices");
                foreach (XmlElement eAdvices in lsElements)
                    foreach (XmlNode elt in eAdvices.ChildNodes)
                    {
                        // Deduplication compares resolved labels, so two advice numbers resolving
                        // to the same label appear once.
                        String label = ConfigReader.GetLabelByNb(elt.InnerText);
                        if (!advices.Contains(label))
                            advices.Add(label);
                    }

                return advices;

            }
            catch (Exception ex)
            {
            }
            return new List<string>();
        }


        /// <summary>
        /// Scans every Step5 element in the whole document, whatever its table size or stake, and
        /// keeps the one with the latest date attribute. Elements whose date is missing or fails
        /// DateTime.Parse are skipped. On equal dates the earlier element in document order stays,
        /// since the comparison is strict. Returns null when none has a usable date.
        /// </summary>
        internal static XmlElement GetLastStep5InfosElement()
        {
            XmlDocument xd = StepInfo.GetStep1Config();
            XmlNodeList lsElt = xd.GetElementsByTagName("Step5");
            XmlElement lastElement = null;
            DateTime lastDate = DateTime.MinValue;

            foreach (XmlElement element in lsElt)
            {
                try
                {
                    DateTime date = DateTime.Parse(element.Attributes["date"].Value);
                    if (lastElement == null || date > lastDate)
                    {
                        lastElement = element;
                        lastDate = date;
                    }
                }
                catch { }
            }

            return lastElement;
        }

        /// <summary>
        /// Loads one group's figures and, through the ref parameters, the filter settings saved
        /// with them. With getLastElement true it reads the latest-dated Step5 anywhere, otherwise
        /// the first Step5 under the table-size or stake node. dtFrom and dtTo keep their incoming
        /// values when their attributes fail to parse. Any other failure, such as a missing
        /// attribute or GroupN element, returns null.
        /// </summary>
        internal static Step5Infos GetStep5Infos(int group, Boolean is6Max, Stake stake, ref Boolean showAll, ref DateTime dtFrom, ref DateTime dtTo, ref String gameType, ref Boolean showAllhands, Boolean getLastElement)
        {
            try
            {
                Step5Infos infos = new Step5Infos();

                XmlDocument xd = StepInfo.GetStep1Config();
                XmlElement e;

                if (stake == null)
                    e = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    e = StepInfo.GetStakeConfig(xd, stake);
                    
                XmlElement element = getLastElement ? GetLastStep5InfosElement() : (XmlElement)e.GetElementsByTagName("Step5")[0];

                showAll = Boolean.Parse(element.Attributes["showAll"].Value);
                showAllhands = Boolean.Parse(element.Attributes["showAllHands"].Value);

                try { dtFrom = DateTime.Parse(element.Attributes["dtFrom"].Value); }
                catch (Exception ex) { }
                try { dtTo = DateTime.Parse(element.Attributes["dtTo"].Value); }
                catch (Exception ex) { }
                gameType = element.Attributes["gameType"].Value;

                XmlElement stageElt = (XmlElement)element.GetElementsByTagName("Group" + group.ToString())[0];
                // Children are read by position, so they must stay in the order SaveStep5Infos
                // writes; values are rounded to two decimals, for example 3.14159 becomes 3.14.
                infos.Amount = Math.Round(Double.Parse(stageElt.ChildNodes[0].InnerText), 2);
                infos.CCAmount = Math.Round(Double.Parse(stageElt.ChildNodes[1].InnerText), 2);
                infos.PFRAmount = Math.Round(Double.Parse(stageElt.ChildNodes[2].InnerText), 2);
                infos.IPAmount = Math.Round(Double.Parse(stageElt.ChildNodes[3].InnerText), 2);
                infos.OOPAmount = Math.Round(Double.Parse(stageElt.ChildNodes[4].InnerText), 2);

                // Amount is saved with oldBb100 appended first, so its bb100 is read by name.
                infos.BB100 = Math.Round(Double.Parse(stageElt.ChildNodes[0].Attributes["bb100"].Value), 2);
                // The other amount elements carry only bb100, so their first attribute is that
                // value.
                infos.CCBB100 = Math.Round(Double.Parse(stageElt.ChildNodes[1].Attributes[0].Value), 2);
                infos.PFRBB100 = Math.Round(Double.Parse(stageElt.ChildNodes[2].Attributes[0].Value), 2);
                infos.IPBB100 = Math.Round(Double.Parse(stageElt.ChildNodes[3].Attributes[0].Value), 2);
                infos.OOPBB100 = Math.Round(Double.Parse(stageElt.ChildNodes[4].Attributes[0].Value), 2);

                return infos;
            }
            catch (Exception ex)
            {
            }
            return null;
        }


        /// <summary>
        /// Builds one leak view per group 1 to 4 from the first Step5 under the table-size or stake
        /// node: sample size, group name, current and previous bb/100 and distinct advice numbers.
        /// Amount is found by tag and attribute name, so child order does not matter here. A
        /// failure stops the loop but keeps leaks already added, so the list can hold fewer than
        /// four.
        /// </summary>
        internal static List<Step1SimpleViewLeak> GetStep5SimpleLeaks(Boolean is6Max, Stake stake)
        {
            List<Step1SimpleViewLeak> lsLeaks = new List<Step1SimpleViewLeak>();
            try
            {
                XmlDocument xd = StepInfo.GetStep1Config();
                XmlElement e;
                if (stake == null)
                    e = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    e = StepInfo.GetStakeConfig(xd, stake);

                XmlElement element = (XmlElement)e.GetElementsByTagName("Step5")[0];

                for (int i = 1; i <= 4; i++)
                {
                    XmlElement stageElt = (XmlElement)element.GetElementsByTagName("Group" + i.ToString())[0];
                    // True for every group when registered, and only for group 1 when not: with
                    // Registered false, i = 1 gives true and i = 2 gives false.
                    Step1SimpleViewLeak leak = new Step1SimpleViewLeak(i == 1 && !GlobalClass.Registered || GlobalClass.Registered);
                    leak.SampleSize = Int32.Parse(stageElt.Attributes["SampleSize"].Value);
                    leak.LeakName = UCStep5.GetHandsGroupName(i);

                    XmlElement amountElt = (XmlElement)stageElt.GetElementsByTagName("Amount")[0];
                    leak.BB100 = Double.Parse(amountElt.GetAttribute("bb100"));
                    // GetAttribute returns an empty string when oldBb100 is absent, which
                    // Double.Parse rejects, ending the loop.
                    leak.OldBB100 = Double.Parse(amountElt.GetAttribute("oldBb100"));

                    // GetElementsByTagName searches all descendants, so Advice entries nested
                    // under the group's Advices element are found.
                    foreach (XmlElement eltAdvice in stageElt.GetElementsByTagName("Advice"))
                        if (!leak.AdviceNBs.Contains(eltAdvice.InnerText)) leak.AdviceNBs.Add(eltAdvice.InnerText);

                    leak.StepNo = 5;
                    lsLeaks.Add(leak);
                }
            }
            catch (Exception ex)
            {
            }
            return lsLeaks;
        }

		/// <summary>
		/// Writes the settings, all four groups and the hand details into the first Step5 under the
		/// table-size or stake node, then saves. step5Infos and allAdvices are indexed by group
		/// minus one and need four entries. The body runs at most twice. If the first attempt
		/// throws, StepInfo.CreateDefaultSettings is called and everything is retried. A second
		/// failure is only logged, and the break after a successful pass ends the loop.
		/// </summary>
		internal static void SaveStep5Infos(List<Step5Infos> step5Infos, List<Hand> allHands, List<List<String>> allAdvices, Boolean is6Max, Stake stake, Boolean showAll, DateTime dtFrom, DateTime dtTo,String gameType, Boolean showAllHands)
        {
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    if (stake != null)
                        StepInfo.CheckStakeConfig(stake);

                    XmlDocument xd = StepInfo.GetStep1Config();
                    XmlElement e;

                    if (stake == null)
                        e = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                    else
                        e = StepInfo.GetStakeConfig(xd, stake);


                    XmlElement element = (XmlElement)e.GetElementsByTagName("Step5")[0];
                    // Each attribute must already exist, or setting Value throws and sends control
                    // to the retry path; the date uses the current culture, as DateTime.Parse does
                    // when reading it back.
                    element.Attributes["date"].Value = DateTime.Now.ToString();
                    element.Attributes["showAll"].Value = showAll.ToString();
                    element.Attributes["showAllHands"].Value = showAllHands.ToString();
                    element.Attributes["dtFrom"].Value = dtFrom.ToString();
                    element.Attributes["dtTo"].Value = dtTo.ToString();
                    element.Attributes["gameType"].Value = gameType.ToString();
                    for (int g = 1; g <= 4; g++)
                    {
                        XmlElement stageElt = (XmlElement)element.GetElementsByTagName("Group" + g.ToString())[0];
						// Clearing InnerXml drops old children but keeps attributes; Append then
						// replaces the existing SampleSize attribute instead of adding a second. A
						// null entry leaves the group empty.
						stageElt.InnerXml = "";
                        Step5Infos infos = step5Infos[g - 1];
                        if (infos == null)
                        {
                            continue;
                        }
                        XmlAttribute attr = xd.CreateAttribute("SampleSize");
                        attr.Value = infos.SampleSize.ToString();
                        stageElt.Attributes.Append(attr);


                        XmlElement amountElt = xd.CreateElement("Amount");
                        amountElt.InnerText = infos.Amount.ToString();
                        stageElt.AppendChild(amountElt);
                        XmlAttribute attrOldBb100 = xd.CreateAttribute("oldBb100");
                        amountElt.Attributes.Append(attrOldBb100);
                        Boolean pp = false;
                        String sn = null;
                        DateTime dt = DateTime.Now;
                        // The previous bb/100 comes from GetStep5Infos for the same group and
                        // node; the ref arguments only fill its signature, and a null result
                        // stores NaN.
                        Step5Infos si = GetStep5Infos(g, is6Max, stake, ref pp, ref dt, ref dt, ref sn, ref pp, false);
                        if (si != null)
                            attrOldBb100.Value = si.BB100.ToString();
                        else
                            attrOldBb100.Value = Double.NaN.ToString();


                        XmlAttribute attrAmount = xd.CreateAttribute("bb100");
                        attrAmount.Value = infos.BB100.ToString();
                        amountElt.Attributes.Append(attrAmount);


                        XmlElement amountElt1 = xd.CreateElement("CCAmount");
                        amountElt1.InnerText = infos.CCAmount.ToString();
                        stageElt.AppendChild(amountElt1);
                        XmlAttribute attrAmount1 = xd.CreateAttribute("bb100");
                        attrAmount1.Value = infos.CCBB100.ToString();
                        amountElt1.Attributes.Append(attrAmount1);


                        XmlElement amountElt2 = xd.CreateElement("PFRAmount");
                        amountElt2.InnerText = infos.PFRAmount.ToString();
                        stageElt.AppendChild(amountElt2);
                        XmlAttribute attrAmount2 = xd.CreateAttribute("bb100");
                        attrAmount2.Value = infos.PFRBB100.ToString();
                        amountElt2.Attributes.Append(attrAmount2);


                        XmlElement amountElt3 = xd.CreateElement("IPAmount");
                        amountElt3.InnerText = infos.IPAmount.ToString();
                        stageElt.AppendChild(amountElt3);
                        XmlAttribute attrAmount3 = xd.CreateAttribute("bb100");
                        attrAmount3.Value = infos.IPBB100.ToString();
                        amountElt3.Attributes.Append(attrAmount3);


                        XmlElement amountElt4 = xd.CreateElement("OOPAmount");
                        amountElt4.InnerText = infos.OOPAmount.ToString();
                        stageElt.AppendChild(amountElt4);
                        XmlAttribute attrAmount4 = xd.CreateAttribute("bb100");
                        attrAmount4.Value = infos.OOPBB100.ToString();
                        amountElt4.Attributes.Append(attrAmount4);

                        // Appending an existing node moves it, so after the loop the filled groups
                        // sit at the end of the Step5 element in order 1 to 4.
                        element.AppendChild(stageElt);

                        XmlElement stageAdvices = StepInfo.CheckIfElementExistsOrCreate(xd, stageElt, "Advices", true);

                        foreach (String t in allAdvices[g - 1])
                        {
                            XmlElement amountElt5 = xd.CreateElement("Advice");
                            XmlAttribute attrAmount5 = xd.CreateAttribute("amount");
                            attrAmount5.Value = "0";
                            amountElt5.Attributes.Append(attrAmount5);
                            amountElt5.InnerText = t.ToString();
                            stageAdvices.AppendChild(amountElt5);

                        }
                    }

                    XmlElement detailElt = StepInfo.CheckIfElementExistsOrCreate(xd, element, "Details", true);

                    foreach (Hand infos in allHands)
                    {
                        XmlElement eltHand = xd.CreateElement("Hand");
                        // Net amount and bb/100 joined by a comma in the invariant culture, the
                        // format GetHandDetailsForStep5 splits and parses.
                        eltHand.InnerText = infos.NetAmountWon.ToString(CultureInfo.InvariantCulture) + "," + infos.BB100.ToString(CultureInfo.InvariantCulture);
                        detailElt.AppendChild(eltHand);
                    }

                    StepInfo.SaveStep1Config(xd);

                }
                catch (Exception ex)
                {
                    // On the first failure defaults are recreated and the loop retries; continue
                    // skips the break.
                    if (i == 2)
                        Logger.Log(ex.ToString());
                    else
                        StepInfo.CreateDefaultSettings();
                    continue;
                }
                break;
            }
        }

        public static String Step5 { get => k; set => k = value; }
    }
}
