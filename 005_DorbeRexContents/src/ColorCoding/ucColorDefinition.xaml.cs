/*
 * Edits one color definition in a WPF control. The constructor builds the note checkboxes, a fixed
 * color palette and an optional badge list, then loads the stars notes file on a thread-pool
 * thread; the file's labels fill cbStars later on the dispatcher. SetSelectedDefinition copies a
 * ColorDefinition into the controls while isSetting is raised, so change handlers stay quiet.
 * GetSelectedDefinition reads the controls back into the definition object taken from statRanges1.
 * Edits pass through anyChanged, which sets the changed flag and appends Constants.Star to
 * Caption. A custom badge image lives as an extra entry at position 1 of badgeList for as long as
 * BadgeFile is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using DorbeRex.Business;
using System.Threading;
using RennoRio.Business;
using DorbeRex.Business.Synchronization;
using System.Windows.Media;
using System.Diagnostics;
using RennoRio.Controls;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Globalization;
namespace DorbeRex.Contents.ColorCoding
{
    /// <summary>
    /// Interaction logic for ucColorDefinition.xaml
    /// </summary>
    public partial class ucColorDefinition :
        System.Windows.Controls.UserControl
    {
        string caption;
        /// <summary>
        /// Every assignment raises captionChanged, even when the text does not change, including
        /// the assignments made by GetSelectedDefinition and SetSelectedDefinition.
        /// </summary>
        public String Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                if (captionChanged != null)
                {
                    captionChanged(this, new EventArgs());
                }
            }
        }
        public event EventHandler<EventArgs> captionChanged;

        bool isChanged = false;
        /// <summary>
        /// Setting true only stores the flag. Setting false also strips every Constants.Star from
        /// Caption. anyChanged writes the field directly and so bypasses this setter.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                return isChanged;
            }
            set
            {
                isChanged = value;
                if (!value)
                {
                    this.Caption = this.Caption.Replace(Constants.Star, "");
                }
            }
        }
        public event EventHandler<RoutedEventArgs> anyChange;

        /// <summary>
        /// Filled on the dispatcher once the stars notes file has loaded. It then becomes the
        /// ItemsSource of cbStars and is searched by SetSelectedDefinition when it restores a stars
        /// color.
        /// </summary>
        List<ColorHolder> starsForecolorHolder = new List<ColorHolder>();

        public bool IsNew;
        /// <summary>
        /// While true, anyChanged ignores control events, so programmatic filling does not mark the
        /// definition as changed. It starts true and is cleared only at the end of
        /// SetSelectedDefinition, so edits made before the first load do not count.
        /// </summary>
        bool isSetting = false;
        /// <summary>
        /// Copied from the loaded definition and written back into every definition that
        /// GetSelectedDefinition returns.
        /// </summary>
        Guid ID;
        ObservableCollection<Badge> badgeList;

        /// <summary>
        /// When non-empty, a custom image entry sits at position 1 of badgeList, and
        /// GetSelectedDefinition stores this file with BadgeIndex -1 instead of a list index.
        /// </summary>
        public string BadgeFile { get; set; }

        public bool WasBadgeFileSet { get; set; }

        /// <summary>
        /// The getter rebuilds the definition from the controls, which also rewrites Caption. Both
        /// accessors show the Live Amaya warning when a badge definition is not compliant.
        /// </summary>
        public ColorDefinition SelectedDefinition
        {
            get
            {
                ColorDefinition definition = GetSelectedDefinition();
                if (!definition.IsLiveAmayaCompliant && definition.IsBadge)
                {
                    lblAmaya.Content = "This definition is not compatible with Live Amaya.";
                }
                return definition;
            }
            set
            {
                SetSelectedDefinition(value);
                if (!value.IsLiveAmayaCompliant && value.IsBadge)
                {
                    lblAmaya.Content = "This definition is not compatible with Live Amaya.";
                }
            }
        }

        public ucColorDefinition()
        {
            try
            {
                // Raised before InitializeComponent so that events fired while the controls are
                // built are not counted as user edits.
                this.isSetting = true;
                Logger.WriteLog("1", false);
                InitializeComponent();
                Logger.WriteLog("2", false);
                SetNotes();
                cbStars.Visibility = System.Windows.Visibility.Hidden;
                Logger.WriteLog("3.2", false);
                // The stars file is read off the UI thread and applied later through the
                // Dispatcher, so cbStars stays hidden until then. SetSelectedDefinition may
                // therefore run before the list has any items.
                System.Threading.ThreadPool.QueueUserWorkItem(GetStarsNotes);
                CreateAvailableColors();
                // Tracker stats are added for Poker4 mode or an embedded model; in any other case
                // statRanges1 gets no tracker stats.
                if (GlobalController.ApplicationMode == ApplicationMode.Poker4)
                {
                    statRanges1.AddTrackerStats(GlobalVariables.Model.PT4Stats, StatType.PT4);
                }
                else if (GlobalVariables.Model.IsEmbedded)
                {
                    statRanges1.AddTrackerStats(GlobalVariables.Model.HM2Stats, StatType.HM2);
                }

                /**********************
                 * CYDAZO CHECK
                 * ********************/
                if (string.IsNullOrEmpty(GlobalVariables.Model.Settings.CydaZoNotes))
                {
                    this.cbCydaZo.Visibility = System.Windows.Visibility.Hidden;
                    this.lblCydaZo.Visibility = System.Windows.Visibility.Hidden;
                }

                Logger.WriteLog("7", false);
                // The badge list is built only in HoldemManager and Poker4 modes; in other modes
                // the badge controls are hidden and badgeList stays null.
                if (GlobalController.ApplicationMode == ApplicationMode.HoldemManager || GlobalController.ApplicationMode == ApplicationMode.Poker4)
                {
                    Logger.WriteLog("8", false);
                    CreateAndAssignBadgeList();
                }
                else
                {
                    Logger.WriteLog("9", false);
                    this.lblBadge.Visibility = System.Windows.Visibility.Hidden;
                    this.cbBadge.Visibility = System.Windows.Visibility.Hidden;
                }

                // Text edits in these two boxes mark a change. Note checkboxes, the Full Tilt
                // palette, the stars list and the badge list are hooked up where they are built.
                this.txtPrefix.TextChanged += new System.Windows.Controls.TextChangedEventHandler(anyChanged);
                this.txtSubdescription.TextChanged += new System.Windows.Controls.TextChangedEventHandler(anyChanged);
                Logger.WriteLog("10", false);
            }
            catch (NonFatalException exNff)
            {
                System.Windows.MessageBox.Show(
                exNff.Message, "Error",
                MessageBoxButton.OK,
                MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler frmErrorHandler = new ErrorHandler(false, ex, "");
                frmErrorHandler.ShowDialog();
            }
        }

        /// <summary>
        /// Builds a fixed palette for cbFullTilt. Position 0 is the transparent entry, which
        /// GetSelectedDefinition maps to -1. The other Index strings are later read back with
        /// int.Parse, so each one must be numeric.
        /// </summary>
        void CreateAvailableColors()
        {
            List<ColorHolder> colorHolders = new List<ColorHolder>();
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Colors.Transparent), Index = "-2" });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 225, 0, 255)), Index = XmlNoteReader.Color.Pink });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 226, 5, 197)), Index = "15" });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 29, 1)), Index = "10" });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 128, 1)), Index = XmlNoteReader.Color.Orange });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 195, 0)), Index = "1" });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 235, 20)), Index = XmlNoteReader.Color.Yellow });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 220, 255, 7)), Index = "8" });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 106, 255, 28)), Index = XmlNoteReader.Color.Green });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 37, 220, 162)), Index = XmlNoteReader.Color.BlueGreen });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 4, 248, 255)), Index = "5" });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 191, 255)), Index = "4" });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 97, 222)), Index = XmlNoteReader.Color.Blue });
            colorHolders.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 130, 20, 255)), Index = XmlNoteReader.Color.Purple });
            cbFullTilt.ItemsSource = colorHolders;
            cbFullTilt.SelectionChanged += new SelectionChangedEventHandler(anyChanged);
        }

        private void SetNotes()
        {
            // Each checkbox is placed 20 pixels below the previous one, while the panel grows by
            // 25 per box from a start of 25. With three active definitions, for example, the tops
            // are 20, 40 and 60 and the panel height is 100.
            int top = 20;
            this.pnlDefinitions.Height = 25;
            foreach (RennoRio.Business.ReadDescription noteDefinition in GlobalController.NoteDefinitions.Where(c => c.IsActive))
            {
                try
                {
                    CheckBox chkNote = new CheckBox();
                    // The "Note" prefix on Uid is how GetSelectedDefinition and
                    // SetSelectedDefinition pick out these checkboxes. Tag holds the definition's
                    // Output, and that value is what gets stored in NotesTaken.
                    chkNote.Uid = "Note" + noteDefinition.Name.Replace("Read", "");
                    Canvas.SetLeft(chkNote, 20);
                    Canvas.SetTop(chkNote, top);
                    chkNote.Content = noteDefinition.Name;
                    chkNote.Height = 20;
                    chkNote.Width = 200;
                    chkNote.Tag = noteDefinition.Output;
                    chkNote.Checked += new System.Windows.RoutedEventHandler(anyChanged);
                    chkNote.Unchecked += new System.Windows.RoutedEventHandler(anyChanged);
                    pnlDefinitions.Height += 25;
                    pnlDefinitions.Children.Add(chkNote);
                    top += 20;
                }
                catch (NonFatalException exNff)
                {
                    System.Windows.MessageBox.Show(
                    exNff.Message, "Error",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                }
                catch (Exception ex)
                {
                    ErrorHandler frmErrorHandler = new ErrorHandler(false, ex, "Error setting note definition for " + noteDefinition.Name);
                    frmErrorHandler.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Finds the label with the given index (First throws if there is none), left-pads its
        /// color to six hex digits and reverses the order of the three two-digit pairs. For
        /// example, "12AB" becomes "0012AB", which becomes "AB1200".
        /// </summary>
        private String getColor(PokerStarsNotes psn, string def)
        {
            string color = psn.labels.First(n => n.index == def).color.PadLeft(6, '0');
            return color.Substring(4) + color.Substring(2, 2) + color.Substring(0, 2);
        }

        /// <summary>
        /// Compares the padded label color, ignoring case and without any pair swap, against one
        /// fixed value; the result becomes the IsYellow flag that cbStars_SelectionChanged warns
        /// about.
        /// </summary>
        private bool getYellow(PokerStarsNotes psn, string def)
        {
            string color = psn.labels.First(n => n.index == def).color.PadLeft(6, '0');
            return (color.ToLower() == "ffeb14");
        }

        void GetStarsNotes(object a)
        {
            // With no stars file configured, the stars controls are hidden on the UI thread and
            // nothing is loaded.
            if (string.IsNullOrEmpty(GlobalVariables.Model.Settings.StarsNotes))
            {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(StarsNotemissingEx));
                return;
            }
            PokerStarsNotes psn = null;
            bool isFail = false;
            BrushConverter bc = new BrushConverter();
            // Any exception from LoadFile is swallowed and only recorded in isFail, which the
            // UI-thread block below then reports.
            try
            {
                psn = PokerStarsNotes.LoadFile(GlobalVariables.Model.Settings.StarsNotes);
            }
            catch
            {
                isFail = true;
            }
            // All control work is marshalled to the dispatcher, because this method runs on a
            // thread-pool thread.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
               () =>
                {
                    if (isFail)
                    {
                        this.lblStars.Visibility = System.Windows.Visibility.Hidden;
                        this.cbStars.Visibility = System.Windows.Visibility.Hidden;
                        this.lblStarsLoading.Visibility = System.Windows.Visibility.Hidden;
                        System.Windows.MessageBox.Show(
                        "Unable to load file " + GlobalVariables.Model.Settings.StarsNotes + "!!! This means that the Stars Notes color option will not be available until DorbeRex is restarted and the file can be loaded, or the application is modified to allow for loading a different file. ",
                        "Error",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);
                        return;
                    }
                    foreach (var x in psn.labels)
                    {
                        // Each brush is "#FF" followed by the swapped hex, so every color is fully
                        // opaque. getColor and getYellow look the label up again by its index.
                        this.starsForecolorHolder.Add(new ColorHolder { Color = (Brush)(bc.ConvertFrom("#FF" + getColor(psn, x.index.ToString()))), Index = x.index, IsYellow = getYellow(psn, x.index.ToString()) });
                    }
                    // Keeps any value chosen before loading finished, such as a raw index string
                    // set by SetSelectedDefinition. Items must be emptied before ItemsSource is
                    // assigned, or WPF throws.
                    object badPreviousValue = this.cbStars.SelectedValue;
                    this.cbStars.Items.Clear();
                    this.cbStars.ItemsSource = starsForecolorHolder;
                    this.cbStars.SelectedValue = badPreviousValue;
                    //Add the previous value to the list of available colors if it's not there already.
                    if (badPreviousValue != null && starsForecolorHolder.Count(col => col.Index == badPreviousValue.ToString()) == 0)
                    {
                        this.starsForecolorHolder.Add(new ColorHolder { Color = new SolidColorBrush(System.Windows.Media.Colors.Black), Index = badPreviousValue.ToString() });
                        this.cbStars.SelectedValue = badPreviousValue;
                    }
                    this.lblStars.Visibility = System.Windows.Visibility.Visible;
                    this.cbStars.Visibility = System.Windows.Visibility.Visible;
                    this.lblStarsLoading.Visibility = System.Windows.Visibility.Hidden;
                    // A string value left by SetSelectedDefinition is swapped for the ColorHolder
                    // with the same Index, because GetSelectedDefinition only reads ColorHolder
                    // selections. For example, the string "3" becomes the holder whose Index is
                    // "3".
                    if (badPreviousValue != null && badPreviousValue.GetType() == typeof(string))
                    {
                        foreach (ColorHolder holder in starsForecolorHolder)
                        {
                            if (holder.Index == badPreviousValue.ToString())
                            {
                                this.cbStars.SelectedValue = holder;
                            }
                        }
                    }
                    else
                    {
                        this.cbStars.SelectedValue = badPreviousValue;
                    }
                    // The change handler is attached only after the selection has been restored,
                    // so the restore itself does not mark the definition as changed.
                    this.cbStars.SelectionChanged += new SelectionChangedEventHandler(this.anyChanged);
                }));
        }

        /// <summary>
        /// The list is entry 0 for "no badge", then one image for each mapping key present in the
        /// range 0 to Count-1, then the custom entry last. List position therefore equals badge
        /// index plus one, which GetSelectedDefinition and SetBadgeValue rely on.
        /// </summary>
        void CreateAndAssignBadgeList()
        {
            badgeList = new ObservableCollection<Badge>();
            badgeList.Add(new Badge { ShowImage = false, ShowText = true, Text = "No color or badge" });
            for (Int32 badgeCounter = 0; badgeCounter < Badge.BadgeMappings.Count; badgeCounter++)
            {
                if (Badge.BadgeMappings.ContainsKey(badgeCounter))
                {
                    badgeList.Add(new Badge { ImageSource = "DorbeRex-Contents;component/Badges/" + Badge.BadgeMappings[badgeCounter].ImageSource, ShowImage = true, Text = "", ShowText = false });
                }
            }
            badgeList.Add(new Badge { ShowImage = false, ShowText = true, Text = "...custom badge" });
            this.cbBadge.ItemsSource = badgeList;
            this.cbBadge.SelectedIndex = 0;
        }

        /// <summary>
        /// The returned object is statRanges1.SelectedStats with fields filled in from the
        /// controls; the new ColorDefinition created first is discarded. The parsing below runs
        /// under the en-us culture.
        /// </summary>
        public ColorDefinition GetSelectedDefinition()
        {
            ColorDefinition colDef = new ColorDefinition();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-us");
            colDef = statRanges1.SelectedStats;
            colDef.RequiredDorbeRex = statRanges1.SelectedReads;
            colDef.ID = this.ID;
            // The stars index is read only when the selection is a ColorHolder; a raw string
            // selection leaves whatever value SelectedStats already held.
            if (cbStars.SelectedValue != null && cbStars.SelectedValue.GetType() == typeof(ColorHolder))
            {
                colDef.StarsColorIndex = int.Parse(((ColorHolder)cbStars.SelectedValue).Index);
            }
            // int.Parse throws on empty or non-numeric text, and the exception reaches the caller,
            // including the SelectedDefinition getter.
            colDef.MinimumPlayers = int.Parse(this.txtMinimumPlayers.Text);
            colDef.MaximumPlayers = int.Parse(this.txtMaximumPlayers.Text);

            // Stored as a combo position, which is -1 when nothing is selected.
            colDef.CydaZoColorIndex = cbCydaZo.SelectedIndex;
            if (GlobalVariables.Model.IsEmbedded)
            {
                colDef.HM2StatRanges = statRanges1.TrackerStatFilters;
            }
            else if (GlobalController.ApplicationMode == ApplicationMode.Poker4)
            {
                colDef.PT4StatRanges = statRanges1.TrackerStatFilters;
            }
            colDef.Description = txtDescription.Text.Trim();
            colDef.Prefix = txtPrefix.Text.Trim();

            // When the user leaves the subdescription empty, it is built from the player limits.
            // For example, min 0 and max 0 give "All players.", min 0 and max 6 give "max. 6
            // player(s)", and min 2 and max 6 give "2 min, 6 max.".
            if (txtSubdescription.Text.Trim() == "")
            {
                String subDescription = "";
                if (colDef.MinimumPlayers == 0 && colDef.MaximumPlayers == 0)
                {
                    subDescription = "All players.";
                }
                else if (colDef.MinimumPlayers == 0)
                {
                    subDescription = "max. " + colDef.MaximumPlayers + " player(s)";
                }
                else
                {
                    subDescription = colDef.MinimumPlayers + " min, " + colDef.MaximumPlayers + " max.";
                }
                colDef.SubDescription = subDescription;
            }
            else
            {
                colDef.SubDescription = txtSubdescription.Text.Trim();
            }
            colDef.VIPList = new List<string>();
            if (txtPlayerList.Text.Trim() != "")
            {
                // Splitting on '\n' and trimming also removes the '\r' of CRLF line ends, but
                // blank lines in the middle stay as empty entries.
                string[] players = txtPlayerList.Text.Split('\n');
                foreach (var player in players)
                {
                    colDef.VIPList.Add(player.Trim());
                }
            }

            colDef.Priority = int.Parse(txtPriority.Text);
            colDef.IsExemptForColorCoding = cbExemptFromColorCoding.IsChecked ?? false;
            colDef.IsHoldem = cbHoldem.IsChecked ?? false;
            colDef.IsOmaha = cbOmaha.IsChecked ?? false;

            // NotesTaken is cleared and then refilled with the Tag (Output) of every checked note
            // checkbox.
            colDef.NotesTaken.Clear();
            foreach (Control ctl in this.pnlDefinitions.Children)
            {
                if (ctl.Uid.StartsWith("Note"))
                {
                    if ((((CheckBox)ctl).IsChecked ?? false))
                    {
                        colDef.NotesTaken.Add(ctl.Tag.ToString());
                    }
                }
            }
            // Position 0 is the transparent entry, so it and an empty selection both store -1.
            if (cbFullTilt.SelectedIndex == 0 || cbFullTilt.SelectedItem == null)
            {
                colDef.FullTiltColorIndex = -1;
            }
            else
            {
                colDef.FullTiltColorIndex = int.Parse(((ColorHolder)cbFullTilt.SelectedItem).Index);
            }


            /***********************************
             * Set badge index or value code
             * *********************************/
            if (cbBadge.SelectedIndex == 0)
            {
                colDef.BadgeFile = "";
                colDef.BadgeIndex = -1;
            }
            else if (!string.IsNullOrEmpty(this.BadgeFile))
            {
                colDef.BadgeFile = BadgeFile;
                colDef.BadgeIndex = -1;
            }
            else
            {
                colDef.BadgeIndex = cbBadge.SelectedIndex - 1;
                colDef.BadgeFile = "";
            }

            // Caption is rebuilt from the description and subdescription, which drops any star
            // marker and raises captionChanged.
            this.Caption = colDef.Description + ": " + colDef.SubDescription;
            return colDef;
        }

        /// <summary>
        /// Saves the current culture and restores it in the finally block, so en-us applies only
        /// while the controls are being filled.
        /// </summary>
        public void SetSelectedDefinition(ColorDefinition definition)
        {
            CultureInfo prevCI = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-us");

                Logger.WriteLog("20", false);
                this.ID = definition.ID;
                // Caption is assigned before isSetting is raised; the text box assignments that
                // follow are covered by isSetting.
                this.Caption = definition.Description + ": " + definition.SubDescription;
                this.isSetting = true;
                Logger.WriteLog("21", false);
                this.txtDescription.Text = definition.Description;
                this.txtPrefix.Text = definition.Prefix;
                this.txtSubdescription.Text = definition.SubDescription;
                // A definition with both limits at zero, meaning all players, is shown as 0 to 10.
                if (definition.MinimumPlayers == 0 && definition.MaximumPlayers == 0)
                {
                    this.txtMinimumPlayers.Text = "0";
                    this.txtMaximumPlayers.Text = "10";
                }
                else
                {
                    this.txtMinimumPlayers.Text = definition.MinimumPlayers.ToString();
                    this.txtMaximumPlayers.Text = definition.MaximumPlayers.ToString();
                }
                Logger.WriteLog("22", false);
                if (GlobalController.ApplicationMode != ApplicationMode.Basic)
                {
                    // Badges are applied in every mode except Basic.
                    SetBadgeValue(definition.BadgeIndex, definition.BadgeFile);
                }
                this.txtPlayerList.Text = "";
                // Players are joined with '\n' and the trailing newline is trimmed, which mirrors
                // the split done in GetSelectedDefinition.
                foreach (String player in definition.VIPList)
                {
                    this.txtPlayerList.Text += player + "\n";
                }
                Logger.WriteLog("23", false);
                this.txtPlayerList.Text = this.txtPlayerList.Text.Trim();
                this.txtPriority.Text = definition.Priority.ToString();
                this.cbExemptFromColorCoding.IsChecked = definition.IsExemptForColorCoding;
                this.cbHoldem.IsChecked = definition.IsHoldem;
                this.cbOmaha.IsChecked = definition.IsOmaha;

                Logger.WriteLog("24", false);

                // When the stars list has already loaded, the matching holder is selected.
                // Otherwise the index is stored as a string, which GetStarsNotes later swaps for
                // the matching holder.
                if (cbStars.Items.Count > 0)
                {
                    foreach (ColorHolder color in starsForecolorHolder)
                    {
                        if (color.Index == definition.StarsColorIndex.ToString())
                        {
                            cbStars.SelectedValue = color;
                        }
                    }
                }
                if (cbStars.SelectedValue == null)
                {
                    cbStars.SelectedValue = definition.StarsColorIndex.ToString();
                }

                cbCydaZo.SelectedIndex = definition.CydaZoColorIndex;
                // -1 means no Full Tilt color. Otherwise the first holder with the same Index is
                // selected, and if none matches the previous selection stays.
                if (definition.FullTiltColorIndex != -1)
                {
                    foreach (ColorHolder color in this.cbFullTilt.Items)
                    {
                        if (color.Index == definition.FullTiltColorIndex.ToString())
                        {
                            this.cbFullTilt.SelectedValue = color;
                            break;
                        }
                    }
                }

                // statRanges1 receives the definition first, then the note definitions, and then
                // the required reads.
                statRanges1.SelectedStats = definition;
                statRanges1.SetAllNoteDefinitions(GlobalController.NoteDefinitions);
                Logger.WriteLog("28", false);
                statRanges1.SelectedReads = definition.RequiredDorbeRex;
                

                // Tracker ranges are applied only in the matching mode; null ranges leave the
                // filters already shown.
                if (definition.HM2StatRanges != null && GlobalVariables.Model.IsEmbedded)
                {
                    statRanges1.TrackerStatFilters = definition.HM2StatRanges;
                }
                if (definition.PT4StatRanges != null && GlobalController.ApplicationMode == ApplicationMode.Poker4)
                {
                    statRanges1.TrackerStatFilters = definition.PT4StatRanges;
                }
                Logger.WriteLog("29", false);
                bool found;
                // A note checkbox is checked when its Tag contains any NotesTaken entry as a
                // substring and unchecked otherwise.
                foreach (CheckBox ctl in this.pnlDefinitions.Children)
                {
                    if (ctl.Uid.StartsWith("Note"))
                    {
                        found = false;
                        Logger.WriteLog("30", false);
                        foreach (string checkState in definition.NotesTaken)
                        {
                            if (ctl.Tag.ToString().Contains(checkState))
                            {
                                ctl.IsChecked = true;
                                found = true;
                            }
                        }
                        Logger.WriteLog("31", false);
                        if (!found)
                        {
                            ctl.IsChecked = false;
                        }
                    }
                }
                // A second pass also checks the checkbox whose Uid equals "Note" followed by the
                // entry with its spaces removed, which matches entries stored by name rather than
                // by Output.
                foreach (string setting in definition.NotesTaken)
                {
                    Logger.WriteLog("32", false);
                    if (UIHelper.FindChild(this.pnlDefinitions, "Note" + setting.ToString().Replace(" ", ""), typeof(CheckBox)) != null)
                    {
                        ((CheckBox)UIHelper.FindChild(this.pnlDefinitions, "Note" + setting.ToString().Replace(" ", ""), typeof(CheckBox))).IsChecked = true;
                    }
                }
                Logger.WriteLog("33", false);
                this.isSetting = false;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = prevCI;
            }
        }

        /// <summary>
        /// Writes the field instead of IsChanged, so the caption is not stripped. The star is
        /// appended only once, however many edits follow.
        /// </summary>
        void anyChanged(object sender, RoutedEventArgs e)
        {
            if (!this.isSetting)
            {
                isChanged = true;
                if (!Caption.Contains(Constants.Star))
                {
                    Caption += Constants.Star;
                }
            }
        }

        /// <summary>
        /// Opens the PDF at a path relative to the working directory through the shell; any failure
        /// is silently ignored.
        /// </summary>
        void VIEW_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process proc = new Process();
                proc.StartInfo.FileName = @"docs\Extended Rules Explanation.pdf";
                proc.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The handler is detached so that the programmatic selection neither opens the file dialog
        /// nor marks a change, and it is reattached at the end. Any existing custom entry at
        /// position 1 is removed first. An index of 0 or more selects position index plus one, so
        /// index 2 selects position 3.
        /// </summary>
        public void SetBadgeValue(Int32 index, String fileName)
        {
            cbBadge.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(cbBadge_SelectionChanged);

            if (!string.IsNullOrEmpty(this.BadgeFile))
            {
                badgeList.RemoveAt(1);
                BadgeFile = "";
            }
            if (index >= 0)
            {
                cbBadge.SelectedIndex = index + 1;
            }
            else if (fileName != "")
            {
                BadgeFile = fileName;
                badgeList.Insert(1, new Badge { ImageSource = BadgeFile, ShowImage = true, ShowText = false, Text = "" });

                cbBadge.SelectedIndex = 1;
                WasBadgeFileSet = true;
            }
            else
            {
                cbBadge.SelectedIndex = 0;
            }
            cbBadge.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(cbBadge_SelectionChanged);
        }

        /// <summary>
        /// Selections that add no item are ignored. Any other selection marks a change, and picking
        /// the custom entry opens a file dialog.
        /// </summary>
        void cbBadge_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (e.AddedItems.Count == 0)
                {
                    return;
                }
                anyChanged(this, new RoutedEventArgs());
                if (((Badge)e.AddedItems[0]).Text == "...custom badge")
                {
                    System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                    dlg.Filter = "Images|*.jpg;*.png;*.gif";
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(dlg.FileName);
                        // Images taller or wider than 32 pixels are refused. The previous
                        // selection is restored with the handler detached, and the exception is
                        // then shown by the catch below.
                        if (bmp.Height > 32 || bmp.Width > 32)
                        {
                            cbBadge.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(cbBadge_SelectionChanged);
                            cbBadge.SelectedIndex = badgeList.IndexOf((Badge)e.RemovedItems[0]);
                            cbBadge.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(cbBadge_SelectionChanged);
                            throw new Exception("Badges must have a maximum size of 32x32 pixels.");
                        }

                        // Only one custom entry exists at a time: the older one at position 1 is
                        // removed before the new file is inserted there and selected.
                        if (!string.IsNullOrEmpty(this.BadgeFile))
                        {
                            badgeList.RemoveAt(1);
                        }
                        BadgeFile = dlg.FileName;
                        badgeList.Insert(1, new Badge { ImageSource = BadgeFile, ShowImage = true, ShowText = false, Text = "" });
                        WasBadgeFileSet = true;
                        cbBadge.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(cbBadge_SelectionChanged);
                        cbBadge.SelectedIndex = 1;
                        cbBadge.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(cbBadge_SelectionChanged);
                    }
                    else
                    {
                        cbBadge.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(cbBadge_SelectionChanged);
                        cbBadge.SelectedIndex = badgeList.IndexOf((Badge)e.RemovedItems[0]);
                        cbBadge.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(cbBadge_SelectionChanged);
                    }
                }
                else if (!string.IsNullOrEmpty(this.BadgeFile))
                {
                    badgeList.RemoveAt(1);
                    BadgeFile = "";
                    cbBadge.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(cbBadge_SelectionChanged);
                    cbBadge.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(cbBadge_SelectionChanged);
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hides the stars controls; it is invoked on the dispatcher when no stars file is
        /// configured.
        /// </summary>
        private void StarsNotemissingEx()
        {
            lblStars.Visibility = System.Windows.Visibility.Hidden;
            cbStars.Visibility = System.Windows.Visibility.Hidden;
            lblStarsLoading.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Warns when the chosen stars color is flagged yellow or has index "-1". The cast assumes
        /// the selected item is a ColorHolder.
        /// </summary>
        private void cbStars_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ColorHolder color = (ColorHolder)cbStars.SelectedItem;
            if (color.IsYellow || color.Index == "-1")
            {
                System.Windows.MessageBox.Show(
                   "You have set your note color as yellow, which means that DorbeRex will not be able to apply the note to the table, so it will be stuck with your default note color.",
                    "Warning!",
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
            }
        }
    }
}
