/*
 * Lets the user pick stats from a tree and give each a minimum, maximum and minimum sample; the
 * stats that have a range are kept in usedStats, which is shown in lbUsedStats. The constructor
 * and the Add/Set methods fill the tree, availableItems and the statLookup search index. Selecting
 * a tree leaf or a used entry loads a holder into currentStat for the range editor. Key-ups in the
 * editor write the parsed values back, add or remove the holder from usedStats and raise
 * anyChange. Results are read back through three paths: SelectedStats for the fixed compiled
 * stats, SelectedReads for note definitions, and TrackerStatFilters for tracker stats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using RennoRio.Business;
using Microsoft.Win32;
using System.Collections.ObjectModel;
using System.Collections.Concurrent;
using DevExpress.Xpf.Core;

namespace RennoRio.Controls
{
    /// <summary>
    /// Interaction logic for StatRanges.xaml
    /// </summary>
    public partial class StatRanges : UserControl
    {
        /// <summary>
        /// Set by SetAllNoteDefinitions. Apart from being stored, it is read here only by the null
        /// check in GetHandReads.
        /// </summary>
        private List<ReadDescription> noteDefinitions;
        /// <summary>
        /// Set by the two selection handlers to record whether the editor was last loaded from the
        /// tree or from the used list.
        /// </summary>
        private bool availableSelected;
        private bool usedSelected;
        /// <summary>
        /// Holders for the fixed compiled stats, created by AddCompiledStats from the constructor.
        /// SetSelectedStats and GetStatSelection map each one to its own ColorDefinition fields, so
        /// these must exist before SelectedStats is used. stealStat stays null in TRIAL mode.
        /// </summary>
        private FilterStatHolder vpipStat;
        private FilterStatHolder pfrStat;
        private FilterStatHolder decisionStackStat;
        private FilterStatHolder numPlayersStat;
        private FilterStatHolder threeBetStat;
        private FilterStatHolder stealStat;
        private FilterStatHolder aggressionFactorStat;
        private FilterStatHolder aggressionPercentStat;
        private FilterStatHolder wtsdStat;
        private FilterStatHolder wsdStat;
        private FilterStatHolder wwsfStat;
        /// <summary>
        /// Bound as lbUsedStats' ItemsSource, so adding or removing a holder updates the list. It
        /// mixes compiled, DorbeRex and tracker holders, which are told apart by StatType.
        /// </summary>
        private ObservableCollection<FilterStatHolder> usedStats;
        /// <summary>
        /// The holder the range editor shows and txtRange_KeyUp writes to; it is set from a tree
        /// leaf or from the used list.
        /// </summary>
        private FilterStatHolder currentStat;
        /// <summary>
        /// Top-level tree nodes, kept so the full tree can be rebuilt after a search has replaced
        /// it.
        /// </summary>
        private List<TreeViewItem> availableItems;
        /// <summary>
        /// Search index from a key to a holder. Compiled stats use their display name as the key,
        /// note definitions use the upper-cased name plus "-NC", and tracker stats use the
        /// upper-cased display name plus "-" and the tracker. TryAdd keeps the first holder added
        /// for a repeated key.
        /// </summary>
        private ConcurrentDictionary<string, FilterStatHolder> statLookup;

        /// <summary>
        /// Raised with fresh RoutedEventArgs after range key-ups and documentation text changes.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;
        /// <summary>
        /// The tracker passed to the last AddTrackerStats call. The TrackerStatFilters setter
        /// stamps it on every holder it creates.
        /// </summary>
        public StatType TrackerSupporting { get; set; }

        /// <summary>
        /// Reading builds a new ColorDefinition from the compiled holders; writing loads one into
        /// them. Both set the thread culture to en-US and leave it that way, unlike txtRange_KeyUp,
        /// which restores the previous culture.
        /// </summary>
        public ColorDefinition SelectedStats {
            get {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                return GetStatSelection();
            }
            set {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                SetSelectedStats(value);
            }
        }

        /// <summary>
        /// Note-definition reads among the used stats. Setting appends holders and does not replace
        /// existing entries.
        /// </summary>
        public List<ReadRangeHolder> SelectedReads {
            get {
                return GetHandReads();
            }
            set {
                SetHandReads(value);
            }
        }

        /// <summary>
        /// The order matters here. The collections must exist before AddCompiledStats fills
        /// statLookup and availableItems, and the used list is bound before any holder is added. In
        /// TRIAL mode the range editor starts collapsed and AddCompiledStats leaves out Steal.
        /// </summary>
        public StatRanges()
        {
            Logger.WriteLog("StatRanges - construct", false);
            InitializeComponent();
            availableItems = new List<TreeViewItem>();
            statLookup = new ConcurrentDictionary<string, FilterStatHolder>();
            usedStats = new ObservableCollection<FilterStatHolder>();
            txtHM2Warning.Visibility = System.Windows.Visibility.Hidden;
            lbUsedStats.ItemsSource = usedStats;
            if (GlobalController.ApplicationMode == ApplicationMode.TRIAL) {
                HideMinSample(System.Windows.Visibility.Collapsed);
            }
            // build tree view
            tvAvailable.Items.Clear();
            // Builds the "Compiled Stats" node and pushes it into the empty tree; later Add/Set
            // calls append more top-level nodes.
            AddCompiledStats();
            // Sized once at construction; nothing here updates it when the list is resized.
            colUsedStat.Width = lbUsedStats.Width;
        }

        /// <summary>
        /// Hides only the tpDorbeRex tab; note definitions already added to the tree and search
        /// index stay there.
        /// </summary>
        public void HideDorbeRex() 
        {
            tpDorbeRex.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Forces the used list to rebind to usedStats. The current stat is captured first because
        /// clearing ItemsSource drops the list's selection. Assigning it back reselects it, which
        /// passes through lbUsedStats_SelectionChanged and reloads the editor.
        /// </summary>
        public void RefreshUsedList() 
        {
            var current = currentStat;
            lbUsedStats.ItemsSource = null;
            lbUsedStats.ItemsSource = usedStats;
            UIHelper.Refresh(lbUsedStats);
            lbUsedStats.InvalidateVisual();
            lbUsedStats.SelectedItem = current;
        }

        /// <summary>
        /// Clearing first detaches the stored items so the same instances can be added again.
        /// Because the objects are reused, their children and expansion state are kept.
        /// </summary>
        private void PushAvailableToTree() 
        {
            tvAvailable.Items.Clear();
            foreach (TreeViewItem tvi in availableItems) {
                tvAvailable.Items.Add(tvi);
            }
        }

        /// <summary>
        /// Builds a flat result list with no categories. Keys that start with the upper-cased
        /// search text come first, then keys that contain it elsewhere; each pass follows the
        /// dictionary's enumeration order, which is not sorted. Keys include their suffixes, so
        /// typing "NC" matches every note definition through "-NC". Each result reuses the holder
        /// stored in statLookup and has a Tag but no children, so selecting it opens the editor.
        /// </summary>
        private void FindAvailible() 
        {
            try {
                List<string> starts = statLookup.Keys.Where(p => p.StartsWith(txtSearch.Text.ToUpper())).ToList();
                List<string> contains = statLookup.Keys.Where(p => !p.StartsWith(txtSearch.Text.ToUpper()) && p.Contains(txtSearch.Text.ToUpper())).ToList();
                tvAvailable.Items.Clear();
                foreach (string key in starts) {
                    try {
                        // Per-key failures are swallowed so that one bad entry does not stop the
                        // remaining results.
                        var stat = statLookup[key];
                        tvAvailable.Items.Add(new TreeViewItem { Header = stat.StatName, Tag = stat,
                            Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                            Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                    } catch {
                    }
                }
                foreach (string key in contains) {
                    try {
                        var stat = statLookup[key];
                        tvAvailable.Items.Add(new TreeViewItem { Header = stat.StatName, Tag = stat,
                            Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                            Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                    } catch {
                    }
                }
            } catch (Exception exc) {
                Logger.WriteError("FindAvailible - error filtering - " + exc.Message);
            }
        }

        /// <summary>
        /// Creates one holder per compiled stat. Each goes under a "Compiled Stats" node with Tag
        /// set to the holder and is indexed by its display name. The same object is shared by the
        /// tree, the index and, once it has a range, usedStats. Steal is created only outside TRIAL
        /// mode. A second call would replace the fields, but not the index entries, because TryAdd
        /// keeps existing keys.
        /// </summary>
        public void AddCompiledStats()
        {
            try {
                TreeViewItem compiled = new TreeViewItem { Header = "Compiled Stats", 
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) };
                vpipStat = new FilterStatHolder();
                vpipStat.StatType = StatType.Compiled;
                vpipStat.StatName = "VPIP";
                compiled.Items.Add(new TreeViewItem { Header = "VPIP", Tag = vpipStat,
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                statLookup.TryAdd("VPIP", vpipStat);
                pfrStat = new FilterStatHolder();
                pfrStat.StatType = StatType.Compiled;
                pfrStat.StatName = "PFR";
                compiled.Items.Add(new TreeViewItem { Header = "PFR", Tag = pfrStat,
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                statLookup.TryAdd("PFR", pfrStat);
                decisionStackStat = new FilterStatHolder();
                decisionStackStat.StatType = StatType.Compiled;
                decisionStackStat.StatName = "Decision x Stack";
                compiled.Items.Add(new TreeViewItem { Header = "Decision x Stack", Tag = decisionStackStat,
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                statLookup.TryAdd("Decision x Stack", decisionStackStat);
                numPlayersStat = new FilterStatHolder();
                numPlayersStat.StatType = StatType.Compiled;
                numPlayersStat.StatName = "Num Players";
                compiled.Items.Add(new TreeViewItem { Header = "Num Players", Tag = numPlayersStat,
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                statLookup.TryAdd("Num Players", numPlayersStat);
                threeBetStat = new FilterStatHolder();
                threeBetStat.StatType = StatType.Compiled;
                threeBetStat.StatName = "3-Bet%";
                compiled.Items.Add(new TreeViewItem { Header = "3-Bet%", Tag = threeBetStat,
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                statLookup.TryAdd("3-Bet%", threeBetStat);
                if (GlobalController.ApplicationMode != ApplicationMode.TRIAL) {
                    stealStat = new FilterStatHolder();
                    stealStat.StatType = StatType.Compiled;
                    stealStat.StatName = "Steal";
                    compiled.Items.Add(new TreeViewItem { Header = "Steal", Tag = stealStat,
                        Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                        Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                    statLookup.TryAdd("Steal", stealStat);
                }
                aggressionFactorStat = new FilterStatHolder();
                aggressionFactorStat.StatType = StatType.Compiled;
                aggressionFactorStat.StatName = "aFactor (HUD)";
                compiled.Items.Add(new TreeViewItem { Header = "aFactor (HUD)", Tag = aggressionFactorStat,
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                statLookup.TryAdd("aFactor (HUD)", aggressionFactorStat);
                aggressionPercentStat = new FilterStatHolder();
                aggressionPercentStat.StatType = StatType.Compiled;
                aggressionPercentStat.StatName = "aFactor % (HUD)";
                compiled.Items.Add(new TreeViewItem { Header = "aFactor % (HUD)", Tag = aggressionPercentStat,
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                statLookup.TryAdd("aFactor % (HUD)", aggressionPercentStat);
                wtsdStat = new FilterStatHolder();
                wtsdStat.StatType = StatType.Compiled;
                wtsdStat.StatName = "WTSD";
                compiled.Items.Add(new TreeViewItem { Header = "WTSD", Tag = wtsdStat,
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                statLookup.TryAdd("WTSD", wtsdStat);
                wsdStat = new FilterStatHolder();
                wsdStat.StatType = StatType.Compiled;
                wsdStat.StatName = "WSD";
                compiled.Items.Add(new TreeViewItem { Header = "WSD", Tag = wsdStat,
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                statLookup.TryAdd("WSD", wsdStat);
                wwsfStat = new FilterStatHolder();
                wwsfStat.StatType = StatType.Compiled;
                wwsfStat.StatName = "WWSF";
                compiled.Items.Add(new TreeViewItem { Header = "WWSF", Tag = wwsfStat,
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                statLookup.TryAdd("WWSF", wwsfStat);

                // Also kept in availableItems so that clearing a search restores this node.
                availableItems.Add(compiled);
                PushAvailableToTree();
            } catch (Exception exc) {
                Logger.WriteError("StatRanges - AddCompiledStats - " + exc.Message);
            }
        }

        /// <summary>
        /// Builds a "Note Definitions" node from the active reads only. There is one child per
        /// distinct lower-cased category, headed with the spelling seen first; for example
        /// "Preflop" then "preflop" share one node headed "Preflop". Each leaf gets a new DorbeRex
        /// holder carrying the definition's ID and name. A read that throws, such as one with a
        /// null Category, is skipped on its own. A null list is caught and logged. Each call
        /// appends another top-level node.
        /// </summary>
        public void SetAllNoteDefinitions(List<ReadDescription> reads) 
        {
            try {
                // Storing the list, even an empty one, is what lets GetHandReads return DorbeRex
                // entries.
                noteDefinitions = reads;
                // Empties cnvDorbeRex; nothing is added back to it here.
                cnvDorbeRex.Children.Clear();
                Dictionary<string, TreeViewItem> givecatsaname = new Dictionary<string, TreeViewItem>();
                TreeViewItem needToBeNoteDefinitions = new TreeViewItem { Header = "Note Definitions", 
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) };
                foreach (ReadDescription read in reads.Where(p => p.IsActive)) {
                    try {
                        TreeViewItem categoryItem = null;
                        var holder = new FilterStatHolder() {
                            StatType = StatType.DorbeRex,
                            NCStat = new ReadRangeHolder() {
                                DefinitionID = read.ID,
                                DefinitionName = read.Name
                            }
                        };
                        if (!givecatsaname.ContainsKey(read.Category.ToLower())) {
                            categoryItem = new TreeViewItem { Header = read.Category, 
                                Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                                Background = new System.Windows.Media.SolidColorBrush(Colors.White) };
                            givecatsaname.Add(read.Category.ToLower(), categoryItem);
                        }
                        categoryItem = givecatsaname[read.Category.ToLower()];
                        categoryItem.Items.Add(new TreeViewItem { Header = read.Name, Tag = holder,
                            Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                            Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                        // If two active reads share an upper-cased name, TryAdd keeps the first
                        // holder. Search then finds only that one, while the tree shows both.
                        statLookup.TryAdd(read.Name.ToUpper() + "-NC", holder);
                    } catch {
                    }
                }
                foreach (TreeViewItem category in givecatsaname.Values) {
                    needToBeNoteDefinitions.Items.Add(category);
                }
                availableItems.Add(needToBeNoteDefinitions);
                PushAvailableToTree();
            } catch (Exception exc) {
                Logger.WriteError("SetAllNoteDefinitions -" + exc.Message);
            }
        }

        /// <summary>
        /// Adds a "&lt;tracker&gt; Stats" node with one child per group named by the stats. Each
        /// group lists every stat in it, sorted by Name. A stat in several groups appears under
        /// each, with a separate holder per appearance. Tree holders get StatType tracker, but
        /// index holders are typed HM2 whatever the tracker, so search results carry HM2.
        /// </summary>
        public void AddTrackerStats(List<HM2Stat> stats, StatType tracker)
        {
            try {
                // Set before the empty check, so even a null or empty list decides the type used
                // by the TrackerStatFilters setter.
                TrackerSupporting = tracker;
                if (stats == null || stats.Count == 0) return;
                // The warning appears only for HM2; the tab is shown for any tracker that has
                // stats.
                if (tracker == StatType.HM2) 
                    txtHM2Warning.Visibility = System.Windows.Visibility.Visible;
                tpHm2Stats.Visibility = System.Windows.Visibility.Visible;
                TreeViewItem tvWrapper = new TreeViewItem { Header = (tracker.ToString() + " Stats"), 
                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) };
                List<string> categories = new List<string>();
                // Group nodes are created in order of first appearance while walking the stats
                // sorted by Group. For example, if the first stat lists Preflop and the next lists
                // Postflop and Preflop, the nodes are Preflop, then Postflop.
                foreach (HM2Stat hm2 in stats.OrderBy(a => a.Group)) {
                    try {
                        foreach (var group in hm2.Groups) {
                            if (!categories.Contains(group)) {
                                tvWrapper.Items.Add(new TreeViewItem { Header = group, Style = null, 
                                    Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                                    Background = new System.Windows.Media.SolidColorBrush(Colors.White) });
                                categories.Add(group);
                            }
                        }
                        FilterStatHolder hm2S = new FilterStatHolder{ 
                            StatType = StatType.HM2, StatName = hm2.DisplayName, 
                            TrackerStat = new ColorStatRange { 
                                DisplayName = hm2.DisplayName, StatName = hm2.Name } };
                        // For example, DisplayName "Fold to CBet" with tracker PT4 gives the key
                        // "FOLD TO CBET-PT4". The ContainsKey check keeps the first holder for a
                        // repeated display name.
                        string keyName = hm2.DisplayName.ToUpper() + "-" + tracker;
                        if (!statLookup.ContainsKey(keyName)) {
                            statLookup.TryAdd(keyName, hm2S);
                        }
                    } catch {
                    }
                }
                // Second pass, filling the group nodes created above. Only each group's own Items
                // change inside this loop, not the tvWrapper.Items being iterated.
                foreach (TreeViewItem tvStat in tvWrapper.Items) {
                    try {
                        // A stat is listed under a group when its Groups holds the node's header
                        // as an exact string.
                        foreach (var tsChild in stats.Where(s => s.Groups.Contains(tvStat.Header.ToString())).OrderBy(a => a.Name)) {
                            var filter = new FilterStatHolder {
                                StatName = tsChild.DisplayName, TrackerStat = new ColorStatRange {
                                    DisplayName = tsChild.DisplayName,
                                    StatName = tsChild.Name
                                }
                            };
                            filter.StatType = tracker;
                            tvStat.Items.Add(new TreeViewItem {
                                Header = tsChild.DisplayName, Style = null, Tag = filter,
                                Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black),
                                Background = new System.Windows.Media.SolidColorBrush(Colors.White)
                            });
                        }
                    } catch {
                    }
                }
                availableItems.Add(tvWrapper);
                PushAvailableToTree();
            } catch (Exception exc) {
                Logger.WriteError("AddTrackerStats -" + exc.Message);
            }
        }

        /// <summary>
        /// The getter returns each HM2 or PT4 holder's TrackerStat in list order. The setter
        /// appends one new holder per range, typed as TrackerSupporting, without checking for
        /// entries already in usedStats. That type comes from the last AddTrackerStats call, or is
        /// the enum's default if none ran.
        /// </summary>
        public List<ColorStatRange> TrackerStatFilters {
            get {
                List<ColorStatRange> ranges = new List<ColorStatRange>();
                foreach (FilterStatHolder filterStatHolder in usedStats) {
                    // Only HM2 and PT4 holders are returned. Compiled and DorbeRex entries travel
                    // through SelectedStats and SelectedReads instead.
                    if (filterStatHolder.StatType.In(StatType.HM2, StatType.PT4))
                        ranges.Add(filterStatHolder.TrackerStat);
                }
                return ranges;
            }
            set {
                foreach (ColorStatRange range in value) {
                    FilterStatHolder holder = new FilterStatHolder{ 
                        TrackerStat = range, StatType = TrackerSupporting };
                    usedStats.Add(holder);
                }
            }
        }

        public List<ReadRangeHolder> GetHandReads() 
        {
            // With no definitions loaded, no reads are returned, even if SetHandReads added
            // DorbeRex entries.
            if (noteDefinitions == null)
                return new List<ReadRangeHolder>();
            // Reads come back in used-list order.
            List<ReadRangeHolder> holders = new List<ReadRangeHolder>();
            foreach (FilterStatHolder filter in usedStats.Where(a => a.StatType == StatType.DorbeRex)) {
                holders.Add(filter.NCStat);
            }
            return holders;
        }

        /// <summary>
        /// Appends one DorbeRex holder per read and keeps existing entries, so setting the same
        /// reads twice lists them twice. A null list throws to the caller, since nothing here
        /// catches it.
        /// </summary>
        public void SetHandReads(List<ReadRangeHolder> holders) 
        {
            foreach (ReadRangeHolder holder in holders) {
                var filter = new FilterStatHolder { NCStat = holder, StatType = StatType.DorbeRex };
                usedStats.Add(filter);
            }
        }

        /// <summary>
        /// Fills the documentation box, then copies min, max and sample into each compiled holder's
        /// TrackerStat and adds the holder to usedStats when IsFiltered is true. Decision x Stack
        /// maps to the WinRate fields and Num Players to PvRatio, matching GetStatSelection.
        /// usedStats is not cleared first. An exception, for example from a null definition, is
        /// logged and stops the remaining stats.
        /// </summary>
        private void SetSelectedStats(ColorDefinition definition)
        {
            try {
                if (!String.IsNullOrEmpty(definition.Documentation)) {
                    txtDocumentation.Text = definition.Documentation;
                } else {
                    txtDocumentation.Text = "Please write a good description of this filter or action here.";
                    // Italic marks the placeholder. The mouse handlers and GetStatSelection
                    // recognise it by its exact trimmed text.
                    txtDocumentation.FontStyle = FontStyles.Italic;
                }
                vpipStat.TrackerStat.Minimum = definition.VpipMin;
                vpipStat.TrackerStat.Maximum = definition.VpipMax;
                vpipStat.TrackerStat.MinimumSample = definition.VpipSample;
                if (vpipStat.IsFiltered) usedStats.Add(vpipStat);
                pfrStat.TrackerStat.Minimum = definition.PfrMin;
                pfrStat.TrackerStat.Maximum = definition.PfrMax;
                pfrStat.TrackerStat.MinimumSample = definition.PfrSample;
                if (pfrStat.IsFiltered) usedStats.Add(pfrStat);
                decisionStackStat.TrackerStat.Minimum = definition.WinRateMin;
                decisionStackStat.TrackerStat.Maximum = definition.WinRateMax;
                decisionStackStat.TrackerStat.MinimumSample = definition.WinRateSample;
                if (decisionStackStat.IsFiltered) usedStats.Add(decisionStackStat);
                numPlayersStat.TrackerStat.Minimum = definition.PvRatioMin;
                numPlayersStat.TrackerStat.Maximum = definition.PvRatioMax;
                numPlayersStat.TrackerStat.MinimumSample = definition.PvRatioSample;
                if (numPlayersStat.IsFiltered) usedStats.Add(numPlayersStat);
                threeBetStat.TrackerStat.Minimum = definition.ThreeBetMin;
                threeBetStat.TrackerStat.Maximum = definition.ThreeBetMax;
                threeBetStat.TrackerStat.MinimumSample = definition.ThreeBetSample;
                if (threeBetStat.IsFiltered) usedStats.Add(threeBetStat);
                // stealStat is null in TRIAL mode, so a saved Steal range is ignored there.
                if (stealStat != null) {
                    stealStat.TrackerStat.Minimum = definition.StealMin;
                    stealStat.TrackerStat.Maximum = definition.StealMax;
                    stealStat.TrackerStat.MinimumSample = definition.StealSample;
                    if (stealStat.IsFiltered) usedStats.Add(stealStat);
                }
                aggressionFactorStat.TrackerStat.Minimum = definition.AggressionFactorMin;
                aggressionFactorStat.TrackerStat.Maximum = definition.AggressionFactorMax;
                aggressionFactorStat.TrackerStat.MinimumSample = definition.AggressionFactorSample;
                if (aggressionFactorStat.IsFiltered) usedStats.Add(aggressionFactorStat);
                aggressionPercentStat.TrackerStat.Minimum = definition.AggressionPercentMin;
                aggressionPercentStat.TrackerStat.Maximum = definition.AggressionPercentMax;
                aggressionPercentStat.TrackerStat.MinimumSample = definition.AggressionPercentSample;
                if (aggressionPercentStat.IsFiltered) usedStats.Add(aggressionPercentStat);
                wtsdStat.TrackerStat.Minimum = definition.WTSDMin;
                wtsdStat.TrackerStat.Maximum = definition.WTSDMax;
                wtsdStat.TrackerStat.MinimumSample = definition.WTSDSample;
                if (wtsdStat.IsFiltered) usedStats.Add(wtsdStat);
                wsdStat.TrackerStat.Minimum = definition.WSDMin;
                wsdStat.TrackerStat.Maximum = definition.WSDMax;
                wsdStat.TrackerStat.MinimumSample = definition.WSDSample;
                if (wsdStat.IsFiltered) usedStats.Add(wsdStat);
                wwsfStat.TrackerStat.Minimum = definition.WWSFMin;
                wwsfStat.TrackerStat.Maximum = definition.WWSFMax;
                wwsfStat.TrackerStat.MinimumSample = definition.WWSFSample;
                if (wwsfStat.IsFiltered) usedStats.Add(wwsfStat);
            } catch (Exception exc) {
                Logger.WriteError("SetSelectedStats" + exc.Message);
            }
        }

        /// <summary>
        /// Builds a new ColorDefinition from the compiled holders' TrackerStat values. Steal fields
        /// stay at their defaults in TRIAL mode. Errors are logged, and the partly filled object is
        /// still returned.
        /// </summary>
        private ColorDefinition GetStatSelection()
        {
            ColorDefinition columnHeaderGrade = new ColorDefinition();
            try {
                // The placeholder is never saved; Documentation keeps its default in that case.
                if (txtDocumentation.Text.Trim() != "Please write a good description of this filter or action here.")
                    columnHeaderGrade.Documentation = txtDocumentation.Text;
                // The new definition's GameSizes list is emptied; this control does not fill it.
                columnHeaderGrade.GameSizes.Clear();
                columnHeaderGrade.VpipMin = vpipStat.TrackerStat.Minimum;
                columnHeaderGrade.VpipMax = vpipStat.TrackerStat.Maximum;
                columnHeaderGrade.VpipSample = vpipStat.TrackerStat.MinimumSample;
                columnHeaderGrade.PfrMin = pfrStat.TrackerStat.Minimum;
                columnHeaderGrade.PfrMax = pfrStat.TrackerStat.Maximum;
                columnHeaderGrade.PfrSample = pfrStat.TrackerStat.MinimumSample;
                columnHeaderGrade.PvRatioMin = numPlayersStat.TrackerStat.Minimum;
                columnHeaderGrade.PvRatioMax = numPlayersStat.TrackerStat.Maximum;
                columnHeaderGrade.PvRatioSample = numPlayersStat.TrackerStat.MinimumSample;
                // Each Num Players bound must be 0 or at least 1; && binds tighter than ||. For
                // example, min 2 and max 6 pass, as do 0 and 0, but a max of 0.5 or a negative min
                // throws. The throw is caught below, so the result keeps only documentation, VPIP,
                // PFR and Num Players; later fields stay at their defaults.
                if (columnHeaderGrade.PvRatioMax < 1m && columnHeaderGrade.PvRatioMax != 0 || columnHeaderGrade.PvRatioMin < 1m && columnHeaderGrade.PvRatioMin != 0)
                    throw new Exception("Num Players needs to be 0 - 1, or 1 or more.");
                columnHeaderGrade.ThreeBetMin = threeBetStat.TrackerStat.Minimum;
                columnHeaderGrade.ThreeBetMax = threeBetStat.TrackerStat.Maximum;
                columnHeaderGrade.ThreeBetSample = threeBetStat.TrackerStat.MinimumSample;
                if (stealStat != null) {
                    columnHeaderGrade.StealMin = stealStat.TrackerStat.Minimum;
                    columnHeaderGrade.StealMax = stealStat.TrackerStat.Maximum;
                    columnHeaderGrade.StealSample = stealStat.TrackerStat.MinimumSample;
                }
                columnHeaderGrade.AggressionFactorMin = aggressionFactorStat.TrackerStat.Minimum;
                columnHeaderGrade.AggressionFactorMax = aggressionFactorStat.TrackerStat.Maximum;
                columnHeaderGrade.AggressionFactorSample = aggressionFactorStat.TrackerStat.MinimumSample;
                columnHeaderGrade.AggressionFactorMin = aggressionFactorStat.TrackerStat.Minimum;
                columnHeaderGrade.AggressionFactorMax = aggressionFactorStat.TrackerStat.Maximum;
                columnHeaderGrade.AggressionFactorSample = aggressionFactorStat.TrackerStat.MinimumSample;
                columnHeaderGrade.AggressionPercentMin = aggressionPercentStat.TrackerStat.Minimum;
                columnHeaderGrade.AggressionPercentMax = aggressionPercentStat.TrackerStat.Maximum;
                columnHeaderGrade.AggressionPercentSample = aggressionPercentStat.TrackerStat.MinimumSample;
                columnHeaderGrade.WTSDMin = wtsdStat.TrackerStat.Minimum;
                columnHeaderGrade.WTSDMax = wtsdStat.TrackerStat.Maximum;
                columnHeaderGrade.WTSDSample = wtsdStat.TrackerStat.MinimumSample;
                columnHeaderGrade.WSDMin = wsdStat.TrackerStat.Minimum;
                columnHeaderGrade.WSDMax = wsdStat.TrackerStat.Maximum;
                columnHeaderGrade.WSDSample = wsdStat.TrackerStat.MinimumSample;
                columnHeaderGrade.WWSFMin = wwsfStat.TrackerStat.Minimum;
                columnHeaderGrade.WWSFMax = wwsfStat.TrackerStat.Maximum;
                columnHeaderGrade.WWSFSample = wwsfStat.TrackerStat.MinimumSample;
                columnHeaderGrade.WinRateMin = decisionStackStat.TrackerStat.Minimum;
                columnHeaderGrade.WinRateMax = decisionStackStat.TrackerStat.Maximum;
                columnHeaderGrade.WinRateSample = decisionStackStat.TrackerStat.MinimumSample;
            } catch (Exception exc) {
                Logger.WriteError("GetStatSelection" + exc.Message);
            }
            return columnHeaderGrade;
        }

        /// <summary>
        /// Relays a documentation edit as anyChange; the null check skips raising it when nothing
        /// is subscribed.
        /// </summary>
        private void txtDocumentation_TextChanged(object sender, RoutedEventArgs e)
        {
            if (anyChange != null) anyChange(this, new RoutedEventArgs());
        }

        /// <summary>
        /// Loads a selected leaf's holder into the editor. If usedStats already has a holder with
        /// the same StatName and StatType, that one becomes currentStat, so edits change the listed
        /// entry rather than a second copy. Otherwise the fields show 0, and nothing is added until
        /// a key-up stores a non-zero value.
        /// </summary>
        private void tvAvailable_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            usedSelected = false;
            availableSelected = true;
            TreeViewItem tvi = (TreeViewItem) tvAvailable.SelectedItem;
            // Category nodes, an empty one without a Tag, and a cleared selection hide the range
            // editor. Only leaf items carry a FilterStatHolder in Tag.
            if (tvi == null || tvi.Items.Count > 0 || tvi.Tag == null) {
                HideMinSample(System.Windows.Visibility.Collapsed);
                return;
            }
            currentStat = (FilterStatHolder) tvi.Tag;
            HideMinSample(System.Windows.Visibility.Visible);
            if (usedStats.Where(s => s.StatName == tvi.Header.ToString() && s.StatType == currentStat.StatType).Count() > 0) {
                currentStat = usedStats.Where(s => s.StatName == tvi.Header.ToString() && s.StatType == currentStat.StatType).First();
                txtMinimum.Text = currentStat.Minimum.ToString();
                txtMaximum.Text = currentStat.Maximum.ToString();
                txtMinimumSample.Text = currentStat.MinimumSample.ToString();
            } else {
                txtMinimum.Text = "0";
                txtMaximum.Text = "0";
                txtMinimumSample.Text = "0";
            }
            // Shows the name and type, for example "VPIP Compiled selected".
            lblCurrentSelected.Content = currentStat.StatName + " " + currentStat.StatType + " selected";
        }

        /// <summary>
        /// Clears the placeholder on hover so the user starts from an empty box in normal style.
        /// </summary>
        private void txtDocumentation_MouseEnter(object sender, MouseEventArgs e)
        {
            if (txtDocumentation.Text.Trim() == "Please write a good description of this filter or action here.") {
                txtDocumentation.Text = "";
                txtDocumentation.FontStyle = FontStyles.Normal;
            }
        }

        /// <summary>
        /// Puts the placeholder back when the box is left empty or blank.
        /// </summary>
        private void txtDocumentation_MouseLeave(object sender, MouseEventArgs e)
        {
            if (txtDocumentation.Text.Trim() == "") {
                txtDocumentation.Text = "Please write a good description of this filter or action here.";
                txtDocumentation.FontStyle = FontStyles.Italic;
            }
        }

        /// <summary>
        /// Clicking an already selected item raises no SelectionChanged, which is why
        /// lbUsedStats_MouseDown calls the same method.
        /// </summary>
        private void lbUsedStats_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ShowSelectedUsedStat();
        }

        /// <summary>
        /// A cleared selection, such as during RefreshUsedList, hides the editor but leaves
        /// currentStat unchanged.
        /// </summary>
        private void ShowSelectedUsedStat()
        {
            usedSelected = true;
            availableSelected = false;
            if (lbUsedStats.SelectedItem == null) {
                HideMinSample(System.Windows.Visibility.Collapsed);
                return;
            }
            currentStat = (FilterStatHolder) lbUsedStats.SelectedItem;
            lblCurrentSelected.Content = currentStat.StatName + " " + currentStat.StatType + " selected";
            txtMinimum.Text = currentStat.Minimum.ToString();
            txtMaximum.Text = currentStat.Maximum.ToString();
            txtMinimumSample.Text = currentStat.MinimumSample.ToString();
            HideMinSample(System.Windows.Visibility.Visible);
        }

        /// <summary>
        /// All seven range-editor controls share one visibility.
        /// </summary>
        private void HideMinSample(System.Windows.Visibility visibility)
        {
            lblMinimum.Visibility = visibility;
            lblMaximum.Visibility = visibility;
            lblMinimumSample.Visibility = visibility;
            txtMinimum.Visibility = visibility;
            txtMaximum.Visibility = visibility;
            txtMinimumSample.Visibility = visibility;
            lblCurrentSelected.Visibility = visibility;
        }

        /// <summary>
        /// Parses the three fields in en-US culture on every key-up and restores the previous
        /// culture afterwards. TryParse yields 0 for empty or invalid text, so "15", "30", "abc"
        /// store 15, 30, 0. If all three are zero, currentStat leaves usedStats; otherwise it is
        /// added if absent. If no stat was ever selected, currentStat is null and the error is
        /// logged.
        /// </summary>
        private void txtRange_KeyUp(object sender, KeyEventArgs e)
        {
            var previousCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                decimal minimum;
                decimal.TryParse(txtMinimum.Text.Trim(), out minimum);
                currentStat.Minimum = minimum;
                decimal maximum;
                decimal.TryParse(txtMaximum.Text.Trim(), out maximum);
                currentStat.Maximum = maximum;
                int minimumSample;
                int.TryParse(txtMinimumSample.Text.Trim(), out minimumSample);
                currentStat.MinimumSample = minimumSample;
                if (currentStat.MinimumSample == 0 && currentStat.Minimum == 0 && currentStat.Maximum == 0) {
                    if (usedStats.Contains(currentStat)) usedStats.Remove(currentStat);
                } else {
                    if (!usedStats.Contains(currentStat)) usedStats.Add(currentStat);
                }
                var key = e.Key;
                // Key-ups of S or either Ctrl key still store the range but do not raise
                // anyChange.
                if (!(key == Key.S || key == Key.LeftCtrl || key == Key.RightCtrl))
                {
                    if (anyChange != null) anyChange(this, new RoutedEventArgs());
                }
            } catch (Exception exc) {
                Logger.WriteError("minMin_KeyUp" + exc.Message);
            } finally {
                System.Threading.Thread.CurrentThread.CurrentCulture = previousCulture;
            }
        }

        private void lbUsedStats_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ShowSelectedUsedStat();
        }

        /// <summary>
        /// Empty text restores the full tree; any other text replaces it with a flat result list.
        /// </summary>
        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtSearch.Text == "") {
                PushAvailableToTree();
                return;
            }
            FindAvailible();
        }
    }
}
