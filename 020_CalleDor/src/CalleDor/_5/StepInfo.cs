/*
 * Manages one XML config file, LBGuide.HEM in a Config folder, whose text passes through
 * ConfigReader.EncryptFile and DecryptFile. GetStep1Config loads a fresh XmlDocument on each call
 * and regenerates defaults when the file is missing or lacks the current Version. Changes are made
 * on that document and take effect only when SaveStep1Config writes it back whole. The document
 * holds _6Max and FR sections plus Stake sections that CheckStakeConfig appends on demand. Each
 * section carries the same skeleton: Step2 to Step7 and OverCompensationCheck. Other helpers find,
 * create or empty elements and convert simple-view leaks to and from Leak elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using CalleDor._5.Step_1.Simple;

namespace CalleDor._5
{
    class StepInfo
    {
        /// <summary>
        /// Joined with the relative Config folder, so the file's location depends on the process's
        /// current directory.
        /// </summary>
        internal static string LBGuideFileName = "LBGuide.HEM";
        /// <summary>
        /// Written into the root config element's Version attribute. A stored file with any other
        /// value is replaced by defaults on its next load, losing its data.
        /// </summary>
        private static string ConfigFileVersion = "51"; //increment by 1 for each new version of this file

        /// <summary>
        /// Returns the first direct child named elementName, and clears its child nodes (not its
        /// attributes) when emptyIfExists is set. Otherwise it appends a new empty element.
        /// Children are cast to XmlElement, so a text or comment child throws, and any exception
        /// makes the method return null.
        /// </summary>
        internal static XmlElement CheckIfElementExistsOrCreate(XmlDocument xd, XmlElement xeParent,string elementName,bool emptyIfExists)
        {            
            try
            {
                foreach (XmlElement child in xeParent.ChildNodes)
                {
                    if (child.Name.Equals(elementName))
                    {
                        if (emptyIfExists)
                            child.InnerXml = "";
                        return child;
                    }
                }
                XmlElement newElement = xd.CreateElement(elementName);
                xeParent.AppendChild(newElement);
                return newElement;                
            }
            catch (Exception){}                      
            return null;
        }

        /// <summary>
        /// Replaces the SimpleLeaksPositions list of the chosen section with one Leak element per
        /// leak, holding only its name, in list order, and saves. GetAllLeakNamesOrdered reads the
        /// names back in that order. Errors are ignored, and then nothing is saved.
        /// </summary>
        internal static void SaveAllLeaksPositions(List<Step1SimpleViewLeak> allLeaks, bool is6Max,Stake stake)
        {
            try
            {
                XmlDocument xd = GetStep1Config();
                XmlElement gameTypeCat;
                if (stake == null)
                    gameTypeCat = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    gameTypeCat = GetStakeConfig(xd, stake);
                // emptyIfExists is true, so the previous order is discarded, not merged.
                XmlElement xeLeaks = CheckIfElementExistsOrCreate(xd, gameTypeCat,"SimpleLeaksPositions",true);  
              
                foreach (Step1SimpleViewLeak leak in allLeaks)
                { 
                    XmlElement xeLeak = CreateElement(xd,xeLeaks,"Leak");
                    CreateAttribute(xd,xeLeak,"name",leak.LeakName);
                }

                //save file
                SaveStep1Config(xd);
            }
            catch (Exception){}  
        } 

        /// <summary>
        /// Returns the stored leak names, trimmed, in saved order. If the section does not exist,
        /// the list is empty. If a Leak lacks a name attribute, the names collected before it are
        /// returned.
        /// </summary>
        internal static List<string> GetAllLeakNamesOrdered(bool is6Max, Stake stake)
        {
            List<string> orderedLeakNames = new List<string>();
            try
            {
                XmlDocument xd = GetStep1Config();
                XmlElement gameTypeCat;
                if (stake == null)
                    gameTypeCat = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
                else
                    gameTypeCat = GetStakeConfig(xd, stake);
                // Uses the non-creating lookup, so reading never adds an empty section to the
                // document.
                XmlElement xeLeaks = CheckIfElementExists(xd, gameTypeCat, "SimpleLeaksPositions"); 
                
                if (xeLeaks == null)
                    return orderedLeakNames;

                foreach (XmlElement xeStoredLeak in xeLeaks.ChildNodes)
                {
                    orderedLeakNames.Add(xeStoredLeak.Attributes["name"].Value.Trim());
                }
                
            }
            catch (Exception){}                      
            return orderedLeakNames;
        }

        /// <summary>
        /// Has no try block, so errors reach the caller. XmlAttributeCollection.Append replaces an
        /// existing attribute of the same name instead of duplicating it.
        /// </summary>
        internal static XmlAttribute CreateAttribute(XmlDocument xd, XmlElement xe, string attName, string attValue)
        {
            XmlAttribute att = xd.CreateAttribute(attName);
            att.Value = attValue;
            xe.Attributes.Append(att);     
            return att;
        }      

        /// <summary>
        /// Appends an empty child and returns it, or null if creation or appending throws.
        /// </summary>
        internal static XmlElement CreateElement(XmlDocument xd, XmlElement xeParent, string elementName)
        {
            try
            {
                XmlElement e = xd.CreateElement(elementName);
                xeParent.AppendChild(e);
                return e;
            }
            catch (Exception) { }
            return null;    
        }       
        
        /// <summary>
        /// Returns the first element with that tag at any depth below xeParent. When there is none,
        /// the XmlNodeList indexer yields null.
        /// </summary>
        internal static XmlElement GetElement(XmlElement xeParent, string elementName)
        {
            try
            {
                return (XmlElement)xeParent.GetElementsByTagName(elementName)[0];
            }
            catch (Exception) { }
            return null;
        }       

        /// <summary>
        /// Finds the first element whose name and value attributes both match. The value is
        /// compared as text, so 5 matches "5" and null matches "". An element lacking either
        /// attribute throws, which ends the search with null.
        /// </summary>
        internal static XmlElement GetElementByNameValue(XmlElement xeParent, string elementName, string name,object value)
        {
            try
            {
                foreach (XmlElement xe in xeParent.GetElementsByTagName(elementName))
                {
                    if (xe.Attributes["name"].Value == name && xe.Attributes["value"].Value == (value==null?"":value.ToString()))
                    {
                        return xe;
                    }
                }
            }
            catch (Exception){}
            return null;
        }       

        /// <summary>
        /// Returns the value attribute of the first element whose name attribute matches, or null
        /// when none does or an attribute is missing.
        /// </summary>
        internal static string GetElementValueByName(XmlElement xeParent, string elementName, string name)
        {
            try
            {
                foreach (XmlElement xe in xeParent.GetElementsByTagName(elementName))
                {
                    if (xe.Attributes["name"].Value == name)
                    {
                        return xe.Attributes["value"].Value;
                    }
                }
            }
            catch (Exception){}
            return null;
        }       
                
        /// <summary>
        /// Looks only at direct children and returns null when none matches. There is no try block,
        /// so a non-element child causes a cast exception for the caller.
        /// </summary>
        internal static XmlElement CheckIfElementExists(XmlDocument xd, XmlElement xeParent, string elementName)
        {                     
            foreach (XmlElement child in xeParent)
            {
                if (child.Name.Equals(elementName))
                {
                    return child;
                }
            }                    
            return null;
        } 
         
        /// <summary>
        /// Returns the first leak whose name is equal by case-sensitive ordinal comparison, or
        /// null. With duplicate names, later entries are never returned.
        /// </summary>
        internal static Step1SimpleViewLeak SearchSimpleLeakInLeaks(string leakName, List<Step1SimpleViewLeak> leaks)
        {
            foreach (Step1SimpleViewLeak step1SimpleViewLeak in leaks)
            {
                if (step1SimpleViewLeak.LeakName.Equals(leakName))
                    return step1SimpleViewLeak;
            }
            return null;
        }        

        /// <summary>
        /// Puts leaks into the first SimpleViewLeaks element at any depth under xe, emptied first,
        /// or into a new child. Each leak becomes a Leak element with name, bb100, SampleSize,
        /// oldBb100 and advice attributes. The file is not saved here, and an exception leaves the
        /// leaks written so far in place.
        /// </summary>
        internal static void SaveStepSimpleViewLeaks(List<Step1SimpleViewLeak> allLeaks, XmlDocument xd, XmlElement xe)
        {
            try
            {

            XmlElement xeSimpleLeaks=null;
            XmlNodeList xnl = xe.GetElementsByTagName("SimpleViewLeaks");
            if (xnl.Count > 0)
            {
                 xeSimpleLeaks = (XmlElement)xnl[0];
                 xeSimpleLeaks.InnerXml = "";
            }
            else
            { 
                xeSimpleLeaks = xd.CreateElement("SimpleViewLeaks");
                xe.AppendChild(xeSimpleLeaks);
            }
            foreach (Step1SimpleViewLeak leak in allLeaks)
            {
                 XmlElement xeLeak = xd.CreateElement("Leak");
                XmlAttribute atName = xd.CreateAttribute("name");
                atName.Value = leak.LeakName;
                xeLeak.Attributes.Append(atName);
                XmlAttribute atBB100 = xd.CreateAttribute("bb100");
                atBB100.Value = leak.BB100.ToString();
                xeLeak.Attributes.Append(atBB100);
                XmlAttribute atSampleSize = xd.CreateAttribute("SampleSize");
                atSampleSize.Value = leak.SampleSize.ToString();
                xeLeak.Attributes.Append(atSampleSize);                
                XmlAttribute atOldBB100 = xd.CreateAttribute("oldBb100");
                atOldBB100.Value = leak.OldBB100.ToString();
                xeLeak.Attributes.Append(atOldBB100);               
                XmlAttribute atAdvice = xd.CreateAttribute("advice");
                atAdvice.Value = "";
                // Joins the advice numbers with commas, so ["3","7"] becomes "3,7" after the
                // trailing comma is cut; an empty list gives "".
                foreach (string nb in leak.AdviceNBs)
                {
                    atAdvice.Value += nb + ",";
                }
                if (atAdvice.Value.EndsWith(","))
                    atAdvice.Value = atAdvice.Value.Substring(0, atAdvice.Value.Length - 1);
                xeLeak.Attributes.Append(atAdvice);

                xeSimpleLeaks.AppendChild(xeLeak);
            }
            }
            catch (Exception){}   
        }

        /// <summary>
        /// Reverses SaveStepSimpleViewLeaks for every SimpleViewLeaks element at any depth under
        /// xe, and marks each leak as step 4. An advice of "" splits into a list holding one empty
        /// string. A missing attribute or unparsable bb100 or SampleSize throws to the caller.
        /// </summary>
        internal static List<Step1SimpleViewLeak> GetSimpleLeaksFromXmlElement(XmlElement xe)
        {
            List<Step1SimpleViewLeak> allSimpleLeaks = new List<Step1SimpleViewLeak>();
            XmlNodeList xnl = xe.GetElementsByTagName("SimpleViewLeaks");
            if (xnl.Count == 0)
                return allSimpleLeaks;
            foreach (XmlElement xeSimpleLeaks in xnl)
            {
                foreach (XmlNode xn in xeSimpleLeaks.ChildNodes)
                {
                    Step1SimpleViewLeak leak = new Step1SimpleViewLeak(true);
                    leak.AdviceNBs = new List<string>(xn.Attributes["advice"].Value.Split(','));
                    leak.BB100 = double.Parse(xn.Attributes["bb100"].Value);
                    // TryParse sets the out value to 0 on failure, so NaN is assigned explicitly
                    // to mark an unreadable old value.
                    if(!double.TryParse(xn.Attributes["oldBb100"].Value,out leak.OldBB100))
                    leak.OldBB100 = double.NaN;
                    leak.LeakName = xn.Attributes["name"].Value;
                    leak.SampleSize = int.Parse(xn.Attributes["SampleSize"].Value);
                    leak.StepNo = 4;
                    allSimpleLeaks.Add(leak);
                }
            }
            return allSimpleLeaks;
        }       
       
        /// <summary>
        /// Writes the whole document, not only changed parts. The Config folder is created first so
        /// the file has a directory to go into.
        /// </summary>
        internal static void SaveStep1Config(XmlDocument xd)
        {
            string contentOfXml = xd.OuterXml;
            if (!System.IO.Directory.Exists("Config"))
                System.IO.Directory.CreateDirectory("Config");
            ConfigReader.EncryptFile("Config\\" + LBGuideFileName, contentOfXml);
        }

        /// <summary>
        /// Resets Step2 or Step3 of the chosen section to the empty FirstStepNInfos and
        /// LastStepNInfos skeleton and saves. There is no try block, so a missing section throws to
        /// the caller.
        /// </summary>
        internal static void ResetStep23(bool step2, bool is6Max, Stake stake)
        {
            XmlDocument xd = GetStep1Config();
            XmlElement gameTypeCat;
            if (stake == null)
                gameTypeCat = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
            else
                gameTypeCat = GetStakeConfig(xd, stake);
            XmlElement stepElement = (XmlElement)gameTypeCat.GetElementsByTagName(step2 ? "Step2" : "Step3")[0];

            // The 2 or 3 in the tag names comes from the step2 flag, for example FirstStep3Infos
            // when step2 is false.
            string innerText = "  <FirstStep" + (step2 ? "2" : "3") + "Infos>";
            innerText += "      <Date/>";
            innerText += "    <TotalScore/>";
            innerText += "      <WinRate/>";
            innerText += "      <NBLeaks/>";
            innerText += "      <NBPotentialLeaks/>";
            innerText += "      <TotalHands/>";
            innerText += "      <NetAmountWon/>";
            innerText += "      <Leaks/>";
            innerText += "   </FirstStep" + (step2 ? "2" : "3") + "Infos>";
            innerText += "  <LastStep" + (step2 ? "2" : "3") + "Infos>";
            innerText += "      <Date/>";
            innerText += "    <TotalScore/>";
            innerText += "      <WinRate/>";
            innerText += "      <NBLeaks/>";
            innerText += "      <NBPotentialLeaks/>";
            innerText += "      <TotalHands/>";
            innerText += "      <NetAmountWon/>";
            innerText += "      <Leaks/>";
            innerText += "   </LastStep" + (step2 ? "2" : "3") + "Infos>";

            stepElement.InnerXml = innerText;            
            
            //save file
            SaveStep1Config(xd);
        }

        /// <summary>
        /// Each call reads and parses the file again, so callers hold independent documents, and an
        /// unsaved change in one is not seen by another.
        /// </summary>
        internal static XmlDocument GetStep1Config()
        {
            //check if exists
            
            if (!System.IO.File.Exists(System.IO.Path.Combine("Config", LBGuideFileName)))
                CreateDefaultSettings();
            // The result must be the plain XML text, because the version check and LoadXml below
            // work on it directly.
            string encryptedText = ConfigReader.DecryptFile("Config\\" + LBGuideFileName, ConfigReader.MyKey);
            //check if version is up to date
            if (!encryptedText.Contains("Version=\"" + ConfigFileVersion + "\""))
            {
                // The version check is a plain substring test for Version="51". On a mismatch, the
                // defaults overwrite the file and it is read again.
                CreateDefaultSettings();
                encryptedText = ConfigReader.DecryptFile("Config\\" + LBGuideFileName, ConfigReader.MyKey);
            }
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(encryptedText);
            return xd;            
        }

        /// <summary>
        /// Searches Stake elements anywhere in the document for a name attribute equal to
        /// stake.NameAndCurrencyAndGameType. Elements without a name are skipped, and null means
        /// there is no such stake.
        /// </summary>
        internal static XmlElement GetStakeConfig(XmlDocument xd, Stake stake)
        {
            foreach (XmlElement stakeElem in xd.GetElementsByTagName("Stake"))
            {
                if (stakeElem.Attributes["name"] != null && stakeElem.Attributes["name"].Value.Equals(stake.NameAndCurrencyAndGameType))
                {
                    return stakeElem;
                }
            }
            return null;
        }

        /// <summary>
        /// Lists every Stake name in document order. Unlike GetStakeConfig, a Stake without a name
        /// attribute throws here.
        /// </summary>
        internal static List<string> GetAllStakeLevelsFromConfig()
        {
            XmlDocument xd = GetStep1Config();
            List<string> resultList = new List<string>();
            foreach (XmlElement stakeElem in xd.GetElementsByTagName("Stake"))
            {
                resultList.Add(stakeElem.Attributes["name"].Value);                
            }
            return resultList;
        }

        /// <summary>
        /// Does nothing if the stake already has a section. Otherwise it appends a new Stake
        /// section built from the same template as the defaults and saves. The name is inserted
        /// without escaping, so a quote, &lt; or &amp; in it makes the text invalid and InnerXml
        /// throws.
        /// </summary>
        internal static void CheckStakeConfig(Stake stake)
        {
            string stakeName = stake.NameAndCurrencyAndGameType;
            XmlDocument xd = GetStep1Config();
            foreach (XmlElement stakeElem in xd.GetElementsByTagName("Stake"))
            {
                if(stakeElem.Attributes["name"]!=null && stakeElem.Attributes["name"].Value.Equals(stakeName))
                {                 
                 return;
                }
            }
            //create xml for this stake            
            string xml = xd.FirstChild.InnerXml;
            xml += "<Stake name=\"" + stakeName + "\">";    
            xml += " <Step2>";
            xml += "  <FirstStep2Infos>";
            xml += "      <Date/>";
            xml += "      <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </FirstStep2Infos>";
            xml += "  <LastStep2Infos>";
            xml += "      <Date/>";
            xml += "      <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </LastStep2Infos>";
            xml += " </Step2>";
            xml += " <Step3>";
            xml += "  <FirstStep3Infos>";
            xml += "      <Date/>";
            xml += "      <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </FirstStep3Infos>";
            xml += "  <LastStep3Infos>";
            xml += "      <Date/>";
            xml += "      <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </LastStep3Infos>";
            xml += " </Step3>";
            // lastScenario must stay the first attribute, because Step4Infos reads it as
            // Attributes[0].
            xml += " <Step4 lastScenario=\"Open Raised\">";
            xml += "  <Open_Raised/>";
            xml += "  <Cold_Call/>";
            xml += "  <Limped/>";
            xml += "  <Squeeze/>";
            xml += " </Step4>";
            xml += " <Step5 date=\"\" showAll=\"\" showAllHands=\"\" dtFrom=\"\" dtTo=\"\" gameType=\"\">";
            xml += "  <Group1/>";
            xml += "  <Group2/>";
            xml += "  <Group3/>";
            xml += "  <Group4/>";
            xml += " </Step5>";
            xml += " <Step6>";
            xml += " </Step6>";
            xml += " <Step7/>";
            xml += "<OverCompensationCheck interval=\"10000\" lastCheck=\"\"/>";
            xml += " </Stake>";
            xd.FirstChild.InnerXml = xml;

            //save file
            SaveStep1Config(xd);  
        }

        /// <summary>
        /// Builds and saves a complete default document, overwriting the file, so all steps, Stake
        /// sections and leak orders are lost. GetStep1Config calls it for a missing or outdated
        /// file, and the Step4 save retries call it after a failed attempt.
        /// </summary>
        internal static void CreateDefaultSettings()
        {  
            // The version written here is the one GetStep1Config looks for, so a freshly generated
            // file passes the check.
            string xml = "<config Version=\"" + ConfigFileVersion.ToString() + "\">";
            // Each lastRun entry starts with the value _6Max.
            xml += "<lastRun>";
            xml += "<lastStep2 value=\"_6Max\"/>";
            xml += "<lastStep3 value=\"_6Max\"/>";
            xml += "<lastStep4 value=\"_6Max\"/>";
            xml += "<lastStep5 value=\"_6Max\"/>";
            xml += "<lastStep6 value=\"_6Max\"/>";
            xml += "<lastStep7 value=\"_6Max\"/>";
            xml += "</lastRun>";

            xml += "<_6Max>";
            xml += " <Step2>";
            xml += "  <FirstStep2Infos>";
            xml += "      <Date/>";
            xml += "    <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </FirstStep2Infos>";
            xml += "  <LastStep2Infos>";
            xml += "      <Date/>";
            xml += "    <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </LastStep2Infos>";
            xml += " </Step2>";
            xml += " <Step3>";
            xml += "  <FirstStep3Infos>";
            xml += "      <Date/>";
            xml += "    <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </FirstStep3Infos>";
            xml += "  <LastStep3Infos>";
            xml += "    <Date/>";
            xml += "    <TotalScore/>";
            xml += "    <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </LastStep3Infos>";
            xml += " </Step3>";             
            // The lastScenario value with spaces replaced matches the Open_Raised child below.
            xml += " <Step4 lastScenario=\"Open Raised\">";
            xml += "  <Open_Raised/>";
            xml += "  <Cold_Call/>";
            xml += "  <Limped/>";
            xml += "  <Squeeze/>";
            xml += " </Step4>";
            xml += " <Step5 date=\"\" showAll=\"\" showAllHands=\"\" dtFrom=\"\" dtTo=\"\" gameType=\"\">";
            xml += "  <Group1/>";
            xml += "  <Group2/>";
            xml += "  <Group3/>";
            xml += "  <Group4/>";
            xml += " </Step5>";
            xml += " <Step6>";
            xml += " </Step6>";
            xml += " <Step7/>";
            xml += "<OverCompensationCheck interval=\"10000\" lastCheck=\"\"/>";
            xml += "</_6Max>";
            xml += "<FR>";
            xml += " <Step2>";
            xml += "  <FirstStep2Infos>";
            xml += "      <Date/>";
            xml += "      <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </FirstStep2Infos>";
            xml += "  <LastStep2Infos>";
            xml += "      <Date/>";
            xml += "      <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </LastStep2Infos>";
            xml += " </Step2>";
            xml += " <Step3>";
            xml += "  <FirstStep3Infos>";
            xml += "      <Date/>";
            xml += "      <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </FirstStep3Infos>";
            xml += "  <LastStep3Infos>";
            xml += "      <Date/>";
            xml += "      <TotalScore/>";
            xml += "      <WinRate/>";
            xml += "      <NBLeaks/>";
            xml += "      <NBPotentialLeaks/>";
            xml += "      <TotalHands/>";
            xml += "      <NetAmountWon/>";
            xml += "      <Leaks/>";
            xml += "   </LastStep3Infos>";
            xml += " </Step3>";             
            xml += " <Step4 lastScenario=\"Open Raised\">";
            xml += "  <Open_Raised/>";
            xml += "  <Cold_Call/>";
            xml += "  <Limped/>";
            xml += "  <Squeeze/>";
            xml += " </Step4>";
            xml += " <Step5 date=\"\" showAll=\"\" showAllHands=\"\" dtFrom=\"\" dtTo=\"\" gameType=\"\">";
            xml += "  <Group1/>";
            xml += "  <Group2/>";
            xml += "  <Group3/>";
            xml += "  <Group4/>";
            xml += " </Step5>";            

            xml += " <Step6>";
            xml += " </Step6>";
            xml += " <Step7/>";
            xml += "<OverCompensationCheck interval=\"10000\" lastCheck=\"\"/>";
            xml += " </FR>";
            xml += "</config>";
            XmlDocument xd = new XmlDocument();
            // Parsing before the save means a malformed template throws here instead of being
            // written to the file.
            xd.LoadXml(xml);
            
            //save file
            SaveStep1Config(xd);
        }   
    }
}
