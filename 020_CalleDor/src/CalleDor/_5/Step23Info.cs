/*
 * Reads and writes step 2 and step 3 analysis records and over-compensation check data in the XML
 * document returned by StepInfo.GetStep1Config. It also turns stored records into leak view
 * entries and score-ordered advice lists. Each reader picks a section: the first _6Max or FR
 * element when no stake is given, or the section StepInfo.GetStakeConfig returns for the stake. It
 * then reads a First or Last record under that section. Writers change the loaded document and
 * pass it to StepInfo.SaveStep1Config, and the two main savers retry once after
 * StepInfo.CreateDefaultSettings. GetStep23InfoFromXML is the shared loader that the other record
 * methods build on, while the advice methods read separate files through ConfigReader.DecryptFile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using CalleDor._5.Step_1.Simple;
using CalleDor._;

namespace CalleDor._5
{
    partial class Step23Info
    {
        /// <summary>
        /// Stat entries of one stored record. GetStep23InfoFromXML fills them in file order and
        /// SaveStep23Infos writes them back in list order. Entries whose Registered child is false
        /// are left out unless the loader is asked to keep them.
        /// </summary>
        internal List<Step1UserStatInfo> StatsInfos = new List<Step1UserStatInfo>();
        /// <summary>
        /// Rounded to two decimals when loaded from XML, and written back with ToString on save.
        /// </summary>
        internal double TotalScore = 0;
        /// <summary>
        /// Also rounded to two decimals on load. Both advice methods compare it against each
        /// advice's bb100 threshold.
        /// </summary>
        internal double WinRate = 0;
        internal float NetAmountWon = 0;
        internal int NbLeaks = 0;
        internal int NbPotentialLeaks = 0;
        internal int TotalHands = 0;
        internal List<String> Recommendations = new List<String>();
        /// <summary>
        /// Kept as text. GetLastStep23InfoFromXml runs it through DateTime.Parse, so a stored value
        /// that does not parse under the current culture makes that method throw.
        /// </summary>
        internal String Date;
        /// <summary>
        /// Stays false when the record has no is5Max attribute or the attribute does not parse as a
        /// bool.
        /// </summary>
        internal bool Is5Max = false;

        internal static void Init()
        {
            // Loads the step config and keeps nothing from it.
            StepInfo.GetStep1Config();
        }
        #region OverCompensation Check
        #region Get/Save CheckInfo
        /// <summary>
        /// Fills interval and lastCheck from the OverCompensationCheck element of the chosen
        /// section. On any failure, such as a missing section, element or attribute or a
        /// non-numeric interval, interval is set to 30. In that case lastCheck keeps whatever value
        /// the caller passed in. This also happens when interval was read but lastCheck was
        /// missing, because the catch overwrites interval afterwards.
        /// </summary>
        internal static void GetOverCompensationCheckInfo(ref int interval, ref String lastCheck, bool is6Max, Stake stake)
        {
            XmlDocument confDocument = new XmlDocument();
            try
            {
                confDocument = StepInfo.GetStep1Config();
                XmlElement currentType;
                // With a null stake, is6Max chooses between the first _6Max and FR elements. With
                // a stake, is6Max is ignored and StepInfo.GetStakeConfig picks the section. The
                // same choice is repeated in each reader and writer below.
                if (stake == null)
                    currentType = (XmlElement)confDocument.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    currentType = StepInfo.GetStakeConfig(confDocument, stake);
                XmlElement root = (XmlElement)currentType.GetElementsByTagName("OverCompensationCheck")[0];
                interval = int.Parse(root.Attributes["interval"].Value);
                lastCheck = root.Attributes["lastCheck"].Value;
            }
            catch (Exception e1)
            {
                interval = 30;
            }
        }
        /// <summary>
        /// Writes the interval to every OverCompensationCheck element in the document, so all table
        /// types and stakes end up with the same interval. Any exception inside the loop skips the
        /// save, and the file keeps its previous values.
        /// </summary>
        internal static void SaveOverCompensationCheckInfo_Interval(int interval)
        {
            XmlDocument confDocument = new XmlDocument();
            try
            {
                confDocument = StepInfo.GetStep1Config();
                foreach (XmlElement root in confDocument.GetElementsByTagName("OverCompensationCheck"))
                {
                    root.Attributes["interval"].Value = interval.ToString();
                }

                StepInfo.SaveStep1Config(confDocument);
            }
            catch (Exception e1)
            {
            }
        }
        /// <summary>
        /// Updates only the chosen section's lastCheck attribute. Any error, including a missing
        /// attribute, means nothing is saved.
        /// </summary>
        internal static void SaveOverCompensationCheckInfo_LastCheck(String lastCheck, bool is6Max, Stake stake)
        {
            XmlDocument confDocument = new XmlDocument();
            try
            {
                confDocument = StepInfo.GetStep1Config();
                XmlElement currentType;
                if (stake == null)
                    currentType = (XmlElement)confDocument.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    currentType = StepInfo.GetStakeConfig(confDocument, stake);
                XmlElement root = (XmlElement)currentType.GetElementsByTagName("OverCompensationCheck")[0];
                root.Attributes["lastCheck"].Value = lastCheck;

                StepInfo.SaveStep1Config(confDocument);
            }
            catch (Exception e1)
            {
            }
        }
        #endregion
        #region Get/Save CheckResults
        /// <summary>
        /// Returns only the entries whose Score differs from their oldScore. NaN never equals
        /// itself, so an entry with NaN scores is always included. If any child fails to parse, an
        /// empty list is returned rather than a partial one.
        /// </summary>
        internal static List<Step1UserStatInfo> GetOverCompensationCheckResults(bool is6Max,Stake stake)
        {
            List<Step1UserStatInfo> ret = new List<Step1UserStatInfo>();
            XmlDocument confDocument = new XmlDocument();
            try
            {
                confDocument = StepInfo.GetStep1Config();
                XmlElement currentType;
                if (stake == null)
                    currentType = (XmlElement)confDocument.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    currentType = StepInfo.GetStakeConfig(confDocument, stake);
                XmlElement root = (XmlElement)currentType.GetElementsByTagName("OverCompensationCheck")[0];
                Step1UserStatInfo info;
                // Every child must carry attributes named exactly "name", "Score" and "oldScore",
                // with the case shown. These are the names SaveOverCompensationCheckResults
                // writes.
                foreach (XmlElement node in root.ChildNodes)
                {

                    info = new Step1UserStatInfo();
                    info.Name = node.Attributes["name"].Value;
                    // Parsed with the current culture, matching the culture ToString uses when the
                    // value is saved.
                    info.Score = float.Parse(node.Attributes["Score"].Value);
                    info.OldScore = float.Parse(node.Attributes["oldScore"].Value);
                    if (info.Score != info.OldScore)
                        ret.Add(info);
                }
            }
            catch (Exception e1)
            {
                return new List<Step1UserStatInfo>();
            }
            return ret; ;
        }
        /// <summary>
        /// Rewrites the chosen section's OverCompensationCheck element from allStatInfos. If the
        /// first attempt fails, StepInfo.CreateDefaultSettings runs and the loop tries once more. A
        /// second failure rethrows the exception to the caller.
        /// </summary>
        internal static void SaveOverCompensationCheckResults(List<Step1UserStatInfo> allStatInfos, bool is6Max, int totHands, Stake stake)
        {
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    // Makes sure the stake's section exists before GetStakeConfig looks it up.
                    if (stake != null)
                        StepInfo.CheckStakeConfig(stake);
                    XmlDocument confDocument = StepInfo.GetStep1Config();
                    XmlElement currentType;
                    if (stake == null)
                        currentType = (XmlElement)confDocument.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                    else
                        currentType = StepInfo.GetStakeConfig(confDocument, stake);
                    XmlElement root = (XmlElement)currentType.GetElementsByTagName("OverCompensationCheck")[0];
                    // The value is the short date, a comma and the hand count, so totHands 2500
                    // gives the date followed by ",2500".
                    root.Attributes["lastCheck"].Value = DateTime.Now.ToShortDateString() + "," + totHands.ToString();
                    // Clears the old StatInfo children so the stored list matches allStatInfos
                    // exactly. The lastCheck attribute set just above survives, because InnerXml
                    // replaces only children.
                    root.InnerXml = "";
                    XmlElement node;
                    XmlAttribute at;
                    foreach (Step1UserStatInfo info in allStatInfos)
                    {

                        // Each entry becomes a StatInfo element with name, oldScore and Score
                        // attributes, which is the shape GetOverCompensationCheckResults reads.
                        node = confDocument.CreateElement("StatInfo");
                        at = confDocument.CreateAttribute("name");
                        at.Value = info.Name.ToString();
                        node.Attributes.Append(at);
                        at = confDocument.CreateAttribute("oldScore");
                        at.Value = info.OldScore.ToString();
                        node.Attributes.Append(at);
                        at = confDocument.CreateAttribute("Score");
                        at.Value = info.Score.ToString();
                        node.Attributes.Append(at);
                        root.AppendChild(node);
                    }

                    StepInfo.SaveStep1Config(confDocument);
                }
                catch (Exception e1)
                {
                    if (i == 2)
                        throw e1;
                    else
                    {
                        StepInfo.CreateDefaultSettings();
                        continue;
                    }
                }
                // Reached only after a successful save, and ends the retry loop.
                return;
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Sets the trained flag of the first Leak whose name child equals statName, in the First
        /// or Last record of step 2 or step 3. When no Leak matches, the unchanged document is
        /// still saved. Any error, such as a missing record, skips the save.
        /// </summary>
        internal static void UpdateTrainingStep23(String statName, bool step2, bool first, bool is6Max, bool trainingChecked, Stake stake)
        {
            try
            {
                XmlDocument confDocument = StepInfo.GetStep1Config();
                XmlElement currentType;
                if (stake == null)
                    currentType = (XmlElement)confDocument.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    currentType = StepInfo.GetStakeConfig(confDocument, stake);
                // step2 selects the Step2 or Step3 record, and first selects the First or Last
                // one.
                XmlElement firstStep2 = step2 ? (XmlElement)currentType.GetElementsByTagName(first ? "FirstStep2Infos" : "LastStep2Infos")[0] : (XmlElement)currentType.GetElementsByTagName(first ? "FirstStep3Infos" : "LastStep3Infos")[0];
                XmlNodeList leaks = firstStep2.GetElementsByTagName("Leak");
                foreach (XmlNode node in leaks)
                {
                    if (node.ChildNodes[0].InnerText.Equals(statName))
                    {
                        // Child index 7 is the trained element, following the order
                        // SaveStep23Infos writes: name, isLeak, isPotentialLeak, score, value,
                        // adviceLink, adviceTitle, trained, and so on.
                        node.ChildNodes[7].InnerText = trainingChecked.ToString();
                        break;
                    }
                }

                StepInfo.SaveStep1Config(confDocument);
            }
            catch (Exception e1)
            {

            }
        }
        #region Get/Save infos
        /// <summary>
        /// Finds the most recent step 2 or step 3 record across the 6-max section, the FR section
        /// and every configured stake level. It reports where that record came from through the ref
        /// parameters.
        /// </summary>
        internal static Step23Info GetLastStep23InfoFromXml(bool step2, ref bool is6Max, ref bool is5Max, ref string stakeName)
        {
            // For each table type the Last record is tried first, falling back to First, which is
            // the same order used elsewhere.
            Step23Info last6Max = GetStep23InfoFromXML(false, step2, true, null, true);
            if (last6Max == null)
                last6Max = GetStep23InfoFromXML(true, step2, true, null, true);
            Step23Info lastFR = GetStep23InfoFromXML(false, step2, false, null, true);
            if (lastFR == null)
                lastFR = GetStep23InfoFromXML(true, step2, false, null, true);
            Step23Info lastInfo = null;
            // Uses whichever side exists. When both exist, the strictly later date wins, so FR is
            // chosen on equal dates.
            if (last6Max == null)
                lastInfo = lastFR;
            else if (lastFR == null)
                lastInfo = last6Max;
            else
                lastInfo = (DateTime.Parse(last6Max.Date) > DateTime.Parse(lastFR.Date)) ? last6Max : lastFR;
            // Reset so that a pick from the _6Max or FR sections returns a null stake name. Only a
            // stake record that wins below sets it.
            stakeName = null;
            List<String> allStakes = StepInfo.GetAllStakeLevelsFromConfig();
            foreach (string st in allStakes)
            {
                // The false passed for is6Max below has no effect, because a non-null stake makes
                // GetStakeConfig choose the section.
                Stake stake = new Stake(st);
                if (lastInfo == null)
                {
                    lastInfo = GetStep23InfoFromXML(false, step2, false, stake, true);
                    if (lastInfo == null)
                        lastInfo = GetStep23InfoFromXML(true, step2, false, stake, true);
                    if (lastInfo != null)
                        stakeName = st;
                }
                else
                {
                    Step23Info testInfo = GetStep23InfoFromXML(false, step2, false, stake, true);
                    if (testInfo == null)
                        testInfo = GetStep23InfoFromXML(true, step2, false, stake, true);
                    // Only a strictly later date replaces the current pick, so an earlier-listed
                    // stake keeps its place on a tie.
                    if (testInfo != null && DateTime.Parse(testInfo.Date) > DateTime.Parse(lastInfo.Date))
                    {
                        lastInfo = testInfo;
                        stakeName = st;
                    }
                }
            }

            // True when the pick is the 6-max record, or when it came from a stake whose name
            // lacks "Full". If nothing was found anywhere, lastInfo and last6Max are both null and
            // compare equal, so is6Max comes back true.
            is6Max = lastInfo == last6Max ||
                ((object)stakeName != null && !stakeName.Contains("Full"));
            is5Max = lastInfo != null && lastInfo.Is5Max;
            return lastInfo;
        }

        /// <summary>
        /// Builds one view entry for each stat scoring below 8 in the latest record of the given
        /// step and section, trying Last and then First. Unregistered stats are already excluded
        /// because the loader is called with withNotRegistered false. The list is empty when
        /// neither record loads.
        /// </summary>
        internal static List<Step1SimpleViewLeak> GetStep23SimpleViewLeaks(bool step2, bool is6Max, Stake stake)
        {
            List<Step1SimpleViewLeak> simpleViewLeaksInfos = new List<Step1SimpleViewLeak>();
            Step23Info lastInfos = GetStep23InfoFromXML(false, step2, is6Max, stake, false);
            if (lastInfos == null)
                lastInfos = GetStep23InfoFromXML(true, step2, is6Max, stake, false);
            if (lastInfos == null)
                return simpleViewLeaksInfos;
            List<Step1UserStatInfo> stats = lastInfos.StatsInfos;
            bool isRegistered;
            Step1SimpleViewLeak leak;
            foreach (Step1UserStatInfo info in stats)
            {
                isRegistered = true;
                // Stats scoring 8 or more get no entry at all.
                if (info.Score >= 8.0)
                    continue;
                // The registration flag comes from the advanced control of the step being shown.
                // It only marks the entry and does not drop it.
                if (step2)
                {
                    if (!UCStep2Advanced.StatNameIsRegistered(info.Name))
                        isRegistered = false;
                }
                else
                {
                    if (!UCStep3Advanced.StatNameIsRegistered(info.Name))
                        isRegistered = false;
                }
                leak = new Step1SimpleViewLeak(isRegistered);
                leak.AdviceNBs.Add(info.AdviceNB);
                leak.AdviceModuleLink = info.AdviceLink;
                leak.AdviceModuleTitleNB = info.AdviceTitleNB;
                leak.ScoreValue = (float)info.Value;
                double minBB100 = 0;
                double maxBB100 = 0;
                // Step 2 names must match exactly. Each range pair feeds the score-to-BB100
                // mapping below, and a name with no branch keeps the range 0 to 0.
                if (step2)
                {
                    if (info.Name.Equals("VPIP%"))
                    {
                        minBB100 = -1800; maxBB100 = 50;
                    }
                    else if (info.Name.Equals("PFR%"))
                    {
                        minBB100 = -1750; maxBB100 = 100;
                    }
                    else if (info.Name.Equals("PFR/VPIP Ratio"))
                    {
                        minBB100 = -1450; maxBB100 = 440;
                    }
                    else if (info.Name.Equals("3Bet%"))
                    {
                        minBB100 = -1590; maxBB100 = 260;
                    }
                    else if (info.Name.Equals("vs 3Bet Call%"))
                    {
                        minBB100 = -1630; maxBB100 = 220;
                    }
                    else if (info.Name.Equals("4Bet Range"))
                    {
                        minBB100 = -1530; maxBB100 = 360;
                    }
                    else if (info.Name.Equals("Sqz%"))
                    {
                        minBB100 = -1570; maxBB100 = 280;
                    }
                    else if (info.Name.Equals("WTSD%"))
                    {
                        minBB100 = -1730; maxBB100 = 120;
                    }
                    else if (info.Name.Equals("W$SD%"))
                    {
                        minBB100 = -1950; maxBB100 = -100;
                    }
                    else if (info.Name.Equals("W$WSF"))
                    {
                        minBB100 = -1930; maxBB100 = -80;
                    }
                    else if (info.Name.Equals("Agg"))
                    {
                        minBB100 = -1850; maxBB100 = 0;
                    }
                    else if (info.Name.Equals("Agg%"))
                    {
                        minBB100 = -1850; maxBB100 = 0;
                    }
                    else if (info.Name.Equals("Flop Agg%"))
                    {
                        minBB100 = -1610; maxBB100 = 240;
                    }
                    else if (info.Name.Equals("Turn Agg%"))
                    {
                        minBB100 = -1610; maxBB100 = 200;
                    }
                    else if (info.Name.Equals("River Agg%"))
                    {
                        minBB100 = -1650; maxBB100 = 200;
                    }
                    else if (info.Name.Equals("Flop CBet%"))
                    {
                        minBB100 = -1590; maxBB100 = 260;
                    }
                    else if (info.Name.Equals("Flop CBet% Success"))
                    {
                        minBB100 = -450; maxBB100 = 1000;
                    }
                    else if (info.Name.Equals("Turn CBet%"))
                    {
                        minBB100 = -1430; maxBB100 = 460;
                    }
                    else if (info.Name.Equals("Flop Fold vs Cbet"))
                    {
                        minBB100 = -1630; maxBB100 = 220;
                    }
                    else if (info.Name.Equals("Flop vs Raise Fold%"))
                    {
                        minBB100 = -1710; maxBB100 = 140;
                    }
                    else if (info.Name.Equals("Steal Pct"))
                    {
                        minBB100 = -1550; maxBB100 = 300;
                    }
                    else if (info.Name.Equals("Early UO PFR"))
                    {
                        minBB100 = -1510; maxBB100 = 340;
                    }
                    else if (info.Name.Equals("Middle UO PFR"))
                    {
                        minBB100 = -1510; maxBB100 = 340;
                    }
                    else if (info.Name.Equals("Cutoff UO PFR"))
                    {
                        minBB100 = -1350; maxBB100 = 540;
                    }
                    else if (info.Name.Equals("Button UO PFR"))
                    {
                        minBB100 = -1410; maxBB100 = 480;
                    }
                    else if (info.Name.Equals("SB UO PFR"))
                    {
                        minBB100 = -1410; maxBB100 = 480;
                    }
                    else if (info.Name.Equals("Preflop Positional Awareness"))
                    {
                        minBB100 = -1400; maxBB100 = 490;
                    }
                    else if (info.Name.Equals("River Call Efficiency"))
                    {
                        minBB100 = -1910; maxBB100 = -60;
                    }
                    else if (info.Name.Equals("SB Reraise Steal"))
                    {
                        minBB100 = -1510; maxBB100 = 380;
                    }
                    else if (info.Name.Equals("BB Reraise Steal"))
                    {
                        minBB100 = -1350; maxBB100 = 540;
                    }
                    else if (info.Name.Equals("SB Fold to Steal"))
                    {
                        minBB100 = -1490; maxBB100 = 400;
                    }
                    else if (info.Name.Equals("BB Fold to Steal"))
                    {
                        minBB100 = -1350; maxBB100 = 540;
                    }
                }
                else
                {
                    // Step 3 names are matched by prefix, so a name carrying a suffix after its
                    // base stat gets that base stat's range. Branches are tried in order and the
                    // first prefix match wins. The Flop CBet% test excludes the Success variant,
                    // so that name reaches its own branch. CC% has a range only for step 3.
                    if (info.Name.StartsWith("VPIP%"))
                    {
                        minBB100 = -1800; maxBB100 = 50;
                    }
                    else if (info.Name.StartsWith("PFR%"))
                    {
                        minBB100 = -1750; maxBB100 = 100;
                    }
                    else if (info.Name.StartsWith("PFR/VPIP Ratio"))
                    {
                        minBB100 = -1450; maxBB100 = 440;
                    }
                    else if (info.Name.StartsWith("3Bet%"))
                    {
                        minBB100 = -1590; maxBB100 = 260;
                    }
                    else if (info.Name.StartsWith("vs 3Bet Call%"))
                    {
                        minBB100 = -1630; maxBB100 = 220;
                    }
                    else if (info.Name.StartsWith("4Bet Range"))
                    {
                        minBB100 = -1530; maxBB100 = 360;
                    }
                    else if (info.Name.StartsWith("Sqz%"))
                    {
                        minBB100 = -1570; maxBB100 = 280;
                    }
                    else if (info.Name.StartsWith("WTSD%"))
                    {
                        minBB100 = -1730; maxBB100 = 120;
                    }
                    else if (info.Name.StartsWith("W$SD%"))
                    {
                        minBB100 = -1950; maxBB100 = -100;
                    }
                    else if (info.Name.StartsWith("W$WSF"))
                    {
                        minBB100 = -1930; maxBB100 = -80;
                    }
                    else if (info.Name.StartsWith("Agg"))
                    {
                        minBB100 = -1850; maxBB100 = 0;
                    }
                    else if (info.Name.StartsWith("Agg%"))
                    {
                        minBB100 = -1850; maxBB100 = 0;
                    }
                    else if (info.Name.StartsWith("Flop Agg%"))
                    {
                        minBB100 = -1610; maxBB100 = 240;
                    }
                    else if (info.Name.StartsWith("Turn Agg%"))
                    {
                        minBB100 = -1610; maxBB100 = 200;
                    }
                    else if (info.Name.StartsWith("River Agg%"))
                    {
                        minBB100 = -1650; maxBB100 = 200;
                    }
                    else if (info.Name.StartsWith("Flop CBet%") && !info.Name.StartsWith("Flop CBet% Success"))
                    {
                        minBB100 = -1590; maxBB100 = 260;
                    }
                    else if (info.Name.StartsWith("Flop CBet% Success"))
                    {
                        minBB100 = -450; maxBB100 = 1000;
                    }
                    else if (info.Name.StartsWith("Turn CBet%"))
                    {
                        minBB100 = -1430; maxBB100 = 460;
                    }
                    else if (info.Name.StartsWith("Flop Fold vs Cbet"))
                    {
                        minBB100 = -1630; maxBB100 = 220;
                    }
                    else if (info.Name.StartsWith("Flop vs Raise Fold%"))
                    {
                        minBB100 = -1710; maxBB100 = 140;
                    }
                    else if (info.Name.StartsWith("Steal Pct"))
                    {
                        minBB100 = -1550; maxBB100 = 300;
                    }
                    else if (info.Name.StartsWith("Early UO PFR"))
                    {
                        minBB100 = -1510; maxBB100 = 340;
                    }
                    else if (info.Name.StartsWith("Middle UO PFR"))
                    {
                        minBB100 = -1510; maxBB100 = 340;
                    }
                    else if (info.Name.StartsWith("Cutoff UO PFR"))
                    {
                        minBB100 = -1350; maxBB100 = 540;
                    }
                    else if (info.Name.StartsWith("Button UO PFR"))
                    {
                        minBB100 = -1410; maxBB100 = 480;
                    }
                    else if (info.Name.StartsWith("SB UO PFR"))
                    {
                        minBB100 = -1410; maxBB100 = 480;
                    }
                    else if (info.Name.StartsWith("Preflop Positional Awareness"))
                    {
                        minBB100 = -1400; maxBB100 = 490;
                    }
                    else if (info.Name.StartsWith("River Call Efficiency"))
                    {
                        minBB100 = -1910; maxBB100 = -60;
                    }
                    else if (info.Name.StartsWith("SB Reraise Steal"))
                    {
                        minBB100 = -1510; maxBB100 = 380;
                    }
                    else if (info.Name.StartsWith("BB Reraise Steal"))
                    {
                        minBB100 = -1350; maxBB100 = 540;
                    }
                    else if (info.Name.StartsWith("SB Fold to Steal"))
                    {
                        minBB100 = -1490; maxBB100 = 400;
                    }
                    else if (info.Name.StartsWith("BB Fold to Steal"))
                    {
                        minBB100 = -1350; maxBB100 = 540;
                    }
                    else if (info.Name.StartsWith("CC%"))
                    {
                        minBB100 = -1610; maxBB100 = 240;
                    }
                }
                if (info.IsLeak)
                {
                    // A leak lowers the bottom of the range by 200, which stretches the scale
                    // downward while the top stays put.
                    minBB100 -= 200;
                }
                // The mapping is linear, with score 0 giving min and score 6 giving max. For VPIP%
                // that is not a leak, part = 1850/12 ≈ 154.17, so score 3 gives -1800 + 2·154.17·3
                // ≈ -875 and score 6 gives 50. As a leak, min is -2000 and part ≈ 170.83, yet
                // score 6 still gives 50. Scores between 6 and 8 land above max.
                double part = (maxBB100 - minBB100) / 12;
                leak.BB100 = minBB100 + 2 * part * info.Score;
                // Uses the same scale on OldScore, so a NaN old score, stored when there was no
                // earlier value, yields a NaN OldBB100.
                leak.OldBB100 = minBB100 + 2 * part * info.OldScore;
                leak.LeakName = info.Name;
                leak.StepNo = step2 ? 2 : 3;

                simpleViewLeaksInfos.Add(leak);
            }
            return simpleViewLeaksInfos;
        }

        /// <summary>
        /// Loads one record, where first selects the First or Last element and step2 selects the
        /// step 2 or step 3 element. Any failure returns null, including a missing section, record
        /// or child, or an unparseable number or bool. Callers treat null as "no record" and fall
        /// back to the other slot.
        /// </summary>
        internal static Step23Info GetStep23InfoFromXML(bool first, bool step2, bool is6Max, Stake stake, bool withNotRegistered)
        {
            Step23Info info = new Step23Info();
            XmlDocument confDocument = new XmlDocument();
            try
            {
                confDocument = StepInfo.GetStep1Config();
                XmlElement currentType;
                if (stake == null)
                    currentType = (XmlElement)confDocument.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    currentType = StepInfo.GetStakeConfig(confDocument, stake);
                XmlElement firstStep2 = step2 ? (XmlElement)currentType.GetElementsByTagName(first ? "FirstStep2Infos" : "LastStep2Infos")[0] : (XmlElement)currentType.GetElementsByTagName(first ? "FirstStep3Infos" : "LastStep3Infos")[0];
                try
                {
                    // The is5Max attribute is optional. Its absence or a bad value leaves Is5Max
                    // false without failing the load.
                    info.Is5Max = bool.Parse(firstStep2.Attributes["is5Max"].Value);
                }
                catch (Exception e2)
                {
                }
                info.Date = firstStep2.GetElementsByTagName("Date")[0].InnerText;
                // Rounded to two decimals here, so values compared later are the rounded ones.
                info.TotalScore = Math.Round(double.Parse(firstStep2.GetElementsByTagName("TotalScore")[0].InnerText), 2);
                info.WinRate = Math.Round(double.Parse(firstStep2.GetElementsByTagName("WinRate")[0].InnerText), 2);
                info.NbLeaks = int.Parse(firstStep2.GetElementsByTagName("NBLeaks")[0].InnerText);
                info.NbPotentialLeaks = int.Parse(firstStep2.GetElementsByTagName("NBPotentialLeaks")[0].InnerText);
                info.TotalHands = int.Parse(firstStep2.GetElementsByTagName("TotalHands")[0].InnerText);
                info.NetAmountWon = float.Parse(firstStep2.GetElementsByTagName("NetAmountWon")[0].InnerText);
                XmlElement leaks = (XmlElement)firstStep2.GetElementsByTagName("Leaks")[0];
                Step1UserStatInfo stat;
                XmlElement root;
                // Leak children are read by position, not by element name. Indexes 0 to 10 follow
                // the order SaveStep23Infos writes. A Leak with fewer than 11 children, or a
                // reordered one, makes the whole load return null.
                foreach (XmlNode node in leaks.ChildNodes)
                {
                    stat = new Step1UserStatInfo();
                    stat.Name = node.ChildNodes[0].InnerText;
                    stat.IsLeak = bool.Parse(node.ChildNodes[1].InnerText);
                    stat.IsPotentialLeak = bool.Parse(node.ChildNodes[2].InnerText);
                    stat.Score = double.Parse(node.ChildNodes[3].InnerText);
                    stat.Value = double.Parse(node.ChildNodes[4].InnerText);
                    stat.AdviceLink = node.ChildNodes[5].InnerText;
                    stat.AdviceTitleNB = node.ChildNodes[6].InnerText;
                    stat.Trained = bool.Parse(node.ChildNodes[7].InnerText);
                    stat.IsHigh = bool.Parse(node.ChildNodes[8].InnerText);
                    stat.AdviceNB = node.ChildNodes[9].InnerText;
                    stat.OldScore = double.Parse(node.ChildNodes[10].InnerText);

                    try
                    {
                        // The Registered child is optional. It drops the stat only when it is
                        // present, reads false, and withNotRegistered is false. Any error while
                        // checking it is ignored, and the stat is kept.
                        root = StepInfo.CheckIfElementExists(confDocument, (XmlElement)node, "Registered");
                        if (root != null && !bool.Parse(root.InnerText) && !withNotRegistered)
                        {
                            continue;
                        }
                    }
                    catch (Exception e1)
                    {

                    }
                    info.StatsInfos.Add(stat);
                }
            }
            catch (Exception e1)
            {
                return null;
            }
            return info;
        }
        #endregion
        /// <summary>
        /// Returns advice labels for step 2, taken from the step1Advices list in the Config.HEM
        /// file. An advice qualifies only when every id it lists matches a stat that is a leak or
        /// potential leak on the requested side and is usable under registration. It must also pass
        /// its bb100 winrate condition. Results are ordered by the summed scores of their stats,
        /// lowest first. Any error gives an empty list.
        /// </summary>
        internal static List<String> GetAdvicesForStep2(Step23Info step23Info)
        {
            try
            {
                String val = ConfigReader.DecryptFile(GlobalClass.AppPath + "\\Config.HEM", ConfigReader.MyKey);
                XmlDocument confFile = new XmlDocument();
                confFile.LoadXml(val);
                XmlElement root = (XmlElement)confFile.GetElementsByTagName("version")[0];
                XmlElement version = (XmlElement)root.GetElementsByTagName("setting")[0];
                String values = version.GetAttribute("value");
                // Keeps the text after the first "bb/100", matched case-insensitively, and then
                // after the comma that follows it. The remaining comma-separated entries are stat
                // names that the advice ids index into. If "bb/100" is absent, IndexOf returns -1,
                // Substring throws, and the result is an empty list.
                values = values.Substring(values.ToLower().IndexOf("bb/100"));
                values = values.Substring(values.IndexOf(",") + 1);
                String[] allValues = values.Split(new char[] { ',' });
                XmlElement advices = (XmlElement)root.GetElementsByTagName("step1Advices")[0];
                List<Object[]> adviceNsScores = new List<Object[]>();
                bool skipNext = false;
                string[] ids;
                bool canDisplay;
                double score;
                String st;
                bool found;
                bool conditionsOk;
                foreach (XmlElement advice in advices.ChildNodes)
                {
                    if (skipNext)
                    {
                        skipNext = false;
                        continue;
                    }
                    // The first attribute holds the ids, such as "3H". All but the last character
                    // form a 1-based index into allValues, and a last character of H means the
                    // high side while any other letter means the low side. So "3H" takes
                    // allValues[2] and requires IsHigh to be true.
                    ids = advice.Attributes[0].Value.Split(new char[] { ',' });
                    // SkipNext is recognized only as the third attribute. It makes the loop skip
                    // the next advice element whether or not the current advice is shown.
                    skipNext = advice.Attributes.Count > 2 && advice.Attributes[2].Name.Equals("SkipNext");
                    canDisplay = true;
                    score = 0;
                    foreach (String id in ids)
                    {
                        st = allValues[int.Parse(id.Substring(0, id.Length - 1).ToString()) - 1];
                        found = false;
                        foreach (Step1UserStatInfo info in step23Info.StatsInfos)
                        {
                            // The comparison ignores case. The loop stops at the first stat with
                            // that name whether or not it qualifies, so a later stat with the same
                            // name is never considered.
                            if (info.Name.ToLower().Equals(st.ToLower()))
                            {
                                bool high = id.ToUpper().EndsWith("H");
                                if ((info.IsLeak || info.IsPotentialLeak) && info.IsHigh == high)
                                {
                                    // A stat counts when the application is registered, or when
                                    // this stat name is registered for step 2.
                                    if (GlobalClass.Registered || UCStep2Advanced.StatNameIsRegistered(st))
                                    {
                                        found = true;
                                        score += info.Score;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                        if (!found)
                        {
                            canDisplay = false;
                            break;
                        }
                    }
                    if (!canDisplay)
                        continue;
                    conditionsOk = true;
                    // A bb100 attribute sets a winrate limit. A value starting with "l" rejects
                    // the advice when WinRate is above the number, and any other first character
                    // rejects it when WinRate is below it. For example, "l2" with a WinRate of 3.5
                    // rejects the advice.
                    foreach(XmlAttribute prop in advice.Attributes)
                        if (prop.Name.Equals("bb100"))
                        {
                            bool low = prop.Value.StartsWith("l");
                            double val2 = double.Parse(prop.Value.Substring(1));
                            if ((low && (step23Info.WinRate > val2)) ||
                                (!low && (step23Info.WinRate < val2)))
                            {
                                conditionsOk = false;
                                break;
                            }
                        }
                    if (canDisplay && conditionsOk)
                    {
                        adviceNsScores.Add(new Object[] { score, ConfigReader.GetLabelByNb(advice.GetAttribute("advice")) });
                    }
                }
                // Selection sort on the summed score puts the advice with the lowest total first.
                for (int i = 0; i < adviceNsScores.Count - 1; i++)
                {
                    int min = i;
                    for (int j = i + 1; j < adviceNsScores.Count; j++)
                        if ((double)adviceNsScores[j][0] < (double)adviceNsScores[min][0])
                            min = j;
                    if (min != i)
                    {
                        Object[] swap = adviceNsScores[min];
                        adviceNsScores[min] = adviceNsScores[i];
                        adviceNsScores[i] = swap;
                    }
                }
                List<String> advicesNames = new List<String>();
                foreach (Object[] obj in adviceNsScores)
                {
                    advicesNames.Add(obj[1].ToString());
                }
                return advicesNames;
            }
            catch (Exception eval2)
            { }
            return new List<String>();
        }

        /// <summary>
        /// Step 3 version of the advice lookup, reading POSConfig.HEM. Here the ids are stat names
        /// plus a side letter instead of indexes into a settings value. The qualifying, bb100 and
        /// ordering rules are otherwise the same as for step 2.
        /// </summary>
        internal static List<String> GetAdvicesForStep3(Step23Info step23Info)
        {
            try
            {
                String val = ConfigReader.DecryptFile(GlobalClass.AppPath + "\\POSConfig.HEM", ConfigReader.MyKey);
                XmlDocument confFile = new XmlDocument();
                confFile.LoadXml(val);
                XmlElement root = (XmlElement)confFile.GetElementsByTagName("version")[0];
                XmlElement advices = (XmlElement)root.GetElementsByTagName("step1Advices")[0];
                List<Object[]> adviceNsScores = new List<Object[]>();
                bool skipNext = false;
                string[] ids;
                bool canDisplay;
                double score;
                bool found;
                String id;
                bool high;
                bool registered;
                bool conditionsOk;
                foreach (XmlElement advice in advices.ChildNodes)
                {
                    if (skipNext)
                    {
                        skipNext = false;
                        continue;
                    }
                    ids = advice.Attributes[0].Value.Split(new char[] { ',' });
                    skipNext = advice.Attributes.Count > 2 && advice.Attributes[2].Name.Equals("SkipNext");
                    canDisplay = true;
                    score = 0;
                    foreach (String id2 in ids)
                    {
                        found = false;
                        foreach (Step1UserStatInfo info in step23Info.StatsInfos)
                        {
                            // Drops the trailing side letter, leaving the stat id that is compared
                            // and checked for registration.
                            id = id2.Remove(id2.Length - 1);
                            // The stat name is lowercased and rewritten before comparison: "/"
                            // becomes "-", "small blind" becomes "sb", "big blind" becomes "bb",
                            // "early" becomes "ep", "middle" becomes "mp", "cutoff" becomes "co"
                            // and "button" becomes "btn". It is then compared with the lowercased,
                            // trimmed id, so "Button UO PFR" matches "btn uo pfr". Unlike step 2,
                            // a match that does not qualify does not end the search.
                            if (info.Name.ToLower().Replace("/", "-").Replace("small blind", "sb").Replace("big blind", "bb").Replace("early", "ep").Replace("middle", "mp").Replace("cutoff", "co").Replace("button", "btn").Equals(id.ToLower().Trim()))
                            {
                                high = id2.ToUpper().EndsWith("H");
                                if ((info.IsLeak || info.IsPotentialLeak) && info.IsHigh == high)
                                {
                                    // Registration is looked up by the id without its side letter.
                                    registered = UCStep3Advanced.StatNameIsRegistered(id);
                                    if (GlobalClass.Registered || registered)
                                    {
                                        found = true;
                                        score += info.Score;
                                        break;
                                    }
                                }
                            }
                        }
                        if (!found)
                        {
                            canDisplay = false;
                            break;
                        }
                    }
                    if (!canDisplay)
                        continue;
                    conditionsOk = true;
                    foreach (XmlAttribute prop in advice.Attributes)
                        if (prop.Name.Equals("bb100"))
                        {
                            bool low = prop.Value.StartsWith("l");
                            double val2 = double.Parse(prop.Value.Substring(1));
                            if ((low && (step23Info.WinRate > val2)) ||
                                (!low && (step23Info.WinRate < val2)))
                            {
                                conditionsOk = false;
                                break;
                            }
                        }
                    if (canDisplay && conditionsOk)
                    {
                        adviceNsScores.Add(new Object[] { score, ConfigReader.GetLabelByNb(advice.GetAttribute("advice")) });
                    }
                }
                for (int i = 0; i < adviceNsScores.Count - 1; i++)
                {
                    int min = i;
                    for (int j = i + 1; j < adviceNsScores.Count; j++)
                        if ((double)adviceNsScores[j][0] < (double)adviceNsScores[min][0])
                            min = j;
                    if (min != i)
                    {
                        Object[] swap = adviceNsScores[min];
                        adviceNsScores[min] = adviceNsScores[i];
                        adviceNsScores[i] = swap;
                    }
                }
                List<String> advicesNames = new List<String>();
                foreach (Object[] obj in adviceNsScores)
                {
                    advicesNames.Add(obj[1].ToString());
                }
                return advicesNames;

            }
            catch (Exception eval2)
            { }
            return new List<String>();
        }

        /// <summary>
        /// Stores a record in the First slot when no First record can be loaded yet, and in the
        /// Last slot otherwise. The first analysis therefore stays fixed, and each later one
        /// overwrites Last. Old scores are copied from the previously stored record. The retry
        /// rules match SaveOverCompensationCheckResults.
        /// </summary>
        internal static void SaveStep23Infos(Step23Info step2Info, bool step2, bool is6Max, bool is5Max, Stake stake)
        {
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    if (stake != null)
                        StepInfo.CheckStakeConfig(stake);
                    XmlDocument confDocument = StepInfo.GetStep1Config();
                    bool first = false;
                    // The slot depends only on whether the First record loads, so a First record
                    // that fails to parse is treated as missing and gets overwritten.
                    Step23Info step1 = GetStep23InfoFromXML(true, step2, is6Max, stake, false);
                    if (step1 == null)
                        first = true;
                    XmlElement currentType;
                    if (stake == null)
                        currentType = (XmlElement)confDocument.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                    else
                        currentType = StepInfo.GetStakeConfig(confDocument, stake);
                    XmlElement firstStep2 = step2 ? (XmlElement)currentType.GetElementsByTagName(first ? "FirstStep2Infos" : "LastStep2Infos")[0] : (XmlElement)currentType.GetElementsByTagName(first ? "FirstStep3Infos" : "LastStep3Infos")[0];

                    XmlAttribute atb;
                    // Adds the is5Max attribute when the record element lacks it, and otherwise
                    // overwrites its value.
                    if (firstStep2.Attributes["is5Max"] == null)
                    {
                        atb = confDocument.CreateAttribute("is5Max");
                        atb.Value = is5Max.ToString();
                        firstStep2.Attributes.Append(atb);
                    }
                    else
                        firstStep2.Attributes["is5Max"].Value = is5Max.ToString();
                    firstStep2.GetElementsByTagName("Date")[0].InnerText = step2Info.Date;
                    firstStep2.GetElementsByTagName("TotalScore")[0].InnerText = step2Info.TotalScore.ToString();
                    firstStep2.GetElementsByTagName("WinRate")[0].InnerText = step2Info.WinRate.ToString();
                    firstStep2.GetElementsByTagName("NBLeaks")[0].InnerText = step2Info.NbLeaks.ToString();
                    firstStep2.GetElementsByTagName("NBPotentialLeaks")[0].InnerText = step2Info.NbPotentialLeaks.ToString();
                    firstStep2.GetElementsByTagName("TotalHands")[0].InnerText = step2Info.TotalHands.ToString();
                    firstStep2.GetElementsByTagName("NetAmountWon")[0].InnerText = step2Info.NetAmountWon.ToString();
                    XmlElement leaks = (XmlElement)firstStep2.GetElementsByTagName("Leaks")[0];
                    // Clears the existing Leak children, so the stored list becomes exactly
                    // step2Info.StatsInfos.
                    leaks.InnerXml = "";
                    // The previous record is read through GetStep23InfoFromXML, Last before First,
                    // which loads the config with its own GetStep1Config call instead of reading
                    // confDocument.
                    Step23Info oldStep23 = GetStep23InfoFromXML(false, step2, is6Max, stake, false);
                    if (oldStep23 == null)
                        oldStep23 = GetStep23InfoFromXML(true, step2, is6Max, stake, false);
                    XmlElement leak;
                    XmlElement name;
                    XmlElement isLeak;
                    XmlElement isPotential;
                    XmlElement score;
                    XmlElement value;
                    XmlElement advice;
                    XmlElement advicetitle;
                    XmlElement trained;
                    XmlElement isHigh;
                    XmlElement adviceNB;
                    XmlElement oldScore;
                    Step1UserStatInfo step1stats;
                    foreach (Step1UserStatInfo stat in step2Info.StatsInfos)
                    {
                        // The child order written here defines the positional indexes that
                        // GetStep23InfoFromXML and UpdateTrainingStep23 rely on. Inserting or
                        // reordering children would break both.
                        leak = confDocument.CreateElement("Leak");
                        name = confDocument.CreateElement("name");
                        name.InnerText = stat.Name;
                        leak.AppendChild(name);
                        isLeak = confDocument.CreateElement("isLeak");
                        isLeak.InnerText = stat.IsLeak.ToString();
                        leak.AppendChild(isLeak);
                        isPotential = confDocument.CreateElement("isPotentialLeak");
                        isPotential.InnerText = stat.IsPotentialLeak.ToString();
                        leak.AppendChild(isPotential);
                        score = confDocument.CreateElement("score");
                        score.InnerText = stat.Score.ToString();
                        leak.AppendChild(score);
                        value = confDocument.CreateElement("value");
                        value.InnerText = stat.Value.ToString();
                        leak.AppendChild(value);
                        advice = confDocument.CreateElement("adviceLink");
                        advice.InnerText = stat.AdviceLink;
                        leak.AppendChild(advice);
                        advicetitle = confDocument.CreateElement("adviceTitle");
                        advicetitle.InnerText = stat.AdviceTitleNB;
                        leak.AppendChild(advicetitle);
                        trained = confDocument.CreateElement("trained");
                        trained.InnerText = stat.Trained.ToString();
                        leak.AppendChild(trained);
                        isHigh = confDocument.CreateElement("isHigh");
                        isHigh.InnerText = stat.IsHigh.ToString();
                        leak.AppendChild(isHigh);
                        adviceNB = confDocument.CreateElement("advice");
                        adviceNB.InnerText = stat.AdviceNB;
                        leak.AppendChild(adviceNB);
                        oldScore = confDocument.CreateElement("oldScore");
                        // oldScore is NaN when there is no earlier record or the stat is not in
                        // it. In GetStep23SimpleViewLeaks this gives a NaN OldBB100.
                        if (oldStep23 == null)
                        {
                            oldScore.InnerText = double.NaN.ToString();
                        }
                        else
                        {
                            step1stats = SearchStatInfoInStats(oldStep23.StatsInfos, stat.Name);
                            oldScore.InnerText = (step1stats == null ? double.NaN : step1stats.Score).ToString();
                        }
                        leak.AppendChild(oldScore);

                        leaks.AppendChild(leak);
                    }

                    StepInfo.SaveStep1Config(confDocument);
                }
                catch (Exception e1)
                {
                    if (i == 2)
                        throw e1;
                    else
                    {
                        StepInfo.CreateDefaultSettings();
                        continue;
                    }
                }
                // Reached only after a successful save, ending the retry loop.
                return;
            }

        }

        /// <summary>
        /// Returns the first stat whose name equals statName with case-sensitive ordinal matching,
        /// or null when none matches.
        /// </summary>
        private static Step1UserStatInfo SearchStatInfoInStats(List<Step1UserStatInfo> allStats, String statName)
        {
            foreach (Step1UserStatInfo info in allStats)
            {
                if (info.Name.Equals(statName))
                    return info;
            }
            return null;
        }
    }
}
