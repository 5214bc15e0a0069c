/*
 * Keeps analysis settings in an XML document stored encrypted on disk, with tag names, attribute
 * names, paths and XML fragments all drawn from string table entries. WriteStakeConfig,
 * AddStakeEntry and GetStakeNames each start from LoadDocument. LoadDocument rebuilds a default
 * document through CreateDefaultDocument when the file is missing or its decrypted text lacks an
 * expected marker, then parses the text. The two writers edit the parsed document in memory and
 * write the whole of it back through SaveDocument. The static constructor sets the file name, and
 * every load and save joins it to a directory prefix.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using System.IO;
using ElbeNex;

namespace SettingsStore
{
    /// <summary>
    /// All members are static and hold no cached document. Each operation reads the file again and
    /// writes the full document back, so an edit from one call is only seen by the next call after
    /// it has been saved.
    /// </summary>
    class StakeSettingsStorage
    {
        /// <summary>
        /// Set once by the static constructor and appended to a directory prefix on every read and
        /// write. Changing it at runtime sends later loads and saves to a different file.
        /// </summary>
        internal static string fileName;

        #region Plugin-Saving/Configuration

        /// <summary>
        /// Searches every element with one tag name, at any depth and in document order, and
        /// returns the first one whose first attribute, taken by position rather than by name,
        /// equals a fixed table value. Returns null when none matches. Because the test uses
        /// position, the order of attributes in the stored XML decides the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindElementByFirstAttribute(XmlDocument root)
        {
            XmlNodeList nodes = root.GetElementsByTagName(StringTable.StringTable.GetString(418190));

            // Returns as soon as a match is found, so if several elements qualify only the
            // earliest in document order is returned.
            foreach (XmlElement node in nodes)
            {
                if (node.Attributes[0].Value.Equals(StringTable.StringTable.GetString(418208)))
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first direct child of parentNode whose name equals nodeName exactly. Only
        /// direct children are checked, not deeper descendants, and the comparison is
        /// case-sensitive. When no child matches, it creates a new empty element through the owning
        /// document, appends it as the last child and returns it, so a second call with the same
        /// name finds that element instead of adding another.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement GetOrCreateChild(XmlDocument root, XmlElement parentNode, string nodeName)
        {
            foreach (XmlElement element in parentNode)
            {
                if (element.Name.Equals(nodeName))
                {
                    return element;
                }
            }
            // The element must be created by the document that owns parentNode, because
            // AppendChild rejects a node created by a different XmlDocument.
            XmlElement result = root.CreateElement(nodeName);
            parentNode.AppendChild(result);
            return result;
        }

        /// <summary>
        /// Does the same search as GetOrCreateChild but leaves the tree unchanged and returns null
        /// when nothing matches. Callers must check for null before using the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindChild(XmlDocument root, XmlElement parentNode, string nodeName)
        {
            foreach (XmlElement element in parentNode)
            {
                if (element.Name.Equals(nodeName))
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// Serializes the whole document and writes it encrypted. If the directory named by one
        /// table entry does not exist, it creates the directory named by another entry. The
        /// encrypted text goes to a path made of a third entry followed by fileName, and the
        /// previous file content is replaced in full.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveDocument(XmlDocument root)
        {
            // OuterXml includes the document element and any declaration, so the saved text can
            // later be passed straight to LoadXml.
            string rootXml = root.OuterXml;

            if (!Directory.Exists(StringTable.StringTable.GetString(418222)))
            {
                Directory.CreateDirectory(StringTable.StringTable.GetString(418238));
            }

            // The text is encrypted by SettingsLoader. LoadDocument reads it back through
            // SettingsLoader.DecryptFile with SettingsLoader.EncryptionKey, so both sides must
            // agree on format and key.
            SettingsStore.SettingsLoader.EncryptToFile(StringTable.StringTable.GetString(418254) + fileName, rootXml);
        }

        /// <summary>
        /// Replaces the content of one settings section with a fixed template and saves it. The
        /// section is found in two steps: first the owning element, then a child section under it
        /// selected by isCashGameAnalysis. All earlier children of that section are discarded. The
        /// new content depends only on isCashGameAnalysis, so a call works as a reset to defaults
        /// for that section rather than a merge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteStakeConfig(bool isCashGameAnalysis, bool isHUD, Stake stake)
        {
            // The document is loaded fresh, so any unsaved edits made elsewhere are not included
            // in what this method saves.
            XmlDocument xmlDocument = LoadDocument();

            XmlElement analysisNode;

            // A null stake selects a shared element that is not tied to a stake, and isHUD picks
            // which of two tag names to use. A non-null stake selects that stake's own element
            // through FindStakeElement.
            if (stake == null)
            {
                // Index 0 takes the first element with that tag anywhere in the document, in
                // document order.
                analysisNode = (XmlElement)xmlDocument.GetElementsByTagName(isHUD ? StringTable.StringTable.GetString(418280) : StringTable.StringTable.GetString(418272))[0];
            }
            else
            {
                // Uses the same exact-match rule on stake.NameAndCurrencyAndGameType that
                // AddStakeEntry uses. A stake is therefore found here only after AddStakeEntry has
                // stored it.
                analysisNode = FindStakeElement(xmlDocument, stake);
            }

            // GetElementsByTagName on an element searches all of its descendants, not only its
            // direct children. The first match in document order is the section that gets
            // rewritten.
            XmlElement targetNode = (XmlElement)analysisNode.GetElementsByTagName(isCashGameAnalysis ? StringTable.StringTable.GetString(418308) : StringTable.StringTable.GetString(418294))[0];

            // The fragment is built by concatenating table entries in a set order. Together they
            // must form well-formed XML content, because assigning InnerXml below parses the whole
            // string.
            String tagString =
                "";

            tagString += StringTable.StringTable.GetString(418322);
            // First of the places where the cash-game flag changes the text: each of them chooses
            // one of two table entries and leaves the surrounding pieces unchanged.
            tagString += (isCashGameAnalysis ? StringTable.StringTable.GetString(418356) : StringTable.StringTable.GetString(418350));
            tagString += StringTable.StringTable.GetString(418362);

            tagString +=
            StringTable.StringTable.GetString(418378);

            tagString +=
                StringTable.StringTable.GetString(418408);

            tagString +=
                StringTable.StringTable.GetString(418446);

            tagString +=
                StringTable.StringTable.GetString(418482);

            tagString +=
                StringTable.StringTable.GetString(418518);

            tagString +=
           StringTable.StringTable.GetString(418572);

            tagString +=
               StringTable.StringTable.GetString(418614);

            tagString +=
                StringTable.StringTable.GetString(418660);

            // Here the flag-dependent entry is placed between two fixed entries, so only the
            // middle part of this piece differs between the two modes.
            tagString +=
                StringTable.StringTable.GetString(418692) + (isCashGameAnalysis ? StringTable.StringTable.GetString(418730) : StringTable.StringTable.GetString(418724)) + StringTable.StringTable.GetString(418736);

            tagString +=
               StringTable.StringTable.GetString(418752) + (isCashGameAnalysis ? StringTable.StringTable.GetString(418784) : StringTable.StringTable.GetString(418778)) + StringTable.StringTable.GetString(418790);

            tagString +=
                StringTable.StringTable.GetString(418806);

            tagString +=
                StringTable.StringTable.GetString(418836);

            tagString +=
                StringTable.StringTable.GetString(418874);

            tagString +=
                StringTable.StringTable.GetString(418910);

            tagString +=
                StringTable.StringTable.GetString(418946);

            tagString +=
           StringTable.StringTable.GetString(419000);

            tagString +=
               StringTable.StringTable.GetString(419042);

            tagString +=
                StringTable.StringTable.GetString(419088);

            // Last piece of the fragment, again with the flag-dependent entry placed between two
            // fixed entries.
            tagString +=
                StringTable.StringTable.GetString(419120) + (isCashGameAnalysis ? StringTable.StringTable.GetString(419156) : StringTable.StringTable.GetString(419150)) + StringTable.StringTable.GetString(419162);

            // Assigning InnerXml parses the string and replaces every existing child of the
            // section. If the string is not well-formed, XmlException is thrown and the file on
            // disk is left unchanged.
            targetNode.InnerXml = tagString;

            // The whole document is written back, including parts that this method did not change.
            SaveDocument(xmlDocument);
        }

        /// <summary>
        /// Returns the settings document parsed from the encrypted file. If the file is missing it
        /// is created first. If the decrypted text lacks a marker substring it is regenerated, and
        /// the stored content is replaced by the default document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlDocument LoadDocument()
        {
            // CreateDefaultDocument writes the file through SaveDocument, so the decrypt below
            // finds a file after this step.
            if (!File.Exists(StringTable.StringTable.GetString(419178) + fileName))
            {
                CreateDefaultDocument();
            }

            // The path prefix here comes from a different table entry than the prefix used in
            // SaveDocument. Loading only finds the saved file when both entries give the same
            // path.
            String rootXml = SettingsStore.SettingsLoader.DecryptFile(StringTable.StringTable.GetString(419196) + fileName, SettingsStore.SettingsLoader.EncryptionKey);

            // Only the presence of the marker is checked, not its position or count. Any decrypted
            // text without it is dropped and replaced by the default document, including user
            // settings saved earlier.
            if (!rootXml.Contains(StringTable.StringTable.GetString(419214)))
            {
                CreateDefaultDocument();
                // Decrypts again after regenerating, so the rest of the method always parses the
                // default document in this case. The marker is not checked a second time.
                rootXml = SettingsStore.SettingsLoader.DecryptFile(StringTable.StringTable.GetString(419240) + fileName, SettingsStore.SettingsLoader.EncryptionKey);
            }

            XmlDocument root = new XmlDocument();
            // With a null resolver, LoadXml does not fetch external DTDs or entities referenced by
            // the text.
            root.XmlResolver = null;
            // Throws XmlException if the decrypted text contains the marker but is not well-formed
            // XML. No default document is rebuilt in that case.
            root.LoadXml(rootXml);

            return root;
        }

        /// <summary>
        /// Returns the first element, at any depth, that has the tag from one table entry and whose
        /// name attribute equals stake.NameAndCurrencyAndGameType. The comparison is ordinal and
        /// case-sensitive. Returns null when no element matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindStakeElement(XmlDocument root, Stake stake)
        {
            foreach (XmlElement subBook in root.GetElementsByTagName(StringTable.StringTable.GetString(419258)))
            {
                // The null check lets elements that lack the attribute be skipped instead of
                // failing when the value is read.
                if (subBook.Attributes[StringTable.StringTable.GetString(419272)] != null && subBook.Attributes[StringTable.StringTable.GetString(419284)].Value.Equals(stake.NameAndCurrencyAndGameType))
                {
                    return subBook;
                }
            }
            return null;
        }

        /// <summary>
        /// Loads the document and returns the attribute value of every element with the stake tag,
        /// in document order. For example, with two such elements holding values A and then B, the
        /// result is [A, B]. An empty list means no such elements exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> GetStakeNames()
        {
            XmlDocument xmlDocument = LoadDocument();

            List<string> stakeList = new List<string>();

            foreach (XmlElement subBook in xmlDocument.GetElementsByTagName(StringTable.StringTable.GetString(419296)))
            {
                // Unlike FindStakeElement, this loop does not check for a missing attribute before
                // reading Value, so every element with this tag is expected to carry it.
                stakeList.Add(subBook.Attributes[StringTable.StringTable.GetString(419310)].Value);
            }

            return stakeList;
        }

        /// <summary>
        /// Adds a templated block for a stake unless an element with the same identifying attribute
        /// value is already present. The block holds the stake's name plus default section content.
        /// It is appended after all existing content of the document's first child node, and the
        /// document is saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddStakeEntry(Stake stake)
        {
            // NameAndCurrencyAndGameType is the single key for stakes. The same string is used by
            // FindStakeElement and returned by GetStakeNames, so it must stay stable for a stake
            // to be found again.
            String stakeString = stake.NameAndCurrencyAndGameType;
            XmlDocument xmlDocument = LoadDocument();

            foreach (XmlElement xmlElement in xmlDocument.GetElementsByTagName(StringTable.StringTable.GetString(419322)))
            {
                if (xmlElement.Attributes[StringTable.StringTable.GetString(419336)] != null && xmlElement.Attributes[StringTable.StringTable.GetString(419348)].Value.Equals(stakeString))
                {
                    // A duplicate returns early without saving, so calling this again for a known
                    // stake leaves the file unchanged.
                    return;
                }
            }

            // Starts from the existing inner XML as text, so the new block is added after
            // everything already there. Reassigning the combined string below reparses all of it.
            string newBookTagString = xmlDocument.FirstChild.InnerXml;

            // The stake string is inserted between two table entries without escaping. Characters
            // such as < or & in it would be read as markup when the string is parsed.
            newBookTagString +=
                StringTable.StringTable.GetString(419360) + stakeString + StringTable.StringTable.GetString(419390);

            newBookTagString +=
                StringTable.StringTable.GetString(419398);

            newBookTagString +=
                StringTable.StringTable.GetString(419418);

            newBookTagString +=
            StringTable.StringTable.GetString(419460);

            newBookTagString +=
                StringTable.StringTable.GetString(419490);

            newBookTagString +=
                StringTable.StringTable.GetString(419532);

            newBookTagString +=
                StringTable.StringTable.GetString(419568);

            newBookTagString +=
                StringTable.StringTable.GetString(419604);

            newBookTagString +=
                StringTable.StringTable.GetString(419658);

            newBookTagString +=
                StringTable.StringTable.GetString(419700);

            newBookTagString +=
                StringTable.StringTable.GetString(419746);

            newBookTagString +=
                StringTable.StringTable.GetString(419778);

            newBookTagString +=
                StringTable.StringTable.GetString(419824);

            newBookTagString +=
                StringTable.StringTable.GetString(419864);

            newBookTagString +=
                StringTable.StringTable.GetString(419894);

            newBookTagString +=
                StringTable.StringTable.GetString(419936);

            newBookTagString +=
                StringTable.StringTable.GetString(419972);

            newBookTagString +=
                StringTable.StringTable.GetString(420008);

            newBookTagString +=
           StringTable.StringTable.GetString(420062);

            newBookTagString +=
               StringTable.StringTable.GetString(420104);

            newBookTagString +=
                StringTable.StringTable.GetString(420150);

            newBookTagString +=
                StringTable.StringTable.GetString(420182);

            newBookTagString +=
                StringTable.StringTable.GetString(420226);

            newBookTagString +=
                StringTable.StringTable.GetString(420248);

            newBookTagString +=
                StringTable.StringTable.GetString(420268);

            newBookTagString +=
                StringTable.StringTable.GetString(420310);

            newBookTagString +=
                StringTable.StringTable.GetString(420340);

            newBookTagString +=
                StringTable.StringTable.GetString(420382);

            newBookTagString +=
                StringTable.StringTable.GetString(420418);

            newBookTagString +=
                StringTable.StringTable.GetString(420454);

            newBookTagString +=
           StringTable.StringTable.GetString(420508);

            newBookTagString +=
               StringTable.StringTable.GetString(420550);

            newBookTagString +=
                StringTable.StringTable.GetString(420596);

            newBookTagString +=
                StringTable.StringTable.GetString(420628);

            newBookTagString +=
                StringTable.StringTable.GetString(420674);

            newBookTagString +=
                StringTable.StringTable.GetString(420714);

            newBookTagString +=
                StringTable.StringTable.GetString(420744);

            newBookTagString +=
                StringTable.StringTable.GetString(420786);

            newBookTagString +=
                StringTable.StringTable.GetString(420822);

            newBookTagString +=
                StringTable.StringTable.GetString(420858);

            newBookTagString +=
           StringTable.StringTable.GetString(420912);

            newBookTagString +=
               StringTable.StringTable.GetString(420954);

            newBookTagString +=
                StringTable.StringTable.GetString(421000);

            newBookTagString +=
                StringTable.StringTable.GetString(421032);

            newBookTagString +=
                StringTable.StringTable.GetString(421076);

            newBookTagString +=
                StringTable.StringTable.GetString(421098);

            newBookTagString +=
                StringTable.StringTable.GetString(421172);

            newBookTagString +=
                StringTable.StringTable.GetString(421208);

            newBookTagString +=
                StringTable.StringTable.GetString(421240);

            newBookTagString +=
                StringTable.StringTable.GetString(421266);

            newBookTagString +=
                StringTable.StringTable.GetString(421294);

            newBookTagString +=
                StringTable.StringTable.GetString(421316);

            newBookTagString +=
                StringTable.StringTable.GetString(421466);

            newBookTagString +=
                StringTable.StringTable.GetString(421492);

            newBookTagString +=
                StringTable.StringTable.GetString(421518);

            newBookTagString +=
                StringTable.StringTable.GetString(421544);

            newBookTagString +=
                StringTable.StringTable.GetString(421570);

            newBookTagString +=
                StringTable.StringTable.GetString(421596);

            newBookTagString +=
                StringTable.StringTable.GetString(421622);

            newBookTagString +=
                StringTable.StringTable.GetString(421644);

            newBookTagString +=
                StringTable.StringTable.GetString(421664);

            newBookTagString +=
                StringTable.StringTable.GetString(421686);

            newBookTagString +=
                StringTable.StringTable.GetString(421708);

            // Closing piece of the block. It must balance every element opened above, or the
            // InnerXml assignment below fails.
            newBookTagString +=
                StringTable.StringTable.GetString(421820);

            // Replaces all children of the first child node with the reparsed old content plus the
            // new block. XmlException is thrown if the combined string is not well-formed, and the
            // file is then left unchanged.
            xmlDocument.FirstChild.InnerXml = newBookTagString;

            SaveDocument(xmlDocument);
        }

        /// <summary>
        /// Builds the complete default document as one string from many table entries in a set
        /// order, parses it and saves it, replacing any existing file. LoadDocument calls it when
        /// the file is missing or fails the marker check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateDefaultDocument()
        {
            // Unlike the other builders, this string includes the outer element, so the result
            // must be a whole well-formed document and not just a fragment.
            string rootTagString =
                  StringTable.StringTable.GetString(421842);

            rootTagString +=
                StringTable.StringTable.GetString(421886);

            rootTagString +=
                StringTable.StringTable.GetString(421908);

            rootTagString +=
                StringTable.StringTable.GetString(421964);

            rootTagString +=
                StringTable.StringTable.GetString(422020);

            rootTagString +=
                StringTable.StringTable.GetString(422076);

            rootTagString +=
                StringTable.StringTable.GetString(422132);

            rootTagString +=
                StringTable.StringTable.GetString(422188);

            rootTagString +=
                StringTable.StringTable.GetString(422244);

            rootTagString +=
                StringTable.StringTable.GetString(422268);

            rootTagString +=
                StringTable.StringTable.GetString(422286);

            rootTagString +=
                StringTable.StringTable.GetString(422306);

            rootTagString +=
                StringTable.StringTable.GetString(422348);

            rootTagString +=
                StringTable.StringTable.GetString(422378);

            rootTagString +=
                StringTable.StringTable.GetString(422416);

            rootTagString +=
                StringTable.StringTable.GetString(422452);

            rootTagString +=
                StringTable.StringTable.GetString(422488);

            rootTagString +=
           StringTable.StringTable.GetString(422542);

            rootTagString +=
               StringTable.StringTable.GetString(422584);

            rootTagString +=
                StringTable.StringTable.GetString(422630);

            rootTagString +=
                StringTable.StringTable.GetString(422662);

            rootTagString +=
                StringTable.StringTable.GetString(422708);

            rootTagString +=
                StringTable.StringTable.GetString(422748);

            rootTagString +=
                StringTable.StringTable.GetString(422778);

            rootTagString +=
                StringTable.StringTable.GetString(422816);

            rootTagString +=
                StringTable.StringTable.GetString(422852);

            rootTagString +=
                StringTable.StringTable.GetString(422888);

            rootTagString +=
           StringTable.StringTable.GetString(422942);

            rootTagString +=
               StringTable.StringTable.GetString(422984);

            rootTagString +=
                StringTable.StringTable.GetString(423030);

            rootTagString +=
                StringTable.StringTable.GetString(423062);

            rootTagString +=
                StringTable.StringTable.GetString(423106);

            rootTagString +=
                StringTable.StringTable.GetString(423128);

            rootTagString +=
                StringTable.StringTable.GetString(423148);

            rootTagString +=
                StringTable.StringTable.GetString(423190);

            rootTagString +=
                StringTable.StringTable.GetString(423220);

            rootTagString +=
                StringTable.StringTable.GetString(423258);

            rootTagString +=
                StringTable.StringTable.GetString(423294);

            rootTagString +=
                StringTable.StringTable.GetString(423330);

            rootTagString +=
           StringTable.StringTable.GetString(423384);

            rootTagString +=
               StringTable.StringTable.GetString(423426);

            rootTagString +=
                StringTable.StringTable.GetString(423472);

            rootTagString +=
                StringTable.StringTable.GetString(423504);

            rootTagString +=
                StringTable.StringTable.GetString(423550);

            rootTagString +=
                StringTable.StringTable.GetString(423590);

            rootTagString +=
                StringTable.StringTable.GetString(423616);

            rootTagString +=
                StringTable.StringTable.GetString(423654);

            rootTagString +=
                StringTable.StringTable.GetString(423686);

            rootTagString +=
                StringTable.StringTable.GetString(423722);

            rootTagString +=
           StringTable.StringTable.GetString(423776);

            rootTagString +=
               StringTable.StringTable.GetString(423818);

            rootTagString +=
                StringTable.StringTable.GetString(423864);

            rootTagString +=
                StringTable.StringTable.GetString(423896);

            rootTagString +=
                StringTable.StringTable.GetString(423940);

            rootTagString +=
                StringTable.StringTable.GetString(423962);

            rootTagString +=
                StringTable.StringTable.GetString(424036);

            rootTagString +=
                StringTable.StringTable.GetString(424072);

            rootTagString +=
                StringTable.StringTable.GetString(424104);

            rootTagString +=
                StringTable.StringTable.GetString(424130);

            rootTagString +=
                StringTable.StringTable.GetString(424158);

            rootTagString +=
                StringTable.StringTable.GetString(424180);

            rootTagString +=
                StringTable.StringTable.GetString(424330);

            rootTagString +=
                StringTable.StringTable.GetString(424356);

            rootTagString +=
                StringTable.StringTable.GetString(424382);

            rootTagString +=
                StringTable.StringTable.GetString(424408);

            rootTagString +=
                StringTable.StringTable.GetString(424434);

            rootTagString +=
                StringTable.StringTable.GetString(424460);

            rootTagString +=
                StringTable.StringTable.GetString(424486);

            rootTagString +=
                StringTable.StringTable.GetString(424508);

            rootTagString +=
                  StringTable.StringTable.GetString(424528);

            rootTagString +=
                StringTable.StringTable.GetString(424550);

            rootTagString +=
                StringTable.StringTable.GetString(424572);

            rootTagString +=
                StringTable.StringTable.GetString(424684);

            rootTagString +=
                StringTable.StringTable.GetString(424704);

            rootTagString +=
                StringTable.StringTable.GetString(424716);

            rootTagString +=
                StringTable.StringTable.GetString(424736);

            rootTagString +=
                StringTable.StringTable.GetString(424778);

            rootTagString +=
                StringTable.StringTable.GetString(424808);

            rootTagString +=
                StringTable.StringTable.GetString(424850);

            rootTagString +=
                StringTable.StringTable.GetString(424886);

            rootTagString +=
                StringTable.StringTable.GetString(424922);

            rootTagString +=
           StringTable.StringTable.GetString(424976);

            rootTagString +=
               StringTable.StringTable.GetString(425018);

            rootTagString +=
                StringTable.StringTable.GetString(425064);

            rootTagString +=
                StringTable.StringTable.GetString(425096);

            rootTagString +=
                StringTable.StringTable.GetString(425142);

            rootTagString +=
                StringTable.StringTable.GetString(425182);

            rootTagString +=
                StringTable.StringTable.GetString(425212);

            rootTagString +=
                StringTable.StringTable.GetString(425254);

            rootTagString +=
                StringTable.StringTable.GetString(425290);

            rootTagString +=
                StringTable.StringTable.GetString(425326);

            rootTagString +=
           StringTable.StringTable.GetString(425380);

            rootTagString +=
               StringTable.StringTable.GetString(425422);

            rootTagString +=
                StringTable.StringTable.GetString(425468);

            rootTagString +=
                StringTable.StringTable.GetString(425500);

            rootTagString +=
                StringTable.StringTable.GetString(425544);

            rootTagString +=
                StringTable.StringTable.GetString(425566);

            rootTagString +=
                StringTable.StringTable.GetString(425586);

            rootTagString +=
                StringTable.StringTable.GetString(425628);

            rootTagString +=
                StringTable.StringTable.GetString(425658);

            rootTagString +=
                StringTable.StringTable.GetString(425700);

            rootTagString +=
                StringTable.StringTable.GetString(425736);

            rootTagString +=
                StringTable.StringTable.GetString(425772);

            rootTagString +=
           StringTable.StringTable.GetString(425826);

            rootTagString +=
               StringTable.StringTable.GetString(425868);

            rootTagString +=
                StringTable.StringTable.GetString(425914);

            rootTagString +=
                StringTable.StringTable.GetString(425946);

            rootTagString +=
                StringTable.StringTable.GetString(425992);

            rootTagString +=
                StringTable.StringTable.GetString(426032);

            rootTagString +=
                StringTable.StringTable.GetString(426062);

            rootTagString +=
                StringTable.StringTable.GetString(426104);

            rootTagString +=
                StringTable.StringTable.GetString(426140);

            rootTagString +=
                StringTable.StringTable.GetString(426176);

            rootTagString +=
           StringTable.StringTable.GetString(426230);

            rootTagString +=
               StringTable.StringTable.GetString(426272);

            rootTagString +=
                StringTable.StringTable.GetString(426318);

            rootTagString +=
                StringTable.StringTable.GetString(426350);

            rootTagString +=
                StringTable.StringTable.GetString(426394);

            rootTagString +=
                StringTable.StringTable.GetString(426416);

            rootTagString +=
                StringTable.StringTable.GetString(426490);

            rootTagString +=
                StringTable.StringTable.GetString(426526);

            rootTagString +=
                StringTable.StringTable.GetString(426558);

            rootTagString +=
                StringTable.StringTable.GetString(426584);

            rootTagString +=
                StringTable.StringTable.GetString(426612);

            rootTagString +=
                StringTable.StringTable.GetString(426634);

            rootTagString +=
                StringTable.StringTable.GetString(426784);

            rootTagString +=
                StringTable.StringTable.GetString(426810);

            rootTagString +=
                StringTable.StringTable.GetString(426836);

            rootTagString +=
                 StringTable.StringTable.GetString(426862);

            rootTagString +=
                StringTable.StringTable.GetString(426888);

            rootTagString +=
                StringTable.StringTable.GetString(426914);

            rootTagString +=
                StringTable.StringTable.GetString(426940);

            rootTagString +=
                StringTable.StringTable.GetString(426962);

            rootTagString +=
                StringTable.StringTable.GetString(426982);

            rootTagString +=
                StringTable.StringTable.GetString(427004);

            rootTagString +=
                StringTable.StringTable.GetString(427026);

            rootTagString +=
                StringTable.StringTable.GetString(427138);

            rootTagString +=
                     StringTable.StringTable.GetString(427154);
            XmlDocument rootXmlDocument = new XmlDocument();
            // Parsing first means malformed template text raises XmlException before anything is
            // written to disk.
            rootXmlDocument.LoadXml(rootTagString);
            // Saving goes through the same encryption and path as every other write, so the next
            // LoadDocument can decrypt it.
            SaveDocument(rootXmlDocument);
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Runs once before the first use of any member, so fileName is set before any load or save
        /// builds a path.
        /// </summary>
        static StakeSettingsStorage()
        {
            fileName = StringTable.StringTable.GetString(427176);
        }
        #endregion
    }
}
