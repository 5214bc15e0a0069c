/*
 * Reads and writes the Step4 part of the XML config document that StepInfo loads and saves. Every
 * method picks a section first: the _6Max or FR element, chosen by is6Max, or that stake's own
 * Stake element when a stake is given. An instance holds one scenario and position with its card
 * rows and simple-view leaks. GetStep4Infos fills one from the XML, and SaveStep4Infos rewrites a
 * whole scenario from a list of them plus advice entries. Reads swallow every exception and return
 * null or empty results. Both save methods try twice, regenerating the default config between
 * attempts.
 */
using System.Collections.Generic;
using System.Windows.Documents;
using System.Xml;
using CalleDor._5.Step_1.Simple;
using System;

namespace CalleDor._5
{
    class Step4Infos
    {
        /// <summary>
        /// Scenario as shown, with spaces; the XML element for it replaces spaces with underscores,
        /// so "Open Raised" is stored under Open_Raised.
        /// </summary>
        internal string Scenario;
        /// <summary>
        /// Used as-is as an XML element name under the scenario element, so it must be a valid XML
        /// name or CreateElement throws during saving.
        /// </summary>
        internal string Position;
        /// <summary>
        /// Written under the position element as Card with Value and Amount children, in that
        /// order; the bb100 value goes in an attribute on Amount.
        /// </summary>
        internal List<Card> Cards = new List<Card>();
        /// <summary>
        /// Stored in a SimpleViewLeaks child of the position element by SaveStep4SimpleViewLeaks.
        /// </summary>
        internal List<Step1SimpleViewLeak> SimpleLeaks = new List<Step1SimpleViewLeak>();

        /// <summary>
        /// Returns the value of the Step4 element's first attribute, which in the generated
        /// templates is lastScenario, for example "Open Raised". Any failure returns null,
        /// including a stake that has no Stake element (GetStakeConfig then gives null).
        /// </summary>
        internal static string GetLastStep4Scenario(bool is6Max, Stake stake)        
        {
            try
            {
                Step4Infos step4Infos = new Step4Infos();                
                XmlDocument xd = StepInfo.GetStep1Config();
                XmlElement gameTypeCat;
                if (stake == null)
                    gameTypeCat = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    gameTypeCat = StepInfo.GetStakeConfig(xd, stake);
                XmlElement stepElement = (XmlElement)gameTypeCat.GetElementsByTagName("Step4")[0];                
                
                // Reads by position, not by name, so it relies on lastScenario staying the first
                // attribute of Step4.
                return stepElement.Attributes[0].Value;
            }
            catch (Exception){}
            return null;
        }

        /// <summary>
        /// Stores scenario as the Step4 element's first attribute and saves the file. The loop runs
        /// at most twice: a failure on the first pass rebuilds the default config and retries, and
        /// a failure on the second pass reaches the caller.
        /// </summary>
        internal static void SaveLastStep4Scenario(bool is6Max,string scenario, Stake stake)
        {
            

            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    // Adds and saves a Stake section for a new stake, so that the GetStakeConfig
                    // call on the freshly loaded document below can find it.
                    if (stake != null)
                        StepInfo.CheckStakeConfig(stake);

                    // Loaded after CheckStakeConfig has saved, so the new Stake element is
                    // present.
                    XmlDocument xd = StepInfo.GetStep1Config();
                    XmlElement gameTypeCat;
                    if (stake == null)
                        gameTypeCat = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                    else
                        gameTypeCat = StepInfo.GetStakeConfig(xd, stake);
                    XmlElement stepElement = (XmlElement)gameTypeCat.GetElementsByTagName("Step4")[0];
                    stepElement.Attributes[0].Value = scenario;
                    StepInfo.SaveStep1Config(xd);
                }
                catch (Exception exception)
                {
                    // On the second attempt the exception goes to the caller instead of retrying
                    // again.
                    if (i == 2) throw exception;
                    // Overwrites the whole config file with defaults, dropping every stored step
                    // and stake, before the second attempt.
                    StepInfo.CreateDefaultSettings();
                    continue;
                }
                // Reached only when the try block succeeded, so a successful first pass does not
                // run again.
                break;
            }
        }

        /// <summary>
        /// Builds the cards stored for one scenario and position. Missing elements surface as null
        /// from the XmlNodeList indexer and then throw, and parse errors throw too; all of these
        /// end in an empty Step4Infos. Scenario and Position are not filled in on the result.
        /// </summary>
        internal static Step4Infos GetStep4Infos(string scenario, string position, bool is6Max, Stake stake)
        {
            try
            {
                Step4Infos step4Infos = new Step4Infos();
                XmlDocument xd = StepInfo.GetStep1Config();                
                XmlElement gameTypeCat;
                if (stake == null)
                    gameTypeCat = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    gameTypeCat = StepInfo.GetStakeConfig(xd, stake);

                XmlElement stepElement = (XmlElement)gameTypeCat.GetElementsByTagName("Step4")[0];
                XmlElement ScenarioElement = (XmlElement)stepElement.GetElementsByTagName(scenario.Replace(" ", "_"))[0];
                // GetElementsByTagName searches every depth below the scenario, and the first
                // match is used.
                XmlElement PositionElement = (XmlElement)ScenarioElement.GetElementsByTagName(position)[0];

                foreach (XmlNode xmlCardElem in PositionElement.GetElementsByTagName("Card"))
                {
                    Card card = new Card();
                    // Relies on the save order: child 0 is Value and child 1 is Amount.
                    card.Value = xmlCardElem.ChildNodes[0].InnerText;
                    // Rounded to two decimals, for example 3.14159 becomes 3.14. Parsing uses the
                    // current culture, like the ToString used when saving.
                    card.Amount = Math.Round(Double.Parse(xmlCardElem.ChildNodes[1].InnerText), 2);
                    // The bb100 attribute is optional; without it BB100 keeps the value the Card
                    // constructor gives it.
                    if (xmlCardElem.ChildNodes[1].Attributes.Count > 0)
                    {
                        // Rounded to one decimal, for example 7.46 becomes 7.5.
                        card.BB100 = Math.Round(Double.Parse(xmlCardElem.ChildNodes[1].Attributes[0].Value), 1);
                    }
                    step4Infos.Cards.Add(card);
                }

                return step4Infos;
            }
            catch (Exception){}
            return new Step4Infos();
        }
      
        /// <summary>
        /// GetSimpleLeaksFromXmlElement searches every depth under Step4, so the result gathers the
        /// leaks of every position in every scenario. A failure, or a null result, becomes an empty
        /// list.
        /// </summary>
        internal static List<Step1SimpleViewLeak> GetStep4SimpleLeaks(bool is6Max, Stake stake)
        {
            List<Step1SimpleViewLeak> leakList = null;
            try
            {
                Step4Infos step4Infos = new Step4Infos();
                XmlDocument xd = StepInfo.GetStep1Config();
                XmlElement gameTypeCat;
                if (stake == null)
                    gameTypeCat = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    gameTypeCat = StepInfo.GetStakeConfig(xd, stake);
                XmlElement stepElement = (XmlElement)gameTypeCat.GetElementsByTagName("Step4")[0];

                leakList = StepInfo.GetSimpleLeaksFromXmlElement(stepElement);
            }
            catch (Exception){}
            if (leakList == null)
                leakList = new List<Step1SimpleViewLeak>();

            return leakList;
        }    
  
        /// <summary>
        /// Before writing, copies each leak's previously stored BB100 into OldBB100, matching by
        /// name only; a leak with no stored match keeps its current OldBB100. The stored leaks are
        /// read from the file on disk, not from xd, so they reflect the last save.
        /// </summary>
        internal static void SaveStep4SimpleViewLeaks(List<Step1SimpleViewLeak> allLeaks, bool is6Max, Stake stake, XmlDocument xd, XmlElement xePosition)
        {
            List<Step1SimpleViewLeak> oldSimpleLeaks = GetStep4SimpleLeaks(is6Max, stake);
            //set old BB100 for every leak
            foreach (Step1SimpleViewLeak leak in allLeaks)
            {
                Step1SimpleViewLeak foundLeak = StepInfo.SearchSimpleLeakInLeaks(leak.LeakName, oldSimpleLeaks);
                if (foundLeak != null)
                    leak.OldBB100 = foundLeak.BB100;
            }

            // Writes into xePosition inside xd. Nothing is saved to disk here; the caller saves
            // xd.
            StepInfo.SaveStepSimpleViewLeaks(allLeaks, xd, xePosition);
        }

        /// <summary>
        /// Returns advice labels for a scenario, ordered by ascending amount attribute. For
        /// example, amounts 5, 2 and 9 come back in the order 2, 5, 9. Any failure returns an empty
        /// list.
        /// </summary>
        internal static List<string> GetAdvicesForStep4(string scenario, bool is6Max, Stake stake)
        {
            try
            {
                List<object[]> unsortedAdvices          = new List<object[]>();
                Step4Infos step4Infos                   = new Step4Infos();
                XmlDocument xd                          = StepInfo.GetStep1Config();
                XmlElement gameTypeCat;
                if (stake == null)
                    gameTypeCat = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    gameTypeCat = StepInfo.GetStakeConfig(xd, stake);
                XmlElement stepElement                  = (XmlElement)gameTypeCat.GetElementsByTagName("Step4")[0];
                XmlElement scenarioElement              = (XmlElement)stepElement.GetElementsByTagName(scenario.Replace(" ", "_"))[0];
                
                foreach (XmlNode advice in scenarioElement.GetElementsByTagName("Advice"))
                {
                    // Each entry pairs the parsed amount (index 0) with the label that
                    // ConfigReader.GetLabelByNb returns for the element's text (index 1).
                    unsortedAdvices.Add(new object[]{double.Parse(advice.Attributes[0].Value),ConfigReader.GetLabelByNb(advice.InnerText)});
                }
                //sort                
                for (int i = 0; i < unsortedAdvices.Count - 1; i++)
                {
                    // Selection sort: each pass finds the smallest remaining amount and swaps it
                    // into position i.
                    int lowest = i;
                    for (int j = i + 1; j < unsortedAdvices.Count; j++)
                        if ((double)unsortedAdvices[j][0] < (double)unsortedAdvices[lowest][0])
                            lowest = j;
                    //swap
                    if (lowest != i)
                    {
                        object[] temp = unsortedAdvices[lowest];
                        unsortedAdvices[lowest] = unsortedAdvices[i];
                        unsortedAdvices[i] = temp;
                    }
                }
                // Only the labels are returned; the amounts are used just for ordering.
                List<string> sortedAdvices = new List<string>();
                foreach (object[] objArr in unsortedAdvices)
                {
                    sortedAdvices.Add(objArr[1].ToString());
                }
                return sortedAdvices;
            }
            catch (Exception){}
            return new List<string>();
        }

        /// <summary>
        /// Rewrites the scenario named by step4Infos[0]: it records that scenario as lastScenario,
        /// clears the scenario element, adds one position element per entry, then adds one Advice
        /// element per advice. Every entry is written under the first entry's scenario. An empty
        /// list throws on both attempts, so defaults are written and the exception reaches the
        /// caller.
        /// </summary>
        internal static void SaveStep4Infos(List<Step4Infos> step4Infos, List<object[]> allAdvices, bool is6Max, Stake stake)
        {
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    if(stake!=null)
                        StepInfo.CheckStakeConfig(stake);

                    XmlDocument xd          = StepInfo.GetStep1Config();
                    XmlElement gameTypeCat;
                    if (stake == null)
                        gameTypeCat = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                    else
                        gameTypeCat = StepInfo.GetStakeConfig(xd, stake);

                    XmlElement stepElement  = (XmlElement)gameTypeCat.GetElementsByTagName("Step4")[0];
                    stepElement.Attributes[0].Value = step4Infos[0].Scenario;
                    XmlElement scenarioElement = (XmlElement)stepElement.GetElementsByTagName(step4Infos[0].Scenario.Replace(" ", "_"))[0];
                    // Clearing removes the old positions and advices, so the save replaces the
                    // scenario instead of appending to it.
                    scenarioElement.InnerXml = "";

                    foreach (Step4Infos step4Info in step4Infos)
                    {
                        XmlElement positionElement = xd.CreateElement(step4Info.Position);
                        foreach (Card card in step4Info.Cards)
                        {
                            XmlElement cardElement = xd.CreateElement("Card");
                            XmlElement valueElement = xd.CreateElement("Value");
                            valueElement.InnerText = card.Value;
                            cardElement.AppendChild(valueElement);
                            XmlElement amountElement = xd.CreateElement("Amount");
                            amountElement.InnerText = card.Amount.ToString();
                            cardElement.AppendChild(amountElement);
                            XmlAttribute att = xd.CreateAttribute("bb100");
                            // Win rate per 100 hands: 30 total BBs over 600 hands gives 30*100/600
                            // = 5.
                            att.Value = ((card.TotalBBs*100d)/card.TotHands).ToString();
                            amountElement.Attributes.Append(att);
                            positionElement.AppendChild(cardElement);
                        }
                        // The old bb100 values come from the file as it was before this save,
                        // because xd is not written until after the loop.
                        SaveStep4SimpleViewLeaks(step4Info.SimpleLeaks, is6Max, stake,xd, positionElement);
                        scenarioElement.AppendChild(positionElement);
                    }
                    //save all advices for hands in Advice element
                    foreach (object[] currentAllAdvice in allAdvices)
                    {
                        XmlElement advEl = xd.CreateElement("Advice");
                        XmlAttribute aa = xd.CreateAttribute("amount");
                        aa.Value = currentAllAdvice[0].ToString();
                        advEl.Attributes.Append(aa);
                        advEl.InnerText = currentAllAdvice[1].ToString();
                        scenarioElement.AppendChild(advEl);
                    }
                    // A single write at the end, so if any earlier step throws, nothing from this
                    // attempt reaches the file.
                    StepInfo.SaveStep1Config(xd);
                }
                catch (Exception exception)
                {
                    if (i == 2) throw exception;
                    StepInfo.CreateDefaultSettings();
                    continue;
                }
                break;
            }
        }
    }
}
