/*
 * Reads and writes per-step hand statistics, hand image pairs, advice texts and player slot
 * records in an XML document obtained from LeakStorage.LeakXmlHelper. Every method picks its
 * section the same way: with no stake it takes the first AtTournament or AtNoLimit element
 * depending on a flag, and otherwise it takes the element FindStakeElement returns for the stake.
 * SaveStep5Results writes a TableInfo with step1..step4 elements, each holding hand1..hand5, plus
 * an images list. ParseStep5Info, LoadHands and GetLatestEntry read that same layout back, so
 * element order and attribute names must stay in step across them. The loaders swallow exceptions
 * and return empty lists or null, while saving retries once after recreating a default document.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using CalleDor._5;

namespace Analysis
{
    /// <summary>
    /// Holds one step's five rounded values and their ratios: the values start at 0 and the ratios
    /// at 100 until ParseStep5Info fills them. The int fields beside each pair (Rank, Position,
    /// Players, Iterations, Count) and ActionId also start at 100. Of these, only ActionId is
    /// written out by SaveStep5Results, as the step's "replayer" attribute.
    /// </summary>
    class Step5Info
    {
        /// <summary>
        /// Step number matching the "stepN" element name; only the int constructor sets it.
        /// </summary>
        internal int Step = 1;

        internal double Equity = 0;
        internal double EquityRatio = 100;
        internal int Rank = 100;

        internal double Pot = 0;
        internal double PotRatio = 100;
        internal int Position = 100;

        internal double Call = 0;
        internal double CallRatio = 100;
        internal int Players = 100;

        internal double Raise = 0;
        internal double RaiseRatio = 100;
        internal int Iterations = 100;

        internal double Fold = 0;
        internal double FoldRatio = 100;
        internal int Count = 100;

        internal int ActionId = 100;

        internal string Summary = "";

        /// <summary>
        /// Static, so one value is shared by every instance and caller through CachedValue.
        /// </summary>
        private static string cachedValue;

        internal Step5Info(int step)
        {
            this.Step = step;
        }

        internal Step5Info()
        {
        }

        public static string CachedValue
        {
            get { return cachedValue; }
            set { cachedValue = value; }
        }

        #region Public methods

        /// <summary>
        /// Returns one HandSummary per child of the first "images" element under the newest
        /// TableInfo from GetLatestEntry. If no entry exists, or any pair is missing or fails to
        /// parse, the whole result is an empty list rather than partial data.
        /// </summary>
        internal static List<HandHistory.HandSummary> LoadHands()
        {
            try
            {
                List<HandHistory.HandSummary> handData = new List<HandHistory.HandSummary>();
                XmlDocument xmlDocument = LeakStorage.LeakXmlHelper.LoadDocument();
                XmlElement step4 = GetLatestEntry();
                XmlElement stepfolder = (XmlElement)step4.GetElementsByTagName("images")[0];
                foreach(XmlNode child in stepfolder.ChildNodes)
                {
                    HandHistory.HandSummary imgData = new HandHistory.HandSummary();
                    // Each child holds "net,ratio", e.g. "12.5,0.8" gives NetAmountWon 12.5 and
                    // Ratio 0.8. Parsing uses the invariant culture, matching how the pairs are
                    // written.
                    imgData.NetAmountWon = float.Parse(child.InnerText.Split(new char[] { ',' })[0], CultureInfo.InvariantCulture);
                    imgData.Ratio = (float.Parse(child.InnerText.Split(new char[] { ',' })[1], CultureInfo.InvariantCulture));
                    handData.Add(imgData);
                }

                return handData;
            }
            catch (Exception ex)
            {
                return new List<HandHistory.HandSummary>();
            }
        }

        /// <summary>
        /// Gathers the text of every child of each "Card" element under the section's first
        /// "heroflophands", passing each text through Localizer.Translate before adding it. A
        /// missing element or any exception yields an empty list.
        /// </summary>
        internal static List<string> LoadAdvices(bool tournament, CalleDor._5.Stake stake)
        {
            try
            {
                List<object[]> tourId = new List<object[]>();
                XmlDocument xmlDocument = LeakStorage.LeakXmlHelper.LoadDocument();
                XmlElement xmlElement;
                if (stake == null)
                    xmlElement = (XmlElement)xmlDocument.GetElementsByTagName(tournament ? "AtTournament" : "AtNoLimit")[0];
                else xmlElement = LeakStorage.LeakXmlHelper.FindStakeElement(xmlDocument, stake);
                XmlElement xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName("heroflophands")[0];
                List<string> list = new List<string>();
                XmlNodeList xmlNodeList = xmlElement2.GetElementsByTagName("Card");
                foreach (XmlElement xmlElement3 in xmlNodeList)
                {
                    foreach (XmlNode xmlNode in xmlElement3.ChildNodes)
                    {
                        if (!list.Contains(xmlNode.InnerText))
                        {
                            list.Add(Localization.Localizer.Translate(xmlNode.InnerText));
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                return new List<string>();
            }
        }

        #endregion

        #region helper methods
        /// <summary>
        /// Scans every TableInfo in the whole document, ignoring which section it sits in, and
        /// keeps the one whose "lastupdate" parses to the latest date. Elements with a missing or
        /// unparsable attribute are skipped by the empty catch, and with none usable the result is
        /// null. The comparison is strict, so on a tie the earlier element stays selected: two
        /// entries with the same date leave the first one chosen.
        /// </summary>
        internal static XmlElement GetLatestEntry()
        {
            XmlDocument xmlDocument = LeakStorage.LeakXmlHelper.LoadDocument();
            XmlNodeList xmlNodeList = xmlDocument.GetElementsByTagName("TableInfo");

            XmlElement selectedNode = null;
            DateTime lastDate = DateTime.MinValue;

            foreach (XmlElement node in xmlNodeList)
            {
                try
                {
                    // DateTime.Parse uses the current culture, the same culture
                    // DateTime.Now.ToString() uses when SaveStep5Results writes this attribute.
                    DateTime date = DateTime.Parse(node.Attributes["lastupdate"].Value.ToString());
                    if (selectedNode == null || date > lastDate)
                    {
                        selectedNode = node;
                        lastDate = date;
                    }
                }
                catch
                {
                }
            }
            return selectedNode;
        }


        /// <summary>
        /// Fills the ref arguments from a TableInfo's attributes and returns a Step5Info built from
        /// that TableInfo's "stepN" element. When stats is true, the TableInfo comes from
        /// GetLatestEntry across the whole document, so isTournament and stake do not decide it.
        /// Any failure returns null, but refs assigned before the failure keep their new values.
        /// </summary>
        internal static Step5Info ParseStep5Info(int step, bool isTournament, CalleDor._5.Stake stake, ref bool autostartStep3, ref DateTime tbStart, ref DateTime tbEnd, ref string tbHandImage, ref bool doNotGoToStep4, bool stats)
        {
            try
            {
                Step5Info stepData = new Step5Info();
                XmlDocument xmlDocument = LeakStorage.LeakXmlHelper.LoadDocument();
                XmlElement tourXNode;

                if (stake == null)
                    tourXNode = (XmlElement)xmlDocument.GetElementsByTagName(isTournament ? "AtTournament" : "AtNoLimit")[0];
                else tourXNode = LeakStorage.LeakXmlHelper.FindStakeElement(xmlDocument, stake);

                XmlElement tableInfo = stats ? GetLatestEntry() : (XmlElement)tourXNode.GetElementsByTagName("TableInfo")[0];

                autostartStep3 = bool.Parse(tableInfo.Attributes["autostart"].Value);
                doNotGoToStep4 = bool.Parse(tableInfo.Attributes["donotgotostep4"].Value);
                tbStart = DateTime.Parse(tableInfo.Attributes["start"].Value);
                tbEnd = DateTime.Parse(tableInfo.Attributes["end"].Value);
                tbHandImage = tableInfo.Attributes["imagehands"].Value;

                // The five children are read by position in the order SaveStep5Results writes
                // them, hand1..hand5: Equity, Pot, Call, Raise and Fold. Each is parsed with the
                // current culture and rounded to two decimals, so a stored 0.8567 becomes 0.86. An
                // emptied step element makes ChildNodes[0] null, and the method then returns null.
                XmlElement stepElement = (XmlElement)tableInfo.GetElementsByTagName("step" + step.ToString())[0];
                stepData.Equity = Math.Round(Double.Parse(stepElement.ChildNodes[0].InnerText), 2);
                stepData.Pot = Math.Round(Double.Parse(stepElement.ChildNodes[1].InnerText), 2);
                stepData.Call = Math.Round(Double.Parse(stepElement.ChildNodes[2].InnerText), 2);
                stepData.Raise = Math.Round(Double.Parse(stepElement.ChildNodes[3].InnerText), 2);
                stepData.Fold = Math.Round(Double.Parse(stepElement.ChildNodes[4].InnerText), 2);
                // Attributes[0] is the first attribute written on each hand element. hand1 has
                // "prosperother" appended before "herongson", so its ratio is read by name.
                stepData.EquityRatio = Math.Round(Double.Parse(stepElement.ChildNodes[0].Attributes["herongson"].Value), 2);
                stepData.PotRatio = Math.Round(Double.Parse(stepElement.ChildNodes[1].Attributes[0].Value), 2);
                stepData.CallRatio = Math.Round(Double.Parse(stepElement.ChildNodes[2].Attributes[0].Value), 2);
                stepData.RaiseRatio = Math.Round(Double.Parse(stepElement.ChildNodes[3].Attributes[0].Value), 2);
                stepData.FoldRatio = Math.Round(Double.Parse(stepElement.ChildNodes[4].Attributes[0].Value), 2);
                return stepData;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds four LeakRecords from slot1..slot4 under the section's first "PlayersSlots". The
        /// list is declared outside the try, so if slot 3 fails to parse, the caller still receives
        /// the records for slots 1 and 2.
        /// </summary>
        internal static List<Leaks.LeakRecord> LoadActions(bool isTournament, CalleDor._5.Stake stake)
        {
            List<Leaks.LeakRecord> list = new List<Leaks.LeakRecord>();
            try
            {
                XmlDocument xmlDocument = LeakStorage.LeakXmlHelper.LoadDocument();
                XmlElement xmlElement;
                if (stake == null)
                    xmlElement = (XmlElement)xmlDocument.GetElementsByTagName(isTournament ? "AtTournament" : "AtNoLimit")[0];
                else xmlElement = LeakStorage.LeakXmlHelper.FindStakeElement(xmlDocument, stake);
                XmlElement xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName("PlayersSlots")[0];
                for (int i = 1; i <= 4; i++)
                {
                    XmlElement xmlElement3 = (XmlElement)xmlElement2.GetElementsByTagName("slot" + i.ToString())[0];
                    // The flag is true for slot 1 always, and for slots 2 to 4 only when
                    // IsFullVersion() returns true; it reduces to i == 1 || IsFullVersion().
                    Leaks.LeakRecord step2AllPlayers = new Leaks.LeakRecord((i == 1 && !Options.AppEnvironment.IsFullVersion()) || Options.AppEnvironment.IsFullVersion());
                    step2AllPlayers.count = int.Parse(xmlElement3.Attributes["folds"].Value);
                    step2AllPlayers.SetLabel(PokerStats.Views.StatsPanel.GetCategoryLabel(i));
                    XmlElement xmlElement4 = (XmlElement)xmlElement3.GetElementsByTagName("HoleCards")[0];
                    step2AllPlayers.baseAmount = Double.Parse(xmlElement4.GetAttribute("cash"));
                    step2AllPlayers.score = Double.Parse(xmlElement4.GetAttribute("chips"));
                    // Each distinct Card text is kept once per slot, and repeats are skipped.
                    foreach (XmlElement xmlElement5 in xmlElement3.GetElementsByTagName("Card"))
                    {

                        if (!step2AllPlayers.adviceNotes.Contains(xmlElement5.InnerText))
                        {
                            step2AllPlayers.adviceNotes.Add(xmlElement5.InnerText);
                        }                        
                    }
                    step2AllPlayers.category = 5;
                    list.Add(step2AllPlayers);
                }
            }
            catch (Exception ex)
            {
            }
            return list;
        }

        /// <summary>
        /// Writes the step data into the section's first TableInfo and saves it. step5Infos and
        /// allAdvices are indexed 0..3 for steps 1..4, so both need at least four entries;
        /// allAdvices is only read for non-null steps. The method makes up to two attempts, and a
        /// successful pass breaks out of the loop after the first.
        /// </summary>
        internal static void SaveStep5Results(List<Step5Info> step5Infos, List<HandHistory.HandSummary> allHands, List<List<string>> allAdvices, bool mainPool, CalleDor._5.Stake stake, bool autostart, DateTime tbStart, DateTime tbEnd, string tbHandImage, bool donotgotostep4)
        {
            for (int k = 1; k <= 2; k++)
            {
                try
                {
                    if (stake != null)
                        LeakStorage.LeakXmlHelper.EnsureStakeEntry(stake);

                    XmlDocument xmlDocument = LeakStorage.LeakXmlHelper.LoadDocument();
                    XmlElement xmlElement;
                    if (stake == null)
                        xmlElement = (XmlElement)xmlDocument.GetElementsByTagName(mainPool ? "AtTournament" : "AtNoLimit")[0];
                    else xmlElement = LeakStorage.LeakXmlHelper.FindStakeElement(xmlDocument, stake);
                    XmlElement tableinfo = (XmlElement)xmlElement.GetElementsByTagName("TableInfo")[0];
                    // Stamping lastupdate with the current time is what lets GetLatestEntry later
                    // pick this TableInfo as the newest.
                    tableinfo.Attributes["lastupdate"].Value = DateTime.Now.ToString();
                    tableinfo.Attributes["autostart"].Value = autostart.ToString();
                    tableinfo.Attributes["donotgotostep4"].Value = donotgotostep4.ToString();
                    tableinfo.Attributes["start"].Value = tbStart.ToString();
                    tableinfo.Attributes["end"].Value = tbEnd.ToString();
                    tableinfo.Attributes["imagehands"].Value = tbHandImage.ToString();

                    for (int stepCount = 1; stepCount <= 4; stepCount++)
                    {
                        XmlElement step3Info = (XmlElement)tableinfo.GetElementsByTagName("step" + stepCount.ToString())[0];
                        // Clearing InnerXml removes the old hand and advice children but keeps the
                        // element's attributes. For a null entry the element is left empty, and
                        // ParseStep5Info then returns null for that step.
                        step3Info.InnerXml = "";
                        Step5Info datatemp = step5Infos[stepCount - 1];
                        if (datatemp == null)
                        {
                            continue;
                        }

                        XmlAttribute attribute = xmlDocument.CreateAttribute("replayer");
                        attribute.Value = datatemp.ActionId.ToString();
                        step3Info.Attributes.Append(attribute);

                        XmlElement xmlElement2 = xmlDocument.CreateElement("hand1");
                        xmlElement2.InnerText = datatemp.Equity.ToString();
                        step3Info.AppendChild(xmlElement2);
                        XmlAttribute xmlAttribute = xmlDocument.CreateAttribute("prosperother");
                        xmlElement2.Attributes.Append(xmlAttribute);
                        bool raiseDonk = false;
                        string language = null;
                        DateTime now = DateTime.Now;
                        bool flag = false;
                        // ParseStep5Info fetches the stored EquityRatio for this step through its
                        // own LoadDocument call rather than reading xmlDocument, and its ref
                        // outputs go to throwaway locals. Because mainPool is passed as its
                        // tournament flag, with stats false it reads the same section's first
                        // TableInfo. The result goes into "prosperother", or NaN when nothing
                        // could be read.
                        Step5Info stepInfoGlobal = ParseStep5Info(stepCount, mainPool, stake, ref raiseDonk, ref now, ref now, ref language, ref flag, false);
                        if (stepInfoGlobal != null)
                        {
                            xmlAttribute.Value = stepInfoGlobal.EquityRatio.ToString();
                        }
                        else
                        {
                            xmlAttribute.Value = double.NaN.ToString();
                        }

                        XmlAttribute xmlAttribute2 = xmlDocument.CreateAttribute("herongson");
                        xmlAttribute2.Value = datatemp.EquityRatio.ToString();
                        xmlElement2.Attributes.Append(xmlAttribute2);

                        XmlElement xmlElement3 = xmlDocument.CreateElement("hand2");
                        xmlElement3.InnerText = datatemp.Pot.ToString();
                        step3Info.AppendChild(xmlElement3);
                        XmlAttribute xmlAttribute3 = xmlDocument.CreateAttribute("chippresented");
                        xmlAttribute3.Value = datatemp.PotRatio.ToString();
                        xmlElement3.Attributes.Append(xmlAttribute3);

                        XmlElement xmlElement4 = xmlDocument.CreateElement("hand3");
                        xmlElement4.InnerText = datatemp.Call.ToString();
                        step3Info.AppendChild(xmlElement4);
                        XmlAttribute xmlAttribute4 = xmlDocument.CreateAttribute("blows");
                        xmlAttribute4.Value = datatemp.CallRatio.ToString();
                        xmlElement4.Attributes.Append(xmlAttribute4);

                        XmlElement xmlElement5 = xmlDocument.CreateElement("hand4");
                        xmlElement5.InnerText = datatemp.Raise.ToString();
                        step3Info.AppendChild(xmlElement5);
                        XmlAttribute xmlAttribute5 = xmlDocument.CreateAttribute("questioningmyself");
                        xmlAttribute5.Value = datatemp.RaiseRatio.ToString();
                        xmlElement5.Attributes.Append(xmlAttribute5);

                        XmlElement xmlElement6 = xmlDocument.CreateElement("hand5");
                        xmlElement6.InnerText = datatemp.Fold.ToString();
                        step3Info.AppendChild(xmlElement6);
                        XmlAttribute xmlAttribute6 = xmlDocument.CreateAttribute("oneway");
                        xmlAttribute6.Value = datatemp.FoldRatio.ToString();
                        xmlElement6.Attributes.Append(xmlAttribute6);

                        // AppendChild on a node already in the document moves it, so each
                        // rewritten step element goes last. After the loop, the non-null steps sit
                        // in step1..step4 order at the end of TableInfo.
                        tableinfo.AppendChild(step3Info);

                        XmlElement xmlElement7 = LeakStorage.LeakXmlHelper.GetOrCreateChildElement(xmlDocument, step3Info, "replayeradvices", true);

                       
                        // Each advice string becomes a Message element with id "Advice"; an empty
                        // list leaves replayeradvices with no messages.
                        foreach (string a in allAdvices[stepCount - 1])
                        {
                            XmlElement xmlElement9 = xmlDocument.CreateElement("Message");
                            XmlAttribute xmlAttribute9 = xmlDocument.CreateAttribute("id");
                            xmlAttribute9.Value = "Advice";
                            xmlElement9.Attributes.Append(xmlAttribute9);
                            xmlElement9.InnerText = a.ToString();
                            xmlElement7.AppendChild(xmlElement9);
                        }                        
                    }

                    // Each hand is written as "net,ratio" using the invariant culture, the format
                    // LoadHands splits on the comma.
                    XmlElement xmlElement8 = LeakStorage.LeakXmlHelper.GetOrCreateChildElement(xmlDocument, tableinfo, "images", true);

                    foreach (HandHistory.HandSummary data in allHands)
                    {
                        XmlElement xmlElement10 = xmlDocument.CreateElement("imagesdata");
                        xmlElement10.InnerText = data.NetAmountWon.ToString(CultureInfo.InvariantCulture) + "," + data.Ratio.ToString(CultureInfo.InvariantCulture);
                        xmlElement8.AppendChild(xmlElement10);
                    }


                    LeakStorage.LeakXmlHelper.SaveDocument(xmlDocument);

                }
                catch (Exception ex)
                {
                    // On the first failure the document is replaced by a default one, and the loop
                    // retries from a freshly loaded document. On the second failure the exception
                    // is only logged, and the method returns without saving.
                    if (k == 2)
                    {
                        CalleDor._.Logger.Log(ex.ToString());
                    }
                    else
                    {
                        LeakStorage.LeakXmlHelper.CreateDefaultDocument();
                    }
                    continue;
                }
                // Reached only when an attempt finished without an exception.
                break;
            }
        }

        #endregion
    }
}
