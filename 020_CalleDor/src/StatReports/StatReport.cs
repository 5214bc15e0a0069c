using System;
using System.Xml;
using System.Collections.Generic;
using Leaks;
using App.Forms;
using Localization;
using LeakStorage;
using Options;
using ReportItems;
using Dashboard.Views;
using CalleDor._5;
namespace StatReports
{
    using Strings = StringTable.StringTable;
    /// <summary>
    /// One stats report with its entries and totals, plus static helpers that read and write the
    /// stored document.
    /// </summary>
    partial class StatReport
    {
        internal List<ReportItem> Entries;
        internal double Balance;
        internal double Limit;
        internal float Rate ;
        internal int Wins = 0;
        internal int Losses = 0;
        internal int Games = 0;
        internal List<string> Labels ;
        internal string LastUpdated;
        internal bool IsFinal ;
        /// <summary>
        /// Loads the document once and discards the result.
        /// </summary>
        internal static void Preload()
        {
            LeakXmlHelper.LoadDocument();
        }
        internal static void ReadPersistedCount(ref int count, ref string value, bool allStats, Stake stakes)
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            try
            {
                xmlDoc = LeakStorage.LeakXmlHelper.LoadDocument();
                XmlElement xeStake;
                if (stakes == null)
                {
                    xeStake = (XmlElement)xmlDoc.GetElementsByTagName(allStats ? Strings.Get(54746) : Strings.Get(54738))[0];
                }
                else
                {
                    xeStake = LeakXmlHelper.FindStakeElement(xmlDoc, stakes);
                }
                XmlElement xeAutoUpdateStats = (XmlElement)xeStake.GetElementsByTagName(Strings.Get(54760))[0];
                count = int.Parse(xeAutoUpdateStats.Attributes[Strings.Get(54806)].Value);
                value = xeAutoUpdateStats.Attributes[Strings.Get(54826)].Value;
            }
            catch (Exception)
            {
                // On any failure count falls back to 30, while value keeps whatever the caller
                // passed in.
                count = 30;
            }
        }
        internal static void UpdateAllCounts(int count)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            try
            {
                doc = LeakStorage.LeakXmlHelper.LoadDocument();
                // Every matching element in the document is updated, not only the one for one
                // stake.
                foreach (System.Xml.XmlElement xeDetectWindow in doc.GetElementsByTagName(Strings.Get(54848)))
                {
                    xeDetectWindow.Attributes[Strings.Get(54894)].Value = count.ToString();
                }
                // Failures are swallowed, so nothing is saved if any element lacks the attribute.
                LeakXmlHelper.SaveDocument(doc);
            }
            catch (Exception)
            {
            }

        }
        internal static void SaveValue(string value, bool rush, Stake stakes)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            try
            {
                doc = LeakStorage.LeakXmlHelper.LoadDocument();
                XmlElement xeStake;
                if (stakes == null)
                {
                    xeStake = (XmlElement)doc.GetElementsByTagName(rush ? Strings.Get(54922) : Strings.Get(54914))[0];
                }
                else
                {
                    xeStake = LeakXmlHelper.FindStakeElement(doc, stakes);
                }
                XmlElement xeAutoUpdateStats = (XmlElement)xeStake.GetElementsByTagName(Strings.Get(54936))[0];
                xeAutoUpdateStats.Attributes[Strings.Get(54982)].Value = value;
                LeakXmlHelper.SaveDocument(doc);
            }
            catch (Exception)
            {

            }
        }
        internal static List<ReportItem> ParseStatInfos(bool rush, Stake stakes)
        {
            List<ReportItem> allStatInfos = new List<ReportItem>();
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            try
            {
                doc = LeakStorage.LeakXmlHelper.LoadDocument();
                XmlElement xeStake;
                if (stakes == null)
                {
                    xeStake = (XmlElement)doc.GetElementsByTagName(rush ? Strings.Get(55012) : Strings.Get(55004))[0];
                }
                else
                {
                    xeStake = LeakXmlHelper.FindStakeElement(doc, stakes);
                }
                XmlElement xeStats = (XmlElement)xeStake.GetElementsByTagName(Strings.Get(55026))[0];
                foreach (System.Xml.XmlElement stat in xeStats.ChildNodes)
                {
                    ReportItem no = new ReportItem();
                    no.Code = stat.Attributes[Strings.Get(55072)].Value;
                    no.Score = float.Parse(stat.Attributes[Strings.Get(55084)].Value);
                    no.Ratio = float.Parse(stat.Attributes[Strings.Get(55098)].Value);
                    // Entries whose Score equals Ratio are left out of the result.
                    if (no.Score != no.Ratio)
                    {
                        allStatInfos.Add(no);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while parsing returns an empty list, even if some entries had
                // already been read.
                return new List<ReportItem>();
            }
            return allStatInfos;
        }
        internal static void SaveStatInfos(List<ReportItem> allStatInfos, bool rush, int handsSample, Stake stakes)
        {
            // Same two-attempt pattern as SaveReport: the default document is rebuilt after the
            // first failure, and a second failure propagates.
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    // The stake entry must exist before the document is loaded, otherwise
                    // FindStakeElement would have nothing to return.
                    if (stakes != null)
                        LeakXmlHelper.EnsureStakeEntry(stakes);

                    System.Xml.XmlDocument doc = LeakStorage.LeakXmlHelper.LoadDocument();
                    XmlElement xeStake;
                    if (stakes == null)
                    {
                        xeStake = (XmlElement)doc.GetElementsByTagName(rush ? Strings.Get(55126) : Strings.Get(55118))[0];
                    }
                    else
                    {
                        xeStake = LeakXmlHelper.FindStakeElement(doc, stakes);
                    }
                    XmlElement xeStats = (XmlElement)xeStake.GetElementsByTagName(Strings.Get(55140))[0];
                    // The date uses the current culture's short format, followed by the separator
                    // string and the hand sample size.
                    xeStats.Attributes[Strings.Get(55186)].Value = DateTime.Now.ToShortDateString() + Strings.Get(55208) + handsSample.ToString();
                    // Clearing InnerXml drops the old child entries but keeps the element's
                    // attributes, including the one just set.
                    xeStats.InnerXml = "";
                    foreach (ReportItem si in allStatInfos)
                    {
                        XmlElement stat = doc.CreateElement(Strings.Get(55214));
                        XmlAttribute codeAtt = doc.CreateAttribute(Strings.Get(55234));
                        codeAtt.Value = si.Code.ToString();
                        stat.Attributes.Append(codeAtt);
                        XmlAttribute ratioAtt = doc.CreateAttribute(Strings.Get(55246));
                        ratioAtt.Value = si.Ratio.ToString();
                        stat.Attributes.Append(ratioAtt);
                        XmlAttribute scoreAtt = doc.CreateAttribute(Strings.Get(55266));
                        scoreAtt.Value = si.Score.ToString();
                        stat.Attributes.Append(scoreAtt);
                        xeStats.AppendChild(stat);
                    }
                    LeakXmlHelper.SaveDocument(doc);
                    break;
                }
                catch (Exception ex)
                {
                    if (i == 2)
                        throw ex;
                    LeakXmlHelper.CreateDefaultDocument();
                }
            }
        }
        internal static void UpdateEntryValue(string code, bool cashGame, bool cex, bool rush, bool value, Stake stake)
        {
            try
            {
                System.Xml.XmlDocument doc = LeakStorage.LeakXmlHelper.LoadDocument();
                XmlElement xeStake;
                if (stake == null)
                {
                    xeStake = (XmlElement)doc.GetElementsByTagName(rush ? Strings.Get(55288) : Strings.Get(55280))[0];
                }
                else
                {
                    xeStake = LeakXmlHelper.FindStakeElement(doc, stake);
                }
                XmlElement xeStats = cashGame ? (XmlElement)xeStake.GetElementsByTagName(cex ? Strings.Get(55400) : Strings.Get(55368))[0] : (XmlElement)xeStake.GetElementsByTagName(cex ? Strings.Get(55334) : Strings.Get(55302))[0];
                XmlNodeList hudIndNodes = xeStats.GetElementsByTagName(Strings.Get(55434));
                foreach (System.Xml.XmlNode hudIndNo in hudIndNodes)
                {
                    // Only the first node whose first child equals code is changed, and the
                    // comparison is ordinal and case-sensitive.
                    if (hudIndNo.ChildNodes[0].InnerText.Equals(code))
                    {
                        hudIndNo.ChildNodes[7].InnerText = value.ToString();
                        break;
                    }
                }
                LeakXmlHelper.SaveDocument(doc);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Picks the newest report across the rush section, the standard section and every named
        /// stake. It also sets stakeName to null when no named stake won.
        /// </summary>
        internal static StatReport SelectLatestReport(bool cashGame, ref bool isRush, ref bool isFinal, ref string stakeName)
        {
            // Each candidate is tried first with cex=false and then with cex=true, so the first
            // one that loads is used.
            StatReport tbr = LoadReport(false, cashGame, true, null, true);
            if (tbr == null)
            {
                tbr = LoadReport(true, cashGame, true, null, true);
            }
            StatReport tbStandard = LoadReport(false, cashGame, false, null, true);
            if (tbStandard == null)
            {
                tbStandard = LoadReport(true, cashGame, false, null, true);
            }
            StatReport tbResult = null;
            if (tbr == null)
            {
                tbResult = tbStandard;
            }
            else if (tbStandard == null)
            {
                tbResult = tbr;
            }
            else
            {
                // LastUpdated is stored as text and parsed here with the current culture. A value
                // that cannot be parsed throws out of this method, because nothing catches it.
                tbResult = DateTime.Parse(tbr.LastUpdated) > DateTime.Parse(tbStandard.LastUpdated) ? tbr : tbStandard;
            }
            stakeName = null;
            List<string> stakes = LeakXmlHelper.ReadAllNames();
            foreach (string stake in stakes)
            {
                Stake stk = new Stake(stake);
                // When neither top-level section yields a report, the first stake that has one
                // becomes the result. Later stakes are then compared against it by date.
                if (tbResult == null)
                {
                    tbResult = LoadReport(false, cashGame, false, stk, true);
                    if (tbResult == null)
                    {
                        tbResult = LoadReport(true, cashGame, false, stk, true);
                    }
                    if (tbResult != null)
                    {
                        stakeName = stake;
                    }
                    continue;
                }
                StatReport tbStandardNl = LoadReport(false, cashGame, false, stk, true);
                if (tbStandardNl == null)
                {
                    tbStandardNl = LoadReport(true, cashGame, false, stk, true);
                }
                // A stake replaces the current result only when it is strictly newer. On equal
                // dates the earlier pick is kept.
                if (tbStandardNl == null || !(DateTime.Parse(tbStandardNl.LastUpdated) > DateTime.Parse(tbResult.LastUpdated)))
                {
                    continue;
                }
                tbResult = tbStandardNl;
                stakeName = stake;
            }
            // isRush is true when the chosen report is the top-level one loaded with rush=true. It
            // is also true when a stake won and its name does not contain the marker string.
            // Operator precedence groups the && before the ||.
            isRush = tbResult == tbr || stakeName != null && !stakeName.Contains(Strings.Get(55446));
            isFinal = tbResult != null && tbResult.IsFinal;
            return tbResult;
        }
        internal static List<LeakRecord> BuildBetPlans(bool cashGame, bool rush, Stake stake)
        {
            List<LeakRecord> plans = new List<LeakRecord>();
            StatReport report = LoadReport(false, cashGame, rush, stake, false);
            if (report == null)
            {
                report = LoadReport(true, cashGame, rush, stake, false);
            }
            if (report == null)
            {
                return plans;
            }
            List<ReportItem> allStats = report.Entries;
            foreach (ReportItem allStat in allStats)
            {
                // Entries scoring 8.0 or more never produce a record, so the output can be shorter
                // than report.Entries.
                if (allStat.Score >= 8.0){
                    continue;
                }
                // The record is still built when the name filter rejects the code. Only the flag
                // passed to LeakRecord differs.
                bool isStat = true;
                if (cashGame && !App.Forms.StatsPanel.IsNameAllowed(allStat.Code))
                {
                    isStat = false;
                }
                if (!cashGame && !Dashboard.Views.StatisticsPanel.MatchesKeywords(allStat.Code))
                {
                    isStat = false;
                }
                LeakRecord nid = new LeakRecord(isStat);
                nid.adviceNotes.Add(allStat.LinkValue);
                nid.code = allStat.Key;
                nid.label = allStat.TitleValue;
                nid.ratio = (float)allStat.Weight;
                double startPos = 0;
                double endPos = 0;
                // Cash codes must match exactly. A code with no branch keeps the range 0..0, so
                // diff is 0 and baseAmount is 0. If that entry is hidden, the range becomes
                // -200..0 instead.
                if (cashGame){
                    var code = allStat.Code;
                    if (code.Equals(Strings.Get(55458)))
                    {
                        startPos = -1800;
                        endPos = 50;
                    }
                    else if (code.Equals(Strings.Get(55472)))
                    {
                        startPos = -1750;
                        endPos = 100;
                    }
                    else if (code.Equals(Strings.Get(55484)))
                    {
                        startPos = -1450;
                        endPos = 440;
                    }
                    else if (code.Equals(Strings.Get(55516)))
                    {
                        startPos = -1590;
                        endPos = 260;
                    }
                    else if (code.Equals(Strings.Get(55530)))
                    {
                        startPos = -1630;
                        endPos = 220;
                    }
                    else if (code.Equals(Strings.Get(55560)))
                    {
                        startPos = -1530;
                        endPos = 360;
                    }
                    else if (code.Equals(Strings.Get(55584)))
                    {
                        startPos = -1570;
                        endPos = 280;
                    }
                    else if (code.Equals(Strings.Get(55596)))
                    {
                        startPos = -1730;
                        endPos = 120;
                    }
                    else if (code.Equals(Strings.Get(55610)))
                    {
                        startPos = -1950;
                        endPos = -100;
                    }
                    else if (code.Equals(Strings.Get(55624)))
                    {
                        startPos = -1930;
                        endPos = -80;
                    }
                    else if (code.Equals(Strings.Get(55638)) || code.Equals(Strings.Get(55648)))
                    {
                        startPos = -1850;
                        endPos = 0;
                    }
                    else if (code.Equals(Strings.Get(55660)))
                    {
                        startPos = -1610;
                        endPos = 240;
                    }
                    else if (code.Equals(Strings.Get(55682)))
                    {
                        startPos = -1610;
                        endPos = 200;
                    }
                    else if (code.Equals(Strings.Get(55704)))
                    {
                        startPos = -1650;
                        endPos = 200;
                    }
                    else if (code.Equals(Strings.Get(55728)))
                    {
                        startPos = -1590;
                        endPos = 260;
                    }
                    else if (code.Equals(Strings.Get(55752)))
                    {
                        startPos = -450;
                        endPos = 1000;
                    }
                    else if (code.Equals(Strings.Get(55792)))
                    {
                        startPos = -1430;
                        endPos = 460;
                    }
                    else if (code.Equals(Strings.Get(55816)))
                    {
                        startPos = -1630;
                        endPos = 220;
                    }
                    else if (code.Equals(Strings.Get(55854)))
                    {
                        startPos = -1710;
                        endPos = 140;
                    }
                    else if (code.Equals(Strings.Get(55896)))
                    {
                        startPos = -1550;
                        endPos = 300;
                    }
                    else if (code.Equals(Strings.Get(55918)))
                    {
                        startPos = -1510;
                        endPos = 340;
                    }
                    else if (code.Equals(Strings.Get(55946)))
                    {
                        startPos = -1510;
                        endPos = 340;
                    }
                    else if (code.Equals(Strings.Get(55976)))
                    {
                        startPos = -1350;
                        endPos = 540;
                    }
                    else if (code.Equals(Strings.Get(56006)))
                    {
                        startPos = -1410;
                        endPos = 480;
                    }
                    else if (code.Equals(Strings.Get(56036)))
                    {
                        startPos = -1410;
                        endPos = 480;
                    }
                    else if (code.Equals(Strings.Get(56058)))
                    {
                        startPos = -1400;
                        endPos = 490;
                    }
                    else if (code.Equals(Strings.Get(56118)))
                    {
                        startPos = -1910;
                        endPos = -60;
                    }
                    else if (code.Equals(Strings.Get(56164)))
                    {
                        startPos = -1510;
                        endPos = 380;
                    }
                    else if (code.Equals(Strings.Get(56200)))
                    {
                        startPos = -1350;
                        endPos = 540;
                    }
                    else if (code.Equals(Strings.Get(56236)))
                    {
                        startPos = -1490;
                        endPos = 400;
                    }
                    else if (code.Equals(Strings.Get(56272)))
                    {
                        startPos = -1350;
                        endPos = 540;
                    }
                }
                else
                {
                    // Non-cash codes are matched by prefix and the first prefix that fits wins. If
                    // a short prefix sits above a longer one that shares its start, the longer one
                    // can never be reached, so keep the order in mind when adding branches.
                    var code = allStat.Code;
                    if (code.StartsWith(Strings.Get(56308)))
                    {
                        startPos = -1800;
                        endPos = 50;
                    }
                    else if (code.StartsWith(Strings.Get(56322)))
                    {
                        startPos = -1750;
                        endPos = 100;
                    }
                    else if (code.StartsWith(Strings.Get(56334)))
                    {
                        startPos = -1450;
                        endPos = 440;
                    }
                    else if (code.StartsWith(Strings.Get(56366)))
                    {
                        startPos = -1590;
                        endPos = 260;
                    }
                    else if (code.StartsWith(Strings.Get(56380)))
                    {
                        startPos = -1630;
                        endPos = 220;
                    }
                    else if (code.StartsWith(Strings.Get(56410)))
                    {
                        startPos = -1530;
                        endPos = 360;
                    }
                    else if (code.StartsWith(Strings.Get(56434)))
                    {
                        startPos = -1570;
                        endPos = 280;
                    }
                    else if (code.StartsWith(Strings.Get(56446)))
                    {
                        startPos = -1730;
                        endPos = 120;
                    }
                    else if (code.StartsWith(Strings.Get(56460)))
                    {
                        startPos = -1950;
                        endPos = -100;
                    }
                    else if (code.StartsWith(Strings.Get(56474)))
                    {
                        startPos = -1930;
                        endPos = -80;
                    }
                    else if (code.StartsWith(Strings.Get(56488)) || code.StartsWith(Strings.Get(56498)))
                    {
                        startPos = -1850;
                        endPos = 0;
                    }
                    else if (code.StartsWith(Strings.Get(56510)))
                    {
                        startPos = -1610;
                        endPos = 240;
                    }
                    else if (code.StartsWith(Strings.Get(56532)))
                    {
                        startPos = -1610;
                        endPos = 200;
                    }
                    else if (code.StartsWith(Strings.Get(56554)))
                    {
                        startPos = -1650;
                        endPos = 200;
                    }
                    else if (code.StartsWith(Strings.Get(56578)))
                    {
                        startPos = -1590;
                        endPos = 260;
                    }
                    else if (code.StartsWith(Strings.Get(56602)))
                    {
                        startPos = -450;
                        endPos = 1000;
                    }
                    else if (code.StartsWith(Strings.Get(56642)))
                    {
                        startPos = -1430;
                        endPos = 460;
                    }
                    else if (code.StartsWith(Strings.Get(56666)))
                    {
                        startPos = -1630;
                        endPos = 220;
                    }
                    else if (code.StartsWith(Strings.Get(56704)))
                    {
                        startPos = -1710;
                        endPos = 140;
                    }
                    else if (code.StartsWith(Strings.Get(56746)))
                    {
                        startPos = -1550;
                        endPos = 300;
                    }
                    else if (code.StartsWith(Strings.Get(56768)))
                    {
                        startPos = -1510;
                        endPos = 340;
                    }
                    else if (code.StartsWith(Strings.Get(56796)))
                    {
                        startPos = -1510;
                        endPos = 340;
                    }
                    else if (code.StartsWith(Strings.Get(56826)))
                    {
                        startPos = -1350;
                        endPos = 540;
                    }
                    else if (code.StartsWith(Strings.Get(56856)))
                    {
                        startPos = -1410;
                        endPos = 480;
                    }
                    else if (code.StartsWith(Strings.Get(56886)))
                    {
                        startPos = -1410;
                        endPos = 480;
                    }
                    else if (code.StartsWith(Strings.Get(56908)))
                    {
                        startPos = -1400;
                        endPos = 490;
                    }
                    else if (code.StartsWith(Strings.Get(56968)))
                    {
                        startPos = -1910;
                        endPos = -60;
                    }
                    else if (code.StartsWith(Strings.Get(57014)))
                    {
                        startPos = -1510;
                        endPos = 380;
                    }
                    else if (code.StartsWith(Strings.Get(57050)))
                    {
                        startPos = -1350;
                        endPos = 540;
                    }
                    else if (code.StartsWith(Strings.Get(57086)))
                    {
                        startPos = -1490;
                        endPos = 400;
                    }
                    else if (code.StartsWith(Strings.Get(57122)))
                    {
                        startPos = -1350;
                        endPos = 540;
                    }
                    else if (code.StartsWith(Strings.Get(57158)))
                    {
                        startPos = -1610;
                        endPos = 240;
                    }
                }
                // Hidden entries shift only the start, so their range gets 200 wider and every
                // step grows with it. This must run before diff is computed.
                if (allStat.IsHidden){
                    startPos -= 200;
                }
                // The range is split into 12 steps and each score unit spans two of them, so a
                // Score of 0 lands on startPos and a Score of 6 lands on endPos. For example, with
                // start -1800 and end 50, diff is 1850/12 ≈ 154.17, and a Score of 3 gives -1800 +
                // 2·154.17·3 ≈ -875. When IsHidden has already moved startPos to -2000, diff
                // becomes 2050/12 ≈ 170.83.
                double diff = (endPos - startPos)/12;
                // baseAmount is placed from Score and score is placed from Ratio on the same
                // scale. This lets the two values be compared as positions on one chart.
                nid.baseAmount = startPos + 2 * diff * allStat.Score;
                nid.score = startPos + 2 * diff * allStat.Ratio;
                nid.SetCode(allStat.Code);
                // Category 2 marks cash-game records and 3 marks the rest.
                nid.category = cashGame ? 2 : 3;
                plans.Add(nid);
            }
            return plans;
        }
        /// <summary>
        /// Returns null on any failure. Callers treat null as "no report here" and fall back to the
        /// other section.
        /// </summary>
        internal static StatReport LoadReport(bool cex, bool cashGame, bool rush, Stake stake, bool includeAll)
        {
            StatReport tbResult = new StatReport();
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            try
            {
                doc = LeakStorage.LeakXmlHelper.LoadDocument();
                XmlElement xeStake;
                if (stake == null)
                {
                    xeStake = (XmlElement)doc.GetElementsByTagName(rush ? Strings.Get(57196) : Strings.Get(57188))[0];
                }
                else
                {
                    xeStake = LeakXmlHelper.FindStakeElement(doc, stake);
                }
                XmlElement xeStats = cashGame ? (XmlElement)xeStake.GetElementsByTagName(cex ? Strings.Get(57308) : Strings.Get(57276))[0] : (XmlElement)xeStake.GetElementsByTagName(cex ? Strings.Get(57242) : Strings.Get(57210))[0];
                try
                {
                    // If this attribute is missing or not a bool, IsFinal stays false and the load
                    // goes on.
                    tbResult.IsFinal = bool.Parse(xeStats.Attributes[Strings.Get(57342)].Value);
                }
                catch (Exception)
                {
                }
                // If any of these elements is missing or cannot be parsed, the whole load returns
                // null instead of a partial report.
                tbResult.LastUpdated = xeStats.GetElementsByTagName(Strings.Get(57358))[0].InnerText;
                tbResult.Balance = Math.Round(double.Parse(xeStats.GetElementsByTagName(Strings.Get(57370))[0].InnerText), 2);
                tbResult.Limit = Math.Round(double.Parse(xeStats.GetElementsByTagName(Strings.Get(57394))[0].InnerText), 2);
                tbResult.Wins = int.Parse(xeStats.GetElementsByTagName(Strings.Get(57412))[0].InnerText);
                tbResult.Losses = int.Parse(xeStats.GetElementsByTagName(Strings.Get(57430))[0].InnerText);
                tbResult.Games = int.Parse(xeStats.GetElementsByTagName(Strings.Get(57466))[0].InnerText);
                tbResult.Rate = float.Parse(xeStats.GetElementsByTagName(Strings.Get(57490))[0].InnerText);
                XmlElement xeStatInfos = (XmlElement)xeStats.GetElementsByTagName(Strings.Get(57518))[0];
                foreach (System.Xml.XmlNode xiNode in xeStatInfos.ChildNodes)
                {
                    ReportItem si = new ReportItem();
                    // Children are read by position, so their order must stay the same as the
                    // order SaveReport writes them in: code, hidden, pinned, score, weight, key,
                    // title, active, enabled, link, second score.
                    si.Code = xiNode.ChildNodes[0].InnerText;
                    si.IsHidden = bool.Parse(xiNode.ChildNodes[1].InnerText);
                    si.IsPinned = bool.Parse(xiNode.ChildNodes[2].InnerText);
                    si.Score = double.Parse(xiNode.ChildNodes[3].InnerText);
                    si.Weight = double.Parse(xiNode.ChildNodes[4].InnerText);
                    si.Key = xiNode.ChildNodes[5].InnerText;
                    si.TitleValue = xiNode.ChildNodes[6].InnerText;
                    si.IsActive = bool.Parse(xiNode.ChildNodes[7].InnerText);
                    si.IsEnabled = bool.Parse(xiNode.ChildNodes[8].InnerText);
                    si.LinkValue = xiNode.ChildNodes[9].InnerText;
                    si.Ratio = double.Parse(xiNode.ChildNodes[10].InnerText);
                    try
                    {
                        XmlElement skip = LeakXmlHelper.FindChildElement(doc, (XmlElement)xiNode, Strings.Get(57532));
                        // An entry is dropped only when the extra child exists, parses to false
                        // and includeAll is false. If that child is missing or cannot be parsed,
                        // the entry is kept.
                        if (skip != null && !bool.Parse(skip.InnerText) && !includeAll)
                        {
                            continue;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    tbResult.Entries.Add(si);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return tbResult;
        }
        /// <summary>
        /// Returns the image names of every group whose hands are all covered by qualifying stats
        /// and whose bounds allow report.Limit.
        /// </summary>
        internal static List<string> RankSymbols(StatReport report)
        {
            try
            {
                string innerXml = Localizer.ReadText(Options.AppEnvironment.DataFolder + Strings.Get(57556), Localizer.Key);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(innerXml);
                XmlElement hudWindow = (XmlElement)doc.GetElementsByTagName(Strings.Get(57582))[0];
                XmlElement backgroundImage = (XmlElement)hudWindow.GetElementsByTagName(Strings.Get(57600))[0];
                string imgUrl = backgroundImage.GetAttribute(Strings.Get(57618));
                // The image list is the text after the marker, found case-insensitively, and then
                // after the next separator character. The names are separated by commas.
                imgUrl = imgUrl.Substring(imgUrl.ToLower().IndexOf(Strings.Get(57632)));
                imgUrl = imgUrl.Substring(imgUrl.IndexOf(Strings.Get(57648)) + 1);
                string[] imageNames = imgUrl.Split(',');
                XmlElement xeGroup = (XmlElement)hudWindow.GetElementsByTagName(Strings.Get(57654))[0];
                List<object[]> group3Pos = new List<object[]>();
                bool GetImageList = false;
                foreach (XmlElement xe in xeGroup.ChildNodes)
                {
                    // The element that follows one whose third attribute has this name is skipped
                    // entirely.
                    if (GetImageList)
                    {
                        GetImageList = false;
                        continue;
                    }
                    string[] hands = xe.Attributes[0].Value.Split(',');
                    GetImageList = xe.Attributes.Count > 2 && xe.Attributes[2].Name.Equals(Strings.Get(57682));
                    bool handOk = true;
                    double imageNo = 0;
                    foreach (string hand in hands)
                    {
                        bool handFound = false;
                        // The last character of each hand is a suffix. The rest is a 1-based index
                        // into imageNames, so a hand of "3" plus the suffix picks imageNames[2].
                        var imgHand = imageNames[int.Parse(hand.Substring(0, hand.Length - 1).ToString()) - 1];
                        foreach (var stat in report.Entries)
                        {
                            if (stat.Code.ToLower().Equals(imgHand.ToLower()))
                            {
                                // A stat counts only when it is hidden or pinned and its IsEnabled
                                // matches whether the hand carries this suffix.
                                bool isFlush = hand.ToUpper().EndsWith(Strings.Get(57702));
                                if ((stat.IsHidden || stat.IsPinned) && stat.IsEnabled == isFlush)
                                {
                                    if (Options.AppEnvironment.IsFullVersion() || App.Forms.StatsPanel.IsNameAllowed(imgHand))
                                    {
                                        handFound = true;
                                        imageNo += stat.Score;
                                    }
                                }
                                // The search stops at the first code match even when that stat
                                // does not qualify, so a later duplicate code is never tried.
                                break;
                            }
                        }
                        // Every hand in a group must be covered, or the whole group is left out.
                        if (!handFound)
                        {
                            handOk = false;
                            break;
                        }
                    }
                    if (!handOk)
                    {
                        continue;
                    }
                    bool posOk = true;
                    foreach (XmlAttribute xa in xe.Attributes)
                    {
                        if (xa.Name.Equals(Strings.Get(57708)))
                        {
                            // The first character sets the direction of the bound and the rest is
                            // the number. A group is rejected when Limit lies on the wrong side,
                            // while a Limit equal to the value passes.
                            bool less = xa.Value.StartsWith(Strings.Get(57722));
                            double value = double.Parse(xa.Value.Substring(1));
                            if (less && report.Limit > value || !less && report.Limit < value)
                            {
                                posOk = false;
                                break;
                            }
                        }
                    }
                    if (!posOk || !handOk)
                    {
                        continue;
                    }
                    // The summed scores of the covering stats are stored next to the decoded image
                    // name, for sorting.
                    group3Pos.Add(new object[]
                    {
                        imageNo,
                        Localizer.DecodeText(xe.GetAttribute(Strings.Get(57728)))
                    });
                }
                // This is a selection sort by summed score, lowest first. It is not stable, so
                // groups with equal sums may come out in any relative order.
                for (int i = 0; i < group3Pos.Count - 1; i++)
                {
                    int j = i;
                    for (int k = i + 1; k < group3Pos.Count; k++)
                    {
                        if ((double)group3Pos[k][0] < (double)group3Pos[j][0])
                        {
                            j = k;
                        }
                    }
                    if (j != i)
                    {
                        object[] swap = group3Pos[j];
                        group3Pos[j] = group3Pos[i];
                        group3Pos[i] = swap;
                    }
                }
                List<string> images = new List<string>();
                foreach (object[] row in group3Pos)
                {
                    images.Add(row[1].ToString());
                }
                return images;
            }
            catch (Exception)
            {
            }
            // Any failure yields an empty list rather than a partial one.
            return new List<string>();
        }
        /// <summary>
        /// Works like RankSymbols, but matches normalized stat codes against the hand text itself
        /// instead of going through an image index list.
        /// </summary>
        internal static List<string> RankSymbolsByEntry(StatReport report)
        {
            try
            {
                string innerXml = Localizer.ReadText(Options.AppEnvironment.DataFolder + Strings.Get(57744), Localizer.Key);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(innerXml);
                XmlElement hudWindow = (XmlElement)doc.GetElementsByTagName(Strings.Get(57776))[0];
                XmlElement xeGroup = (XmlElement)hudWindow.GetElementsByTagName(Strings.Get(57794))[0];
                List<object[]> group3Pos = new List<object[]>();
                bool GetImageList = false;
                foreach (XmlElement xe in xeGroup.ChildNodes)
                {
                    if (GetImageList)
                    {
                        GetImageList = false;
                        continue;
                    }
                    string[] hands = xe.Attributes[0].Value.Split(',');
                    GetImageList = xe.Attributes.Count > 2 && xe.Attributes[2].Name.Equals(Strings.Get(57822));
                    bool handOk = true;
                    double imageNo = 0;
                    foreach (string hand in hands)
                    {
                        bool handFound = false;
                        foreach (var stat in report.Entries)
                        {
                            // The hand minus its last character is compared after the stat code is
                            // lower-cased and run through the replacements, with surrounding
                            // spaces trimmed.
                            string imgHand = hand.Remove(hand.Length - 1);
                            if (stat.Code.ToLower().Replace(Strings.Get(57842), Strings.Get(57848)).Replace(Strings.Get(57854), Strings.Get(57880)).Replace(Strings.Get(57888), Strings.Get(57910)).Replace(Strings.Get(57918), Strings.Get(57932)).Replace(Strings.Get(57940), Strings.Get(57956)).Replace(Strings.Get(57964), Strings.Get(57980)).Replace(Strings.Get(57988), Strings.Get(58004)).Equals(imgHand.ToLower().Trim()))
                            {
                                bool isFlush = hand.ToUpper().EndsWith(Strings.Get(58014));
                                if ((stat.IsHidden || stat.IsPinned) && stat.IsEnabled == isFlush)
                                {
                                    bool matches = Dashboard.Views.StatisticsPanel.MatchesKeywords(imgHand);
                                    if (Options.AppEnvironment.IsFullVersion() || matches)
                                    {
                                        handFound = true;
                                        imageNo += stat.Score;
                                        // Unlike RankSymbols, a match that does not qualify leaves
                                        // the search running, so a later entry with the same
                                        // normalized code can still cover the hand.
                                        break;
                                    }
                                }
                            }
                        }
                        if (!handFound)
                        {
                            handOk = false;
                            break;
                        }
                    }
                    if (!handOk)
                    {
                        continue;
                    }
                    bool posOk = true;
                    foreach (XmlAttribute xa in xe.Attributes)
                    {
                        if (xa.Name.Equals(Strings.Get(58020)))
                        {
                            bool less = xa.Value.StartsWith(Strings.Get(58034));
                            double value = double.Parse(xa.Value.Substring(1));
                            if (less && report.Limit > value || !less && report.Limit < value)
                            {
                                posOk = false;
                                break;
                            }
                        }
                    }
                    if (!posOk || !handOk)
                    {
                        continue;
                    }
                    group3Pos.Add(new object[]
                    {
                        imageNo,
                        Localizer.DecodeText(xe.GetAttribute(Strings.Get(58040)))
                    });
                }
                for (int i = 0; i < group3Pos.Count - 1; i++)
                {
                    int j = i;
                    for (int k = i + 1; k < group3Pos.Count; k++)
                    {
                        if ((double)group3Pos[k][0] < (double)group3Pos[j][0])
                        {
                            j = k;
                        }
                    }
                    if (j != i)
                    {
                        object[] swap = group3Pos[j];
                        group3Pos[j] = group3Pos[i];
                        group3Pos[i] = swap;
                    }
                }
                List<string> images = new List<string>();
                foreach (object[] row in group3Pos)
                {
                    images.Add(row[1].ToString());
                }
                return images;
            }
            catch (Exception)
            {
            }
            return new List<string>();
        }
        internal static void SaveReport(StatReport report, bool cashGame, bool rush, bool isFinal, Stake stake)
        {
            // Two attempts are made. After the first failure the default document is rebuilt and
            // the whole save is redone. A second failure is rethrown to the caller.
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    if (stake != null)
                        LeakXmlHelper.EnsureStakeEntry(stake);
                    System.Xml.XmlDocument doc = LeakStorage.LeakXmlHelper.LoadDocument();
                    bool cexExists = false;
                    // The flag is set when the report loaded with cex=true is absent, and it then
                    // chooses which of the two child sections below is rewritten.
                    StatReport tbcex = LoadReport(true, cashGame, rush, stake, false);
                    if (tbcex == null)
                    {
                        cexExists = true;
                    }
                    XmlElement xeStake;
                    if (stake == null)
                    {
                        xeStake = (XmlElement)doc.GetElementsByTagName(rush ? Strings.Get(58064) : Strings.Get(58056))[0];
                    }
                    else
                    {
                        xeStake = LeakXmlHelper.FindStakeElement(doc, stake);
                    }
                    XmlElement xeStatInfos = cashGame ? (XmlElement)xeStake.GetElementsByTagName(cexExists ? Strings.Get(58176) : Strings.Get(58144))[0] : (XmlElement)xeStake.GetElementsByTagName(cexExists ? Strings.Get(58110) : Strings.Get(58078))[0];
                    // The attribute is created on first save and overwritten after that, so both
                    // old and new documents end up with it.
                    if (xeStatInfos.Attributes[Strings.Get(58210)] == null)
                    {
                        XmlAttribute attrCollectStats = doc.CreateAttribute(Strings.Get(58226));
                        attrCollectStats.Value = isFinal.ToString();
                        xeStatInfos.Attributes.Append(attrCollectStats);
                    }
                    else
                    {
                        xeStatInfos.Attributes[Strings.Get(58242)].Value = isFinal.ToString();
                    }
                    xeStatInfos.GetElementsByTagName(Strings.Get(58258))[0].InnerText = report.LastUpdated;
                    xeStatInfos.GetElementsByTagName(Strings.Get(58270))[0].InnerText = report.Balance.ToString();
                    xeStatInfos.GetElementsByTagName(Strings.Get(58294))[0].InnerText = report.Limit.ToString();
                    xeStatInfos.GetElementsByTagName(Strings.Get(58312))[0].InnerText = report.Wins.ToString();
                    xeStatInfos.GetElementsByTagName(Strings.Get(58330))[0].InnerText = report.Losses.ToString();
                    xeStatInfos.GetElementsByTagName(Strings.Get(58366))[0].InnerText = report.Games.ToString();
                    xeStatInfos.GetElementsByTagName(Strings.Get(58390))[0].InnerText = report.Rate.ToString();
                    XmlElement xeStats = (XmlElement)xeStatInfos.GetElementsByTagName(Strings.Get(58418))[0];
                    // Existing entries are cleared before writing, so the saved list always equals
                    // report.Entries exactly.
                    xeStats.InnerXml = "";
                    // The report currently stored is loaded before the document is saved. Each new
                    // entry copies its score from that report as the last child, or NaN when the
                    // report or the code is missing.
                    StatReport tbCex = LoadReport(false, cashGame, rush, stake, false);
                    if (tbCex == null)
                    {
                        tbCex = LoadReport(true, cashGame, rush, stake, false);
                    }
                    foreach (ReportItem si in report.Entries)
                    {
                        XmlElement xeStat = doc.CreateElement(Strings.Get(58458));
                        XmlElement xeCode = doc.CreateElement(Strings.Get(58470));
                        xeCode.InnerText = si.Code;
                        xeStat.AppendChild(xeCode);
                        XmlElement xeStandard = doc.CreateElement(Strings.Get(58482));
                        xeStandard.InnerText = si.IsHidden.ToString();
                        xeStat.AppendChild(xeStandard);
                        XmlElement xePair = doc.CreateElement(Strings.Get(58498));
                        xePair.InnerText = si.IsPinned.ToString();
                        xeStat.AppendChild(xePair);
                        XmlElement xeScore = doc.CreateElement(Strings.Get(58532));
                        xeScore.InnerText = si.Score.ToString();
                        xeStat.AppendChild(xeScore);
                        XmlElement xeWeight = doc.CreateElement(Strings.Get(58546));
                        xeWeight.InnerText = si.Weight.ToString();
                        xeStat.AppendChild(xeWeight);
                        XmlElement xeKey = doc.CreateElement(Strings.Get(58560));
                        xeKey.InnerText = si.Key;
                        xeStat.AppendChild(xeKey);
                        XmlElement xeTitle = doc.CreateElement(Strings.Get(58584));
                        xeTitle.InnerText = si.TitleValue;
                        xeStat.AppendChild(xeTitle);
                        XmlElement xeActive = doc.CreateElement(Strings.Get(58610));
                        xeActive.InnerText = si.IsActive.ToString();
                        xeStat.AppendChild(xeActive);
                        XmlElement xeEnabled = doc.CreateElement(Strings.Get(58628));
                        xeEnabled.InnerText = si.IsEnabled.ToString();
                        xeStat.AppendChild(xeEnabled);
                        XmlElement xeLink = doc.CreateElement(Strings.Get(58644));
                        xeLink.InnerText = si.LinkValue;
                        xeStat.AppendChild(xeLink);
                        XmlElement xeCexScore = doc.CreateElement(Strings.Get(58660));
                        if (tbCex == null)
                        {
                            // NaN is written as text. LoadReport later reads it back with
                            // double.Parse for Ratio.
                            xeCexScore.InnerText = double.NaN.ToString();
                        }
                        else
                        {
                            ReportItem si2 = FindEntry(tbCex.Entries, si.Code);
                            xeCexScore.InnerText = (si2 == null ? double.NaN : si2.Score).ToString();
                        }
                        xeStat.AppendChild(xeCexScore);
                        xeStats.AppendChild(xeStat);
                    }
                    LeakXmlHelper.SaveDocument(doc);
                    break;
                }
                catch (Exception ex)
                {
                    if (i == 2)
                        throw ex;
                    LeakXmlHelper.CreateDefaultDocument();
                }
            }
        }
        /// <summary>
        /// Returns the first entry whose Code equals code, using an ordinal case-sensitive match,
        /// or null when none does.
        /// </summary>
        static ReportItem FindEntry(List<ReportItem> allStats, string code)
        {
            foreach (ReportItem no in allStats)
            {
                if (no.Code.Equals(code))
                {
                    return no;
                }
            }
            return null;
        }
        /// <summary>
        /// The lists start out non-null so LoadReport can add entries straight away.
        /// </summary>
        public StatReport()
        {
            Entries = new List<ReportItem>();
            Balance = 0;
            Limit = 0;
            Rate = 0;
            Wins = 0;
            Losses = 0;
            Games = 0;
            Labels = new List<string>();
        }
    }
}
