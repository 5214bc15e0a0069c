/*
 * Compares two players' poker notes and shows one player's note history in a WPF user control.
 * Typing "name (site)" into either name box resolves a player from the first database. For the
 * main player this fills a badge grid and a note list; for the comparison player it opens the
 * analysis options dialog the first time. The Update button copies the filters from the controls
 * into fields and queues BackGroundRunner on the thread pool. That method pairs notes by
 * DescriptionForMerge, filters and sorts them, then builds result rows through the Dispatcher.
 * Clicking a note link loads the hands stored on it into a second grid.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using RennoRio.Business;
using RennoRio.Controls;
using RennoRio.Controls.AutoComplete;
using DevExpress.Xpf.Data;
using DevExpress.Xpf.Grid;
using Microsoft.CSharp.RuntimeBinder;
using DorbeRex.Business;

namespace DorbeRex.Contents
{
    public partial class ucPlayerNoteHistory : UserControl
    {
        #region Variables

        private List<Sites> lists;
        /// <summary>
        /// Main player, set only by txtPlayerName_TextChanged; LoadPlayersNotesIn, BackGroundRunner
        /// and ViewHandHistoryText read it, and btnUpdate_Click refuses to run while it is null.
        /// </summary>
        private Player player;
        /// <summary>
        /// Comparison player, set by txtEnemyPlayer_TextChanged; its notes are keyed by
        /// DescriptionForMerge in BackGroundRunner and matched against the main player's notes.
        /// </summary>
        private Player PlayerEnemy;
        /// <summary>
        /// Autocomplete for the main player name box; the comparison box gets its own manager, and
        /// both are attached in Window_Loaded.
        /// </summary>
        private AutoCompleteManager completeSearchForEnemy;
        private AutoCompleteManager completeSearchForEnemyPlayer;
        /// <summary>
        /// Text of the street combo box ("Any", "Preflop", ...), copied in btnUpdate_Click;
        /// BackGroundRunner either accepts every note or parses it as an ActionStreets name.
        /// </summary>
        private string _extradetails;
        /// <summary>
        /// Filter text from txtDefinitionNameContains; an empty value matches every definition
        /// name, otherwise the name must contain it, ignoring case.
        /// </summary>
        private string _street;
        /// <summary>
        /// Matches from the most recent BackGroundRunner pass; the list is replaced each run and
        /// read again by the dispatched UI delegate.
        /// </summary>
        private List<PlayerNoteSearchResult> foundPlayerNoteHistory;
        /// <summary>
        /// Analysis options dialog from the last btnAnalysis_Click; while it is null, resolving a
        /// comparison player opens the dialog automatically.
        /// </summary>
        private frmAnalysisOptions anal;
        /// <summary>
        /// Game type, table type and partition filters; they are set only when the analysis dialog
        /// is accepted, so before that BackGroundRunner sees their default values and a null
        /// partition.
        /// </summary>
        private GameTypes _Gametype;
        private TableTypes _Tabletype;
        private PartitionRange _Gamepartition;
        /// <summary>
        /// Minimum Opportunities that both notes of a pair need before BackGroundRunner keeps the
        /// pair; 5 when the text box does not parse.
        /// </summary>
        private int test;
        /// <summary>
        /// Cap on how many sorted results are drawn as rows; 50 when the text box does not parse.
        /// </summary>
        private int maxResults;

        #endregion

        #region Constructor

        /// <summary>
        /// Fills the combo boxes, then reads the sample and result limits from the text boxes that
        /// InitializeComponent created; the results area stays hidden until the first search
        /// completes.
        /// </summary>
        public ucPlayerNoteHistory()
        {
            lists = new List<Sites>();
            test = 5;
            maxResults = 50;
            InitializeComponent();

            cbOrderType.Items.Add("Largest Difference");
            cbOrderType.Items.Add("Smallest Difference");

            cbStreet.Items.Add("Any");
            cbStreet.Items.Add("Preflop");
            cbStreet.Items.Add("Flop");
            cbStreet.Items.Add("Turn");
            cbStreet.Items.Add("River");


            _street = "";
            cbOrderType.SelectedIndex = 0;
            cbStreet.SelectedIndex = 0;

            // TryParse writes 0 to the field on failure, so the default has to be assigned again
            // afterwards.
            if (!Int32.TryParse(txtMinSample.Text.Trim(), out test))
                test = 5;

            if (!Int32.TryParse(txtMaxResults.Text.Trim(), out maxResults))
                maxResults = 50;

            // BackGroundRunner makes the results area visible once it has drawn rows.
            svResults.Visibility = Visibility.Hidden;

            player = null;
            PlayerEnemy = null;

            // With navigation style None, neither grid moves a focused cell or row with the
            // keyboard or mouse.
            notesGrid.View.NavigationStyle = GridViewNavigationStyle.None;
            lbPlayerNotes.View.NavigationStyle = GridViewNavigationStyle.None;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Write-only: it only formats "name (site)" into the text box. Setting Text raises
        /// TextChanged, and txtPlayerName_TextChanged then parses the text back and assigns the
        /// player field.
        /// </summary>
        public Player Player
        {
            set
            {
                txtPlayerName.Text = value.Name + " (" + value.SiteAsString + ")";
            }
        }

        /// <summary>
        /// Works the same way as Player, but for the comparison box; txtEnemyPlayer_TextChanged
        /// resolves PlayerEnemy from the text.
        /// </summary>
        public Player PlayerEnemyPlayer
        {
            set
            {
                txtEnemysName.Text = value.Name + " (" + value.SiteAsString + ")";
            }
        }

        #endregion

        #region Events
        
        /// <summary>
        /// Wires both name boxes to autocomplete over the model's databases and clears anal, so the
        /// first resolved comparison player triggers the analysis dialog.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            completeSearchForEnemy = new AutoCompleteManager(txtPlayerName, false);
            completeSearchForEnemy.DataProvider =
                            new AbstractGreDataProvider(GlobalVariables.Model.Databases);
            completeSearchForEnemyPlayer = new AutoCompleteManager(txtEnemysName, false);
            completeSearchForEnemyPlayer.DataProvider =
                            new AbstractGreDataProvider(GlobalVariables.Model.Databases);
            anal = null;
        }
        /// <summary>
        /// Resolves the comparison player from text of the form "name (site)". Parsing runs under
        /// en-US culture, and the previous culture is restored in finally whatever happens.
        /// </summary>
        private void txtEnemyPlayer_TextChanged(object sender, TextChangedEventArgs e)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("EN-us");

                // Removes the autocomplete "<Typing>" marker. Setting Text raises this handler
                // again with the cleaned text before this call goes on, and the caret is moved to
                // the end.
                if (txtEnemysName.Text.Contains("<Typing>"))
                {
                    txtEnemysName.Text = txtEnemysName.Text.Replace("<Typing>", "");
                    txtEnemysName.SelectionStart = txtEnemysName.Text.Length;
                }

                // Blank text and text without a closing parenthesis are ignored, so partial input
                // does nothing until the site suffix is complete.
                if (txtEnemysName.Text.Trim() == "")
                    return;

                if (txtEnemysName.Text.EndsWith(")"))
                {
                    // The name is everything before the last "("; the site is everything after it
                    // with ")" removed. For "joe (abc)" that gives name "joe" and site "abc".
                    string name = txtEnemysName.Text.Substring(0, txtEnemysName.Text.LastIndexOf("(")).Trim();
                    string site = txtEnemysName.Text.Substring(txtEnemysName.Text.LastIndexOf("(") + 1).Replace(")", "");

                    // The site text must match a Sites member name, ignoring case; otherwise
                    // Enum.Parse throws and the general handler shows the error dialog.
                    Sites s1 = (Sites)Enum.Parse(typeof(Sites), site, true);

                    // Lookups always use the first configured database.
                    PlayerEnemy = GlobalController.PlayerLibrary.GetPlayer(name, s1,
                                                                           GlobalVariables.Model.Databases[0]);

                    // Only the first resolved comparison player opens the analysis dialog; after
                    // that, filters change only through the Analysis button.
                    if (anal == null)
                        btnAnalysis_Click(this, new RoutedEventArgs());
                }
            }
            catch (NonFatalException x)
            {
                MessageBox.Show(x.Message, "Note History Search Error",
                MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler form = new ErrorHandler(false, ex, "");
                form.ShowDialog();
            }
                finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
        /// <summary>
        /// Resolves the main player in the same way as the comparison box, then loads that player's
        /// badges and note list.
        /// </summary>
        private void txtPlayerName_TextChanged(object sender, TextChangedEventArgs e)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("EN-us");

                if (txtPlayerName.Text.Contains("<Typing>"))
                {
                    txtPlayerName.Text = txtPlayerName.Text.Replace("<Typing>", "");
                    txtPlayerName.SelectionStart = txtPlayerName.Text.Length;
                }

                if (txtPlayerName.Text.Trim() == "")
                    return;

                if (txtPlayerName.Text.EndsWith(")"))
                {
                    string name = txtPlayerName.Text.Substring(0, txtPlayerName.Text.LastIndexOf("(")).Trim();
                    string site = txtPlayerName.Text.Substring(txtPlayerName.Text.LastIndexOf("(") + 1).Replace(")", "");

                    Sites s1 = (Sites)Enum.Parse(typeof(Sites), site, true);

                    player = GlobalController.PlayerLibrary.GetPlayer(name, s1,
                                                                      GlobalVariables.Model.Databases[0]);

                    // Called on every text change that ends in ")", so a second complete name
                    // replaces both grids.
                    LoadPlayersNotesIn();
                }
            }
            catch (NonFatalException x)
            {
                MessageBox.Show(x.Message, "Note History Search Error",
                MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler form = new ErrorHandler(false, ex, "");
                form.ShowDialog();
            }
                finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
        /// <summary>
        /// Builds two grid sources from the main player's notes: badges computed for every
        /// combination of game type, seat count and table type that any note covers, and one
        /// history row per note. Does nothing when no player is resolved.
        /// </summary>
        private void LoadPlayersNotesIn()
        {
            if (player == null)
                return;
            
            var list = new List<BadgeHistoryInfo>();
            var badges = new List<BadgeInfo>();

            if (GlobalVariables.Model.IsLogging)
                Logger.WriteLog("Loading " + player.Name + "'s notes, whose blob is [" + 
                    GlobalController.Databases[0].GetPlayerNoteBlob(player.Id), false);

            // Every loop below reads this one collection of notes loaded for the player.
            BlockingCollection<NoteDetails> notes = player.DbNotes;

            //Compile Badge Information
            HashSet<GameTypes> games = new HashSet<GameTypes>();
            HashSet<int> size = new HashSet<int>();
            HashSet<TableTypes> tables = new HashSet<TableTypes>();

            // Collects the distinct game types and table types, plus every seat count inside each
            // note's player range. For example, notes covering 2–6 and 6–9 players give seat
            // counts 2 through 9.
            foreach (NoteDetails noteDetails in notes)
            {
                if (!games.Contains(noteDetails.GameType))
                    games.Add(noteDetails.GameType);

                for (int i = noteDetails.MinimumPlayerRange; i <= noteDetails.MaximumPlayerRange; i++)
                {
                    if (!size.Contains(i))
                        size.Add(i);
                }

                if (!tables.Contains(noteDetails.TableType))
                    tables.Add(noteDetails.TableType);
            }
            // The combinations form a full cross product, so combinations that no note covers are
            // tried as well; they only produce badges if GetPlayerBadges returns some for the
            // empty filtered set.
            foreach (GameTypes gt in games.ToArray())
            {
                foreach (int gs in size.ToArray())
                {
                    foreach (TableTypes tt in tables.ToArray())
                    {
                        string v = "";
                        // The composite note text written into v is not read afterwards; only the
                        // call itself is made for each combination.
                        ColorDefinition.SetCompositeNotes(player, notes, GlobalController.NoteDefinitions,
                                                          "", ref v, "", null, false, gt, gs, tt, null);

                        // Badges are computed only from notes that cover this exact game type,
                        // seat count and table type and that pass IsFitToBeShown.
                        List<Badge> playerbadge = Badge.GetPlayerBadges(player, 
                            notes.Where(n => n.GameType == gt && n.MinimumPlayerRange <= gs &&
                            n.MaximumPlayerRange >= gs && n.TableType == tt && n.IsFitToBeShown()).ToBlockingCollection(), "", tt, gs, gt, null);

                        // Each badge is wrapped together with the combination it came from, so the
                        // grid can show game, size and table for each one.
                        foreach (Badge badge in playerbadge)
                        {
                            BadgeInfo info = new BadgeInfo(badge);
                            info.SetGameSize(gs);
                            info.GameType = gt;
                            info.TableType = tt;
                            badges.Add(info);
                        }

                    }
                }
            }
            // Every note gets a history row, fit or not; the grid's IsSuccess and Reason columns
            // show which notes were not fit to be shown.
            foreach (NoteDetails noteDetails in notes)
            {
                noteDetails.IsFitToBeShown();
                list.Add(new BadgeHistoryInfo(noteDetails));
            }

            lbPlayerNotes.DataSource = list;
            badgeGrid.DataSource = badges;
        }

        /// <summary>
        /// The hyperlink's Tag carries the Hand to replay, and the replayer window opens without
        /// blocking this control.
        /// </summary>
        private void readMore_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Hand h = (Hand)((Hyperlink)sender).Tag;

            PopupReplayer r = new PopupReplayer(h);
            r.Show();
        }
        /// <summary>
        /// The hyperlink's Tag carries the grid row descriptor; this runs the same hand lookup as
        /// ReadHand_RequestNavigate, which also shows the "no history" message when it applies.
        /// </summary>
        private void ReadRow_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("EN-us");
            var rtd = (RowTypeDescriptor)((Hyperlink)sender).Tag;

            if (rtd == null)
                Logger.WriteError("ReadRow Error [1]");
            ViewHandHistoryText(rtd.RowHandle.Value);

            PopupReplayer h = new PopupReplayer();
        }
        /// <summary>
        /// Passes the help address to Process.Start; any exception is swallowed, so a failed launch
        /// changes nothing in the control.
        /// </summary>
        private void HelpImage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = @"http://www.help-site.example/support/noteinterpretation";
                p.Start();
            }
            catch
            { }
        }


        /// <summary>
        /// rt records how far the handler got and is included in the error dialog text if an
        /// exception escapes.
        /// </summary>
        private void Notes_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            string rt = "";
            try
            {
                rt = "A0";
                NoteDetails nd = new NoteDetails();
                rt = "A1";
                // Rows of any other type are ignored.
                if (!(notesGrid.GetFocusedRow() is HistoryHolder))
                    return;
                var hh = (HistoryHolder)notesGrid.GetFocusedRow();
                rt = "After cast";

                // Picks the first of the player's notes whose definition name equals the row's
                // Definition text.
                if (player.DbNotes.Where(d => d.Definition.Name.ToString() == hh.Definition).Count() > 0)
                {
                    nd = player.DbNotes.Where(d => d.Definition.Name.ToString() == hh.Definition).First();
                }
            }
            catch (NonFatalException x)
            {
                MessageBox.Show(x.Message, "Note History Search Error",
                MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler form = new ErrorHandler(false, ex, "ReadRow is " + rt);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the analysis options modal. Only OK applies the choices: Hold'em unless Omaha is
        /// checked, Ring unless Tournament is checked, plus the dialog's GameSize partition. A
        /// search then starts at once.
        /// </summary>
        private void btnAnalysis_Click(object sender, RoutedEventArgs e)
        {
            anal = new frmAnalysisOptions(null);
            bool? a = anal.ShowDialog();
            if (a == true)
            {
                _Gametype = GameTypes.HoldEm;

                if (anal.rbOmaha.IsChecked == true)
                    _Gametype = GameTypes.Omaha;

                _Tabletype = TableTypes.Ring;

                if (anal.rbTournament.IsChecked == true)
                    _Tabletype = TableTypes.Tournament;

                _Gamepartition = anal.GameSize;

                // The label reads like "Omaha Tournament, size: " followed by the partition's
                // text.
                lblPartition.Content = _Gametype + " ";

                if (_Tabletype == TableTypes.Ring)
                    lblPartition.Content += "Ring";
                else
                    lblPartition.Content += "Tournament";

                lblPartition.Content += ", size: " + anal.GameSize;

                // Starts a search with the new filters; btnUpdate_Click still rejects it while
                // either player is unresolved.
                btnUpdate_Click(this, e);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread. It pairs each main-player note with the comparison
        /// player's note that has the same DescriptionForMerge, keeps pairs that pass every filter,
        /// and then hands all control work to the Dispatcher. Exceptions thrown before BeginInvoke
        /// are shown in a message box; exceptions thrown inside the dispatched delegate happen on
        /// the UI thread and are not caught here.
        /// </summary>
        private void BackGroundRunner(object obj)
        {
            try
            {
                foundPlayerNoteHistory = new List<PlayerNoteSearchResult>();
                // Keyed by DescriptionForMerge; when the comparison player has duplicate keys,
                // only the first note is kept. The UI delegate below reads this dictionary again
                // to find each pair's comparison note.
                Dictionary<string, NoteDetails> szeSearch = new Dictionary<string, NoteDetails>();

                foreach (NoteDetails note in PlayerEnemy.DbNotes)
                {
                    if (!szeSearch.ContainsKey(note.DescriptionForMerge))
                        szeSearch.Add(note.DescriptionForMerge, note);
                }

                foreach (NoteDetails nd in player.DbNotes)
                {
                    if (szeSearch.ContainsKey(nd.DescriptionForMerge))
                    {
                        NoteDetails ns = szeSearch[nd.DescriptionForMerge];

                        // Both notes need at least test opportunities. Game and table type are
                        // checked only on the main player's note.
                        if (nd.Opportunities >= test &&
                            ns.Opportunities >= test &&
                            nd.GameType == _Gametype &&
                            nd.TableType == _Tabletype)
                        {
                            // The main player's note must carry a partition ID equal to the chosen
                            // partition's ID; notes without one are dropped.
                            if (nd.PlayerPartitionID != null && nd.PlayerPartitionID == _Gamepartition.ID)
                            {
                                // Definition name filter, a case-insensitive substring match; an
                                // empty filter passes every note.
                                if (string.IsNullOrEmpty(_street) || nd.Definition.Name.ToLower().Contains(_street.ToLower()))
                                {
                                    // "Any" passes every note; any other street text is parsed as
                                    // an ActionStreets name, case-sensitively, and must equal the
                                    // street detected from the definition.
                                    if (_extradetails == "Any" || nd.Definition.AutoDetectStreet() ==
                                        (ActionStreets)Enum.Parse(typeof(ActionStreets), _extradetails))
                                    {
                                        PlayerNoteSearchResult pnsr = new PlayerNoteSearchResult();
                                        pnsr.SetPlayerNote(nd);
                                        pnsr.SetEnemyNote(ns);
                                        foundPlayerNoteHistory.Add(pnsr);
                                    }
                                }
                            }
                        }
                    }
                }

                // WPF controls may only be touched on their own thread, so clearing and rebuilding
                // the results grid is queued on the Dispatcher.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(delegate
                {
                    // Results from any earlier search are removed before new rows are added.
                    mainGrid.Children.Clear();
                    mainGrid.RowDefinitions.Clear();

                    var sortedResults = new List<PlayerNoteSearchResult>();

                    // Index 0 ("Largest Difference") orders by the size of the frequency ratio,
                    // largest first, and the other entry ("Smallest Difference") by the size of
                    // the profit difference, smallest first.
                    if (cbOrderType.SelectedIndex == 0)
                    {
                        foreach (PlayerNoteSearchResult pnsr in foundPlayerNoteHistory.OrderByDescending(r => GetDifferenceSize(r.GetFrequencyRatio())))
                        {
                            sortedResults.Add(pnsr);
                        }
                    }
                    else
                    {
                        foreach (PlayerNoteSearchResult pnsr in foundPlayerNoteHistory.OrderBy(r => Math.Abs(r.GetProfitDifference())))
                        {
                            sortedResults.Add(pnsr);
                        }
                    }

                    // i is the grid row for the current result; each result fills one row.
                    int i = 0;
                    foreach (PlayerNoteSearchResult pnsr in sortedResults.Take(maxResults))
                    {
                        NoteDetails nd = pnsr.GetPlayerNote();

                        // Column 0 renders the main player's note and column 3 the comparison
                        // player's matching note, looked up again by the same key.
                        var ucP = new ucNoteRender(nd);
                        var ucK = new ucNoteRender(szeSearch[nd.DescriptionForMerge]);

                        RowDefinition r1 = new RowDefinition();

                        mainGrid.RowDefinitions.Add(r1);
                        ucP.Margin = new Thickness(0, 1, 0, 0);
                        ucK.Margin = new Thickness(0, 1, 0, 0);
                        ucP.Background = new SolidColorBrush(Colors.White);
                        ucK.Background = new SolidColorBrush(Colors.White);

                        mainGrid.Children.Add(ucP);
                        mainGrid.Children.Add(ucK);

                        // Column 1 shows the frequency ratio. A positive ratio is drawn white on
                        // black with arrows pointing left; zero or negative is drawn black on
                        // white with arrows pointing right.
                        var lP = new Label();
                        mainGrid.Children.Add(lP);
                        lP.Margin = new Thickness(0, 1, 0, 0);
                        if (pnsr.GetFrequencyRatio() > 0)
                        {
                            lP.Content = "<<< " + pnsr.GetFrequencyRatio().ToString("N2") + "x";
                            lP.Foreground = new SolidColorBrush(Colors.White);
                            lP.Background = new SolidColorBrush(Colors.Black);
                        }
                        else
                        {
                            lP.Content = pnsr.GetFrequencyRatio().ToString("N2") + "x >>>";
                            lP.Foreground = new SolidColorBrush(Colors.Black);
                            lP.Background = new SolidColorBrush(Colors.White);
                        }

                        // Column 2 shows the per-opportunity profit difference in big blinds:
                        // green with a "+" when positive, red otherwise, including zero.
                        Label res = new Label();
                        if (pnsr.GetProfitDifference() > 0)
                        {
                            res.Background = new SolidColorBrush(Colors.Green);
                            res.Foreground = new SolidColorBrush(Colors.White);
                            res.Content = "+" + pnsr.GetProfitDifference().ToString("N2") + "BB'S";
                        }
                        else
                        {
                            res.Background = new SolidColorBrush(Colors.Red);
                            res.Foreground = new SolidColorBrush(Colors.White);
                            res.Content = pnsr.GetProfitDifference().ToString("N2") + "BB'S";
                        }
                        res.Margin = new Thickness(0, 1, 0, 0);
                        mainGrid.Children.Add(res);

                        Grid.SetColumn(lP, 1);
                        Grid.SetColumn(res, 2);
                        Grid.SetColumn(ucK, 3);

                        Grid.SetRow(ucK, i);
                        Grid.SetRow(ucP, i);
                        Grid.SetRow(lP, i);
                        Grid.SetRow(res, i);


                        i += 1;
                    }

                    // The upper bound is the smaller of maxResults and the number found; for
                    // example, 120 matches with a cap of 50 gives "Results 1 - 50 of 120.".
                    lblResult.Content = "Results 1 - " + (maxResults > foundPlayerNoteHistory.Count ? foundPlayerNoteHistory.Count : maxResults) + " of " + foundPlayerNoteHistory.Count + ".";
                    svResults.Visibility = Visibility.Visible;
                }));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Maps a frequency ratio onto one scale where a larger value means a larger difference.
        /// A negative ratio of -x stands for the same gap as a positive ratio of 10000 / x.
        /// </summary>
        private static float GetDifferenceSize(float ratio)
        {
            // Zero and positive ratios already measure the gap directly, and positive infinity
            // stays infinite.
            if (ratio >= 0)
                return ratio;
            if (float.IsNegativeInfinity(ratio))
                return float.PositiveInfinity;
            // For example, a player at 30% against 10% gives a ratio of 300; the reverse gives
            // -33.33, and 10000 / 33.33 = 300, so both sort as the same gap. Equal rates give
            // -100, which maps to 100.
            return 10000f / -ratio;
        }

        /// <summary>
        /// Builds one HistoryInfo per hand stored on the note at the given row of lbPlayerNotes.
        /// Each hand is read from the player's database, the note is recomputed from it, and a
        /// single hand that fails is logged and skipped. Returns an empty list when the definition
        /// does not save history.
        /// </summary>
        private List<HistoryInfo> ViewHandHistoryText(int rowHandle)
        {
            BadgeHistoryInfo note = (BadgeHistoryInfo)lbPlayerNotes.GetRow(rowHandle);

            if (note == null)
                Logger.WriteError("ReadRow Error [2]");


            NoteDetails nd = note.GetNote();

            if (nd == null)
                Logger.WriteError("ReadRow Error [3]");

            // i is a progress marker written into the error log when a hand fails, showing which
            // step threw.
            int i = 11;

            List<HistoryInfo> output = new List<HistoryInfo>();
            string noteText = null;

            if (!nd.Definition.IsSaveHistory)
            {
                MessageBox.Show("This note was set to not save note history.");

                return new List<HistoryInfo>();
            }


            // When the note has no stored hands, it takes the hand list from the first of the
            // player's notes with the same definition ID, game size and game type. That can be the
            // same note object.
            if (nd.GuiltyHands == null || nd.GuiltyHands.Count == 0)
            {
                Logger.WriteError("A");

                NoteDetails ndnd = player.DbNotes.Where(n => n.Definition.ID == nd.Definition.ID && nd.GameSize == n.GameSize && nd.GameType == n.GameType).FirstOrDefault();
                if (ndnd != null)
                {
                    Logger.WriteError("B");

                    nd.GuiltyHands = ndnd.GuiltyHands;

                    if (ndnd.GuiltyHands == null)
                    {
                        Logger.WriteError("not this");
                    }
                }
                else
                {
                    Logger.WriteError("C");
                }
            }


            // Throws if GuiltyHands is still null at this point. Each ID is cast to int, and its
            // absolute value is used for the lookup.
            foreach (long item in nd.GuiltyHands)
            {
                int hand1 = (int)item;
                try
                {
                    i = 15;
                    Hand handOutput = player.Database.GetHandByID(Math.Abs(hand1));

                    i = 2;
                    TablePlayer tp = null;
                    // Prefers the seat whose name matches the note's player. Otherwise it takes
                    // the first seat whose hand produces a note for this definition; if none does,
                    // tp stays null, and the exception that follows is logged with marker 2.
                    if (handOutput.PlayersByName.ContainsKey(nd.Player.Name))
                        tp = handOutput.PlayersByName[nd.Player.Name];
                    else
                    {
                        foreach (TablePlayer textPlayer in handOutput.PlayersByName.Values)
                        {
                            if (nd.Definition.GetNoteFromHand(textPlayer.CurrentHand,
                    GlobalVariables.Model.ActiveColorDefinitions.ToList(),
                    GlobalVariables.Model.Databases) != null)
                            {
                                tp = textPlayer;
                                break;
                            }
                        }
                    }
                    // hand starts as tp's hand. If the note cannot be recomputed from it, the loop
                    // below scans every seat and hand moves to the seat that produces the note.
                    PlayerHand hand = tp.CurrentHand;
                    i = 3;
                    NoteDetails nd2 = nd.Definition.GetNoteFromHand(tp.CurrentHand, GlobalVariables.Model.ActiveColorDefinitions.ToList(),
                            GlobalVariables.Model.Databases);
                    i = 4;
                    if (nd2 == null)
                        foreach (TablePlayer textPlayer in handOutput.PlayersByName.Values)
                        {
                            hand = textPlayer.CurrentHand;
                            i = 5;
                            nd2 = nd.Definition.GetNoteFromHand(textPlayer.CurrentHand,
                                GlobalVariables.Model.ActiveColorDefinitions.ToList(),
                                GlobalVariables.Model.Databases);

                            if (nd2 != null)
                                break;
                            i = 6;
                        }
                    // Hands where no seat produces the note are skipped without an entry.
                    if (nd2 == null)
                        continue;

                    i = 7;
                    // The implicit strength and weakness flags are copied from hand onto the
                    // recomputed note before it is formatted.
                    var war = new ImplicitStrengthStatutes
                    {
                        IsPreflopImplicitStrength = hand.IsPreflopImplicitStrength,
                        IsPreflopImplicitWeakness = hand.IsPreflopImplicitWeakness,
                        IsFlopImplicitStrength = hand.IsFlopImplicitStrength,
                        IsFlopImplicitWeakness = hand.IsFlopImplicitWeakness,
                        IsTurnImplicitStrength = hand.IsTurnImplicitStrength,
                        IsTurnImplicitWeakness = hand.IsTurnImplicitWeakness,
                        IsRiverImplicitStrength = hand.IsRiverImplicitStrength,
                        IsRiverImplicitWeakness = hand.IsRiverImplicitWeakness,
                    };
                    nd2.ImplicitStatus = war;


                    i = 9;

                    // Amounts are in big blinds; for example, a pot of 300 with a big blind of 20
                    // gives a Pot of 15. After the fallback scan, NetBBs and NoteOutput come from
                    // tp's hand, while the street lines come from hand.
                    HistoryInfo a = new HistoryInfo
                    {
                        Hand = handOutput,
                        NetBBs = tp.CurrentHand.Stats.NetAmount / handOutput.BigBlind,
                        NoteBBs = nd2.NetBigBlinds,
                        NoteOutput = GlobalController.NoteFormatter.GetFormattedOutput(nd2, tp.CurrentHand),
                        Pot = handOutput.PotSize / handOutput.BigBlind,
                        HandNumber = handOutput.HandNumber,
                        TimeStamp = handOutput.TimeStamp,
                        PreflopLine = hand.PreflopLine,
                        FlopLine = hand.FlopLine,
                        TurnLine = hand.TurnLine,
                        RiverLine = hand.RiverLine

                    };
                    output.Add(a);
                    i = 10;
                }
                catch (Exception ex)
                {
                    Logger.WriteError("click_readRow: " + ex.Message + " --- " + i);

                }
            }

            return output;
        }

        /// <summary>
        /// Fills notesGrid with the hand history of the clicked note, adding sum totals for NetBBs
        /// and NoteBBs. The totals use en-US formatting, and the previous culture is restored in
        /// finally.
        /// </summary>
        private void ReadHand_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            int i = 0;
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("EN-US");

                var rtd = (RowTypeDescriptor)((Hyperlink)sender).Tag;

                if (rtd == null)
                    Logger.WriteError("ReadRow Error [1]");

                // Clears existing summaries first, so repeated clicks do not stack duplicate
                // totals.
                notesGrid.TotalSummary.Clear();
                notesGrid.MaxWidth = 1000;
                notesGrid.HorizontalAlignment = HorizontalAlignment.Left;

                // FieldName must match the HistoryInfo property names exactly, or the sums stay
                // empty.
                notesGrid.TotalSummary.Add(new GridSummaryItem()
                                               {
                                                   FieldName = "NetBBs",
                                                   SummaryType = DevExpress.Data.SummaryItemType.Sum,
                                                   DisplayFormat = "{0:N2}"
                                               });
                notesGrid.TotalSummary.Add(new GridSummaryItem()
                                               {
                                                   FieldName = "NoteBBs",
                                                   SummaryType = DevExpress.Data.SummaryItemType.Sum,
                                                   DisplayFormat = "{0:N2}"
                                               });
                // Any exception from the lookup lands in the catch below, is logged with the
                // marker, and is shown as "UPDATE FAILED".
                notesGrid.DataSource = ViewHandHistoryText(rtd.RowHandle.Value);
                notesGrid.Visibility = Visibility.Visible;

                notesGrid.View.ShowTotalSummary = true;
                i += 12;
            }
            catch (Exception ex)
            {
                Logger.WriteError("ReadRow Error [1] : " + ex.Message + " --- " + i);
                MessageBox.Show("UPDATE FAILED: " + ex.Message);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }


        #endregion
        
        #region Button Events
        /// <summary>
        /// Checks that both players are resolved, copies every filter from the controls into fields
        /// while still on the UI thread, and queues BackGroundRunner. The worker reads only these
        /// fields, not the controls, apart from the work it sends back through the Dispatcher.
        /// </summary>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            if (player == null)
            {
                MessageBox.Show("Please select player with their name and database name. e.g. 'pokerfan (Ultimate' for 'PokerFan (Ultimate Bet)'");
                return;
            }

            if (PlayerEnemy == null)
            {
                MessageBox.Show("Please select Comparison player with their name and database name. e.g. 'pokerfan (Ultimate' for 'PokerFan (Ultimate Bet)'");
                return;
            }

            // The combo's displayed text, for example "Any" or "Flop", is what BackGroundRunner
            // compares against.
            _extradetails = cbStreet.Text;

           

            // Unparsable inputs fall back to 5 and 50, because TryParse leaves 0 on failure.
            if (!int.TryParse(txtMinSample.Text.Trim(), out test))
                test = 5;
            if (!int.TryParse(txtMaxResults.Text.Trim(), out maxResults))
                maxResults = 50;
            _street = txtDefinitionNameContains.Text.Trim();
            
            // Each click queues another independent run; every run replaces foundPlayerNoteHistory
            // and rebuilds the grid.
            ThreadPool.QueueUserWorkItem(BackGroundRunner);
        }
        #endregion

        #region PlayerNoteCompare Class
        /// <summary>
        /// Pairs a main-player note with the comparison player's note for the same
        /// DescriptionForMerge and derives the two sorting and display measures from them.
        /// </summary>
        private class PlayerNoteSearchResult
        {
            private NoteDetails playerNote;
            private NoteDetails enemyNote;

            public float GetProfitDifference()
            {
                // Net big blinds per opportunity for each note, main minus comparison. For
                // example, 12 BB over 40 opportunities (0.3) against -6 over 20 (-0.3) gives 0.6.
                // Opportunities is a divisor; BackGroundRunner only creates pairs with at least
                // test opportunities on both sides.
                return (float)(((GetPlayerNote().NetBigBlinds / GetPlayerNote().Opportunities)) -
                               (GetEnemyNote().NetBigBlinds / GetEnemyNote().Opportunities));
            }
            /// <summary>
            /// Returns a signed percentage ratio: positive when the main player's rate is higher,
            /// negative (the reciprocal direction) otherwise, and 0 when both rates are zero. Zero
            /// instances on one side map to an infinity before any division happens.
            /// </summary>
            public float GetFrequencyRatio()
            {
            
                if (GetEnemyNote().Instances == 0 && GetPlayerNote().Instances == 0)
                    return 0;

                if (GetEnemyNote().Instances == 0)
                    return float.PositiveInfinity;

                if (GetPlayerNote().Instances == 0)
                    return float.NegativeInfinity;

                // The rate is instances as a percentage of opportunities, for example 6 of 20
                // giving 30. Composite definitions use StatValue instead.
                float com = (((float)GetPlayerNote().Instances * 100) / (float)GetPlayerNote().Opportunities);
                if (GetPlayerNote().Definition.IsComposite)
                    com = ((float)GetPlayerNote().StatValue);

                float p = (((float)GetEnemyNote().Instances * 100) / (float)GetEnemyNote().Opportunities);
                if (GetEnemyNote().Definition.IsComposite)
                    p = ((float)GetEnemyNote().StatValue);

                // Zero rates can still occur here for composite notes, whose StatValue may be 0
                // even with instances present.
                if (com == 0 && p == 0)
                    return 0;

                if (com == 0)
                    return float.PositiveInfinity;

                if (p == 0)
                    return float.NegativeInfinity;

                // For example, 30 against 10 returns 300, while 10 against 30 returns -33.33.
                // Equal rates take the else branch and return -100.
                if (com > p)
                    return (com / p) * 100;
                else
                    return -1 * (com / p) * 100;

            }
            public NoteDetails GetPlayerNote()
            {
                return playerNote;
            }
            public void SetPlayerNote(NoteDetails value)
            {
                playerNote = value;
            }
            public NoteDetails GetEnemyNote()
            {
                return enemyNote;
            }
            public void SetEnemyNote(NoteDetails value)
            {
                enemyNote = value;
            }
        }       
        #endregion

        #region Classes
        /// <summary>
        /// Grid row for one badge together with the game type, seat count and table type it was
        /// computed for.
        /// </summary>
        private class BadgeInfo
        {
            private Badge badge;

            public Badge Badge
            {
                get
                {
                    return badge;
                }
                set
                {
                    badge = value;
                }
            }
            

            private BitmapImage image;

            public BitmapImage GetImage()
            {
                return image;
            }

            public void SetImage(BitmapImage value)
            {
                image = value;
            }
            

            public string Description
            {
                get
                {
                    return this.Badge.Description;
                }
            }

            private GameTypes gameType;

            public GameTypes GameType
            {
                get
                {
                    return gameType;
                }
                set
                {
                    gameType = value;
                }
            }
            /// <summary>
            /// Display text for the seat count, such as "6-handed".
            /// </summary>
            public string GameSize
            {
                get
                {
                    return this.GetGameSize() + "-handed";
                }
            }


            private int gameSize;

            public int GetGameSize()
            {
                return gameSize;
            }

            public void SetGameSize(int value)
            {
                gameSize = value;
            }


            private int index;

            public int GetIndex()
            {
                return index;
            }

            public void SetIndex(int value)
            {
                index = value;
            }

            private TableTypes tableType;

            public TableTypes TableType
            {
                get
                {
                    return tableType;
                }
                set
                {
                    tableType = value;
                }
            }

            /// <summary>
            /// Converts the badge's System.Drawing bitmap to a WPF BitmapImage by saving it as PNG
            /// into memory and decoding that.
            /// </summary>
            public BadgeInfo(Badge b)
            {
                Badge = b;

                using (MemoryStream memory = new MemoryStream())
                {
                    b.Bitmap.Save(memory, ImageFormat.Png);
                    memory.Position = 0;
                    BitmapImage bitmapImage = new BitmapImage();
                    bitmapImage.BeginInit();
                    bitmapImage.StreamSource = memory;
                    // OnLoad decodes the image during EndInit, so the memory stream can be
                    // disposed when the using block ends without losing the image.
                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                    bitmapImage.EndInit();
                    SetImage(bitmapImage);
                }
            }
        }
        /// <summary>
        /// Read-only grid row over one note; every column reads straight through to the note, so
        /// values reflect the note's state at the moment the grid asks.
        /// </summary>
        private class BadgeHistoryInfo
        {
            private NoteDetails note;

            public BadgeHistoryInfo(NoteDetails c)
            {
                note = c;
            }


            public NoteDetails GetNote()
            {
                return note;
            }

            public string Prefix
            {
                get
                {
                    return note.Definition.Category;
                }
            }

            public string PlayersNote
            {
                get
                {
                    return note.ToString();
                }
            }

            /// <summary>
            /// Calls IsFitToBeShown on every read, rather than storing the result.
            /// </summary>
            public bool IsSuccess
            {
                get
                {
                    return note.IsFitToBeShown();
                }
            }

            public string Reason
            {
                get
                {
                    return note.ReasonNotShown;
                }
            }
            /// <summary>
            /// For example, "HoldEm 6-handed Ring" for a single seat count, or "HoldEm 2-6-handed
            /// Ring" for a range.
            /// </summary>
            public string Game
            {
                get
                {
                    if (note.MinimumPlayerRange == note.MaximumPlayerRange)
                        return note.GameType + " " + note.MaximumPlayerRange + "-handed " + note.TableType;
                    else
                        return note.GameType + " " + note.MinimumPlayerRange + "-" + note.MaximumPlayerRange + "-handed " + note.TableType;
                }
            }
            public int SuccessPercent
            {
                get
                {
                    return note.Success;
                }
            }

            public int Instances
            {
                get
                {
                    return note.Instances;
                }
            }

            public decimal Profit
            {
                get
                {
                    return note.NetBigBlinds;
                }
            }

            public decimal AverageStrength
            {
                get
                {
                    return note.AverageStrength;
                }
            }

            public ReadDescription GetDefinition()
            {
                return note.Definition;
            }


            public string Name
            {
                get
                {
                    return note.Definition.Name;
                }
            }
        }
        /// <summary>
        /// Row of the hand history grid built by ViewHandHistoryText; amounts are in big blinds,
        /// and NetBBs and NoteBBs are the fields summed in the grid totals.
        /// </summary>
        private class HistoryInfo
        {
            private Hand hand;


            private string noteOutput;

            private decimal pot;

            private decimal netBBs;

            private decimal noteBBs;

            private long handNumber;

            private DateTime timeStamp;

            private string preflopLine;

            private string flopLine;

            private string turnLine;

            private string riverLine;

            public Hand Hand
            {
                get
                {
                    return hand;
                }
                set
                {
                    hand = value;
                }
            }

            public string NoteOutput
            {
                get
                {
                    return noteOutput;
                }
                set
                {
                    noteOutput = value;
                }
            }

            public decimal Pot
            {
                get
                {
                    return pot;
                }
                set
                {
                    pot = value;
                }
            }

            /// <summary>
            /// Set from the seat's net amount divided by the hand's big blind.
            /// </summary>
            public decimal NetBBs
            {
                get
                {
                    return netBBs;
                }
                set
                {
                    netBBs = value;
                }
            }
            public decimal NoteBBs
            {
                get
                {
                    return noteBBs;
                }
                set
                {
                    noteBBs = value;
                }
            }
            public long HandNumber
            {
                get
                {
                    return handNumber;
                }
                set
                {
                    handNumber = value;
                }
            }
            public DateTime TimeStamp
            {
                get
                {
                    return timeStamp;
                }
                set
                {
                    timeStamp = value;
                }
            }

            public string PreflopLine
            {
                get
                {
                    return preflopLine;
                }
                set
                {
                    preflopLine = value;
                }
            }

            public string FlopLine
            {
                get
                {
                    return flopLine;
                }
                set
                {
                    flopLine = value;
                }
            }

            public string TurnLine
            {
                get
                {
                    return turnLine;
                }
                set
                {
                    turnLine = value;
                }
            }

            public string RiverLine
            {
                get
                {
                    return riverLine;
                }
                set
                {
                    riverLine = value;
                }
            }
        }
        #endregion
    }
}
