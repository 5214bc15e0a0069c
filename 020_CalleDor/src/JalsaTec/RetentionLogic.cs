/*
 * Keeps leak lists and per-section settings in one encrypted XML file, which is read whole into an
 * XmlDocument, edited in memory and written whole back. Most operations start with
 * fetchRetentionFile, which first writes a default file holding only the root element when the
 * file is missing or its decrypted text lacks the root tag; changes end with
 * saveRetentionDocument, which encrypts the document's full OuterXml. A section is chosen either
 * by a game, matched on its NameAndCurrencyAndGameType through getRetentionElementForFile, or,
 * when no game is given, by the first cash element for the table size. fillRetentionTree adds a
 * game with full ring and 6max sections holding default settings, resetRetentionSection restores
 * one of them, and the leak methods write and read leak lists below them. The writers set the
 * thread culture first so numbers are formatted and parsed in one format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml;
using System.IO;
using Npgsql;
using System.Globalization;
using System.Threading;
using GameInfo = CalleDor._5.Stake;

namespace JalsaTec
{
    /// <summary>
    /// This class stores all the static functions that are the main parts of retention logic.  This logic will keep track of leaks in a persistent file.
    /// </summary>
    partial class RetentionLogic
    {
        /// <summary>
        /// Name of the store inside LEAK_RETENTION_LOCATION; fetchRetentionFile,
        /// saveRetentionDocument and writeDefaultRetentionFile all build the file path from this
        /// value.
        /// </summary>
        internal static string retentionFileName = "Retention.hs2";
        /// <summary>
        /// Root element of the store; fetchRetentionFile treats decrypted text without this start
        /// tag as unusable and rewrites the default file.
        /// </summary>
        private static string retentionRootTag = "direlopers";

        #region "Parsing and Persisting just one leak at a time"
        /// <summary>
        /// Returns the child element with the given name, adding it to the parent if it does not exist yet.
        /// </summary>
        internal static XmlElement addXmlElementIfDoesntExist(XmlDocument xmlDoc, XmlElement parent, string elementToAdd, bool removeInnerXmlOfElementIfElementAlreadyExists)
        {
            // Any exception, such as a null parent or a non-element child failing the foreach cast
            // to XmlElement, is swallowed and null is returned, so callers get null instead of an
            // error.
            try
            {
                foreach (XmlElement child in parent.ChildNodes)
                {
                    // Name match is exact and case-sensitive; only the first matching direct child
                    // is returned and later duplicates are left untouched.
                    if (child.Name.Equals(elementToAdd))
                    {
                        // With the flag set the existing element is emptied, which is how
                        // persistToRetention replaces the previous leak list instead of adding to
                        // it.
                        if (removeInnerXmlOfElementIfElementAlreadyExists)
                            child.InnerXml = "";
                        return child;
                    }
                }

                // No match: a new empty element is appended at the end of the parent and returned.
                XmlElement newChild = xmlDoc.CreateElement(elementToAdd);
                parent.AppendChild(newChild);
                return newChild;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Writes the leak types of all leaks into the retention file, either for one game or for the cash node of the table size.
        /// </summary>
        internal static void persistToRetention(List<Leak> allLeaks, bool is6max, GameInfo game)
        {
            // Any failure, for example a game with no section so that base_element and then
            // leaksNode are null, lands in the outer catch and the caller gets no signal.
            try
            {
                //Need region info to parse double values from xml file... otherwise it breaks 1.1 into 1100... which is really annoying, and breaks the application...
                Thread.CurrentThread.CurrentCulture = new CultureInfo(this_region);

                XmlDocument xmlDoc = fetchRetentionFile();
                XmlElement base_element;

                // Without a game, the first cash element for the table size is used; indexing an
                // empty XmlNodeList gives null, and the cast passes that null along.
                if (game == null)
                    base_element = (XmlElement)xmlDoc.GetElementsByTagName(is6max?LEAK_RETENTION_6MAX_CASH:LEAK_RETENTION_FULLRING_CASH)[0];
                else
                    base_element = getRetentionElementForFile(xmlDoc, game);

                // Passing true clears earlier entries, so after the loop the leaks element holds
                // exactly one child per leak, e.g. three leaks give three children, each carrying
                // only the leak type attribute.
                XmlElement leaksNode = addXmlElementIfDoesntExist(xmlDoc, base_element, LEAK_RETENTION_LEAKS, true);

                XmlElement leakNode;

                foreach (Leak leak in allLeaks)
                {
                    // A new element for every leak, duplicates included, since this helper never
                    // looks for an existing child.
                    leakNode = addXmlElementIfDoesntExistForSingleElement(xmlDoc, leaksNode, LEAK_RETENTION_LEAK);
                    addXmlAttributeIfDoesntExist(xmlDoc, leakNode, LEAK_RETENTION_LEAK_TYPE, leak.getLeakName());
                }

                saveRetentionDocument(xmlDoc);
               
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reads back what persistToRetention writes: the trimmed leak type attribute of each child
        /// under the chosen section's leaks element, in file order. A missing section or leaks
        /// element gives an empty list, and a child without the attribute ends the loop in the
        /// catch, returning the entries read so far.
        /// </summary>
        internal static List<String> fetchLeakTypesForFile(bool is6max, GameInfo game)
        {
            List<String> rows = new List<string>();

            try
            {
                XmlDocument xmlDoc = fetchRetentionFile();
                XmlElement base_element;
                if (game == null)
                    base_element = (XmlElement)xmlDoc.GetElementsByTagName(is6max ? LEAK_RETENTION_6MAX_CASH : LEAK_RETENTION_FULLRING_CASH)[0];
                else
                    base_element = getRetentionElementForFile(xmlDoc, game);

                // Unlike persistToRetention this lookup does not create the element, so reading
                // leaves the document unchanged and nothing is saved.
                XmlElement leaksNode = getXmlElementForParent(xmlDoc, base_element, LEAK_RETENTION_LEAKS);

                if (leaksNode == null)
                    return rows;

                foreach (XmlElement leakNode in leaksNode.ChildNodes)
                {
                    rows.Add(leakNode.Attributes[LEAK_RETENTION_LEAK_TYPE].Value.Trim());
                }
            }
            catch (Exception) { }

            return rows;
        }

        /// <summary>
        /// Helper function that creates an attribute with a value and appends it to a node.
        /// </summary>
        internal static XmlAttribute addXmlAttributeIfDoesntExist(XmlDocument xmlDoc, XmlElement parentNode, string elementToAdd, string elementValue)
        {
            // Creates a fresh attribute on every call; if the node already has one with this name,
            // XmlAttributeCollection.Append removes the old one, leaving a single attribute that
            // holds elementValue.
            XmlAttribute elementToReturn = xmlDoc.CreateAttribute(elementToAdd);
            elementToReturn.Value = elementValue;
            parentNode.Attributes.Append(elementToReturn);
            return elementToReturn;
        }

        /// <summary>
        /// Helper function that creates a new node inside of a parent node
        /// </summary>
        internal static XmlElement addXmlElementIfDoesntExistForSingleElement(XmlDocument xmlDoc, XmlElement parent, string elementToAdd)
        {
            try
            {
                // Always appends, so duplicate names are allowed; a null parent ends in the catch
                // and null is returned.
                XmlElement newChild = xmlDoc.CreateElement(elementToAdd);
                parent.AppendChild(newChild);
                return newChild;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Returns the first direct child whose name matches exactly, or null. Enumerating the
        /// parent casts each child to XmlElement, so a text or comment child throws here; there is
        /// no catch, which leaves it to callers such as fetchLeakTypesForFile.
        /// </summary>
        internal static XmlElement getXmlElementForParent(XmlDocument xmlDoc, XmlElement parentNode, string elementName)
        {
            foreach (XmlElement child in parentNode)
            {
                if (child.Name.Equals(elementName))
                    return child;
            }
            return null;
        }

        /// <summary>
        /// Helper function to find a node inside of a parent node
        /// </summary>
        internal static XmlElement getElementFromParentForSingleElement(XmlElement parentNode, string elementToAdd)
        {
            try
            {
                // GetElementsByTagName searches all descendants in document order, not only direct
                // children, so the first match may be nested; an empty result gives null through
                // the index and the cast.
                return (XmlElement)parentNode.GetElementsByTagName(elementToAdd)[0];
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Looks through all descendants with the given tag for one whose "name" attribute equals
        /// attrName and whose "value" attribute equals attrValue's text, a null attrValue matching
        /// an empty string; e.g. attrValue 5 is compared as "5". A descendant lacking either
        /// attribute throws, and the catch then returns null even if a later element would match.
        /// </summary>
        internal static XmlElement xmlDocNodeHasAttributeWithValue(XmlElement parentNode, string elementToAdd, string attrName, object attrValue)
        {
            try
            {
                foreach (XmlElement child in parentNode.GetElementsByTagName(elementToAdd))
                {
                    if (child.Attributes["name"].Value == attrName)
                    {
                        if (child.Attributes["value"].Value == (attrValue==null?"":attrValue.ToString()))
                            return child;
                    }
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Same scan, but returns the "value" text of the first descendant whose "name" matches,
        /// which fits the name/value settings elements written by fillRetentionTree and
        /// resetRetentionSection; null when nothing matches or an element lacks the attributes.
        /// </summary>
        internal static string getAttributeValueForElementWithAttribute(XmlElement parentNode, string elementToAdd, string attrName)
        {
            try
            {
                foreach (XmlElement child in parentNode.GetElementsByTagName(elementToAdd))
                {
                    if (child.Attributes["name"].Value == attrName)
                        return child.Attributes["value"].Value;
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Finds the leak with the given name in a list of leaks.
        /// </summary>
        internal static Leak findLeakByName(string leakName, List<Leak> leaks)
        {
            // Linear search by exact name; returns the first of any duplicates and null when
            // absent.
            foreach (Leak leak in leaks)
            {
                if (leak.getLeakName().Equals(leakName))
                    return leak;
            }
            return null;
        }

        /// <summary>
        /// Writes all leaks with their values and hands into the leak list below the given node, replacing what was there.
        /// </summary>
        internal static void loadRetentionFromXml(List<Leak> allLeaks, XmlDocument xmlDoc, XmlElement leaksNode)
        {
            // Builds the leak list in the in-memory document only; nothing is written to disk
            // here, saveRetentionDocument is the step that does that.
            try
            {
                XmlElement leaksNodeList;

                // Descendant search: the first element with the leak type tag anywhere below
                // leaksNode becomes the container for the rewritten list.
                XmlNodeList leaklist = leaksNode.GetElementsByTagName(LEAK_RETENTION_LEAK_TYPE);

                // Reusing and clearing an existing container keeps one list per section; a
                // container is created only when none exists yet.
                if (leaklist.Count > 0)
                {
                    leaksNodeList = (XmlElement)leaklist[0];
                    leaksNodeList.InnerXml = ""; //wipe out what's in there...
                }
                else
                {
                    leaksNodeList = xmlDoc.CreateElement(LEAK_RETENTION_LEAK_TYPE);
                    leaksNode.AppendChild(leaksNodeList);
                }
                
                XmlElement leakNode; 
                XmlAttribute nameAttr;
                XmlAttribute valueAttr;
                XmlAttribute extraInfoAttr;
                XmlAttribute handsAttr;
                XmlAttribute chance_occurAttr;

                // Each leak becomes one element with name, value, chance to occur, extra info and
                // hands attributes. Numbers are formatted by ToString under the current thread
                // culture, the same culture Double.Parse uses in parseLeaksFromXml, so both must
                // run under the same setting for values to read back unchanged.
                foreach (Leak leak in allLeaks)
                {
                    leakNode = xmlDoc.CreateElement(LEAK_RETENTION_LEAK);
                    nameAttr = xmlDoc.CreateAttribute(LEAK_RETENTION_LEAK_NAME);
                    nameAttr.Value = leak.getLeakName();
                    leakNode.Attributes.Append(nameAttr);
                    valueAttr = xmlDoc.CreateAttribute(LEAK_RETENTION_LEAK_VALUE);
                    valueAttr.Value = leak.value.ToString();
                    leakNode.Attributes.Append(valueAttr);

                    chance_occurAttr = xmlDoc.CreateAttribute(LEAK_RETENTION_LEAK_CHANCEOCCUR);
                    chance_occurAttr.Value = leak.chanceToOccur.ToString();
                    leakNode.Attributes.Append(chance_occurAttr);

                    extraInfoAttr = xmlDoc.CreateAttribute(LEAK_RETENTION_LEAK_EXTRA);
                    extraInfoAttr.Value = leak.extraInfo.ToString();
                    leakNode.Attributes.Append(extraInfoAttr);

                    handsAttr = xmlDoc.CreateAttribute(LEAK_RETENTION_LEAK_HANDS);
                    handsAttr.Value = "";
                    // Each hand is followed by the delimiter and the trailing one is then cut off
                    // by one character, so two hands give hand1, delimiter, hand2; an empty hand
                    // list leaves an empty string.
                    foreach (String normalHand in leak.hands)
                    {
                        handsAttr.Value += normalHand + LEAK_RETENTION_HANDS_DELIMITER;
                    }
                    if (handsAttr.Value.EndsWith(LEAK_RETENTION_HANDS_DELIMITER))
                        handsAttr.Value = handsAttr.Value.Substring(0, handsAttr.Value.Length - 1);
                    leakNode.Attributes.Append(handsAttr);

                    leaksNodeList.AppendChild(leakNode);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reverse of loadRetentionFromXml: every child under every leak type container below
        /// leaksNode becomes a Leak. There is no catch, so a missing attribute or text that
        /// Double.Parse or Int32.Parse rejects throws to the caller.
        /// </summary>
        internal static List<Leak> parseLeaksFromXml(XmlElement leaksNode)
        {
            List<Leak> parsedLeaks = new List<Leak>();

            XmlNodeList leaklist = leaksNode.GetElementsByTagName(LEAK_RETENTION_LEAK_TYPE);
            if (leaklist.Count == 0)
                return parsedLeaks;

            foreach (XmlElement leakNodeList in leaklist)
            {
                foreach (XmlNode child in leakNodeList.ChildNodes)
                {
                    Leak leak = new Leak();
                    // Hands are split on a comma; an empty attribute yields a list with one empty
                    // string, not an empty list.
                    leak.hands = new List<String>(child.Attributes[LEAK_RETENTION_LEAK_HANDS].Value.Split(new char[] { ',' }));
                    leak.value = Double.Parse(child.Attributes[LEAK_RETENTION_LEAK_VALUE].Value);
                    // Extra info is the lenient field: text that does not parse becomes NaN
                    // instead of throwing, unlike value and chance to occur.
                    if (!Double.TryParse(child.Attributes[LEAK_RETENTION_LEAK_EXTRA].Value, out leak.extraInfo))
                        leak.extraInfo = Double.NaN;
                    leak.parseLeakNameFromInt(child.Attributes[LEAK_RETENTION_LEAK_NAME].Value); //converts string to enum and fills in default sb and gp amounts.
                    leak.chanceToOccur = Int32.Parse(child.Attributes[LEAK_RETENTION_LEAK_CHANCEOCCUR].Value);
                    leak.totalTimesDetected = 4;

                    parsedLeaks.Add(leak);
                }
            }
            return parsedLeaks;
        }
        #endregion

        /// <summary>
        /// Resets the full ring or 6max section of a game (or of the cash node for the table size) to its default settings.
        /// </summary>
        internal static void resetRetentionSection(bool sixMaxSection, bool is6max, GameInfo game)
        {
            //Need region info to parse double values from xml file... otherwise it breaks 1.1 into 1100... which is really annoying, and breaks the application...
            Thread.CurrentThread.CurrentCulture = new CultureInfo(this_region);

            XmlDocument xmlDoc = fetchRetentionFile();
            XmlElement base_element;
            // sixMaxSection picks the section inside the base element, while is6max only picks the
            // cash element when no game is given.
            if (game == null)
                base_element = (XmlElement)xmlDoc.GetElementsByTagName(is6max ? LEAK_RETENTION_6MAX_CASH : LEAK_RETENTION_FULLRING_CASH)[0];
            else
                base_element = getRetentionElementForFile(xmlDoc, game);

            // With no catch, a missing base element or section throws. The section element itself
            // is kept; only its contents are replaced with the defaults fillRetentionTree writes,
            // an empty leak list included.
            XmlElement sectionNode = (XmlElement)base_element.GetElementsByTagName(sixMaxSection ? LEAK_RETENTION_6MAX_DIRECTORY : LEAK_RETENTION_FULLRING_DIRECTORY)[0];

            // Settings are name/value elements later read through
            // getAttributeValueForElementWithAttribute; the default values are concatenated into
            // markup as raw text, so they have to be valid XML attribute text.
            String newinnerXml = "<startup_time name=\"" + LOADING_TIME + "\" value=\"" + DEFAULT_SYSTEM_STARTUP_TIME + "\">";
            newinnerXml += "</startup_time>";
            newinnerXml += "<immediate name=\"" + ASKFORKEEP + "\" value=\"" + DEFAULT_ASK_FOR_KEEP_LEAK + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + NOTRACK + "\" value=\"" + DEFAULT_ALL_HANDS + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + VCMC_LIMIT + "\" value=\"" + DEFAULT_VCMC_LIMIT + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + APCF_LIMIT + "\" value=\"" + DEFAULT_APCF_LIMIT + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + DONTMISPELL + "\" value=\"" + DEFAULT_CORRECT_MISPELLINGS + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + DONTEVERCHECK + "\" value=\"" + DEFAULT_ALL_HANDS + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + CHK_OPENPLAY + "\" value=\"" + DEFAULT_OPENED_PUSH_CHECK + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + FOLD_PREFLOP + "\" value=\"" + DEFAULT_PREFLOP_FOLD_AFTER_RAISE + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + LEAK_RETENTION_LEAKS + "\">";
            newinnerXml += "<" + LEAK_RETENTION_LEAK_TYPE + "></" + LEAK_RETENTION_LEAK_TYPE + ">";
            newinnerXml += "</immediate>";
            sectionNode.InnerXml = newinnerXml;

            saveRetentionDocument(xmlDoc);
        }

        /// <summary>
        /// Returns the "name" attribute of every game element in document order; an element without
        /// that attribute throws, and a freshly written default file gives an empty list.
        /// </summary>
        internal static List<String> fetchRetentionTrees()
        {
            XmlDocument xmlDoc = fetchRetentionFile();
            List<String> myGameNames = new List<string>();
            foreach (XmlElement name in xmlDoc.GetElementsByTagName(LEAK_RETENTION_GAMES))
            {
                myGameNames.Add(name.Attributes["name"].Value);
            }
            return myGameNames;
        }

        /// <summary>
        /// Function to update the retention file upon the first play of a game...
        /// </summary>
        internal static void fillRetentionTree(GameInfo game)
        {
            // Culture is set before the default values are turned into text, as in the other
            // writers.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(this_region);

            String gamename = game.NameAndCurrencyAndGameType;
            XmlDocument xmlDoc = fetchRetentionFile();
            // Returns early when a game element already carries this name, so a game is added only
            // once; elements without a "name" attribute are skipped.
            foreach (XmlElement newGame in xmlDoc.GetElementsByTagName(LEAK_RETENTION_GAMES))
            {
                if (newGame.Attributes["name"] != null) //an attribute called game will exit only once we have added it to the xml.
                    if (newGame.Attributes[LEAK_RETENTION_GAME_NAME].Value.Equals(gamename))
                        return; //no need to do anything right now...
            }

            //It doesn't exit, so we must add the game...
            String newinnerXml = xmlDoc.DocumentElement.InnerXml;
            // The game is added by appending markup to the root's inner XML and reassigning it,
            // which reparses the whole root content; the game name is placed into the attribute as
            // raw text.
            newinnerXml += "<" + LEAK_RETENTION_GAME_DIRECTORY;
            newinnerXml += " " + LEAK_RETENTION_GAME_NAME + "=\"" + gamename + "\"";
            newinnerXml += ">";
            // Both sections get identical defaults, full ring first and then 6max, each ending
            // with an empty leak type container inside the leaks element.
            newinnerXml += "<" + LEAK_RETENTION_FULLRING_DIRECTORY + ">";
            newinnerXml += "<startup_time name=\"" + LOADING_TIME + "\" value=\"" + DEFAULT_SYSTEM_STARTUP_TIME + "\">";
            newinnerXml += "</startup_time>";
            newinnerXml += "<immediate name=\"" + ASKFORKEEP + "\" value=\"" + DEFAULT_ASK_FOR_KEEP_LEAK + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + NOTRACK + "\" value=\"" + DEFAULT_ALL_HANDS + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + VCMC_LIMIT + "\" value=\"" + DEFAULT_VCMC_LIMIT + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + APCF_LIMIT + "\" value=\"" + DEFAULT_APCF_LIMIT + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + DONTMISPELL + "\" value=\"" + DEFAULT_CORRECT_MISPELLINGS + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + DONTEVERCHECK + "\" value=\"" + DEFAULT_ALL_HANDS + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + CHK_OPENPLAY + "\" value=\"" + DEFAULT_OPENED_PUSH_CHECK + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + FOLD_PREFLOP + "\" value=\"" + DEFAULT_PREFLOP_FOLD_AFTER_RAISE + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + LEAK_RETENTION_LEAKS + "\">";
            newinnerXml += "<" + LEAK_RETENTION_LEAK_TYPE + "></" + LEAK_RETENTION_LEAK_TYPE + ">";
            newinnerXml += "</immediate></" + LEAK_RETENTION_FULLRING_DIRECTORY + "><" + LEAK_RETENTION_6MAX_DIRECTORY + ">";
            newinnerXml += "<startup_time name=\"" + LOADING_TIME + "\" value=\"" + DEFAULT_SYSTEM_STARTUP_TIME + "\">";
            newinnerXml += "</startup_time>";
            newinnerXml += "<immediate name=\"" + ASKFORKEEP + "\" value=\"" + DEFAULT_ASK_FOR_KEEP_LEAK + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + NOTRACK + "\" value=\"" + DEFAULT_ALL_HANDS + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + VCMC_LIMIT + "\" value=\"" + DEFAULT_VCMC_LIMIT + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + APCF_LIMIT + "\" value=\"" + DEFAULT_APCF_LIMIT + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + DONTMISPELL + "\" value=\"" + DEFAULT_CORRECT_MISPELLINGS + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + DONTEVERCHECK + "\" value=\"" + DEFAULT_ALL_HANDS + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + CHK_OPENPLAY + "\" value=\"" + DEFAULT_OPENED_PUSH_CHECK + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + FOLD_PREFLOP + "\" value=\"" + DEFAULT_PREFLOP_FOLD_AFTER_RAISE + "\"></immediate>";
            newinnerXml += "<immediate name=\"" + LEAK_RETENTION_LEAKS + "\">";
            newinnerXml += "<" + LEAK_RETENTION_LEAK_TYPE + "></" + LEAK_RETENTION_LEAK_TYPE + ">";
            newinnerXml += "</immediate></" + LEAK_RETENTION_6MAX_DIRECTORY + "></" + LEAK_RETENTION_GAME_DIRECTORY + ">";
            xmlDoc.DocumentElement.InnerXml = newinnerXml;

            saveRetentionDocument(xmlDoc);
        }

        /// <summary>
        /// A function to open the retention file and return it.  Used by all the other retention functions.
        /// </summary>
        internal static XmlDocument fetchRetentionFile()
        {
            // When the file is missing a default one is written first, so there is always
            // something to decrypt.
            if (!File.Exists(Path.Combine(LEAK_RETENTION_LOCATION, retentionFileName)))
                writeDefaultRetentionFile();

            // Decrypted through Cryptographer with the key it provides; saveRetentionDocument
            // writes to the same location and name.
            string xml = Cryptographer.decryptFileToString(LEAK_RETENTION_LOCATION + "\\" + retentionFileName, Cryptographer.UltraBasicKey);

            // Text without the root start tag is replaced by a fresh default file, discarding
            // everything stored before; a root tag carrying attributes would not match this check
            // either.
            if (!(xml.Contains("<" + retentionRootTag + ">")))
            {
                writeDefaultRetentionFile();
                xml = Cryptographer.decryptFileToString(LEAK_RETENTION_LOCATION + "\\" + retentionFileName, Cryptographer.UltraBasicKey);
            }

            XmlDocument retentionDoc = new XmlDocument();
            // LoadXml throws on malformed text that still contains the root tag; there is no catch
            // here, so callers see the exception or swallow it in their own catch.
            retentionDoc.LoadXml(xml);
            return retentionDoc;
        }

        /// <summary>
        /// Get the retention node for only one game via its name.
        /// </summary>
        internal static XmlElement getRetentionElementForFile(XmlDocument xmlDoc, GameInfo game)
        {
            // Returns the first game element whose name attribute equals the game's
            // NameAndCurrencyAndGameType exactly; elements without the attribute are skipped, and
            // null is returned when none matches.
            foreach (XmlElement mainNode in xmlDoc.GetElementsByTagName(LEAK_RETENTION_GAMES))
            {
                if (mainNode.Attributes[LEAK_RETENTION_GAME_NAME] != null && mainNode.Attributes[LEAK_RETENTION_GAME_NAME].Value.Equals(game.NameAndCurrencyAndGameType))
                {
                    return mainNode;
                }
            }
            return null;
        }

        /// <summary>
        /// This will save the changed xml file.
        /// </summary>
        internal static void saveRetentionDocument(XmlDocument xmlDoc)
        {
            // The whole document is serialized and written on every save; there is no partial
            // update of the file.
            String s = xmlDoc.OuterXml;
            // The directory is created when missing, so the first write of the default file can
            // succeed.
            if (!Directory.Exists(LEAK_RETENTION_LOCATION))
            {
                Directory.CreateDirectory(LEAK_RETENTION_LOCATION);
            }
            Cryptographer.encryptToFile(LEAK_RETENTION_LOCATION + "\\" + retentionFileName, s);
        }

        /// <summary>
        /// Write the default Retention.hs2 file.
        /// </summary>
        internal static void writeDefaultRetentionFile()
        {
            //Need region info to parse double values from xml file... otherwise it breaks 1.1 into 1100... which is really annoying, and breaks the application...
            Thread.CurrentThread.CurrentCulture = new CultureInfo(this_region);

            // Default store: an XML declaration and an empty root, with no games and no cash
            // elements; game sections are added later by fillRetentionTree.
            String defaultretentiontxt = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            defaultretentiontxt += "<" + retentionRootTag.ToString() + "></" + retentionRootTag.ToString() + ">";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(defaultretentiontxt);
            saveRetentionDocument(xmlDoc);
            return;
        }
    }
}
