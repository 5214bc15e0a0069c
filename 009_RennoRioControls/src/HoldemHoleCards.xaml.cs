/*
 * Shows a 13 by 13 grid of hole-card classes. Each cell's weight lives in its label's Tag, and the
 * user can select, weight, invert and clear cells, then save or load the selection as a named
 * range grouped by category in a tree. Every weight change goes through RefreshCardDisplay, which
 * shades the cells by weight, redraws the spark graph, copies the selection into Range and then
 * usually raises anyChange. In read-only mode editing is off, the minSample value hides light
 * cells, and a right click picks a cell for the replay menu, which filters Hands and raises
 * requestReplay. Player-count and pot-size sliders set up by CreateHandFilters raise
 * handFiltersChanged so the host can push new weights back through SelectedCards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using RennoRio.Business;
using RennoRio.Business.LookupTables;
using DevExpress.Xpf.Editors;

namespace RennoRio.Controls {
    
    
    /// <summary>
    /// HoldemHoleCards
    /// </summary>
    public partial class HoldemHoleCards : UserControl {

        private List<Hand> _hands;
        private bool _isAllowWeighting;
        /// <summary>
        /// Once SetManualFilterRefreshRequired sets this, slider changes stop raising
        /// handFiltersChanged and only btnRefresh raises it.
        /// </summary>
        private bool _manualFilterRefreshRequired;
        private bool _isReadOnly;
        /// <summary>
        /// BuildCardGrid, CardKey and CollectCards index this list from 0 to 12.
        /// </summary>
        private List<string> _ranks;
        /// <summary>
        /// Cells keyed by their Name, which must parse as HolecardClassifications because
        /// RefreshCardDisplay, SelectedCards and LoadRange all Enum.Parse it; each Tag holds the
        /// weight as a boxed int, with 0 meaning unselected.
        /// </summary>
        private Dictionary<string, Label> _cardLabels;
        /// <summary>
        /// Filled by SetCardEquities and read by SelectCardsWithEquity, so it stays null until
        /// SetCardEquities has run.
        /// </summary>
        private Dictionary<HolecardClassifications, int> _cardEquities;
        /// <summary>
        /// Cell last right-clicked in read-only mode; mnuReplayHands_Click parses its Name.
        /// </summary>
        private Label _contextLabel;
        /// <summary>
        /// Largest counted weight from the last RefreshCardDisplay, raised to 1 when nothing counts
        /// or weighting is off, so it can divide the shade.
        /// </summary>
        private int _maxWeight;
        /// <summary>
        /// Cell whose weight txtWeight edits; a left click sets it and a right click in edit mode
        /// clears it.
        /// </summary>
        private Label _editLabel;
        /// <summary>
        /// Saved ranges keyed by Description and rebuilt by LoadSavedRanges; the delete and select
        /// handlers find a range's file through it.
        /// </summary>
        private Dictionary<string, HoldemCardRange> _savedRanges;
        /// <summary>
        /// True only while CreateHandFilters sets the slider bounds, so the EditValueChanged
        /// handlers skip handFiltersChanged for those changes.
        /// </summary>
        private bool _creatingFilters;

        /// <summary>
        /// requestReplay carries the clone hand and its matching hands, anyChange follows most
        /// weight changes and every range load, and handFiltersChanged follows filter slider moves
        /// or btnRefresh.
        /// </summary>
        public event EventHandler<ReplayRequestEventArgs> requestReplay;
        public event EventHandler<RoutedEventArgs> anyChange;
        public event EventHandler<EventArgs> handFiltersChanged;

        public TablePlayer SearchPlayer { get; set; }

        public List<Hand> Hands {
            get {
                return _hands;
            }
            set {
                _hands = value;
                // Only a non-empty list shows the menu; assigning null or an empty list leaves its
                // visibility as it was.
                if (value != null && value.Count > 0) {
                    menu.Visibility = Visibility.Visible;
                }
            }
        }

        public Hand CloneHand { get; set; }

        public bool IsAllowWeighting {
            get {
                return _isAllowWeighting;
            }
            set {
                _isAllowWeighting = value;
                if (!value) {
                    spEdit.Visibility = Visibility.Collapsed;
                    return;
                }
                spEdit.Visibility = Visibility.Visible;
            }
        }

        public int MinimumPlayersDealt { get; set; }

        public int MaximumPlayersDealt { get; set; }

        public decimal MinimumPotSize { get; set; }

        public decimal MaximumPotSize { get; set; }

        public bool IsReadOnly {
            get {
                return _isReadOnly;
            }
            set {
                _isReadOnly = value;
                // Read-only hides the editing controls, shows the slider panel and moves the spark
                // graph into column 0; turning it off shows the editor and moves the graph back to
                // column 2.
                if (value) {
                    btnNew.Visibility = Visibility.Collapsed;
                    btnSaveAs.Visibility = Visibility.Collapsed;
                    Editor.Visibility = Visibility.Collapsed;
                    slider.Visibility = Visibility.Visible;
                    txtSelectInstructions.Visibility = Visibility.Collapsed;
                    Grid.SetColumn(sparkGraph1, 0);
                    return;
                }
                Editor.Visibility = Visibility.Visible;
                slider.Visibility = Visibility.Collapsed;
                txtSelectInstructions.Visibility = Visibility.Visible;
                Grid.SetColumn(sparkGraph1, 2);
            }
        }

        public bool IsChanged { get; set; }

        public Dictionary<HolecardClassifications, int> SelectedCards {
            get {
                Dictionary<HolecardClassifications, int> cards = new Dictionary<HolecardClassifications, int>();
                // Returns only nonzero weights; in read-only mode cells under the minSample value
                // are also left out, matching what RefreshCardDisplay counts.
                foreach (Label label in _cardLabels.Values.Where(l => (int)l.Tag != 0)) {
                    if (!IsReadOnly || !((int)label.Tag < minSample.Value)) {
                        cards.Add((HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), label.Name), (int)label.Tag);
                    }
                }
                return cards;
            }
            set {
                // Every cell is reset to 0 first, so classes missing from the value end up
                // unselected; keys with no cell are skipped but still count toward the maximum.
                // Example: {X:3, Y:7} sets minSample.Maximum to 7 before the repaint.
                int maximum = 0;
                foreach (Label label in _cardLabels.Values) {
                    label.Tag = 0;
                }
                foreach (KeyValuePair<HolecardClassifications, int> card in value) {
                    if (_cardLabels.ContainsKey(card.Key.ToString())) {
                        _cardLabels[card.Key.ToString()].Tag = card.Value;
                    }
                    if (card.Value > maximum) {
                        maximum = card.Value;
                    }
                }
                minSample.Maximum = maximum;
                RefreshCardDisplay();
            }
        }

        public Color UnselectedBackgroundColor { get; set; }

        public HoldemCardRange Range { get; private set; }

        public Tuple<int, int> SelectedPlayerRange {
            get {
                // A selection covering the whole slider is reported as (0, 0) instead of its
                // bounds; a narrowed one gives its ends truncated to int.
                if (playersDealt.SelectionStart == playersDealt.Minimum && playersDealt.SelectionEnd == playersDealt.Maximum) {
                    return new Tuple<int, int>(0, 0);
                }
                return new Tuple<int, int>((int)playersDealt.SelectionStart, (int)playersDealt.SelectionEnd);
            }
        }

        public Tuple<decimal, decimal> SelectedPotSizeRange {
            get {
                // Same rule as the player range: the full slider span comes back as (0, 0).
                if (potSize.SelectionStart == potSize.Minimum && potSize.SelectionEnd == potSize.Maximum) {
                    return new Tuple<decimal, decimal>(0m, 0m);
                }
                return new Tuple<decimal, decimal>((decimal)potSize.SelectionStart, (decimal)potSize.SelectionEnd);
            }
        }

        public Dictionary<string, Tuple<int, int>> StatFilters {
            get {
                Dictionary<string, Tuple<int, int>> filters = new Dictionary<string, Tuple<int, int>>();
                // The foreach casts every child of spPlayerFilters to StatRangeFilter; filters
                // without a stat name are skipped, and two with the same name make Add throw.
                foreach (StatRangeFilter filter in spPlayerFilters.Children) {
                    if (!string.IsNullOrEmpty(filter.StatName)) {
                        filters.Add(filter.StatName, filter.SelectedValues);
                    }
                }
                return filters;
            }
        }

        public Dictionary<ReadDescription, Tuple<int, int>> NoteFilters {
            get {
                return new Dictionary<ReadDescription, Tuple<int, int>>();
            }
        }

        public HoldemHoleCards() {
            // The list must exist before BuildCardGrid, and InitializeComponent must run before it
            // too because the cells are added to CardGrid.
            _ranks = new List<string> { "", "", "", "", "", "", "", "", "", "", "", "", "" };
            InitializeComponent();
            spEdit.Visibility = Visibility.Collapsed;
            BuildCardGrid();
            // LoadSavedRanges runs while Range is still null, which is why it checks Range before
            // marking a tree item selected.
            LoadSavedRanges();
            Range = new HoldemCardRange();
            minSample.StyleSettings = new TrackBarZoomStyleSettings();
        }

        public void CreateHandFilters() {
            _creatingFilters = true;
            playersDealt.StyleSettings = new TrackBarZoomRangeStyleSettings();
            // Each minimum is set with its SelectionStart and each maximum with its SelectionEnd,
            // so the selection spans the whole slider and the range properties report (0, 0) until
            // the user narrows it.
            playersDealt.Minimum = MinimumPlayersDealt;
            playersDealt.SelectionStart = MinimumPlayersDealt;
            playersDealt.Maximum = MaximumPlayersDealt;
            playersDealt.SelectionEnd = MaximumPlayersDealt;
            lblPlayersDealt.Content = string.Concat(new object[] { "", playersDealt.SelectionStart, "", playersDealt.SelectionEnd, "" });
            // Equal bounds leave nothing to filter on, so the pot-size slider and its label are
            // hidden and keep their previous values.
            if (MinimumPotSize == MaximumPotSize) {
                potSize.Visibility = Visibility.Collapsed;
                lblPotSize.Visibility = Visibility.Collapsed;
            } else {
                potSize.StyleSettings = new TrackBarZoomRangeStyleSettings();
                potSize.Minimum = (double)MinimumPotSize;
                potSize.SelectionStart = (double)MinimumPotSize;
                potSize.Maximum = (double)MaximumPotSize;
                potSize.SelectionEnd = (double)MaximumPotSize;
                lblPotSize.Content = string.Concat(new object[] { "", potSize.SelectionStart, "", potSize.SelectionEnd, "" });
            }
            _creatingFilters = false;
        }

        public void HideSliders() {
            slider.Visibility = Visibility.Collapsed;
            // Zeroing the right column lets the rest of the layout take its space.
            gcRight.Width = new GridLength(0d);
        }

        public void SetManualFilterRefreshRequired() {
            btnRefresh.Visibility = Visibility.Visible;
            _manualFilterRefreshRequired = true;
        }

        /// <summary>
        /// As BuildCardGrid uses them, CardKey names the pair cell when both indices match and the
        /// off-suit cell otherwise, while SuitedCardKey names the suited cell.
        /// </summary>
        private string CardKey(int first, int second) {
            return "" + _ranks[first] + _ranks[second];
        }

        private string SuitedCardKey(int first, int second) {
            return "" + _ranks[first] + _ranks[second] + "";
        }

        private void BuildCardGrid() {
            // Starts a fresh dictionary whose cells all have weight 0. Each index pair with high
            // <= low is visited once: the pair goes on the diagonal, the suited cell at row high
            // and column low, and the off-suit cell mirrored at row low and column high, giving 13
            // + 2*78 = 169 cells.
            _cardLabels = new Dictionary<string, Label>();
            for (int high = 0; high < 13; high++) {
                for (int low = high; low < 13; low++) {
                    if (high == low) {
                        AddCardCell(_ranks[high] + _ranks[low], CardKey(high, low), high, low);
                    } else {
                        AddCardCell(_ranks[high] + _ranks[low] + "", SuitedCardKey(high, low), high, low);
                        Label offsuit = AddCardCell(_ranks[high] + _ranks[low] + "", CardKey(high, low), low, high);
                        offsuit.Style = null;
                    }
                }
            }
        }

        private Label AddCardCell(string content, string name, int row, int column) {
            Label label = new Label();
            label.VerticalAlignment = VerticalAlignment.Stretch;
            label.HorizontalAlignment = HorizontalAlignment.Stretch;
            // Takes UnselectedBackgroundColor as it is when the cell is built; RefreshCardDisplay
            // repaints it later.
            label.Background = new SolidColorBrush(UnselectedBackgroundColor);
            label.Foreground = new SolidColorBrush(Colors.Black);
            label.Content = content;
            label.Name = name;
            label.Tag = 0;
            label.MouseLeftButtonDown += CardLabel_MouseLeftButtonDown;
            label.MouseRightButtonDown += CardLabel_MouseRightButtonDown;
            label.MouseEnter += CardLabel_MouseEnter;
            _cardLabels.Add(name, label);

            Border border = new Border();
            border.Style = null;
            border.CornerRadius = new CornerRadius(4d);
            border.BorderThickness = new Thickness(1d);
            border.BorderBrush = new SolidColorBrush(Colors.Black);
            border.Child = label;
            // The Border, not the label, receives the grid row and column.
            CardGrid.Children.Add(border);
            Grid.SetRow(border, row);
            Grid.SetColumn(border, column);
            return label;
        }

        private void RefreshCardDisplay() {
            // Any repaint marks the range as changed; LoadRange clears the flag afterwards.
            IsChanged = true;
            _maxWeight = 0;
            int totalWeight = 0;
            decimal probability = 0m;
            decimal weightedStrength = 0m;
            // The first pass totals the counted cells, which are every cell when editable but only
            // cells at or above minSample in read-only mode.
            foreach (Label label in _cardLabels.Values) {
                HolecardClassifications hole = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), label.Name);
                int weight = (int)label.Tag;
                if (!IsReadOnly || !(weight < minSample.Value)) {
                    // The score falls as the enum value rises. Example: values 0 at weight 2 and
                    // 10 at weight 1 give 170*2 + 160*1 = 500, averaged over total weight 3 to
                    // about 166.67.
                    weightedStrength += (170 - (int)hole) * weight;
                    if (weight > 0) {
                        // Each selected class adds its probability once, whatever its weight.
                        probability += new HoldemPreflop().GetProbability(hole);
                    }
                    if (weight > _maxWeight) {
                        _maxWeight = weight;
                    }
                    totalWeight += weight;
                }
            }

            decimal averageStrength = 0m;
            if (totalWeight > 0) {
                averageStrength = weightedStrength / totalWeight;
            }
            // The clamp keeps the shade division from dividing by zero when nothing counts, and
            // with weighting off every selected cell shades fully.
            if (_maxWeight == 0 || !_isAllowWeighting) {
                _maxWeight = 1;
            }

            foreach (Label label in _cardLabels.Values) {
                int weight = (int)label.Tag;
                if (weight > 0 && !_isAllowWeighting) {
                    weight = 1;
                }
                if (IsReadOnly && weight < minSample.Value) {
                    label.Background = new SolidColorBrush(UnselectedBackgroundColor);
                    label.Foreground = new SolidColorBrush(Colors.Black);
                } else {
                    // Integer math: weight 3 with max 4 gives 255 - 765/4 = 255 - 191 = 64, a dark
                    // grey with white text. Weight 0 gives 255, which takes the unselected color,
                    // and a selected cell with weighting off gives 0.
                    byte shade = (byte)(255 - 255 * weight / _maxWeight);
                    if (shade == 255) {
                        label.Background = new SolidColorBrush(UnselectedBackgroundColor);
                    } else {
                        label.Background = new SolidColorBrush(Color.FromRgb(shade, shade, shade));
                    }
                    label.ToolTip = string.Concat(weight, "", totalWeight);
                    if (shade > 200) {
                        label.Foreground = new SolidColorBrush(Colors.Black);
                    } else {
                        label.Foreground = new SolidColorBrush(Colors.White);
                    }
                }
            }

            UpdateSparkGraph();
            // Range is rebuilt from SelectedCards, so it mirrors the grid after every repaint.
            Range.WeightedRange = new SerializableDictionary<HolecardClassifications, int>(SelectedCards);
            txtWeighted.Text = Range.ToString();
            txtStove.Text = Range.ToStoveString();
            lblTotals.Content = string.Concat(new object[] { "", probability, "", averageStrength.ToString(""), "" });
        }

        private void UpdateSparkGraph() {
            // Each point's x is 170 minus the class's enum value and its y is the weight, with the
            // read-only minSample rule applied again.
            Dictionary<int, int> points = new Dictionary<int, int>();
            foreach (KeyValuePair<HolecardClassifications, int> card in SelectedCards) {
                if (!IsReadOnly || !(card.Value < minSample.Value)) {
                    points.Add(170 - (int)card.Key, card.Value);
                }
            }
            sparkGraph1.AddSparkRange(points, new SolidColorBrush(Colors.White), false, 0, false, 170);
        }

        private void LoadSavedRanges() {
            // This outer catch also covers Directory.GetFiles failing, in which case tvSaved is
            // not cleared and keeps its old items.
            try {
                _savedRanges = new Dictionary<string, HoldemCardRange>();
                Dictionary<string, TreeViewItem> categories = new Dictionary<string, TreeViewItem>();
                foreach (string file in Directory.GetFiles(GlobalController.SavedHoleCardRangePath)) {
                    // A file that fails to load, or whose Description repeats an earlier one so
                    // that _savedRanges.Add throws, is skipped by this catch.
                    try {
                        HoldemCardRange range = HoldemCardRange.Load(file);
                        if (!categories.ContainsKey(range.Category)) {
                            categories.Add(range.Category, new TreeViewItem { Header = range.Category, Style = null });
                        }
                        TreeViewItem item = new TreeViewItem { Header = range.Description, Tag = range, Foreground = new SolidColorBrush(range.TextColor), Style = null };
                        _savedRanges.Add(range.Description, range);
                        if (Range != null) {
                            // The selection is set before the Selected handler is attached, so
                            // marking the current range does not load it again.
                            item.IsSelected = range.Description == Range.Description;
                        }
                        item.Selected += SavedRangeItem_Selected;
                        item.FontSize = 10d;
                        ContextMenu contextMenu = new ContextMenu();
                        // The menu item's Tag holds its tree item, whose header the delete handler
                        // uses as the key into _savedRanges.
                        MenuItem deleteItem = new MenuItem { Header = "", Tag = item };
                        deleteItem.Click += DeleteRangeMenuItem_Click;
                        contextMenu.Items.Add(deleteItem);
                        item.ContextMenu = contextMenu;
                        categories[range.Category].Items.Add(item);
                    } catch {
                    }
                }
                tvSaved.Items.Clear();
                // Category nodes are added sorted by name and expanded.
                foreach (KeyValuePair<string, TreeViewItem> category in categories.OrderBy(c => c.Key)) {
                    category.Value.IsExpanded = true;
                    tvSaved.Items.Add(category.Value);
                }
            } catch {
            }
        }

        private void DeleteRangeMenuItem_Click(object sender, RoutedEventArgs e) {
            TreeViewItem item = (TreeViewItem)((MenuItem)sender).Tag;
            if (MessageBox.Show(string.Concat("", item.Header), "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes) {
                string description = item.Header.ToString();
                File.Delete(_savedRanges[description].FileName);
                // Deleting the range on screen also resets the grid and starts a new unnamed
                // range.
                if (description == Range.Description) {
                    BuildCardGrid();
                    lblNowViewing.Content = "";
                    Range = new HoldemCardRange();
                }
                LoadSavedRanges();
            }
        }

        private void SavedRangeItem_Selected(object sender, RoutedEventArgs e) {
            string description = ((TreeViewItem)sender).Header.ToString();
            // Selecting the range already shown does nothing, which also ends the reselection made
            // on Cancel without a second prompt.
            if (description == Range.Description || IsReadOnly) {
                return;
            }
            // Only a named range with unsaved edits prompts: Yes saves it, No drops the edits and
            // Cancel keeps it. Edits to an unnamed range are replaced without a prompt.
            if (IsChanged && !string.IsNullOrEmpty(Range.Description)) {
                MessageBoxResult result = MessageBox.Show("" + Range.Description + "", "", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                if (result == MessageBoxResult.Cancel) {
                    // Cancel puts the selection back on the current range, searching every
                    // top-level node.
                    foreach (object category in tvSaved.Items)
                        SelectCurrentRangeItem(category);
                    return;
                }
                if (result == MessageBoxResult.Yes) {
                    Range.Save();
                }
            }
            // Loads a fresh copy from the file rather than reusing the object cached in
            // _savedRanges.
            if (_savedRanges.ContainsKey(description)) {
                LoadRange(HoldemCardRange.Load(_savedRanges[description].FileName));
            }
        }

        public void LoadRange(HoldemCardRange range) {
            // Every cell is set, so classes missing from range.WeightedRange are cleared to 0.
            foreach (KeyValuePair<string, Label> card in _cardLabels) {
                HolecardClassifications hole = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), card.Key);
                if (range.WeightedRange.ContainsKey(hole)) {
                    card.Value.Tag = range.WeightedRange[hole];
                } else {
                    card.Value.Tag = 0;
                }
            }
            // Range must be assigned before RefreshCardDisplay, which writes the grid's weights
            // into Range.WeightedRange.
            Range = range;
            RefreshCardDisplay();
            OnAnyChange();
            // Reset after the refresh, since RefreshCardDisplay sets IsChanged to true.
            IsChanged = false;
            lblNowViewing.Content = range.Description;
        }

        private void SelectCurrentRangeItem(object node) {
            TreeViewItem item = (TreeViewItem)node;
            // Category nodes have no Tag, so only range items can match, and the search stops
            // descending once it finds one.
            if (item.Tag != null && item.Header.ToString() == Range.Description) {
                item.IsSelected = true;
                return;
            }
            for (int i = 0; i < item.Items.Count; i++) {
                SelectCurrentRangeItem(item.Items[i]);
            }
        }

        private void OnAnyChange() {
            if (anyChange != null) {
                anyChange(this, new RoutedEventArgs());
            }
        }

        private void CardLabel_MouseEnter(object sender, MouseEventArgs e) {
            // Moving onto a cell with a button held applies that button's click, so dragging
            // paints or clears several cells; null arguments are passed because the click handlers
            // never read them.
            if (e.LeftButton == MouseButtonState.Pressed) {
                CardLabel_MouseLeftButtonDown(sender, null);
                return;
            }
            if (e.RightButton == MouseButtonState.Pressed) {
                CardLabel_MouseRightButtonDown(sender, null);
            }
        }

        private void CardLabel_MouseRightButtonDown(object sender, MouseButtonEventArgs e) {
            if (IsReadOnly) {
                // In read-only mode a right click only records the cell for the replay menu.
                _contextLabel = (Label)sender;
                return;
            }
            // In edit mode a right click clears the cell and closes the weight editor, leaving
            // txtWeight with no cell to edit.
            spEdit.Visibility = Visibility.Collapsed;
            _editLabel = null;
            Label label = _cardLabels[((Label)sender).Name];
            label.Tag = 0;
            RefreshCardDisplay();
            OnAnyChange();
        }

        private void CardLabel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            if (_isReadOnly) {
                return;
            }
            if (_isAllowWeighting) {
                spEdit.Visibility = Visibility.Visible;
            }
            Label label = _cardLabels[((Label)sender).Name];
            _editLabel = label;
            // An unselected cell becomes weight 1, and a weighted cell keeps its weight so it can
            // be edited.
            if ((int)label.Tag == 0 && !IsReadOnly) {
                label.Tag = 1;
            }
            // Shows the cell's name without its first character.
            lblCurrentEdit.Content = "" + label.Name.Substring(1);
            // When the text differs, setting it raises txtWeight_TextChanged, which writes the
            // same weight back to _editLabel.
            txtWeight.Text = label.Tag.ToString();
            RefreshCardDisplay();
            OnAnyChange();
        }

        private List<Label> CollectCards(Func<int, int, bool> include, bool plain, bool suited) {
            // Visits each index pair with high <= low once and asks include about it; plain adds
            // the pair or off-suit cell and suited adds the suited cell only when the indices
            // differ. Example: pairs give 13 cells and suited connectors give 12.
            List<Label> cards = new List<Label>();
            for (int high = 0; high < 13; high++) {
                for (int low = high; low < 13; low++) {
                    if (!include(high, low)) {
                        continue;
                    }
                    if (plain) {
                        cards.Add(_cardLabels[CardKey(high, low)]);
                    }
                    if (suited && high != low) {
                        cards.Add(_cardLabels[SuitedCardKey(high, low)]);
                    }
                }
            }
            return cards;
        }

        private void ToggleCards(List<Label> cards) {
            // If every given cell is selected, all are cleared; otherwise unselected cells get
            // weight 1 and existing weights stay. An empty list counts as all selected and changes
            // nothing.
            bool allSelected = cards.All(l => (int)l.Tag != 0);
            foreach (Label label in cards) {
                if (allSelected) {
                    label.Tag = 0;
                } else if ((int)label.Tag == 0) {
                    label.Tag = 1;
                }
            }
            RefreshCardDisplay();
            OnAnyChange();
        }

        private void btnSelectAll_Click(object sender, RoutedEventArgs e) {
            ToggleCards(CollectCards((high, low) => true, true, true));
        }

        private void btnPocketPairs_Click(object sender, RoutedEventArgs e) {
            ToggleCards(CollectCards((high, low) => high == low, true, false));
        }

        private void btnSuitedConnectors_Click(object sender, RoutedEventArgs e) {
            ToggleCards(CollectCards((high, low) => low - high == 1, false, true));
        }

        private void btnSuitedOneGappers_Click(object sender, RoutedEventArgs e) {
            ToggleCards(CollectCards((high, low) => low - high == 2, false, true));
        }

        private void btnUnsuitedConnectors_Click(object sender, RoutedEventArgs e) {
            ToggleCards(CollectCards((high, low) => low - high == 1, true, false));
        }

        private void btnInverse_Click(object sender, RoutedEventArgs e) {
            // With weighting on, a confirmation comes first because inversion replaces every
            // weight with 0 or 1.
            if (_isAllowWeighting && MessageBox.Show("", "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) {
                return;
            }
            foreach (Label label in CollectCards((high, low) => true, true, true)) {
                label.Tag = (int)label.Tag == 0 ? 1 : 0;
            }
            RefreshCardDisplay();
            OnAnyChange();
        }

        private void txtWeight_TextChanged(object sender, TextChangedEventArgs e) {
            int weight = 0;
            // Unparsable text leaves weight 0, which unselects the cell being edited.
            int.TryParse(txtWeight.Text, out weight);
            _editLabel.Tag = weight;
            if (weight > _maxWeight) {
                _maxWeight = weight;
            }
            RefreshCardDisplay();
            OnAnyChange();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e) {
            // A named range is saved in place; an unnamed one first asks for a color, category and
            // description.
            if (!string.IsNullOrEmpty(Range.Description)) {
                Range.Save();
                IsChanged = false;
                return;
            }
            SaveCardRange dialog = new SaveCardRange();
            if (dialog.ShowDialog() == true) {
                Range.TextColor = dialog.colorPickerControlView1.CurrentColor.Color;
                Range.Category = dialog.txtCategory.Text.Trim();
                Range.Description = dialog.txtDescription.Text.Trim();
                Range.Save();
                lblNowViewing.Content = Range.Description;
                LoadSavedRanges();
                IsChanged = false;
            }
        }

        private void btnSaveAs_Click(object sender, RoutedEventArgs e) {
            SaveCardRange dialog = new SaveCardRange();
            if (dialog.ShowDialog() == true) {
                Range.TextColor = dialog.colorPickerControlView1.CurrentColor.Color;
                // The current Range object takes the new name and is saved under it, so it then
                // carries the new description.
                Range.Description = dialog.txtDescription.Text.Trim();
                Range.Category = dialog.txtCategory.Text.Trim();
                Range.Save();
                lblNowViewing.Content = Range.Description;
                LoadSavedRanges();
            }
        }

        private void btnNew_Click(object sender, RoutedEventArgs e) {
            // The same prompt as switching ranges, where Cancel keeps the grid as it is.
            if (!string.IsNullOrEmpty(Range.Description) && IsChanged) {
                MessageBoxResult result = MessageBox.Show("" + Range.Description + "", "", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                if (result == MessageBoxResult.Cancel) {
                    return;
                }
                if (result == MessageBoxResult.Yes) {
                    Range.Save();
                }
            }
            BuildCardGrid();
            lblNowViewing.Content = "";
            Range = new HoldemCardRange();
        }

        private void mnuReplayHands_Click(object sender, RoutedEventArgs e) {
            // Needs a prior read-only right click to set _contextLabel, and needs Hands and
            // CloneHand to be set; the name is parsed ignoring case.
            HolecardClassifications hole = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), _contextLabel.Name, true);
            // Keeps hands in which the player matching CloneHand's last player to act holds the
            // clicked class.
            List<Hand> similarHands = new List<Hand>(Hands.Where(h => CloneHand.GetEquivalentPlayer(h, CloneHand.LastPlayerToAct).CurrentHand.HoleCards == hole));
            // With no match the user gets a message and no event is raised.
            if (similarHands.Count == 0) {
                MessageBox.Show("");
                return;
            }
            if (requestReplay != null) {
                requestReplay(this, new ReplayRequestEventArgs { CloneHand = CloneHand, SimilarHands = similarHands });
            }
        }

        private void minSample_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            lblMinimumSample.Text = "" + minSample.Value.ToString("");
            // The minimum sample decides which cells count and are shaded in read-only mode, so
            // the display is recomputed.
            RefreshCardDisplay();
            OnAnyChange();
        }

        private void playersDealt_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            // The label always updates, but the event fires only outside CreateHandFilters, with
            // manual refresh off and a subscriber present; the repaint follows the handler, which
            // may have pushed new weights through SelectedCards.
            lblPlayersDealt.Content = string.Concat(new object[] { "", playersDealt.SelectionStart, "", playersDealt.SelectionEnd, "" });
            if (!_creatingFilters && !_manualFilterRefreshRequired && handFiltersChanged != null) {
                handFiltersChanged(this, new EventArgs());
                RefreshCardDisplay();
            }
        }

        private void FiltersHyperlink_Click(object sender, RoutedEventArgs e) {
        }

        private void potSize_EditValueChanged(object sender, EditValueChangedEventArgs e) {
            // Follows the same rule as the player-count slider.
            lblPotSize.Content = string.Concat(new object[] { "", potSize.SelectionStart, "", potSize.SelectionEnd, "" });
            if (!_creatingFilters && !_manualFilterRefreshRequired && handFiltersChanged != null) {
                handFiltersChanged(this, new EventArgs());
                RefreshCardDisplay();
            }
        }

        public void SetCardEquities(Dictionary<HolecardClassifications, int> calculatedEquities) {
            foreach (KeyValuePair<HolecardClassifications, int> equity in calculatedEquities) {
                // Each key must name a cell or the indexer throws; the cell text becomes the class
                // name without its first character, followed by the equity.
                _cardLabels[equity.Key.ToString()].Content = string.Concat(equity.Key.ToString().Substring(1), "", equity.Value);
                _cardLabels[equity.Key.ToString()].FontSize = 10d;
            }
            _cardEquities = calculatedEquities;
        }

        public void SelectCardsWithEquity(int minimumEquity) {
            // Requires SetCardEquities first. Classes at or above the minimum get weight 1 and the
            // rest get 0, cells missing from the equities keep their weight, and anyChange is not
            // raised.
            foreach (KeyValuePair<HolecardClassifications, int> equity in _cardEquities) {
                if (equity.Value >= minimumEquity) {
                    _cardLabels[equity.Key.ToString()].Tag = 1;
                } else {
                    _cardLabels[equity.Key.ToString()].Tag = 0;
                }
            }
            RefreshCardDisplay();
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e) {
            // Only raises the event; unlike the slider handlers it does not repaint the grid.
            if (handFiltersChanged != null) {
                handFiltersChanged(this, new EventArgs());
            }
        }
    }
}
