/*
 * Reads and writes evaluation profiles and a few related settings in an XML document obtained from
 * DocumentStore. It also matches a profile's stat entries against criteria held in a decrypted
 * file to build ordered name lists. Every accessor loads the document fresh and picks a config
 * element: by one of two tags chosen from a boolean flag when no Stake is given, otherwise through
 * FindStakeElement. It then descends to a child by tag, reads or edits attributes or inner text,
 * and writers save the whole document back. LoadProfile is the central reader: FindBestProfile
 * calls it for the global and every stake config, and SaveProfile calls it to decide which element
 * to fill. SaveStats and SaveProfile retry once after CreateDefaultDocument, while most readers
 * swallow errors and return null, an empty list or a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using StatInfo = PokerRecords.AnalysisRecord;
using DocumentStore = SettingsStore.StakeSettingsStorage;

namespace Evaluation
{
    /// <summary>
    /// One profile's scalar results plus its list of stat entries; the static members persist and
    /// compare these objects, and an instance carries data only, so no member holds shared state
    /// beyond what DocumentStore keeps.
    /// </summary>
    internal class EvaluationProfile
    {
        /// <summary>
        /// Filled by LoadProfile in document order, one item per child of the stats container;
        /// GetOrderedKeys and GetOrderedNames scan it in this order, and SaveProfile writes it back
        /// in the same order, so position is preserved on a save/load round trip.
        /// </summary>
        internal List<StatInfo> Stats;

        /// <summary>
        /// Rounded to two decimals when loaded by LoadProfile; SaveProfile writes it back with
        /// ToString.
        /// </summary>
        internal double Rating;

        /// <summary>
        /// Rounded to two decimals on load; GetOrderedKeys and GetOrderedNames compare it against
        /// each criteria element's threshold attributes, so it decides which criteria survive.
        /// </summary>
        internal double Level;

        /// <summary>
        /// Parsed with float.Parse on load and written back with ToString by SaveProfile.
        /// </summary>
        internal float Ratio;

        /// <summary>
        /// Parsed with int.Parse, so stored text such as "3.0" makes LoadProfile fail and return
        /// null.
        /// </summary>
        internal int Hits;

        /// <summary>
        /// Same int.Parse rule as Hits: a non-integer text discards the whole profile on load.
        /// </summary>
        internal int Misses;

        /// <summary>
        /// Same int.Parse rule as Hits and Misses.
        /// </summary>
        internal int Rank;

        /// <summary>
        /// Only initialised to an empty list by the constructor; no method here reads or writes it.
        /// </summary>
        internal List<string> Tags;

        /// <summary>
        /// Raw inner text from the profile element; FindBestProfile passes it to
        /// Utilities.Formatting.ParseDate to decide which of several profiles is the most recent.
        /// </summary>
        internal string Name;

        /// <summary>
        /// Stays false unless the enable attribute exists and parses as a boolean; FindBestProfile
        /// reports it to callers as showStat.
        /// </summary>
        internal bool IsEnabled;

        /// <summary>
        /// Calls LoadDocument and discards the returned document, so any effect comes only from
        /// what LoadDocument does besides returning it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshDocumentCache()
        {
            DocumentStore.LoadDocument();
        }

        /// <summary>
        /// Outputs through the two ref parameters; on success both are set from the selected node,
        /// while on any failure interval becomes 30 and text keeps whatever value the caller passed
        /// in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReadSetting(
            ref int interval,
            ref string text,
            bool winning,
            ElbeNex.Stake potTextConfig
        )
        {
            // This empty document is replaced on the next line; it is never used on its own.
            XmlDocument xmldoc = new XmlDocument();
            try
            {
                xmldoc = DocumentStore.LoadDocument();
                XmlElement potTextConfigElement;
                // With no Stake the first element carrying one of two tags is used, the tag chosen
                // by winning; with a Stake its own element is located instead, so stake settings
                // and global settings are stored apart.
                if (potTextConfig == null)
                    potTextConfigElement = (XmlElement)xmldoc.GetElementsByTagName(
                        winning ? Localization.StringResolver.Resolve(856028) : Localization.StringResolver.Resolve(856020)
                    )[0];
                else
                    potTextConfigElement = DocumentStore.FindStakeElement(xmldoc, potTextConfig);
                // Takes the first descendant with the tag; if none exists the indexer yields null
                // and the cast member access throws, which lands in the catch below.
                XmlElement node = (XmlElement)potTextConfigElement.GetElementsByTagName(Localization.StringResolver.Resolve(856042))[0];

                // int.Parse throws on empty or non-integer text; because this runs before text is
                // assigned, a bad interval leaves text unchanged.
                interval = int.Parse(node.Attributes[Localization.StringResolver.Resolve(856088)].Value);
                text = node.Attributes[Localization.StringResolver.Resolve(856108)].Value;
            }
            catch (Exception)
            {
                // Also reached after interval was already parsed but the text attribute was
                // missing, so the parsed value is overwritten with 30.
                interval = 30;
            }
        }

        /// <summary>
        /// Writes the same interval into one attribute of every element with a given tag anywhere
        /// in the document, global and stake sections alike; all errors are swallowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllAttributes(int interval)
        {
            XmlDocument xmldoc = new XmlDocument();
            try
            {
                xmldoc = DocumentStore.LoadDocument();
                foreach (
                    XmlElement node in xmldoc.GetElementsByTagName(Localization.StringResolver.Resolve(856130))
                )
                {
                    // If one matching element lacks the attribute the indexer returns null and the
                    // loop throws, so the save below is skipped and none of the in-memory edits
                    // reach storage.
                    node.Attributes[Localization.StringResolver.Resolve(856176)].Value = interval.ToString();
                }

                // Saving only after the loop makes the update all-or-nothing from the store's
                // point of view.
                DocumentStore.SaveDocument(xmldoc);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Writes text into one attribute of the node that ReadSetting reads, using the same
        /// element selection by winning flag or Stake; any failure is silently ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAttributeValue(
            string text,
            bool winning,
            ElbeNex.Stake potTextConfig
        )
        {
            XmlDocument xmldoc = new XmlDocument();
            try
            {
                xmldoc = DocumentStore.LoadDocument();
                XmlElement potTextConfigElement;
                if (potTextConfig == null)
                    potTextConfigElement = (XmlElement)xmldoc.GetElementsByTagName(
                        winning ? Localization.StringResolver.Resolve(856204) : Localization.StringResolver.Resolve(856196)
                    )[0];
                else
                    potTextConfigElement = DocumentStore.FindStakeElement(xmldoc, potTextConfig);
                XmlElement node = (XmlElement)potTextConfigElement.GetElementsByTagName(Localization.StringResolver.Resolve(856218))[0];

                // The attribute must already exist; a missing one gives a null indexer result, an
                // exception, and no save.
                node.Attributes[Localization.StringResolver.Resolve(856264)].Value = text;
                DocumentStore.SaveDocument(xmldoc);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns only the entries whose two numeric attributes differ, e.g. values 1.5 and 1.5
        /// are dropped while 1.5 and 2 are kept; any failure anywhere discards partial results and
        /// yields an empty list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<StatInfo> GetChangedStats(
            bool showndown,
            ElbeNex.Stake heroHandEvaluateConfig
        )
        {
            List<StatInfo> list = new List<StatInfo>();
            XmlDocument xmldoc = new XmlDocument();
            try
            {
                xmldoc = DocumentStore.LoadDocument();
                XmlElement heroConfigElement;
                if (heroHandEvaluateConfig == null)
                    heroConfigElement = (XmlElement)xmldoc.GetElementsByTagName(
                        showndown ? Localization.StringResolver.Resolve(856294) : Localization.StringResolver.Resolve(856286)
                    )[0];
                else
                    heroConfigElement = DocumentStore.FindStakeElement(xmldoc, heroHandEvaluateConfig);
                XmlElement node = (XmlElement)heroConfigElement.GetElementsByTagName(Localization.StringResolver.Resolve(856308))[0];
                StatInfo item;
                // Each child is cast to XmlElement, so a comment or text node among the children
                // throws and the whole result becomes empty.
                foreach (XmlElement including in node.ChildNodes)
                {
                    item = new StatInfo();
                    item.HeroCards = including.Attributes[Localization.StringResolver.Resolve(856354)].Value;
                    item.Pot = float.Parse(
                        including.Attributes[Localization.StringResolver.Resolve(856366)].Value
                    );
                    item.Stack = float.Parse(
                        including.Attributes[Localization.StringResolver.Resolve(856380)].Value
                    );
                    // Exact float comparison: values that print alike but parse to different
                    // floats still count as changed.
                    if (item.Pot != item.Stack)
                        list.Add(item);
                }
            }
            catch (Exception)
            {
                // A fresh empty list is returned instead of the partly filled one, so callers
                // never see a partial result.
                return new List<StatInfo>();
            }
            return list;
        }

        /// <summary>
        /// Replaces the stat entries under the selected node with one element per item of
        /// allStatInfos, stamped with a timestamp and id; it makes at most two attempts, recreating
        /// a default document between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveStats(
            List<StatInfo> allStatInfos,
            bool showndown,
            int id,
            ElbeNex.Stake heroHandEvaluateConfig
        )
        {
            for (int index = 1; index <= 2; index++)
            {
                try
                {
                    // Runs before LoadDocument so that whatever entry it adds is present in the
                    // document read next, where FindStakeElement looks for it.
                    if (heroHandEvaluateConfig != null)
                        DocumentStore.AddStakeEntry(heroHandEvaluateConfig);

                    XmlDocument xmldoc = DocumentStore.LoadDocument();
                    XmlElement potTextConfigElement;
                    if (heroHandEvaluateConfig == null)
                        potTextConfigElement = (XmlElement)xmldoc.GetElementsByTagName(
                            showndown ? Localization.StringResolver.Resolve(856408) : Localization.StringResolver.Resolve(856400)
                        )[0];
                    else
                        potTextConfigElement = DocumentStore.FindStakeElement(xmldoc, heroHandEvaluateConfig);
                    XmlElement xmlNode = (XmlElement)potTextConfigElement.GetElementsByTagName(
                        Localization.StringResolver.Resolve(856422)
                    )[0];
                    // The stamp is the formatted timestamp, a resolved separator and the id, in
                    // that order.
                    xmlNode.Attributes[Localization.StringResolver.Resolve(856468)].Value =
                        Utilities.Formatting.GetTimestamp() +
                        Localization.StringResolver.Resolve(856490) +
                        id.ToString();
                    // Clearing InnerText drops every existing child, so the list is replaced
                    // rather than appended to.
                    xmlNode.InnerText = "";
                    XmlElement item;
                    XmlAttribute attr_oName;
                    XmlAttribute attr_btnValue;
                    XmlAttribute attr_statValue;
                    foreach (StatInfo stat in allStatInfos)
                    {
                        item = xmldoc.CreateElement(Localization.StringResolver.Resolve(856496));
                        attr_oName = xmldoc.CreateAttribute(
                            Localization.StringResolver.Resolve(856516)
                        );
                        // HeroCards is written as-is; ToString on a string returns the same text,
                        // and a null HeroCards would throw here and trigger the retry path.
                        attr_oName.Value = stat.HeroCards.ToString();
                        item.Attributes.Append(attr_oName);
                        attr_btnValue = xmldoc.CreateAttribute(
                            Localization.StringResolver.Resolve(856528)
                        );
                        // Stack is written before Pot; GetChangedStats reads attributes by name,
                        // so attribute order carries no meaning.
                        attr_btnValue.Value = stat.Stack.ToString();
                        item.Attributes.Append(attr_btnValue);
                        attr_statValue = xmldoc.CreateAttribute(
                            Localization.StringResolver.Resolve(856548)
                        );
                        attr_statValue.Value = stat.Pot.ToString();
                        item.Attributes.Append(attr_statValue);
                        xmlNode.AppendChild(item);
                    }
                    // Saved only after all entries are built, so a failure mid-loop leaves stored
                    // data untouched before the retry.
                    DocumentStore.SaveDocument(xmldoc);
                }
                catch (Exception e)
                {
                    // On the second attempt the exception propagates to the caller; throw e
                    // restarts the stack trace at this line.
                    if (index == 2)
                        throw e;
                    else
                    {
                        // After the default document is created the loop starts over, including
                        // AddStakeEntry, so the stake entry is added again to the new document.
                        DocumentStore.CreateDefaultDocument();
                        continue;
                    }
                }
                // Leaving after the first success prevents a second, duplicate write.
                break;
            }
        }

        /// <summary>
        /// Finds the first entry whose first child text equals statName and sets its seventh child
        /// to the enabled flag; the document is saved even when no entry matches, and all errors
        /// are swallowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void UpdateEntryValue(
            string statName,
            bool eval,
            bool tournament,
            bool hero,
            bool enabled,
            ElbeNex.Stake heroHandEvaluateConfig
        )
        {
            try
            {
                XmlDocument xmldoc = DocumentStore.LoadDocument();
                XmlElement potTextConfigElement;
                if (heroHandEvaluateConfig == null)
                    potTextConfigElement = (XmlElement)xmldoc.GetElementsByTagName(
                        hero ? Localization.StringResolver.Resolve(856570) : Localization.StringResolver.Resolve(856562)
                    )[0];
                else
                    potTextConfigElement = DocumentStore.FindStakeElement(xmldoc, heroHandEvaluateConfig);
                // eval and tournament together select one of four tags under the config element.
                XmlElement hAdvisorySetupElement = eval
                    ? (XmlElement)potTextConfigElement.GetElementsByTagName(
                        tournament ? Localization.StringResolver.Resolve(856682) : Localization.StringResolver.Resolve(856650)
                    )[0]
                    : (XmlElement)potTextConfigElement.GetElementsByTagName(
                        tournament ? Localization.StringResolver.Resolve(856616) : Localization.StringResolver.Resolve(856584)
                    )[0];
                // GetElementsByTagName searches all descendants, not only direct children.
                XmlNodeList nodes = hAdvisorySetupElement.GetElementsByTagName(Localization.StringResolver.Resolve(856716));
                foreach (XmlNode current in nodes)
                {
                    // Matching is by position and exact, case-sensitive string equality; a
                    // whitespace node in first position would make this entry never match.
                    if (current.ChildNodes[0].InnerText.Equals(statName))
                    {
                        // Writes bool.ToString, i.e. "True" or "False", which bool.Parse accepts
                        // on later reads.
                        current.ChildNodes[6].InnerText = enabled.ToString();
                        break;
                    }
                }
                // Runs whether or not a match was found, so an unknown statName still rewrites the
                // document unchanged.
                DocumentStore.SaveDocument(xmldoc);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Returns the profile whose Name parses to the latest date among the hero and non-hero
        /// global profiles and every stake profile; ref outputs say whether a stake won
        /// (configName), whether the result counts as secondary, and whether it is enabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static EvaluationProfile FindBestProfile(
            bool tournament,
            ref bool secondary,
            ref bool showStat,
            ref string configName
        )
        {
            // Each candidate first tries the non-showdown variant and falls back to the showdown
            // one only if that returns null.
            EvaluationProfile result = LoadProfile(false, tournament, true, null, true);
            if (result == null)
                result = LoadProfile(true, tournament, true, null, true);
            // Non-hero global profile, with the same showdown fallback.
            EvaluationProfile config = LoadProfile(false, tournament, false, null, true);
            if (config == null)
                config = LoadProfile(true, tournament, false, null, true);
            EvaluationProfile bestConfig = null;
            // With both present the strictly later date wins, so equal dates choose config, the
            // non-hero profile.
            if (result == null)
                bestConfig = config;
            else if (config == null)
                bestConfig = result;
            else
                bestConfig =
                    Utilities.Formatting.ParseDate(result.Name) > Utilities.Formatting.ParseDate(config.Name)
                        ? result
                        : config;
            // Stays null unless a stake profile ends up as the result.
            configName = null;
            List<string> configNames = DocumentStore.GetStakeNames();
            ElbeNex.Stake heroHandEvaluateConfig;
            EvaluationProfile configNew;
            // Stakes are visited in the order GetStakeNames returns; a later stake replaces the
            // best only when strictly newer, so among equal dates the earliest one found is kept.
            foreach (string cfgName in configNames)
            {
                heroHandEvaluateConfig = new ElbeNex.Stake(
                    cfgName
                );
                // When neither global profile exists, the first stake that yields any profile
                // becomes the best without a date comparison.
                if (bestConfig == null)
                {
                    bestConfig = LoadProfile(false,tournament,false,heroHandEvaluateConfig,true);
                    if (bestConfig == null)
                        bestConfig = LoadProfile(true, tournament, false, heroHandEvaluateConfig, true);
                    if (bestConfig != null)
                        configName = cfgName;
                }
                else
                {
                    configNew = LoadProfile(false, tournament, false, heroHandEvaluateConfig, true);
                    if (configNew == null)
                        configNew = LoadProfile(
                            true,
                            tournament,
                            false,
                            heroHandEvaluateConfig,
                            true
                        );
                    if (
                        configNew != null &&
                        Utilities.Formatting.ParseDate(configNew.Name) > Utilities.Formatting.ParseDate(bestConfig.Name)
                    )
                    {
                        bestConfig = configNew;
                        configName = cfgName;
                    }
                }
            }
            // && binds tighter than ||: true when the hero global object itself won, or when a
            // stake won whose name lacks the resolved marker. If nothing at all was found both
            // sides are null, the reference comparison is true, and secondary is set to true.
            secondary =
                (object)bestConfig == (object)result ||
                configName != null &&
                !configName.Contains(Localization.StringResolver.Resolve(856728));
            // False when no profile was found, otherwise the winner's IsEnabled.
            showStat = bestConfig != null && bestConfig.IsEnabled;
            return bestConfig;
        }

        /// <summary>
        /// Builds a profile from one of four elements chosen by tournament and showndown under the
        /// global or stake config; returns null on any failure in its required parts, and uses
        /// byEnabled to decide whether entries flagged disabled are kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static EvaluationProfile LoadProfile(
            bool showndown,
            bool tournament,
            bool hero,
            ElbeNex.Stake heroHandEvaluateConfig,
            bool byEnabled
        )
        {
            // Lists start empty via the constructor, so entries can be added directly below.
            EvaluationProfile result = new EvaluationProfile();
            XmlDocument xmldoc = new XmlDocument();
            try
            {
                xmldoc = DocumentStore.LoadDocument();
                XmlElement potTextConfigElement;
                // Same global/stake selection as the other accessors, with hero choosing between
                // the two global tags.
                if (heroHandEvaluateConfig == null)
                    potTextConfigElement = (XmlElement)xmldoc.GetElementsByTagName(
                        hero ? Localization.StringResolver.Resolve(856748) : Localization.StringResolver.Resolve(856740)
                    )[0];
                else
                    potTextConfigElement = DocumentStore.FindStakeElement(xmldoc, heroHandEvaluateConfig);
                // tournament picks the pair of tags and showndown picks one tag within the pair.
                XmlElement hAdvisoryEvaluateConfigElement = tournament
                    ? (XmlElement)potTextConfigElement.GetElementsByTagName(
                        showndown ? Localization.StringResolver.Resolve(856860) : Localization.StringResolver.Resolve(856828)
                    )[0]
                    : (XmlElement)potTextConfigElement.GetElementsByTagName(
                        showndown ? Localization.StringResolver.Resolve(856794) : Localization.StringResolver.Resolve(856762)
                    )[0];
                // Inner guard: a missing enable attribute gives a null indexer result, the
                // exception is swallowed and IsEnabled stays false, while the rest of the profile
                // still loads.
                try
                {
                    result.IsEnabled = bool.Parse(hAdvisoryEvaluateConfigElement.Attributes[
                        Localization.StringResolver.Resolve(856894)].Value);
                }
                catch(Exception ex)
                { }
                // Every scalar lookup below takes the first descendant with its tag; a missing one
                // throws and the outer catch returns null.
                result.Name = hAdvisoryEvaluateConfigElement.GetElementsByTagName(
                    Localization.StringResolver.Resolve(856910)
                )[0]
                    .InnerText;
                // Math.Round uses round-half-to-even by default, so a stored 0.125 loads as 0.12,
                // not 0.13.
                result.Rating = Math.Round(
                    double.Parse(
                        hAdvisoryEvaluateConfigElement.GetElementsByTagName(
                            Localization.StringResolver.Resolve(856922)
                        )[0]
                            .InnerText
                    ),
                    2
                );
                // Same two-decimal rounding as Rating; this rounded value is what the threshold
                // checks compare.
                result.Level = Math.Round(
                    double.Parse(
                        hAdvisoryEvaluateConfigElement.GetElementsByTagName(
                            Localization.StringResolver.Resolve(856946)
                        )[0]
                            .InnerText
                    ),
                    2
                );
                // Hits, Misses and Rank use int.Parse, so any decimal or empty text makes the
                // whole profile null.
                result.Hits = int.Parse(
                    hAdvisoryEvaluateConfigElement.GetElementsByTagName(
                        Localization.StringResolver.Resolve(856964)
                    )[0]
                        .InnerText
                );
                result.Misses = int.Parse(
                    hAdvisoryEvaluateConfigElement.GetElementsByTagName(
                        Localization.StringResolver.Resolve(856982)
                    )[0]
                        .InnerText
                );
                result.Rank = int.Parse(
                    hAdvisoryEvaluateConfigElement.GetElementsByTagName(
                        Localization.StringResolver.Resolve(857018)
                    )[0]
                        .InnerText
                );
                // Ratio is parsed as float, with the same all-or-nothing failure.
                result.Ratio = float.Parse(
                    hAdvisoryEvaluateConfigElement.GetElementsByTagName(
                        Localization.StringResolver.Resolve(857042)
                    )[0]
                        .InnerText
                );

                // Container whose children are the stat entries; a missing container throws and
                // the profile is null.
                XmlElement allStatInfosElement = (XmlElement)hAdvisoryEvaluateConfigElement
                    .GetElementsByTagName(Localization.StringResolver.Resolve(857070))[0];
                StatInfo statInfo;
                XmlNode node;
                XmlElement statEnableNode;
                // Each entry is read by child position 0 to 8: cards, all-in, preflop, pot, bet,
                // description, board, folded, blind, matching the order SaveProfile writes; a
                // missing position gives null and the whole profile becomes null.
                foreach (XmlNode statInfo_node in allStatInfosElement.ChildNodes)
                {
                    statInfo = new StatInfo();
                    statInfo.HeroCards = statInfo_node.ChildNodes[0].InnerText;
                    // bool.Parse accepts "True" and "False" in any case, which matches the
                    // bool.ToString output written by SaveProfile.
                    statInfo.IsAllIn = bool.Parse(statInfo_node.ChildNodes[1].InnerText);
                    statInfo.IsPreflop = bool.Parse(statInfo_node.ChildNodes[2].InnerText);
                    // double.Parse and the ToString used when saving both follow the current
                    // culture, so values read back as written only under the same number format.
                    statInfo.Pot = double.Parse(
                        statInfo_node.ChildNodes[3].InnerText
                    );
                    statInfo.Bet = double.Parse(
                        statInfo_node.ChildNodes[4].InnerText
                    );
                    // Every occurrence of one resolved substring in the description is replaced by
                    // another before storing it.
                    statInfo.Description = statInfo_node
                        .ChildNodes[5].InnerText.Replace(
                            Localization.StringResolver.Resolve(857084),
                            Localization.StringResolver.Resolve(857090)
                        );
                    statInfo.BoardCards = statInfo_node.ChildNodes[6].InnerText;
                    statInfo.IsFolded = bool.Parse(
                        statInfo_node.ChildNodes[7].InnerText
                    );
                    statInfo.IsBlind = bool.Parse(
                        statInfo_node.ChildNodes[8].InnerText
                    );
                    // Inner guard: if looking up or parsing the enable child fails, the error is
                    // ignored and the entry is kept.
                    try
                    {
                        statEnableNode = DocumentStore.FindChild(xmldoc, (XmlElement)statInfo_node, Localization.StringResolver.Resolve(857100));
                        if (statEnableNode != null)
                        {
                            // An entry is dropped only when its enable child exists, parses as
                            // false, and byEnabled is false; a missing child or a true value
                            // always keeps it.
                            if (!bool.Parse(statEnableNode.InnerText))
                            {
                                // byEnabled true keeps disabled entries as well: FindBestProfile
                                // passes true, SaveProfile's probe passes false.
                                if (!byEnabled)
                                {
                                    continue;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    // Reached for every entry not skipped above, in document order.
                    result.Stats.Add(statInfo);
                }
            }
            catch (Exception ex1)
            {
                // Null means that no profile could be read; FindBestProfile then tries another
                // variant and SaveProfile treats it as not saved before.
                return null;
            }
            return result;
        }

        //find the best stat's automatic criteria
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<string> GetOrderedKeys(EvaluationProfile info)
        {
            // Decrypts a criteria file, reads a comma-separated action list from its header, and
            // for each criteria element requires every listed position to map to an action matched
            // by some stat in info.Stats, and info.Level to pass its thresholds. Matching
            // elements' name attributes are returned in ascending order of summed Pot, and any
            // failure yields an empty list.
            try
            {
                string HAdvisoryExClusiveXML = SettingsStore.SettingsLoader.DecryptFile(
                    Activation2.AppState.AppDirectory +
                    Localization.StringResolver.Resolve(857124),
                    SettingsStore.SettingsLoader.EncryptionKey
                );
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(HAdvisoryExClusiveXML);
                // The root for the lookups below is whatever element
                // DocumentStore.FindElementByFirstAttribute returns from the decrypted document.
                XmlElement mainNode = DocumentStore.FindElementByFirstAttribute(xmldoc);
                XmlElement headerElement = (XmlElement)mainNode.GetElementsByTagName(
                    Localization.StringResolver.Resolve(857150))[0]
                    ;
                string preflopText = headerElement.GetAttribute(
                    Localization.StringResolver.Resolve(857168)
                );
                // Cuts the text to start at the first occurrence of a resolved marker, searched in
                // a lowercased copy; if the marker is absent IndexOf gives -1, Substring throws,
                // and the method returns an empty list.
                preflopText = preflopText.Substring(
                    preflopText.ToLower().IndexOf(
                        Localization.StringResolver.Resolve(857182)
                    )
                );
                // Then skips past the first occurrence of a second marker; if it is absent,
                // IndexOf gives -1, plus 1 makes 0, and the whole text is kept.
                preflopText = preflopText.Substring(
                    preflopText.IndexOf(
                        Localization.StringResolver.Resolve(857198)
                    ) + 1
                );
                // Empty pieces between consecutive commas are kept, so positions still line up
                // with their indices.
                string[] preflopActions = preflopText.Split(
                    new char[] { ','}
                );
                XmlElement scriptElement = (XmlElement)mainNode.GetElementsByTagName(
                    Localization.StringResolver.Resolve(857204)
                )[0];
                List<Object[]> exStats = new List<Object[]>();
                // Set when an element carries a third attribute with a specific name; the next
                // sibling is then skipped entirely, so the two elements are handled as a pair with
                // only the first evaluated.
                bool combind = false;
                foreach (XmlElement criteriaElement in scriptElement.ChildNodes)
                {
                    // Resetting here means only the single element right after a flagged one is
                    // skipped.
                    if (combind)
                    {
                        combind = false;
                        continue;
                    }
                    
                    // The first attribute, whatever its name, holds the comma-separated positions.
                    string[] positions = criteriaElement
                        .Attributes[0].Value
                        .Split(
                            new char[] { ','}
                        );
                    // The count check guards the index 2 access against elements with fewer than
                    // three attributes.
                    combind =
                        criteriaElement.Attributes.Count > 2 &&
                        criteriaElement.Attributes[2].Name.Equals(
                            Localization.StringResolver.Resolve(857232)
                        );
                    bool preflopPositionMatch = true;
                    double nRaiseAmount = 0D;
                    foreach (string position in positions)
                    {
                        // A position is a number followed by one suffix character; the number is
                        // 1-based, e.g. 12 plus its suffix selects preflopActions[11]. Non-numeric
                        // or out-of-range text throws and the whole result is empty.
                        string preflopAction = preflopActions[
                            int.Parse(
                                position.Substring(0, position.Length - 1).ToString()
                            ) - 1
                        ];
                        bool actionTaken = false;
                        foreach (
                            StatInfo stat in info.Stats
                        )
                        {
                            // Case-insensitive comparison of the stat's cards with the header
                            // action.
                            if (stat.HeroCards.ToLower().Equals(preflopAction.ToLower()))
                            {
                                // The suffix flag is later compared with the stat's blind flag.
                                bool suffixed = position.EndsWith(
                                    Localization.StringResolver.Resolve(857252));
                                // This simplifies to (IsAllIn or IsPreflop) and IsBlind ==
                                // suffixed: e.g. a preflop blind stat needs a suffixed position,
                                // and a preflop non-blind stat needs an unsuffixed one.
                                if (
                                    (stat.IsAllIn || stat.IsPreflop) &&
                                    !((!stat.IsBlind || !suffixed) &&
                                        (stat.IsBlind ? true : suffixed))
                                )
                                {
                                    // If the app state is not active, only actions accepted by
                                    // IsNameAllowed count; a refused stat does not end the search,
                                    // the next stat is tried.
                                    if (Activation2.AppState.GetIsActive() ||
                                        ChartDashboard.ChartDashboardControl.IsNameAllowed(
                                            preflopAction))
                                    {
                                        actionTaken = true;
                                        // Adds the Pot of the first qualifying stat for this
                                        // position; the total becomes the sort key of the element.
                                        nRaiseAmount += stat.Pot;
                                        // At most one stat contributes per position.
                                        break;
                                    }
                                }
                            }
                        }
                        // A single unmatched position rejects the whole element.
                        if (!actionTaken)
                        {
                            preflopPositionMatch = false;
                            break;
                        }
                    }
                    if (!preflopPositionMatch)
                    {
                        continue;
                    }
                    // Each threshold attribute starting with a resolved marker is an upper bound,
                    // any other a lower bound; the first character is always dropped before
                    // parsing. E.g. with the marker and 10, Level 12 fails and Level 10 passes,
                    // since bounds are inclusive.
                    bool bettingAmountMatched = true;
                    foreach (XmlAttribute attr in criteriaElement.Attributes)
                    {
                        if (attr.Name.Equals(
                                Localization.StringResolver.Resolve(857258)
                            )
                        )
                        {
                            bool greatedOrLess = attr.Value.StartsWith(
                                Localization.StringResolver.Resolve(857272)
                            );
                            double amount = double.Parse(attr.Value.Substring(1));
                            if (
                                (greatedOrLess && info.Level > amount) ||
                                (!greatedOrLess && info.Level < amount)
                            )
                            {
                                bettingAmountMatched = false;
                                break;
                            }
                        }
                    }
                    // preflopPositionMatch is always true here because of the continue above, so
                    // only the threshold result decides.
                    if (preflopPositionMatch && bettingAmountMatched)
                    {
                        // Stores the summed Pot with the element's name attribute; GetAttribute
                        // returns an empty string when the attribute is missing.
                        exStats.Add(
                            new Object[]
                            {
                                nRaiseAmount,
                                criteriaElement.GetAttribute(
                                    Localization.StringResolver.Resolve(857278)
                                )
                            }
                        );
                    }
                }
                //sort exstates
                for (int i = 0; i < exStats.Count - 1; i++)
                {
                    // Selection sort, ascending by summed Pot, and not stable: sums 5a, 2, 5b, 1
                    // end as 1, 2, 5b, 5a, so equal keys may swap order.
                    int nMininum = i;
                    for (int j = i + 1; j < exStats.Count; j++)
                    {
                        // Unboxes the stored double; the first array slot always holds a double
                        // because that is all exStats receives.
                        if ((double)exStats[j][0] < (double)exStats[nMininum][0])
                            nMininum = j;
                    }
                    if (nMininum != i)
                    {
                        Object[] tmp = exStats[nMininum];
                        exStats[nMininum] = exStats[i];
                        exStats[i] = tmp;
                    }
                }
                // Only the names are returned; the sums serve just for ordering.
                List<string> result = new List<string>();
                foreach (Object[] stat in exStats)
                {
                    result.Add(stat[1].ToString());
                }
                return result;
            }
            catch (Exception ex)
            {
                // Any failure, from decryption to parsing, gives an empty list rather than a
                // partial one.
                return new List<string>();
            }
        }

        //find exclusive stat's automatic criteria
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<string> GetOrderedNames(EvaluationProfile info)
        {
            // Works like GetOrderedKeys, but each criteria element lists actions directly instead
            // of header indices, stat cards are normalised by seven replacements before
            // comparison, and unregistered use checks CertificateControl.IsAllowed; it also
            // returns names ordered by summed Pot, or an empty list on failure.
            try
            {
                string HAdvisoryExClusiveXML = SettingsStore.SettingsLoader.DecryptFile(
                    Activation2.AppState.AppDirectory +
                    Localization.StringResolver.Resolve(857294),
                    SettingsStore.SettingsLoader.EncryptionKey
                );
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(HAdvisoryExClusiveXML);
                XmlElement mainNode = DocumentStore.FindElementByFirstAttribute(xmldoc);
                // Children of this element are the criteria, visited in document order.
                XmlElement exclusiveListNode = (XmlElement)mainNode.GetElementsByTagName(
                    Localization.StringResolver.Resolve(857326)
                )[0];
                List<Object[]> exStats = new List<Object[]>();
                bool combind = false;
                // Same pairing rule as GetOrderedKeys: an element flagged by its third attribute
                // causes the following sibling to be skipped.
                foreach (XmlElement exINode in exclusiveListNode.ChildNodes)
                {
                    if (combind)
                    {
                        combind = false;
                        continue;
                    }
                    // The first attribute holds comma-separated actions, each ending in one suffix
                    // character.
                    string[] actions = exINode
                        .Attributes[0].Value
                        .Split(
                            new char[] { ','}
                        );
                    combind =
                        exINode.Attributes.Count > 2 &&
                        exINode.Attributes[2].Name.Equals(
                            Localization.StringResolver.Resolve(857354)
                        );
                    bool preflopPositionMatch = true;
                    double nRaiseAmount = 0D;
                    foreach (string action in actions)
                    {
                        bool actionTaken = false;
                        foreach (
                            StatInfo stat in info.Stats
                        )
                        {
                            // The suffix test is done on the uppercased action, so the resolved
                            // suffix is compared case-insensitively on the action side.
                            bool pos = action.ToUpper().EndsWith(
                                Localization.StringResolver.Resolve(857374)
                            );
                            // Drops the suffix; an empty action from ",," makes Remove(-1) throw,
                            // but only when info.Stats has at least one item, and the result is
                            // then an empty list.
                            string action_e = action.Remove(action.Length - 1);
                            // The stat's cards are lowercased, passed through seven replacements
                            // in order, where a later one can act on the output of an earlier one,
                            // and compared with the lowercased, trimmed action; the stat side is
                            // not trimmed.
                            if (
                                stat.HeroCards
                                    .ToLower()
                                    .Replace(
                                        Localization.StringResolver.Resolve(857380),
                                        Localization.StringResolver.Resolve(857386)
                                    )
                                    .Replace(
                                        Localization.StringResolver.Resolve(857392),
                                        Localization.StringResolver.Resolve(857418)
                                    )
                                    .Replace(
                                        Localization.StringResolver.Resolve(857426),
                                        Localization.StringResolver.Resolve(857448)
                                    )
                                    .Replace(
                                        Localization.StringResolver.Resolve(857456),
                                        Localization.StringResolver.Resolve(857470)
                                    )
                                    .Replace(
                                        Localization.StringResolver.Resolve(857478),
                                        Localization.StringResolver.Resolve(857494)
                                    )
                                    .Replace(
                                        Localization.StringResolver.Resolve(857502),
                                        Localization.StringResolver.Resolve(857518)
                                    )
                                    .Replace(
                                        Localization.StringResolver.Resolve(857526),
                                        Localization.StringResolver.Resolve(857542)
                                    )
                                    .Equals(action_e.ToLower().Trim())
                            )
                            {
                                // This reduces to (IsAllIn or IsPreflop) and IsBlind and pos, or
                                // not IsBlind and not pos; unlike GetOrderedKeys, a non-blind stat
                                // on an unsuffixed action qualifies even when neither IsAllIn nor
                                // IsPreflop is set.
                                if (
                                    !((!stat.IsAllIn && !stat.IsPreflop ||
                                        (!stat.IsBlind || !pos)) &&
                                    (
                                        stat.IsBlind
                                            ? true
                                            : pos
                                    ))
                                )
                                {
                                    // The check uses the action text without its suffix.
                                    bool isRaiseAction =
                                        App.Shared.CertificateControl.IsAllowed(
                                            action_e
                                        );
                                    // Without registration, only names accepted by
                                    // App.Shared.CertificateControl.IsAllowed count toward a match.
                                    if (
                                        Activation2.AppState.GetIsActive() ||
                                        isRaiseAction
                                    )
                                    {
                                        // As in GetOrderedKeys, only the first qualifying stat
                                        // adds its Pot for this action.
                                        actionTaken = true;
                                        nRaiseAmount += stat.Pot;
                                        break;
                                    }
                                }
                            }
                        }
                        // Every action must find a qualifying stat, or the element is rejected.
                        if (!actionTaken)
                        {
                            preflopPositionMatch = false;
                            break;
                        }
                    }
                    if (!preflopPositionMatch)
                    {
                        continue;
                    }
                    // Same inclusive upper or lower bound rule on info.Level as GetOrderedKeys.
                    bool bettingAmountMatched = true;
                    foreach (XmlAttribute attr in exINode.Attributes)
                    {
                        if (attr.Name.Equals(
                                Localization.StringResolver.Resolve(857552)
                            )
                        )
                        {
                            bool greatedOrLess = attr.Value.StartsWith(
                                Localization.StringResolver.Resolve(857566)
                            );
                            double amount = double.Parse(attr.Value.Substring(1));
                            if (
                                (greatedOrLess && info.Level > amount) ||
                                (!greatedOrLess && info.Level < amount)
                            )
                            {
                                bettingAmountMatched = false;
                                break;
                            }
                        }
                    }
                    // Only the threshold result can still be false here.
                    if (preflopPositionMatch && bettingAmountMatched)
                    {
                        // An element without the name attribute contributes an empty string to the
                        // result.
                        exStats.Add(
                            new Object[]
                            {
                                nRaiseAmount,
                                exINode.GetAttribute(
                                    Localization.StringResolver.Resolve(857572)
                                )
                            }
                        );
                    }
                }
                //sort exstates
                for (int i = 0; i < exStats.Count - 1; i++)
                {
                    // Same unstable ascending selection sort by summed Pot as GetOrderedKeys.
                    int nMininum = i;
                    for (int j = i + 1; j < exStats.Count; j++)
                    {
                        if ((double)exStats[j][0] < (double)exStats[nMininum][0])
                            nMininum = j;
                    }
                    if (nMininum != i)
                    {
                        Object[] tmp = exStats[nMininum];
                        exStats[nMininum] = exStats[i];
                        exStats[i] = tmp;
                    }
                }
                // Names only, in sorted order.
                List<string> result = new List<string>();
                foreach (Object[] stat in exStats)
                {
                    result.Add(stat[1].ToString());
                }
                return result;
            }
            catch (Exception ex)
            {
                // Any failure yields an empty list.
                return new List<string>();
            }
        }

        /// <summary>
        /// Writes info into the profile element chosen by tournament, hero and Stake: the enable
        /// attribute, seven scalar children and a rebuilt stats list in the child order LoadProfile
        /// reads. It makes at most two attempts with a default document in between, and rethrows
        /// the second failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveProfile(
            EvaluationProfile info,
            bool tournament,
            bool hero,
            bool enabled,
            ElbeNex.Stake heroHandEvaluateConfig
        )
        {
            // Logs only a header naming the tournament or non-tournament case.
            ElbeNex.Logger.LogMessage(
                Localization.StringResolver.Resolve(857588) +
                (tournament
                    ? Localization.StringResolver.Resolve(857622)
                    : Localization.StringResolver.Resolve(857616)) +
                Localization.StringResolver.Resolve(857628));
            for (int index = 1; index <= 2; index++)
            {
                try
                {
                    // Runs before the document load so that the stake entry is present when
                    // FindStakeElement runs below.
                    if (heroHandEvaluateConfig != null)
                        DocumentStore.AddStakeEntry(heroHandEvaluateConfig);
                    // LoadProfile below loads its own copy; only this xmldoc is edited and saved.
                    XmlDocument xmldoc = DocumentStore.LoadDocument();
                    bool template = false;
                    // Probe with showndown fixed to true and byEnabled false; only whether it
                    // returns null is used.
                    EvaluationProfile evaluateInfo = LoadProfile(
                        true,
                        tournament,
                        hero,
                        heroHandEvaluateConfig,
                        false
                    );
                    // A null probe, meaning no readable profile, switches the element choice below
                    // to the template tags.
                    if (evaluateInfo == null)
                        template = true; //if not saved before
                    XmlElement potTextConfigElement;
                    if (heroHandEvaluateConfig == null)
                        potTextConfigElement = (XmlElement)xmldoc.GetElementsByTagName(
                            hero ? Localization.StringResolver.Resolve(857672) : Localization.StringResolver.Resolve(857664)
                        )[0];
                    else
                        potTextConfigElement = DocumentStore.FindStakeElement(xmldoc, heroHandEvaluateConfig);
                    // Logs the entire selected config element before any change.
                    ElbeNex.Logger.LogMessage(
                        Localization.StringResolver.Resolve(857686) +
                        potTextConfigElement.OuterXml
                    );
                    // tournament picks the pair of tags and template picks one within it, so a
                    // first save and later saves can target different elements.
                    XmlElement hAdvisorySetupElement = tournament
                        ? (XmlElement)potTextConfigElement.GetElementsByTagName(
                            template
                                ? Localization.StringResolver.Resolve(857810)
                                : Localization.StringResolver.Resolve(857778)
                        )[0]
                        : (XmlElement)potTextConfigElement.GetElementsByTagName(
                            template
                                ? Localization.StringResolver.Resolve(857744)
                                : Localization.StringResolver.Resolve(857712)
                        )[0];
                    XmlAttribute e_enable;
                    // The enable attribute is created when absent, so a later LoadProfile can set
                    // IsEnabled from it.
                    if (hAdvisorySetupElement.Attributes[
                        Localization.StringResolver.Resolve(857844)] == null)
                    {
                        e_enable = xmldoc.CreateAttribute(
                            Localization.StringResolver.Resolve(857860)
                        );
                        e_enable.Value = enabled.ToString();
                        hAdvisorySetupElement.Attributes.Append(
                            e_enable
                        );
                    }
                    else
                    {
                        hAdvisorySetupElement.Attributes[
                            Localization.StringResolver.Resolve(857876)].Value = enabled.ToString();
                    }
                    // Each scalar child must already exist; a missing one gives null, the
                    // assignment throws, and the retry path runs.
                    hAdvisorySetupElement
                        .GetElementsByTagName(
                            Localization.StringResolver.Resolve(857892)
                        )[0]
                            .InnerText = info.Name;
                    // Written with ToString in the current culture; LoadProfile rounds it to two
                    // decimals on the next load.
                    hAdvisorySetupElement
                        .GetElementsByTagName(
                            Localization.StringResolver.Resolve(857904)
                        )[0]
                            .InnerText = info.Rating.ToString();
                    hAdvisorySetupElement
                        .GetElementsByTagName(
                            Localization.StringResolver.Resolve(857928)
                        )[0]
                            .InnerText = info.Level.ToString();
                    hAdvisorySetupElement
                        .GetElementsByTagName(
                            Localization.StringResolver.Resolve(857946)
                        )[0]
                            .InnerText = info.Hits.ToString();
                    hAdvisorySetupElement
                        .GetElementsByTagName(
                            Localization.StringResolver.Resolve(857964)
                        )[0]
                            .InnerText = info.Misses.ToString();
                    hAdvisorySetupElement
                        .GetElementsByTagName(
                            Localization.StringResolver.Resolve(858000)
                        )[0]
                            .InnerText = info.Rank.ToString();
                    hAdvisorySetupElement
                        .GetElementsByTagName(
                            Localization.StringResolver.Resolve(858024)
                        )[0]
                            .InnerText = info.Ratio.ToString();
                    // Logs all written scalar values on one line.
                    ElbeNex.Logger.LogMessage(
                        Localization.StringResolver.Resolve(858052) +
                        info.Name +
                        Localization.StringResolver.Resolve(858068) +
                        info.Rating.ToString() +
                        Localization.StringResolver.Resolve(858098) +
                        info.Level.ToString() +
                        Localization.StringResolver.Resolve(858122) +
                        info.Hits.ToString() +
                        Localization.StringResolver.Resolve(858146) +
                        info.Misses.ToString() +
                        Localization.StringResolver.Resolve(858188) +
                        info.Rank.ToString() +
                        Localization.StringResolver.Resolve(858218) +
                        info.Ratio.ToString()
                    );
                    // Container for stat entries, the same one LoadProfile walks.
                    XmlElement heroStatInfos_node = (XmlElement)hAdvisorySetupElement
                        .GetElementsByTagName(
                            Localization.StringResolver.Resolve(858252)
                        )[0];
                    // Clearing removes the old entries so the list is replaced, not appended to.
                    heroStatInfos_node.InnerText = "";
                    XmlElement heroStatInfo_node, node, node1, node2, node3, node4, node5, node6, node7, node8;
                    foreach (
                        StatInfo statInfo in info.Stats
                    )
                    {
                        // Children are appended in positions 0 to 8, which LoadProfile reads by
                        // index; reordering here without changing LoadProfile would shift every
                        // field.
                        heroStatInfo_node = xmldoc.CreateElement(
                            Localization.StringResolver.Resolve(858266)
                        );
                        node = xmldoc.CreateElement(
                            Localization.StringResolver.Resolve(858278)
                        );
                        // A null HeroCards gives an empty element, which loads back as an empty
                        // string.
                        node.InnerText = statInfo.HeroCards;
                        heroStatInfo_node.AppendChild(node);
                        node1 = xmldoc.CreateElement(
                            Localization.StringResolver.Resolve(858290)
                        );
                        node1.InnerText = statInfo.IsAllIn.ToString();
                        heroStatInfo_node.AppendChild(node1);
                        node2 = xmldoc.CreateElement(
                            Localization.StringResolver.Resolve(858306)
                        );
                        node2.InnerText = statInfo.IsPreflop.ToString();
                        heroStatInfo_node.AppendChild(node2);
                        node3 = xmldoc.CreateElement(
                            Localization.StringResolver.Resolve(858340)
                        );
                        node3.InnerText = statInfo.Pot.ToString();
                        heroStatInfo_node.AppendChild(node3);
                        node4 = xmldoc.CreateElement(
                            Localization.StringResolver.Resolve(858354)
                        );
                        node4.InnerText = statInfo.Bet.ToString();
                        heroStatInfo_node.AppendChild(node4);
                        node5 = xmldoc.CreateElement(
                            Localization.StringResolver.Resolve(858368)
                        );
                        // The description is stored without reversing the replacement LoadProfile
                        // applies when reading it.
                        node5.InnerText = statInfo.Description;
                        heroStatInfo_node.AppendChild(node5);
                        node6 = xmldoc.CreateElement(
                            Localization.StringResolver.Resolve(858392)
                        );
                        node6.InnerText = statInfo.BoardCards;
                        heroStatInfo_node.AppendChild(node6);
                        node7 = xmldoc.CreateElement(
                            Localization.StringResolver.Resolve(858418)
                        );
                        node7.InnerText = statInfo.IsFolded.ToString();
                        heroStatInfo_node.AppendChild(node7);
                        node8 = xmldoc.CreateElement(
                            Localization.StringResolver.Resolve(858436)
                        );
                        node8.InnerText = statInfo.IsBlind.ToString();
                        heroStatInfo_node.AppendChild(node8);
                        heroStatInfos_node.AppendChild(heroStatInfo_node);
                        // Each built entry is logged as XML.
                        ElbeNex.Logger.LogMessage(heroStatInfo_node.OuterXml);
                    }
                    ElbeNex.Logger.LogMessage(
                        Localization.StringResolver.Resolve(858452)
                    );
                    // Saved only after every entry is built, so a failure midway writes nothing
                    // before the retry.
                    DocumentStore.SaveDocument(xmldoc);
                }
                catch (Exception ex)
                {
                    // Every failure is logged before deciding whether to retry.
                    ElbeNex.Logger.LogMessage(ex.ToString());
                    // The second failure propagates; throw ex restarts the stack trace here.
                    if (index == 2)
                        throw ex;
                    else
                    {
                        // The retry starts over with AddStakeEntry and a fresh probe against the
                        // default document.
                        DocumentStore.CreateDefaultDocument();
                        continue;
                    }
                }
                // Stops after the first successful save.
                break;
            }
        }

        /// <summary>
        /// Leaves both lists non-null and the scalars at zero; Name stays null and IsEnabled false
        /// until LoadProfile or a caller sets them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EvaluationProfile()
        {
            this.Stats = new List<StatInfo>();
            this.Rating = 0.0;
            this.Level = 0.0;
            this.Ratio = 0.0f;
            this.Hits = 0;
            this.Misses = 0;
            this.Rank = 0;
            this.Tags = new List<string>();
        }
    }
}
