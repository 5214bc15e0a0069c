/*
 * Loads one ReadDescription note definition into a docked editor panel of many tabs, and reads the
 * edited values back into that same object. Assigning the ReadDescription property stores the
 * object in rd and calls Inject, which fans the values out to the child controls through the Set
 * helpers while the loading flags keep change tracking quiet. Reading the property calls Grab,
 * which runs the Get helpers in a fixed order, rejects bad input with NonFatalException, shows
 * ValidateDefinition warnings and returns rd itself, changed in place. The child controls'
 * anyChange events and the documentation box's TextChanged feed OnAnyChange, which sets the
 * changed flag and adds a star to the caption. Several empty lists in rd stand for "no
 * restriction": they are shown as all boxes checked and written back as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Docking;
using DorbeRex.Contents.NoteDefinitions;
using RennoRio.Business;
using System.Threading;
using System.Globalization;
using DorbeRex.Business;
using RennoRio.Controls;
using DevExpress.Xpf.Editors;
using DorbeRex.Contents.NoteDefinitions.Preflop;
using DorbeRex.Contents.NoteDefinitions.Flop;
using DorbeRex.Contents.NoteDefinitions.Turn;
using DorbeRex.Contents.NoteDefinitions.River;

namespace DorbeRex.Contents.NoteDefinitions 
{
    public partial class pnlNoteEditor : DocumentPanel
    {
        /// <summary>
        /// Set by Inject to the name rd had when it was loaded. Grab later overwrites rd.Name from
        /// the name box, but this value keeps the loaded name.
        /// </summary>
        public string OriginalName { get; set; }

        /// <summary>
        /// The definition being edited. The ReadDescription setter assigns it before Inject runs,
        /// and Grab writes into this same object and returns it, so the caller's instance receives
        /// the edits. Grab, MonitorTags and preflopGeneral_anyChange dereference it, so the setter
        /// must run before the getter or any change event.
        /// </summary>
        ReadDescription rd;
        CaddyModel model;
        /// <summary>
        /// Set to true by the change handlers whenever loading is false. It is cleared only through
        /// the IsChanged setter, not by removing the caption marker.
        /// </summary>
        bool changed = false;
        /// <summary>
        /// True for the whole of Inject, so that the control writes Inject makes do not count as
        /// user edits in OnAnyChange or preflopGeneral_anyChange.
        /// </summary>
        bool loading = false;
        public ReadDescription ReadDescription
        {
            get
            {
                // Each read runs the full harvest again, including the partition ID renumbering
                // and the ValidateDefinition warning boxes. It throws NonFatalException when an
                // entry is rejected, so callers must catch it.
                return this.Grab();
            }
            set
            {
                // The field is stored before Inject runs because several Set helpers read this.rd
                // instead of their parameter. SetPreflopRangeTab and SetDescriptionTab are
                // examples, and they depend on both referring to the same object.
                rd = value;

                this.Inject(value);

                // A note that is both binary and block-edit has its editing tabs collapsed after
                // Inject has already filled them. The Advanced tab is then selected so that the
                // selection is not left on a collapsed tab.
                if ((rd.IsBinary == true && rd.IsBlockEdit == true) ||
                    (rd.IsBinary == true && rd.IsBlockEdit == true))
                {
                    this.tiPF.Visibility = Visibility.Collapsed;
                    this.tiFlop.Visibility = Visibility.Collapsed;
                    this.tiTurn.Visibility = Visibility.Collapsed;
                    this.tiRiver.Visibility = Visibility.Collapsed;
                    this.tiPlayerTypes.Visibility = Visibility.Collapsed;
                    this.tpPartitions.Visibility = Visibility.Collapsed;
                    this.tpGeneral.Visibility = Visibility.Collapsed;

                    this.tpAdvanced.IsSelected = true;

                    // The message appears every time such a note is assigned, after the tabs are
                    // hidden.
                    MessageBox.Show("Binary note is protected from editing.");
                }
            }
        }

        /// <summary>
        /// Setting false also puts the current name box text back as the caption, which drops any "
        /// *" that OnAnyChange added. Setting true only changes the flag and leaves the caption as
        /// it is.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                return changed;
            }
            set
            {
                changed = value;
                if (value == false)
                {
                    // The name box, not rd.Name, supplies the caption. Unsaved edits to the name
                    // therefore show up in the caption here.
                    base.Caption = general.txtName.Text;
                }
            }
        }

        public void Unclose()
        {
            this.SetClosed(false);
        }

        public pnlNoteEditor(CaddyModel model)
        {
            // InitializeComponent must run first because general, the tab items and every control
            // hooked in ChangeMonitoring are created by it.
            this.InitializeComponent();

            // The general tab gets a reference to this panel before any events are hooked.
            general.Dada = this;
            this.model = model;

            // The HUD, Advanced and Partitions tabs are made visible only in the User and
            // NewGrinder application modes. In other modes they keep the visibility the markup
            // gives them.
            if (GlobalController.ApplicationMode.In(ApplicationMode.User, ApplicationMode.NewGrinder))
            {
                this.tpHud.Visibility = Visibility.Visible; 
                this.tpAdvanced.Visibility = Visibility.Visible; 
                this.tpPartitions.Visibility = Visibility.Visible; 
            }

            // The starting caption already contains "*", so OnAnyChange adds no second star until
            // Inject replaces the caption with the note's name.
            this.Caption = "* New Note";
            this.ChangeMonitoring();
        }


        /// <summary>
        /// Routes each child editor's change notification to the shared dirty-marking logic.
        /// preflopGeneral goes to preflopGeneral_anyChange instead, because that handler skips
        /// binary notes. The constructor calls this once; a second call would add every handler
        /// again.
        /// </summary>
        private void ChangeMonitoring()
        {
            this.general.anyChange += (c, d) => OnAnyChange(c, d); ;

            this.preflopGeneral.anyChange += (c, d) => preflopGeneral_anyChange(c, d);
            this.preflopCards.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.preflopPreviousActions.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.PreflopActions.anyChange += (c, d) => OnAnyChange(c, d); ;

            this.FlopGeneral.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.FlopRange.anyChange += (c, d) => OnAnyChange(c, d); ;

            this.OmahaCards.anyChange += (c, d) => OnAnyChange(c, d); ;

            this.FlopPreviousActions.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.FlopActions.anyChange += (c, d) => OnAnyChange(c, d); ;

            this.TurnGeneral.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.TurnRange.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.TurnPreviousActions.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.TurnActions.anyChange += (c, d) => OnAnyChange(c, d); ;

            this.RiverGeneral.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.RiverRange.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.RiverPreviousActions.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.RiverActions.anyChange += (c, d) => OnAnyChange(c, d); ;

            this.PlayerTypes.anyChange += (c, d) => OnAnyChange(c, d); ;
            
            this.hudOptions.anyChange += (c, d) => OnAnyChange(c, d); ;
            
            this.advanced.anyChange += (c, d) => OnAnyChange(c, d); ;

            this.partitions.anyChange += (c, d) => OnAnyChange(c, d); ;
            // The documentation box raises TextChanged, so the placeholder swaps made by the mouse
            // enter and leave handlers also mark the note changed when they happen outside of
            // loading.
            this.txtDocumentation.TextChanged += (c, d) => OnAnyChange(c, d); ;

            this.cbTags.anyChange += (c, d) => OnAnyChange(c, d); ;

            this.preflopActionFilters.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.flopActionFilters.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.turnActionFilters.anyChange += (c, d) => OnAnyChange(c, d); ;
            this.riverActionFilters.anyChange += (c, d) => OnAnyChange(c, d); ;
        }

        /// <summary>
        /// Does nothing while Inject has loading set. Otherwise it sets changed and appends " *"
        /// once: the check for any "*" stops repeats, so "My Note" becomes "My Note *" on the first
        /// edit and stays that way on later edits.
        /// </summary>
        private void OnAnyChange(object c, RoutedEventArgs d)
        {
            if (this.loading == false)
            {
                this.changed = true;
                if (this.Caption.Contains("*") == false)
                {
                    this.Caption += " *";
                }
            }
        }

        /// <summary>
        /// Opens a seek panel for the current definition, appends it to the main page's document
        /// group and selects it through the last index, Count - 1. Building the panel reads
        /// ReadDescription twice, so Grab and its warnings run twice. A rejected entry throws and
        /// is shown with the exception text.
        /// </summary>
        private void mnuSeek_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var sp = new pnlSeek(this.model, this.ReadDescription, this.ReadDescription.IsShowOpportunities);
                GlobalVariables.MainPage.documentGroup1.Items.Add(sp);
                GlobalVariables.MainPage.documentGroup1.SelectedTabIndex = GlobalVariables.MainPage.documentGroup1.Items.Count - 1;
                // Only the caption marker is removed. The changed flag keeps its value, so
                // IsChanged can still report true afterwards.
                this.Caption = this.Caption.Replace(" *", "");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not open seek window. " + ex.Message);
            }
        }

        /// <summary>
        /// Opens a test panel over a one-element list that holds the freshly grabbed definition.
        /// Failures, including NonFatalException from Grab, are reported through an ErrorHandler
        /// dialog rather than a plain message box.
        /// </summary>
        private void mnuTest_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The caption is set before the panel is added, so the new tab appears already
                // named.
                var sp = new pnlTestEnvironment(this.model, new List<ReadDescription>() { this.ReadDescription });
                sp.Caption = "New Note Test Report";
                GlobalVariables.MainPage.documentGroup1.Items.Add(sp);
                GlobalVariables.MainPage.documentGroup1.SelectedTabIndex = GlobalVariables.MainPage.documentGroup1.Items.Count - 1;
            }
            catch (Exception ex)
            {
                ErrorHandler eh = new ErrorHandler(false, ex, "Could not launch Test Window.");
                eh.ShowDialog();
            }
        }

        /// <summary>
        /// Same marking logic as OnAnyChange, but it reads rd first. That makes an injected
        /// definition a precondition for this handler, and it returns early for binary notes.
        /// </summary>
        private void preflopGeneral_anyChange(object sender, EventArgs e)
        {  
            // Need to skip on binaries since we can't edit this note.
            if (this.rd.IsBinary == true)
            {
                return;
            }

            if (this.loading == false)
            {
                this.changed = true;
                if (this.Caption.Contains("*") == false)
                {
                    this.Caption += " *";
                }
            }
        }

        /// <summary>
        /// The literal text "Documentation" in italics is used as a placeholder. Mouse entry clears
        /// it (compared after trimming) and switches to normal style, while real text is left
        /// alone.
        /// </summary>
        private void txtDocumentation_MouseEnter(object sender, MouseEventArgs e)
        {
            if (this.txtDocumentation.Text.Trim() == "Documentation")
            {
                this.txtDocumentation.Text = "";
                this.txtDocumentation.FontStyle = FontStyles.Normal;
            }
        }

        /// <summary>
        /// Leaving with a blank or whitespace-only box brings the italic placeholder back. Grab
        /// saves the exact placeholder text as an empty Documentation, so documentation consisting
        /// only of the word "Documentation" is saved as empty.
        /// </summary>
        private void txtDocumentation_MouseLeave(object sender, MouseEventArgs e)
        {
            if (this.txtDocumentation.Text.Trim() == "")
            {
                this.txtDocumentation.Text = "Documentation";
                this.txtDocumentation.FontStyle = FontStyles.Italic;
            }
        }

        /// <summary>
        /// Reads every tab back into rd in a fixed order and returns rd itself. The step counter
        /// records the last stage reached, so an unexpected exception can log "Grab: Step n" to
        /// locate the failing stage. Because rd is changed in place, a NonFatalException thrown
        /// part way leaves earlier fields updated. For example, GetGeneral sets UseCaddySpark
        /// before its Caddy Spark checks can throw.
        /// </summary>
        ReadDescription Grab()
        {
            int step = 0;

            try
            {
                // en-US makes the int.Parse and decimal.Parse calls below expect "." as the
                // decimal separator, matching the "0.#" text Inject wrote under the same culture.
                // The setting is on the current thread and stays in effect after Grab returns.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // GetGeneral runs first and performs the required-field checks, so a missing name
                // or description fails before anything is parsed. Its Caddy Scatter check counts
                // rd's action filter lists, which are refreshed only later at steps 13 and 14. It
                // therefore sees the lists from the previous Grab or from Inject.
                this.GetGeneral();
                step = 1;
                this.GetAdvanced();
                step = 2;
                this.GetGeneralBettingAndFilters();
                step = 3;
                this.GetFlopRule();
                step = 4;
                this.GetTurnRule();
                step = 5;
                this.GetRiverRule();

                step = 6;
                // Previous-action selections are copied for all four streets. Inject hands these
                // four lists back to the same four controls.
                rd.PreviousPreflopactions = this.preflopPreviousActions.SelectedPreviousActions;
                step = 7;
                rd.PreviousFlopActions = this.FlopPreviousActions.SelectedPreviousActions;
                step = 8;
                rd.PreviousTurnActions = this.TurnPreviousActions.SelectedPreviousActions;
                step = 9;
                rd.PreviousRiverActions = this.RiverPreviousActions.SelectedPreviousActions;
                step = 10;
                // An all-selected hole card grid is stored as an empty list. Inject passes that
                // empty list to preflopCards unchanged.
                rd.HoleCards = this.preflopCards.SelectedCards;
                step = 11;
                // Special case: If they selected all, then we just want an empty list. Saves parsing time.
                if (rd.HoleCards.Count == 169)
                {
                    rd.HoleCards.Clear();
                }

                step = 12;
                // Range tabs are read before the action tabs. GetRangeTabs parses the straight-out
                // boxes with int.Parse, so a non-numeric entry there surfaces as the generic "Some
                // entry is not a number." error.
                this.GetRangeTabs();
                step = 13;
                this.GetPreflopActions();
                step = 14;
                this.GetFlopReactions();
                this.GetTurnReactions();
                this.GetRiverReactions();
                step = 15;
                // Hero and enemy player types are stored as the selected type names. The embedding
                // below looks definitions up by those names.
                rd.HeroColors = this.PlayerTypes.HeroPlayerType.SelectedPlayerTypes;
                step = 16;
                rd.EnemyColors = this.PlayerTypes.EnemyPlayerType.SelectedPlayerTypes;
                step = 17;
                // Both embedded color definition lists are rebuilt from scratch on every Grab.
                // Leaving the embed box unchecked therefore saves both as empty, which Inject
                // reads back as an unchecked embed box.
                rd.HeroColorDefinitions = new List<ColorDefinition>();
                step = 18;
                rd.EnemyColorDefinitions = new List<ColorDefinition>();
                step = 19;
                if (this.PlayerTypes.cbEmbedColorDefinitions.IsChecked == true)
                {
                    step = 20;
                    // Each selected type name adds every ColorManager definition whose Description
                    // equals it exactly. A name with two matching definitions adds both, and a
                    // name with no match adds nothing.
                    foreach (string heroType in this.PlayerTypes.HeroPlayerType.SelectedPlayerTypes)
                    {
                        rd.HeroColorDefinitions.AddRange(GlobalVariables.Model.ColorManager.Definitions.Where(d => d.Description == heroType).ToList());
                    }

                    step = 21;
                    foreach (string enemyType in this.PlayerTypes.EnemyPlayerType.SelectedPlayerTypes)
                    {
                        rd.EnemyColorDefinitions.AddRange(GlobalVariables.Model.ColorManager.Definitions.Where(d => d.Description == enemyType).ToList());
                    }

                    step = 22;
                }

                // Both flags are true only when their check box is checked. An unchecked or
                // indeterminate box saves false.
                rd.IsOnlyVersusHero = this.PlayerTypes.cbOnlyVersusHero.IsChecked == true;
                step = 23;
                rd.IsOnlyForHero = this.PlayerTypes.cbOnlyHero.IsChecked == true;

                step = 24;
                rd.OmahaFilterGroups = this.OmahaCards.SelectedFilters;

                step = 25;
                rd.IsBold = this.hudOptions.cbBold.IsChecked == true;
                step = 26;
                rd.IsItalic = this.hudOptions.cbItalic.IsChecked == true;
                step = 27;
                rd.IsUnderline = this.hudOptions.cbUnderline.IsChecked == true;
                step = 28;
                // The custom color is stored as the Color's ToString text, the "#AARRGGBB" form
                // that ColorConverter in Inject parses back. An empty string means the default
                // color and makes Inject check rbDefaultColor.
                if (this.hudOptions.rbCustomColor.IsChecked == true)
                {
                    rd.FontColor = this.hudOptions.colorPickerControlView1.CurrentColor.Color.ToString();
                }
                else
                {
                    rd.FontColor = "";
                }

                // These four HUD flags are read only here. Inject restores them from rd before
                // hudOptions receives the whole definition.
                rd.IsShowAbbreviationAsValue = this.hudOptions.cbShowAbbreviationAsValue.IsChecked == true;
                rd.IsHidePrefixInPopups = this.hudOptions.cbHidePrefixInPopups.IsChecked == true;
                rd.IsEmbedRangeVisual = this.hudOptions.cbEmbedRangeVisual.IsChecked == true;
                rd.IsEmbedLast5History = this.hudOptions.cbEmbedLast5.IsChecked == true;

                step = 29;
                // The exact placeholder text is saved as empty documentation. Any other text,
                // including whitespace, is saved as typed.
                if (this.txtDocumentation.Text == "Documentation")
                {
                    rd.Documentation = "";
                }
                else
                {
                    rd.Documentation = this.txtDocumentation.Text;
                }

                step = 30;
                // Tags are rebuilt from the combo selection each time. When every item is selected
                // the list is left empty, exactly as when none is selected. For example, with 4
                // items, selecting all 4 saves an empty list, and selecting 2 saves those 2 Tag
                // strings.
                rd.Tags.Clear();

                step = 31;
                if (this.cbTags.Items.Count != this.cbTags.SelectedItems.Count)
                {
                    foreach (ComboBoxEditItem t in this.cbTags.SelectedItems)
                    {
                        rd.Tags.Add(t.Tag.ToString());
                    }
                }

                step = 32;
                // Font settings are read inside a nested try whose catch discards any error. A
                // missing font family or a non-numeric font size therefore keeps earlier font
                // values in rd and does not abort Grab.
                try
                {
                    rd.FontFamily = ((ComboBoxItem)this.hudOptions.cbFontFamilies.SelectedItem).Content.ToString();
                    rd.FontSize = double.Parse(hudOptions.txtFontSize.Text);
                    hudOptions.GetPopups();

                    // A size above 100 is divided by ten once. For example, 120 becomes 12, and
                    // 1500 becomes 150 and is kept.
                    if (rd.FontSize > 100)
                    {
                        rd.FontSize /= 10;
                    }

                    // The style flags were already assigned at steps 25 to 27. They are assigned
                    // again after hudOptions.GetPopups, so rd ends with the current check box
                    // values.
                    rd.IsBold = hudOptions.cbBold.IsChecked == true;
                    rd.IsItalic = hudOptions.cbItalic.IsChecked == true;
                    rd.IsUnderline = hudOptions.cbUnderline.IsChecked == true;
                }
                catch { }

                step = 33;
                // ValidateDefinition shows warning boxes only. It neither throws nor changes rd,
                // so the definition is returned even when warnings appear.
                this.ValidateDefinition(rd);

                // Lastly make sure the category is set.
                if (string.IsNullOrEmpty(this.rd.Category))
                {
                    // The category is filled in automatically only when the grouping box was
                    // blank. A typed category is kept.
                    this.rd.Category = this.rd.AutoDetectCategory();
                }

                // Partition IDs are made non-zero and unique. itemIndex is shared by both loops
                // while priorIds restarts, so IDs are unique within each list and newly assigned
                // numbers keep counting up. For example, average-stack IDs [0, 3, 3] become [1, 3,
                // 2] and leave itemIndex at 3, and a player list [0] then gets ID 3.
                short itemIndex = 1;
                HashSet<int> priorIds = new HashSet<int>();

                foreach (PartitionRange pr in rd.AverageStackPartitionRanges)
                {
                    // The loop steps past numbers already taken. With priorIds {1, 2}, itemIndex 1
                    // and a duplicate ID, it tries 1, then 2, and settles on 3.
                    while (pr.ID == 0 || priorIds.Contains(pr.ID))
                    {
                        pr.ID = itemIndex++;
                    }

                    priorIds.Add(pr.ID);
                }

                priorIds = new HashSet<int>();

                foreach (PartitionRange pr in rd.PlayerPartitionRanges)
                {
                    while (pr.ID == 0 || priorIds.Contains(pr.ID))
                    {
                        pr.ID = itemIndex++;
                    }

                    priorIds.Add(pr.ID);
                }

                // The general tab's compliance label is refreshed from the flag on the
                // just-grabbed definition. The wording here differs from the one Inject shows for
                // the same non-compliant state.
                if (!this.rd.IsLiveAmayaCompliant)
                {
                    this.general.lblAmaya.Content = "Amaya compliant filters only";
                }
                else
                {
                    this.general.lblAmaya.Content = "";
                }

                return this.rd;
            }
            catch (NonFatalException ex)
            {
                // Validation messages reach the caller with their type and text unchanged.
                throw ex;
            }
            catch (FormatException)
            {
                // A FormatException from any int.Parse or decimal.Parse outside the font block
                // becomes one generic NonFatalException. The message does not name the box that
                // failed.
                throw new NonFatalException("Some entry is not a number.");
            }
            catch (Exception ex)
            {
                // Any other failure logs the last step reached, once as an error and once as a log
                // entry, and then throws a plain Exception built from the original message.
                Logger.WriteError("Grab: Step " + step);
                Logger.WriteLog("Grab: Step " + step, true);

                throw new Exception(ex.Message + ". " + ex.Message);
            }
        }

        /// <summary>
        /// Shows warnings for combinations that the messages describe as not working, without
        /// changing rd or stopping the save. The whole body sits in a try whose catch discards
        /// errors. The first four checks flag a street that has both action filters and tab actions
        /// set.
        /// </summary>
        void ValidateDefinition(ReadDescription rd)
        {
            try
            {
                if (rd.PreflopActionFilters.Count > 0 && rd.Preflopactions.Count != 0)
                {
                    MessageBox.Show("This definition is using the Preflop Action Filters and the Preflop Actions Tab. Such a definition will not run correctly. You should set one or the other, but not both.", "Definition Validation", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                if (rd.FlopActionFilters.Count > 0 && rd.FlopActions.Count != 0)
                {
                    MessageBox.Show("This definition is using the Flop Action Filters and the Flop Actions Tab. Such a definition will not run correctly. You should set one or the other, but not both.", "Definition Validation", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                if (rd.TurnActionFilters.Count > 0 && rd.TurnActions.Count != 0)
                {
                    MessageBox.Show("This definition is using the Turn Action Filters and the Turn Actions Tab. Such a definition will not run correctly. You should set one or the other, but not both.", "Definition Validation", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                if (rd.RiverActionFilters.Count > 0 && rd.RiverActions.Count != 0)
                {
                    MessageBox.Show("This definition is using the River Action Filters and the River Actions Tab. Such a definition will not run correctly. You should set one or the other, but not both.", "Definition Validation", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                // Warns when the flop hand classification count is not 77 and the flop has neither
                // action filters nor tab actions. An empty FlopHands list also differs from 77, so
                // it triggers this warning on a flop with no filters and no actions.
                if (rd.FlopHands.Count != 77 && rd.FlopActionFilters.Count == 0 && rd.FlopActions.Count == 0)
                {
                    MessageBox.Show("This definition is using the Flop Range property but doesn't have any Flop Actions associated with it. This definition will break when loaded into Hoover. \n\nTo address this, please visit the flop action tab and add something such as 'Player Checked to Me' or some other flop action.", "Definition Validation", MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                // The recipient checks walk from river back to preflop, reading the filters from
                // the editor controls. Each filter row needs at least one action with
                // IsPlayerHadToBeRecipient set. passedCheck stops the walk at the first street
                // whose rows all pass, while a failing street warns and the walk continues. For
                // example, if the river has no filters and every turn row passes, flop and preflop
                // are not checked.
                bool passedCheck = false;
                if (riverActionFilters.Filters != null && riverActionFilters.Filters.Count() > 0)
                {
                    // Each row of the action filters needs an action with the player as recipient.
                    string missingActionFilter = "";
                    foreach (PlayerActionFilterCollection collection in riverActionFilters.Filters)
                    {
                        // The scan reports only the first failing row's Description, because break
                        // stops it there.
                        if (collection.ActionSequence.Where(c => c.IsPlayerHadToBeRecipient == true).Count() == 0)
                        {
                            missingActionFilter = collection.Description;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(missingActionFilter))
                    {
                        MessageBox.Show("This definition is using the River Action Filters property, but doesn't have any River Actions with 'Player Has to Be Recipient' value set. Without this property, the action filtering will fail. This condition needs to coded into all rows of the river filters for this definition.\n\nMissing Condition: " + missingActionFilter + "\n\nTo address this, please contact the definitions developer and show them this message. Details of the problem so they can rectify it.", "Definition Validation", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    else
                    {
                        passedCheck = true;
                    }
                }

                if (!passedCheck && turnActionFilters.Filters != null && turnActionFilters.Filters.Count() > 0)
                {
                    string missingActionFilter = "";
                    foreach (PlayerActionFilterCollection collection in turnActionFilters.Filters)
                    {
                        if (collection.ActionSequence.Where(c => c.IsPlayerHadToBeRecipient == true).Count() == 0)
                        {
                            missingActionFilter = collection.Description;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(missingActionFilter))
                    {
                        MessageBox.Show("This definition is using the turn Action Filters property, but doesn't have any turn Actions with 'Player Has to Be Recipient' value set. Without this property, the action filtering will fail. This condition needs to coded into all rows of the river filters for this definition.\n\nMissing Condition: " + missingActionFilter + "\n\nTo address this, please contact the definitions developer and show them this message. Details of the problem so they can rectify it.", "Definition Validation", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    else
                    {
                        passedCheck = true;
                    }
                }

                if (!passedCheck && flopActionFilters.Filters != null && flopActionFilters.Filters.Count() > 0)
                {
                    string missingActionFilter = "";
                    foreach (PlayerActionFilterCollection collection in flopActionFilters.Filters)
                    {
                        if (collection.ActionSequence.Where(c => c.IsPlayerHadToBeRecipient == true).Count() == 0)
                        {
                            missingActionFilter = collection.Description;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(missingActionFilter))
                    {
                        MessageBox.Show("This definition is using the flop Action Filters property, but doesn't have any flop Actions with 'Player Has to Be Recipient' value set. Without this property, the action filtering will fail. This condition needs to coded into all rows of the river filters for this definition.\n\nMissing Condition: " + missingActionFilter + "\n\nTo address this, please contact the definitions developer and show them this message. Details of the problem so they can rectify it.", "Definition Validation", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    else
                    {
                        passedCheck = true;
                    }
                }

                // Preflop is the last stage, so a passing result needs no flag here.
                if (!passedCheck && preflopActionFilters.Filters != null && preflopActionFilters.Filters.Count() > 0)
                {
                    string missingActionFilter = "";
                    foreach (PlayerActionFilterCollection collection in preflopActionFilters.Filters)
                    {
                        if (collection.ActionSequence.Where(c => c.IsPlayerHadToBeRecipient == true).Count() == 0)
                        {
                            missingActionFilter = collection.Description;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(missingActionFilter))
                    {
                        MessageBox.Show("This definition is using the preflop Action Filters property, but doesn't have any preflop Actions with 'Player Has to Be Recipient' value set. Without this property, the action filtering will fail. This condition needs to coded into all rows of the river filters for this definition.\n\nMissing Condition: " + missingActionFilter + "\n\nTo address this, please contact the definitions developer and show them this message. Details of the problem so they can rectify it.", "Definition Validation", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }

            }
            catch
            {
            }

        }


        /// <summary>
        /// Copies rd into every tab. The three loading flags are raised first and cleared together
        /// at the end, so changes made here do not mark the note dirty. en-US is set before
        /// anything is written, so "0.#" and "n2" text uses "." and Grab can parse it back under
        /// the same culture.
        /// </summary>
        void Inject(ReadDescription rd)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            // The compliance warning is shown on the general tab before any other control is
            // filled.
            if (!rd.IsLiveAmayaCompliant)
            {
                this.general.lblAmaya.Content = "Notes marked not Amaya compliant will not be loaded into Hoover in live mode.";
            }
            else
            {
                this.general.lblAmaya.Content = "";
            }

            this.loading = true;
            this.preflopGeneral.IsLoading = true;
            this.general.isLoading = true;

            this.OriginalName = rd.Name;

            // The eight action tabs are collapsed when the note has no previous or current actions
            // on any street and all six manual bet bounds are zero. Otherwise all eight are shown,
            // so a note with a single flop action shows every action tab.
            if (rd.PreviousPreflopactions.Count == 0 && rd.Preflopactions.Count == 0 && rd.PreviousFlopActions.Count == 0 &&
                rd.FlopActions.Count == 0 && rd.PreviousTurnActions.Count == 0 && rd.TurnActions.Count == 0 &&
                rd.PreviousRiverActions.Count == 0 && rd.RiverActions.Count == 0 && rd.MinimumManualFlopBet == 0 &&
                rd.MaximumManualFlopBet == 0 && rd.MinimumManualTurnBet == 0 && rd.MaximumManualTurnBet == 0 &&
                rd.MinimumManualRiverBet == 0 && rd.MaximumManualRiverBet == 0)
            {
                this.tpRiverPreviousActions.Visibility = Visibility.Collapsed; 
                this.tpTurnPreviousActions.Visibility = Visibility.Collapsed; 
                this.tpFlopPreviousActions.Visibility = Visibility.Collapsed; 
                this.tpFlopActions.Visibility = Visibility.Collapsed; 
                this.tpTurnActions.Visibility = Visibility.Collapsed; 
                this.tpRiverActions.Visibility = Visibility.Collapsed; 
                this.tpPreflopActions.Visibility = Visibility.Collapsed; 
                this.tpPreflopPreviousActions.Visibility = Visibility.Collapsed; 
            }
            else
            {
                this.tpRiverPreviousActions.Visibility = Visibility.Visible;
                this.tpTurnPreviousActions.Visibility = Visibility.Visible;
                this.tpFlopPreviousActions.Visibility = Visibility.Visible;
                this.tpFlopActions.Visibility = Visibility.Visible;
                this.tpTurnActions.Visibility = Visibility.Visible;
                this.tpRiverActions.Visibility = Visibility.Visible;
                this.tpPreflopActions.Visibility = Visibility.Visible;
                this.tpPreflopPreviousActions.Visibility = Visibility.Visible;
            }

            base.Caption = rd.Name;

            // The four action filter controls receive rd's lists here. Grab reads them back from
            // these same controls at steps 13 and 14.
            this.preflopActionFilters.Filters = rd.PreflopActionFilters;
            this.flopActionFilters.Filters = rd.FlopActionFilters;
            this.turnActionFilters.Filters = rd.TurnActionFilters;
            this.riverActionFilters.Filters = rd.RiverActionFilters;
           
            this.preflopPreviousActions.SelectedPreviousActions = rd.PreviousPreflopactions;

            // The HUD check boxes and counts are loaded before hudOptions receives the definition.
            // GetGeneral parses the two count boxes back with int.Parse.
            this.hudOptions.cbCaddySpark.IsChecked = rd.UseCaddySpark;
            this.hudOptions.cbCaddyScatter.IsChecked = rd.UseCaddyScatter;
            this.hudOptions.cbCaddyClock.IsChecked = rd.UseCaddyClock;
            this.hudOptions.txtLastOpportunities.Text = rd.UseLastHandsCount.ToString();
            hudOptions.txtMinimumSparkPoints.Text = rd.MinimumSparkPoints.ToString();
            hudOptions.cbBold.IsChecked = rd.IsBold;
            hudOptions.cbItalic.IsChecked = rd.IsItalic;
            hudOptions.cbUnderline.IsChecked = rd.IsUnderline;
            hudOptions.cbShowAbbreviationAsValue.IsChecked = this.rd.IsShowAbbreviationAsValue;
            hudOptions.cbHidePrefixInPopups.IsChecked = this.rd.IsHidePrefixInPopups;
            hudOptions.cbEmbedRangeVisual.IsChecked = this.rd.IsEmbedRangeVisual;
            hudOptions.cbEmbedLast5.IsChecked = this.rd.IsEmbedLast5History;

            hudOptions.ReadDescription = rd;

            // An empty FontColor selects the default color radio. Any other text is parsed with
            // ColorConverter, which throws on text it cannot read.
            if (string.IsNullOrEmpty(rd.FontColor))
            {
                hudOptions.rbDefaultColor.IsChecked = true;
            }
            else
            {
                hudOptions.rbCustomColor.IsChecked = true;
                hudOptions.colorPickerControlView1.CurrentColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString(rd.FontColor));
            }

            this.hudOptions.cbShowInNotes.IsChecked = rd.IsShowInNotesPopup;

            // The tabs are filled in this order. The Set helpers mix their parameter with this.rd,
            // which is safe to do only because the setter made them the same object.
            this.SetDescriptionTab(rd);
            this.SetAdvancedTab(rd);
            this.SetPreflopGeneralTab(rd);
            this.SetFlopGeneralTab(rd);
            this.SetTurnGeneralTab(rd);
            this.SetRiverGeneralTab(rd);

            this.SetPreflopRangeTab(rd);
            this.SetFlopReactions(rd);
            this.SetTurnReactions(rd);
            this.SetRiverReactions(rd);
            this.SetFlopRangeTab(rd);

            // An empty HoleCards list, which Grab stores when every card is selected, is passed to
            // preflopCards as is.
            this.preflopCards.SelectedCards = rd.HoleCards;

            this.OmahaCards.SelectedFilters = rd.OmahaFilterGroups;

            this.FlopPreviousActions.SelectedPreviousActions = rd.PreviousFlopActions;
            this.TurnPreviousActions.SelectedPreviousActions = rd.PreviousTurnActions;
            this.RiverPreviousActions.SelectedPreviousActions = rd.PreviousRiverActions;

            this.PlayerTypes.HeroPlayerType.SelectedPlayerTypes = rd.HeroColors;
            this.PlayerTypes.EnemyPlayerType.SelectedPlayerTypes = rd.EnemyColors;
            this.PlayerTypes.cbOnlyVersusHero.IsChecked = rd.IsOnlyVersusHero;
            this.PlayerTypes.cbOnlyHero.IsChecked = rd.IsOnlyForHero;

            // The embed box is checked when either embedded list holds anything. Grab empties both
            // lists again when the box is unchecked.
            if (rd.HeroColorDefinitions.Count > 0 || rd.EnemyColorDefinitions.Count > 0)
            {
                this.PlayerTypes.cbEmbedColorDefinitions.IsChecked = true;
            }
            else
            {
                this.PlayerTypes.cbEmbedColorDefinitions.IsChecked = false;
            }

            // The partition list boxes show rd's own partition collections, the same collections
            // Grab renumbers.
            this.partitions.Definition = rd;

            this.partitions.lbAverageStackPartitions.ItemsSource = rd.AverageStackPartitionRanges;
            this.partitions.lbGameSizePartitions.ItemsSource = rd.PlayerPartitionRanges;

            // Empty documentation shows the italic placeholder that the mouse handlers and Grab
            // recognise by its exact text.
            if (string.IsNullOrEmpty(rd.Documentation))
            {
                this.txtDocumentation.FontStyle = FontStyles.Italic;
                this.txtDocumentation.Text = "Documentation";
            }
            else
            {
                this.txtDocumentation.FontStyle = FontStyles.Normal;
                this.txtDocumentation.Text = rd.Documentation;
            }

            // Tags are filled while loading is still true, so the preselection does not mark the
            // note changed.
            this.MonitorTags();

            this.loading = false;

            this.preflopGeneral.IsLoading = false;
            this.general.isLoading = false;
        }

        /// <summary>
        /// Rebuilds the tag combo from the global tag collection and preselects the tags found in
        /// rd.Tags. Each item's Tag carries the string Grab saves. A tag in rd.Tags that is missing
        /// from the global collection gets no item, so Grab, which clears rd.Tags and refills it
        /// from the selected items, does not keep it.
        /// </summary>
        private void MonitorTags()
        {
            this.cbTags.Items.Clear();

            foreach (string tag in GlobalVariables.Model.TagCollection.Tags)
            {
                ComboBoxEditItem item = new ComboBoxEditItem();
                item.Content = tag;
                item.Tag = tag;
                this.cbTags.Items.Add(item);

                if (this.rd.Tags.Contains(tag))
                {
                    item.IsSelected = true;
                    this.cbTags.SelectedItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Fills the general tab. An empty GameLimits list or TableTypes list, and a won/lost pair
        /// that are both false, all mean "no restriction" and are shown as every box checked.
        /// </summary>
        private void SetDescriptionTab(ReadDescription rd)
        {
            this.general.txtDescription.Text = rd.Output;
            this.general.txtName.Text = rd.Name;

            this.general.Definition = this.rd;
            this.general.gameTypes.SelectedGameTypes = this.rd.GameTypes;

            this.general.cbIsLogDefinition.IsChecked = rd.IsLogDefinition;
            this.general.cbSaveHistory.IsChecked = rd.IsSaveHistory;
            this.general.txtGrouping.Text = rd.Category;
            // The priority is shown with two decimals, so 1.5 appears as "1.50". GetGeneral reads
            // it back with decimal.Parse.
            this.general.txtPriority.Text = this.rd.NotePriority.ToString("n2");
            this.general.cbCyborgNote.IsChecked = rd.IsCyborgNote;
            this.general.cbAssignNoteToEnemy.IsChecked = rd.IsGiveNoteToEnemy;
            this.general.cbBystanderNote.IsChecked = rd.IsBystanderNote;
            this.general.cbHoldem.IsChecked = rd.IsHoldem;
            this.general.cbOmaha.IsChecked = rd.IsOmaha;
            this.general.cbNoLimit.IsChecked = rd.GameLimits.Contains(LimitTypes.NL);
            this.general.cbFixedLimit.IsChecked = rd.GameLimits.Contains(LimitTypes.FL);

            // An empty limit list checks both boxes. GetGeneral then writes them back as [FL, NL]
            // rather than an empty list.
            if (rd.GameLimits.Count == 0)
            {
                this.general.cbNoLimit.IsChecked = this.general.cbFixedLimit.IsChecked = true;
            }

            // Both boxes start cleared. When rd has neither flag set, both are checked, and
            // GetGeneral then saves both flags as true.
            this.general.cbWonHand.IsChecked = this.general.cbLostHand.IsChecked = false;
            if (rd.IsWonHand == false && rd.IsLostHand == false)
            {
                this.general.cbWonHand.IsChecked = this.general.cbLostHand.IsChecked = true;
            }
            else
            {
                if (rd.IsWonHand == true)
                {
                    this.general.cbWonHand.IsChecked = true;
                }
                if (rd.IsLostHand == true)
                {
                    this.general.cbLostHand.IsChecked = true;
                }
            }

            // An empty TableTypes list checks every check box in the grid. Otherwise all boxes are
            // cleared first, and each stored type checks its own box.
            if (rd.TableTypes.Count == 0)
            {
                foreach (var c in this.general.GameTypeGrid.Children)
                {
                    if (c.GetType() == typeof(CheckBox))
                    {
                        CheckBox cb = (CheckBox)c;
                        cb.IsChecked = true;
                    }
                }
            }
            else
            {
                foreach (var c in this.general.GameTypeGrid.Children)
                {
                    if (c.GetType() == typeof(CheckBox))
                    {
                        CheckBox cb = (CheckBox)c;
                        cb.IsChecked = false;
                    }
                }

                foreach (TableTypes tt in rd.TableTypes)
                {
                    // Each stored type checks the grid box whose name, minus its two-letter
                    // prefix, parses case-insensitively to that TableTypes value. Enum.Parse runs
                    // on each box tried, and First throws if no box matches.
                    this.general.GameTypeGrid.Children.OfType<CheckBox>().First(c => (TableTypes)Enum.Parse(typeof(TableTypes), c.Name.Substring(2), true) == tt).IsChecked = true;
                }
            }

            // IsShowOpportunities takes precedence over IsSNGWizard. Within it, the range flag
            // picks by-range over by-action, and with neither flag set the no-opportunities radio
            // is checked.
            if (rd.IsShowOpportunities == true)
            {
                if (rd.IsPostFlopOpportunityDeterminedByRange == true)
                {
                    this.general.rbOpportunitiesByRange.IsChecked = true;
                }
                else
                {
                    this.general.rbOpportunitiesByAction.IsChecked = true;
                }
            }
            else if (rd.IsSNGWizard == true)
            {
                this.general.rbSngWizard.IsChecked = true;
            }
            else
            {
                this.general.rbNoOpportunities.IsChecked = true;
            }

            try
            {
                // Any exception from setting the badge is discarded, so a bad badge entry does not
                // stop the load.
                this.general.SetBadgeValue(rd.BadgeIndex, rd.BadgeFile);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the advanced tab's bounds as text. Decimal values use "0.#", so 2 shows as "2"
        /// and 1.5 as "1.5". GetAdvanced reads most of these boxes back with int.Parse, so they
        /// must hold whole numbers when saved. Only the two big blinds per hand boxes are read as
        /// decimal.
        /// </summary>
        private void SetAdvancedTab(ReadDescription rd)
        {
            this.advanced.txtMinimumOccurrences.Text = rd.MinimumOccurrences.ToString();
            this.advanced.txtMinimumOpportunities.Text = rd.MinimumOpportunities.ToString();
            this.advanced.txtMaximumOccurrences.Text = rd.MaximumOccurrences.ToString();
            this.advanced.txtMaximumOpportunities.Text = rd.MaximumOpportunities.ToString();
            this.advanced.txtMinimumSuccessPercent.Text = rd.MinimumSuccessPercent.ToString();
            advanced.txtMaximumSuccessPercent.Text = rd.MaximumSuccessPercent.ToString();
            this.advanced.txtOccurrenceSampleFloor.Text = rd.OccurrenceSampleFloor.ToString();
            advanced.txtOccurrenceSampleCeiling.Text = rd.OccurrenceSampleCeiling.ToString();
            this.advanced.txtMinimumAverageStrength.Text = rd.MinimumAverageStrength.ToString();
            advanced.txtMaximumAverageStrength.Text = rd.MaximumAverageStrength.ToString();
            this.advanced.txtMinimumBigBlinds.Text = rd.MinimumBigBlindsPerHand.ToString("0.#");
            advanced.txtMaximumBigBlinds.Text = rd.MaximumBigBlindsPerHand.ToString("0.#");
            this.advanced.txtMinDifferenceSuccess.Text = rd.MinDifferenceSuccess.ToString();
            advanced.txtMaxDifferenceSuccess.Text = rd.MaxDifferenceSuccess.ToString();
            this.advanced.txtMinDifferenceStrength.Text = rd.MinDifferenceStrength.ToString();
            advanced.txtMaxDifferenceStrength.Text = rd.MaxDifferenceStrength.ToString();
            this.advanced.txtMinDifferenceBigBlindPerHand.Text = rd.MinDifferenceBigBlindPerHand.ToString();
            advanced.txtMaxDifferenceBigBlindPerHand.Text = rd.MaxDifferenceBigBlindPerHand.ToString();
            // An empty DifferentStat clears the selection. GetAdvanced turns a null selection back
            // into an empty string.
            if (rd.DifferentStat != "")
            {
                this.advanced.cbDifferentStat.SelectedValue = rd.DifferentStat;
            }
            else
            {
                this.advanced.cbDifferentStat.SelectedValue = null;
            }
            if (rd.DifferentDefinition != "")
            {
                // An exception from assigning the stored definition name is discarded, so loading
                // continues past it.
                try
                {
                    this.advanced.cbDifferentDefinition.SelectedValue = rd.DifferentDefinition;
                }
                catch { }
            }
            else
            {
                this.advanced.cbDifferentDefinition.SelectedValue = null;
            }
            if (rd.DifferentDefinition2 != "")
            {
                try
                {
                    this.advanced.cbDifferentDefinition2.SelectedValue = rd.DifferentDefinition2;
                }
                catch { }
            }
            else
            {
                this.advanced.cbDifferentDefinition2.SelectedValue = null;
            }
            this.advanced.txtMinStatDifference.Text = rd.MinStatDifference.ToString("0.#");
            advanced.txtMaxStatDifference.Text = rd.MaxStatDifference.ToString("0.#");
            this.advanced.txtMinDefinitionDifference.Text = rd.MinDefinitionDifference.ToString("0.#");
            advanced.txtMaxDefinitionDifference.Text = rd.MaxDefinitionDifference.ToString("0.#");
            this.advanced.txtMinimumInstancesOtherDefinition.Text = rd.MinimumInstancesOtherDefinition.ToString("0.#");
            advanced.txtMaximumInstancesOtherDefinition.Text = rd.MaximumInstancesOtherDefinition.ToString("0.#");
        }
        /// <summary>
        /// Parses each advanced box into rd. A blank or non-numeric box throws FormatException,
        /// which Grab reports as "Some entry is not a number."; fields parsed before that box are
        /// already updated. Each combo selection becomes its string value, or an empty string when
        /// nothing is selected.
        /// </summary>
        private void GetAdvanced()
        {
            rd.MinimumOccurrences = int.Parse(this.advanced.txtMinimumOccurrences.Text);
            rd.MinimumOpportunities = int.Parse(this.advanced.txtMinimumOpportunities.Text);
            rd.MaximumOccurrences = int.Parse(this.advanced.txtMaximumOccurrences.Text);
            rd.MaximumOpportunities = int.Parse(this.advanced.txtMaximumOpportunities.Text);
            rd.MinimumSuccessPercent = int.Parse(this.advanced.txtMinimumSuccessPercent.Text);
            rd.MaximumSuccessPercent = int.Parse(this.advanced.txtMaximumSuccessPercent.Text);
            rd.OccurrenceSampleFloor = int.Parse(this.advanced.txtOccurrenceSampleFloor.Text);
            rd.OccurrenceSampleCeiling = int.Parse(this.advanced.txtOccurrenceSampleCeiling.Text);
            rd.MinimumBigBlindsPerHand = decimal.Parse(this.advanced.txtMinimumBigBlinds.Text);
            rd.MaximumBigBlindsPerHand = decimal.Parse(this.advanced.txtMaximumBigBlinds.Text);
            rd.MinDifferenceSuccess = int.Parse(this.advanced.txtMinDifferenceSuccess.Text);
            rd.MaxDifferenceSuccess = int.Parse(this.advanced.txtMaxDifferenceSuccess.Text);
            rd.MinDifferenceStrength = int.Parse(this.advanced.txtMinDifferenceStrength.Text);
            rd.MaxDifferenceStrength = int.Parse(this.advanced.txtMaxDifferenceStrength.Text);
            rd.MinDifferenceBigBlindPerHand = int.Parse(this.advanced.txtMinDifferenceBigBlindPerHand.Text);
            rd.MaxDifferenceBigBlindPerHand = int.Parse(this.advanced.txtMaxDifferenceBigBlindPerHand.Text);
            rd.MinimumAverageStrength = int.Parse(this.advanced.txtMinimumAverageStrength.Text.Trim());
            rd.MaximumAverageStrength = int.Parse(this.advanced.txtMaximumAverageStrength.Text.Trim());
            rd.DifferentStat = "";
            if (this.advanced.cbDifferentStat.SelectedValue != null)
            {
                rd.DifferentStat = this.advanced.cbDifferentStat.SelectedValue.ToString();
            }
            rd.DifferentDefinition = "";
            if (this.advanced.cbDifferentDefinition.SelectedValue != null)
            {
                rd.DifferentDefinition = this.advanced.cbDifferentDefinition.SelectedValue.ToString();
            }
            rd.DifferentDefinition2 = "";
            if (this.advanced.cbDifferentDefinition2.SelectedValue != null)
            {
                rd.DifferentDefinition2 = this.advanced.cbDifferentDefinition2.SelectedValue.ToString();
            }
            rd.MinStatDifference = int.Parse(this.advanced.txtMinStatDifference.Text);
            rd.MaxStatDifference = int.Parse(this.advanced.txtMaxStatDifference.Text);
            rd.MinDefinitionDifference = int.Parse(this.advanced.txtMinDefinitionDifference.Text);
            rd.MaxDefinitionDifference = int.Parse(this.advanced.txtMaxDefinitionDifference.Text);
            rd.MinimumInstancesOtherDefinition = int.Parse(this.advanced.txtMinimumInstancesOtherDefinition.Text);
            rd.MaximumInstancesOtherDefinition = int.Parse(this.advanced.txtMaximumInstancesOtherDefinition.Text);
        }

        /// <summary>
        /// Validates the name and description, then copies the general and HUD tabs into rd. Every
        /// rejection is a NonFatalException with a message for the user, and Grab passes it through
        /// unchanged.
        /// </summary>
        void GetGeneral()
        {
            if (this.general.txtName.Text.Trim() == "")
            {
                throw new NonFatalException("Name is a Required Field");
            }
            // Removing "|" changes the text only when the name contains that character, so any "|"
            // in the name is rejected.
            if (this.general.txtName.Text.Replace("|", "") != this.general.txtName.Text)
            {
                throw new NonFatalException("Name cannot contain the | character.");
            }
            if (this.general.txtDescription.Text.Trim() == "")
            {
                throw new NonFatalException("Description is Required Field.");
            }

            bool atWork = false;
            int heroCount = 0;
            bool validEnemy = false;

            // The description is split on whitespace, and each token wrapped in braces counts as
            // an output variable. For example, "Folds {id} often" has one variable and sets
            // atWork, while "Folds {id} {num_id}" reaches heroCount 2 and is rejected. A token
            // such as "{id}," does not end with "}", so it is not counted.
            string[] foundVariables = this.general.txtDescription.Text.Split();
            foreach (string variable in foundVariables)
            {
                if (variable.StartsWith("{") && variable.EndsWith("}"))
                {
                    heroCount++;
                    if (heroCount > 1)
                    {
                        throw new NonFatalException("Note can only output 1 event.");
                    }

                    if (variable.In("{id}", "{num_id}", "{data_id}", "{action_id}"))
                    {
                        atWork = true;
                    }

                    if (variable == "{num_id")
                    {
                        validEnemy = true;
                    }
                }

                // A "|" is allowed only in tokens that start with "{". "a|b" is rejected here,
                // while "{a|b}" passes this check.
                if (variable.Contains("|") && variable.StartsWith("{") == false)
                {
                    throw new NonFatalException("The | character can only exist within { }");
                }

                // Any token containing "_cc3" must exactly equal one of the listed MacParameter
                // variables numbered 1 to 54, braces included. Anything else is rejected.
                if (variable.Contains("_cc3"))
                {
                    if (!variable.In("{MacParameter1_cc3}", "{MacParameter2_cc3}", "{MacParameter3_cc3}",
                        "{MacParameter4_cc3}", "{MacParameter5_cc3}", "{MacParameter6_cc3}",
                        "{MacParameter7_cc3}", "{MacParameter8_cc3}", "{MacParameter9_cc3}", "{MacParameter10_cc3}",
                        "{MacParameter11_cc3}", "{MacParameter12_cc3}", "{MacParameter13_cc3}", "{MacParameter14_cc3}",
                        "{MacParameter15_cc3}", "{MacParameter16_cc3}", "{MacParameter17_cc3}", "{MacParameter18_cc3}",
                        "{MacParameter19_cc3}", "{MacParameter20_cc3}", "{MacParameter21_cc3}", "{MacParameter22_cc3}",
                        "{MacParameter23_cc3}", "{MacParameter24_cc3}", "{MacParameter25_cc3}", "{MacParameter26_cc3}",
                        "{MacParameter27_cc3}", "{MacParameter28_cc3}", "{MacParameter29_cc3}", "{MacParameter30_cc3}",
                        "{MacParameter31_cc3}", "{MacParameter32_cc3}", "{MacParameter33_cc3}", "{MacParameter34_cc3}",
                        "{MacParameter35_cc3}", "{MacParameter36_cc3}", "{MacParameter37_cc3}", "{MacParameter38_cc3}",
                        "{MacParameter39_cc3}", "{MacParameter40_cc3}", "{MacParameter41_cc3}", "{MacParameter42_cc3}",
                        "{MacParameter43_cc3}", "{MacParameter44_cc3}", "{MacParameter45_cc3}", "{MacParameter46_cc3}",
                        "{MacParameter47_cc3}", "{MacParameter48_cc3}", "{MacParameter49_cc3}", "{MacParameter50_cc3}",
                        "{MacParameter51_cc3}", "{MacParameter52_cc3}", "{MacParameter53_cc3}", "{MacParameter54_cc3}"))
                    {
                        throw new NonFatalException(variable + " is not a valid variable.");
                    }
                }
            }

            // These HUD values are written into rd before the checks below. A rejection by a later
            // check leaves them updated.
            rd.UseCaddySpark = this.hudOptions.cbCaddySpark.IsChecked == true;
            rd.UseCaddyScatter = this.hudOptions.cbCaddyScatter.IsChecked == true;
            rd.UseCaddyClock = this.hudOptions.cbCaddyClock.IsChecked == true;
            rd.IsShowInNotesPopup = this.hudOptions.cbShowInNotes.IsChecked == true;
            rd.MinimumSparkPoints = int.Parse(this.hudOptions.txtMinimumSparkPoints.Text);
            rd.UseLastHandsCount = int.Parse(this.hudOptions.txtLastOpportunities.Text);
            rd.GameTypes = this.general.gameTypes.SelectedGameTypes;

            // A positive minimum spark point count is accepted only together with Caddy Spark. A
            // value of zero passes either way.
            if (!rd.UseCaddySpark && rd.MinimumSparkPoints > 0)
            {
                throw new NonFatalException("Minimum Spark Points can only be used when Caddy Spark is enabled.");
            }

            rd.IsLogDefinition = this.general.cbIsLogDefinition.IsChecked == true;
            rd.IsSaveHistory = this.general.cbSaveHistory.IsChecked == true;

            // The Caddy Spark rule and the validEnemy rule both require a current event variable,
            // but they are enforced only in the User and NewGrinder modes. Other modes accept the
            // note.
            if (rd.UseCaddySpark && !atWork)
            {
                if (GlobalController.ApplicationMode.In(ApplicationMode.User, ApplicationMode.NewGrinder))
                {
                    throw new NonFatalException("Caddy Spark requires the description to refer to a current event variable.");
                }
            }

            if (validEnemy && !atWork)
            {
                if (GlobalController.ApplicationMode.In(ApplicationMode.User, ApplicationMode.NewGrinder))
                {
                    throw new NonFatalException("This variable can only be used together with a current event variable.");
                }
            }

            // A positive Last Opportunities count needs Save History. A count of zero passes
            // either way.
            if (!rd.IsSaveHistory && rd.UseLastHandsCount > 0)
            {
                throw new NonFatalException("Last Opportunities can only be used when Save History is enabled.");
            }

            // The count uses rd's filter lists as they were before this Grab refreshes them in
            // GetPreflopActions and the reaction readers.
            int filterCount = rd.PreflopActionFilters.Count + rd.FlopActionFilters.Count + rd.TurnActionFilters.Count + rd.RiverActionFilters.Count;
            if (filterCount == 0 && rd.UseCaddyScatter)
            {
                throw new NonFatalException("Caddy Scatter requires at least one action filter.");
            }

            rd.Output = general.txtDescription.Text.Trim();
            rd.Name = general.txtName.Text.Trim();
            // The check runs on the trimmed name, even though the message speaks of the
            // description.
            if (rd.Name.ContainsAny("Type1", "Type2", "Type3", "Type4", "Type5", "Type6", "Type7", "Type8", "Type9", "Type10"))
            {
                throw new NonFatalException("Your description should not contain Type1 to Type10. This was from earlier versions.");
            }

            rd.Category = this.general.txtGrouping.Text.Trim();
            rd.IsCyborgNote = this.general.cbCyborgNote.IsChecked == true;
            rd.IsBystanderNote = this.general.cbBystanderNote.IsChecked == true;
            rd.IsGiveNoteToEnemy = this.general.cbAssignNoteToEnemy.IsChecked == true;
            rd.NotePriority = decimal.Parse(this.general.txtPriority.Text);
            rd.IsHoldem = this.general.cbHoldem.IsChecked == true;
            rd.IsOmaha = this.general.cbOmaha.IsChecked == true;

            // The limit list is rebuilt in the order FL, then NL. Both boxes checked saves [FL,
            // NL], and none checked saves an empty list.
            rd.GameLimits = new List<LimitTypes>();

            if (general.cbFixedLimit.IsChecked == true)
            {
                rd.GameLimits.Add(LimitTypes.FL);
            }

            if (general.cbNoLimit.IsChecked == true)
            {
                rd.GameLimits.Add(LimitTypes.NL);
            }

            // Each flag mirrors its own box. Both checked saves both as true, which
            // SetDescriptionTab later shows as both checked.
            if (this.general.cbWonHand.IsChecked == true && this.general.cbLostHand.IsChecked == true)
            {
                rd.IsWonHand = true;
                rd.IsLostHand = true;
            }
            else
            {
                if (this.general.cbWonHand.IsChecked == true)
                {
                    rd.IsWonHand = true;
                }
                else
                {
                    rd.IsWonHand = false;
                }

                if (this.general.cbLostHand.IsChecked == true)
                {
                    rd.IsLostHand = true;
                }
                else
                {
                    rd.IsLostHand = false;
                }
            }

            // TableTypes is rebuilt from the grid. Each checked box whose name starts with "cb"
            // adds its parsed type, and any other check box, unchecked or not named that way,
            // clears defaultGames. If every check box was a checked "cb" box, the list is emptied,
            // which is the form SetDescriptionTab shows as all checked.
            bool defaultGames = true;
            rd.TableTypes.Clear();
            foreach (var c in this.general.GameTypeGrid.Children)
            {
                if (c.GetType() == typeof(CheckBox))
                {
                    CheckBox cb = (CheckBox)c;
                    if (cb.Name.StartsWith("cb") && cb.IsChecked == true)
                    {
                        rd.TableTypes.Add((TableTypes)Enum.Parse(typeof(TableTypes), cb.Name.Substring(2), true));
                    }
                    else
                    {
                        defaultGames = false;
                    }
                }
            }

            if (defaultGames)
            {
                rd.TableTypes.Clear();
            }

            // IsSNGWizard follows its radio directly. The chain then sets the opportunity flags
            // from whichever radio is checked. If none is checked, IsShowOpportunities and
            // IsPostFlopOpportunityDeterminedByRange keep their previous values.
            rd.IsSNGWizard = this.general.rbSngWizard.IsChecked == true;
            if (this.general.rbNoOpportunities.IsChecked == true)
            {
                rd.IsShowOpportunities = false;
                rd.IsPostFlopOpportunityDeterminedByRange = false;
            }
            else if (this.general.rbOpportunitiesByAction.IsChecked == true)
            {
                rd.IsShowOpportunities = true;
                rd.IsPostFlopOpportunityDeterminedByRange = false;
            }
            else if (this.general.rbOpportunitiesByRange.IsChecked == true)
            {
                rd.IsShowOpportunities = true;
                rd.IsPostFlopOpportunityDeterminedByRange = true;
            }
            else if (this.general.rbSngWizard.IsChecked == true)
            {
                rd.IsShowOpportunities = false;
                rd.IsSNGWizard = true;
            }

            // Look for cleared badge specification.
            if (this.general.cbBadge.SelectedIndex == 0)
            {
                rd.BadgeFile = "";
                rd.BadgeIndex = -1;
                return;
            }

            // A custom badge file takes precedence over a stock selection and is stored with index
            // -1. Otherwise stock badges are stored one lower than the combo index, to skip the
            // cleared entry at 0: combo index 3 saves BadgeIndex 2 with an empty file.
            if (!string.IsNullOrEmpty(this.general.BadgeFile))
            {
                rd.BadgeFile = this.general.BadgeFile;
                rd.BadgeIndex = -1;
                return;
            }

            // Otherwise the combo box contains a stock badge selection.
            rd.BadgeIndex = this.general.cbBadge.SelectedIndex - 1;
            rd.BadgeFile = "";
        }
        /// <summary>
        /// Fills the preflop general tab: positions, stack sizes, game sizes, numeric bounds and
        /// the showdown and all-in flags. GetGeneralBettingAndFilters reads the same controls back
        /// in the same shape.
        /// </summary>
        void SetPreflopGeneralTab(ReadDescription rd)
        {
            // Preflop Positions
            this.preflopGeneral.preflopPositions.SelectedPositions = rd.Positions;

            // Stack Sizes
            this.preflopGeneral.StackSizes.SelectedStackSizes = rd.StackSizes;
            this.preflopGeneral.StackSizes.MinimumStackSize = rd.MinimumStackSize;
            this.preflopGeneral.StackSizes.MaximumStackSize = rd.MaximumStackSize;

            // Game Size
            if (rd.Gamesizes.Count == 0)
            {
                // An empty Gamesizes list checks every box whose name starts with "gs" and also
                // collapses them, hiding them. The non-empty branch does not change visibility.
                foreach (var c in this.preflopGeneral.GameSizeGrid.Children)
                {
                    if (c.GetType() == typeof(CheckBox))
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name.StartsWith("gs"))
                        {
                            cb.IsChecked = true;
                            cb.Visibility = Visibility.Collapsed;
                        }
                    }
                }
            }
            else
            {
                foreach (var c in this.preflopGeneral.GameSizeGrid.Children)
                {
                    if (c.GetType() == typeof(CheckBox))
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name.StartsWith("gs"))
                        {
                            cb.IsChecked = false;
                        }
                    }
                }

                // Each stored size checks the box named "gs" plus the enum name, found with
                // UIHelper.FindChild. If no box is found, the cast yields null and setting
                // IsChecked throws.
                foreach (GameSizes gs in rd.Gamesizes)
                {
                    ((CheckBox)RennoRio.Controls.UIHelper.FindChild(this.preflopGeneral.GameSizeGrid, "gs" + gs.ToString(), typeof(CheckBox))).IsChecked = true;
                }
            }

            // Players Dealt
            this.preflopGeneral.txtMinimumPlayersDealt.Text = rd.MinimumPlayersDealt.ToString();
            this.preflopGeneral.txtMaximumPlayersDealt.Text = rd.MaximumPlayersDealt.ToString();

            // Big blind, ante and buy-in bounds use "0.#", so 0.5 shows as "0.5" and 10 as "10".
            // They are parsed back with decimal.Parse under en-US.
            this.preflopGeneral.txtMinimumBigBlind.Text = rd.MinimumBigBlind.ToString("0.#");
            this.preflopGeneral.txtMaximumBigBlind.Text = rd.MaximumBigBlind.ToString("0.#");

            this.preflopGeneral.txtMinimumAnte.Text = rd.MinimumAnte.ToString("0.#");
            this.preflopGeneral.txtMaximumAnte.Text = rd.MaximumAnte.ToString("0.#");

            this.preflopGeneral.txtMinimumTourneyBuyin.Text = rd.MinimumTourneyBuyin.ToString("0.#");
            this.preflopGeneral.txtMaximumTourneyBuyin.Text = rd.MaximumTourneyBuyin.ToString("0.#");
            

            this.preflopGeneral.txtMinimumPotSize.Text = rd.MinimumPotSize.ToString();
            this.preflopGeneral.txtMaximumPotSize.Text = rd.MaximumPotSize.ToString();
            this.preflopGeneral.txtMinimumEffectiveStack.Text = rd.MinimumEffectivePreflopStack.ToString("0.#");
            this.preflopGeneral.txtMaximumEffectiveStack.Text = rd.MaximumEffectivePreflopStack.ToString("0.#");
            this.preflopGeneral.txtMinimumTotalTableChips.Text = rd.MinimumTotalTableChips.ToString();
            this.preflopGeneral.txtMaximumTotalTableChips.Text = rd.MaximumTotalTableChips.ToString();
            this.preflopGeneral.txtMinimumDistanceFromButton.Text = rd.MinimumDistanceFromButton.ToString();
            this.preflopGeneral.txtMaximumDistanceFromButton.Text = rd.MaximumDistanceFromButton.ToString();
   
            // Misc
           this.preflopGeneral.cbApplyBuyinFiltersToCashOnly.IsChecked = this.rd.IsApplyBuyinFiltersToCashOnly;
           this.preflopGeneral.cbMustShowdown.IsChecked = rd.IsMustShowdown;
           this.preflopGeneral.cbMustNotShowdown.IsChecked = rd.IsMustNotShowdown;
           this.preflopGeneral.cbAllowNonShownDownRange.IsChecked = rd.IsAllowNonShownDownRange;
           this.preflopGeneral.cbAIPF.IsChecked = rd.IsMustAIPF;
           this.preflopGeneral.cbNotAIPF.IsChecked = rd.IsMustNotAIPF;
            this.preflopGeneral.cbFoldedToPlayerPreflop.IsChecked = rd.IsFoldedToPlayerPreflop;
            this.preflopGeneral.cbRequireDealtToHero.IsChecked = rd.IsRequireDealtToHero;
        }
        /// <summary>
        /// Reads the preflop general tab back. Game sizes follow the same rule as the table types
        /// in GetGeneral: checked "gs" boxes add their parsed GameSizes, any other check box in the
        /// grid clears defaultGames, and an all-checked grid is stored as an empty list.
        /// </summary>
        void GetGeneralBettingAndFilters()
        {
            rd.Positions = this.preflopGeneral.preflopPositions.SelectedPositions;

            rd.StackSizes = this.preflopGeneral.StackSizes.SelectedStackSizes;
            rd.MinimumStackSize = this.preflopGeneral.StackSizes.MinimumStackSize;
            rd.MaximumStackSize = this.preflopGeneral.StackSizes.MaximumStackSize;

            bool defaultGames = true;
            rd.Gamesizes.Clear();
            foreach (var c in this.preflopGeneral.GameSizeGrid.Children)
            {
                if (c.GetType() == typeof(CheckBox))
                {
                    CheckBox cb = (CheckBox)c;
                    if (cb.Name.StartsWith("gs") && cb.IsChecked == true)
                    {
                        rd.Gamesizes.Add((GameSizes)Enum.Parse(typeof(GameSizes), cb.Name.Substring(2), true));
                    }
                    else
                    {
                        defaultGames = false;
                    }
                }
            }

            rd.MinimumPlayersDealt = int.Parse(this.preflopGeneral.txtMinimumPlayersDealt.Text.Trim());
            rd.MaximumPlayersDealt = int.Parse(this.preflopGeneral.txtMaximumPlayersDealt.Text.Trim());

            if (defaultGames)
            {
                rd.Gamesizes.Clear();
            }

            // Blind, ante, buy-in, pot and effective stack bounds are decimals, while the chip and
            // distance bounds are ints. A fractional entry in an int box fails with the generic
            // number error.
            rd.MinimumBigBlind = decimal.Parse(this.preflopGeneral.txtMinimumBigBlind.Text);
            rd.MaximumBigBlind = decimal.Parse(this.preflopGeneral.txtMaximumBigBlind.Text);

            rd.MinimumAnte = decimal.Parse(this.preflopGeneral.txtMinimumAnte.Text);
            rd.MaximumAnte = decimal.Parse(this.preflopGeneral.txtMaximumAnte.Text);

            rd.MinimumTourneyBuyin = decimal.Parse(this.preflopGeneral.txtMinimumTourneyBuyin.Text);
            rd.MaximumTourneyBuyin = decimal.Parse(this.preflopGeneral.txtMaximumTourneyBuyin.Text);
                      
            rd.MinimumPotSize = decimal.Parse(this.preflopGeneral.txtMinimumPotSize.Text);
            rd.MaximumPotSize = decimal.Parse(this.preflopGeneral.txtMaximumPotSize.Text);
            rd.MinimumEffectivePreflopStack = decimal.Parse(this.preflopGeneral.txtMinimumEffectiveStack.Text);
            rd.MaximumEffectivePreflopStack = decimal.Parse(this.preflopGeneral.txtMaximumEffectiveStack.Text);
            rd.MinimumTotalTableChips = int.Parse(this.preflopGeneral.txtMinimumTotalTableChips.Text.Trim());
            rd.MaximumTotalTableChips = int.Parse(this.preflopGeneral.txtMaximumTotalTableChips.Text.Trim());            
            rd.MinimumDistanceFromButton = int.Parse(this.preflopGeneral.txtMinimumDistanceFromButton.Text);
            rd.MaximumDistanceFromButton = int.Parse(this.preflopGeneral.txtMaximumDistanceFromButton.Text);
            
            // Misc
            rd.IsApplyBuyinFiltersToCashOnly = this.preflopGeneral.cbApplyBuyinFiltersToCashOnly.IsChecked == true;
            rd.IsMustShowdown = this.preflopGeneral.cbMustShowdown.IsChecked == true;
            rd.IsMustNotShowdown = this.preflopGeneral.cbMustNotShowdown.IsChecked == true;
            rd.IsAllowNonShownDownRange = this.preflopGeneral.cbAllowNonShownDownRange.IsChecked == true;
            rd.IsMustAIPF = this.preflopGeneral.cbAIPF.IsChecked == true;
            rd.IsMustNotAIPF = this.preflopGeneral.cbNotAIPF.IsChecked == true;
            rd.IsFoldedToPlayerPreflop = this.preflopGeneral.cbFoldedToPlayerPreflop.IsChecked == true;
            rd.IsRequireDealtToHero = this.preflopGeneral.cbRequireDealtToHero.IsChecked == true;
        }

        /// <summary>
        /// FlopMultiway and FlopInPosition use an empty list to mean "either". [true] checks only
        /// the multiway (or in-position) box, [false] checks only the heads-up (or out-of-position)
        /// box, and a list holding both values checks both.
        /// </summary>
        private void SetFlopGeneralTab(ReadDescription rd)
        {
            if (rd.FlopMultiway.Count > 0)
            {
                this.FlopGeneral.cbFlopMultiway.IsChecked = rd.FlopMultiway.Contains(true);
                this.FlopGeneral.cbFlopHeadsUp.IsChecked = rd.FlopMultiway.Contains(false);
            }
            else
            {
                this.FlopGeneral.cbFlopMultiway.IsChecked = true;
                this.FlopGeneral.cbFlopHeadsUp.IsChecked = true;
            }

            if (rd.FlopInPosition.Count > 0)
            {
                this.FlopGeneral.cbFlopIsInPosition.IsChecked = rd.FlopInPosition.Contains(true);
                this.FlopGeneral.cbFlopOutOfPosition.IsChecked = rd.FlopInPosition.Contains(false);
            }
            else
            {
                this.FlopGeneral.cbFlopIsInPosition.IsChecked = true;
                this.FlopGeneral.cbFlopOutOfPosition.IsChecked = true;
            }

            // The six board-texture selections are assigned straight from rd's lists. GetFlopRule
            // assigns the controls' selections back.
            this.FlopGeneral.FlopFilters.SelectedBoardPairings = this.rd.FlopBoardPairing;
            this.FlopGeneral.FlopFilters.SelectedFlushDraws = this.rd.FlopFlushDraws;
            this.FlopGeneral.FlopFilters.SelectedHighCards = this.rd.FlopHighCard;
            this.FlopGeneral.FlopFilters.SelectedSecondHighCards = this.rd.FlopSecondHighCard;
            this.FlopGeneral.FlopFilters.SelectedThirdHighCards = this.rd.FlopThirdHighCard;
            this.FlopGeneral.FlopFilters.SelectedStraightDraws = this.rd.FlopStraightDraws;

            this.FlopGeneral.cbMustActFlop.IsChecked = rd.IsMustActFlop;
            this.FlopGeneral.cbMustNotActFlop.IsChecked = rd.IsMustNotActFlop;
            this.FlopGeneral.cbAIFlop.IsChecked = rd.IsMustAIFlop;
            this.FlopGeneral.cbPassiveFlop.IsChecked = rd.IsPassiveFlop;
            
            // Effective stack and preflop pot bounds are shown with "0.#". GetFlopRule parses them
            // with decimal.Parse.
            this.FlopGeneral.txtMinimumEffectiveStack.Text = rd.MinimumEffectiveFlopStack.ToString("0.#");
            this.FlopGeneral.txtMaximumEffectiveStack.Text = rd.MaximumEffectiveFlopStack.ToString("0.#");
            this.FlopGeneral.txtHiLoTexture.Text = rd.FlopHighLowBoardPattern;
            
            this.FlopGeneral.txtMinimumPreflopPotSize.Text = this.rd.MinimumPreflopPotSize.ToString("0.#");
            this.FlopGeneral.txtMaximumPreflopPotSize.Text = this.rd.MaximumPreflopPotSize.ToString("0.#");
        }

        /// <summary>
        /// Inverse of SetFlopGeneralTab: both boxes checked stores an empty list, and one box
        /// stores a single flag. If neither box is checked the list also stays empty, which
        /// SetFlopGeneralTab later shows as both checked.
        /// </summary>
        private void GetFlopRule()
        {
            this.rd.FlopMultiway.Clear();
            if (this.FlopGeneral.cbFlopMultiway.IsChecked == true && FlopGeneral.cbFlopHeadsUp.IsChecked == true)
            {
                // do nothing;
            }
            else if (this.FlopGeneral.cbFlopMultiway.IsChecked == true)
            {
                this.rd.FlopMultiway.Add(true);
            }
            else if (FlopGeneral.cbFlopHeadsUp.IsChecked == true)
            {
                this.rd.FlopMultiway.Add(false);
            }

            this.rd.FlopInPosition.Clear();
            if (this.FlopGeneral.cbFlopIsInPosition.IsChecked == true && this.FlopGeneral.cbFlopOutOfPosition.IsChecked == true)
            {
                // do nothing;
            }
            else if (this.FlopGeneral.cbFlopIsInPosition.IsChecked == true)
            {
                this.rd.FlopInPosition.Add(true);
            }
            else if (this.FlopGeneral.cbFlopOutOfPosition.IsChecked == true)
            {
                this.rd.FlopInPosition.Add(false);
            }

            this.rd.FlopBoardPairing = FlopGeneral.FlopFilters.SelectedBoardPairings;
            this.rd.FlopFlushDraws = FlopGeneral.FlopFilters.SelectedFlushDraws;
            this.rd.FlopHighCard = FlopGeneral.FlopFilters.SelectedHighCards;
            this.rd.FlopSecondHighCard = FlopGeneral.FlopFilters.SelectedSecondHighCards;
            this.rd.FlopThirdHighCard = FlopGeneral.FlopFilters.SelectedThirdHighCards;
            this.rd.FlopStraightDraws = FlopGeneral.FlopFilters.SelectedStraightDraws;

            rd.IsMustActFlop = FlopGeneral.cbMustActFlop.IsChecked == true;
            rd.IsMustNotActFlop = FlopGeneral.cbMustNotActFlop.IsChecked == true;
            rd.IsMustAIFlop = FlopGeneral.cbAIFlop.IsChecked == true;
            rd.IsPassiveFlop = FlopGeneral.cbPassiveFlop.IsChecked == true;
            rd.MinimumEffectiveFlopStack = decimal.Parse(this.FlopGeneral.txtMinimumEffectiveStack.Text);
            rd.MaximumEffectiveFlopStack = decimal.Parse(this.FlopGeneral.txtMaximumEffectiveStack.Text);
            // The high/low board pattern is trimmed and stored as text without any further check.
            rd.FlopHighLowBoardPattern = this.FlopGeneral.txtHiLoTexture.Text.Trim();
            rd.MinimumPreflopPotSize = decimal.Parse(this.FlopGeneral.txtMinimumPreflopPotSize.Text.Trim());
            rd.MaximumPreflopPotSize = decimal.Parse(this.FlopGeneral.txtMaximumPreflopPotSize.Text.Trim());
        }

        /// <summary>
        /// Applies the same list mapping as the flop tab to the turn lists, and adds the turn alpha
        /// box. The turn tab's pot size boxes show the flop pot size bounds.
        /// </summary>
        private void SetTurnGeneralTab(ReadDescription rd)
        {
            if (rd.TurnMultiway.Count > 0)
            {
                this.TurnGeneral.cbTurnMultiway.IsChecked = rd.TurnMultiway.Contains(true);
                this.TurnGeneral.cbTurnHeadsUp.IsChecked = rd.TurnMultiway.Contains(false);
            }
            else
            {
                this.TurnGeneral.cbTurnMultiway.IsChecked = true;
                this.TurnGeneral.cbTurnHeadsUp.IsChecked = true;
            }

            if (rd.TurnInPosition.Count > 0)
            {
                this.TurnGeneral.cbTurnIsInPosition.IsChecked = rd.TurnInPosition.Contains(true);
                this.TurnGeneral.cbTurnOutOfPosition.IsChecked = rd.TurnInPosition.Contains(false);
            }
            else
            {
                this.TurnGeneral.cbTurnIsInPosition.IsChecked = true;
                this.TurnGeneral.cbTurnOutOfPosition.IsChecked = true;
            }

            this.TurnGeneral.TurnFilters.SelectedBoardPairings = this.rd.TurnBoardPairing;
            this.TurnGeneral.TurnFilters.SelectedFlushDraws = this.rd.TurnFlushDraws;
            this.TurnGeneral.TurnFilters.SelectedHighCards = this.rd.TurnHighCard;
            this.TurnGeneral.TurnFilters.SelectedSecondHighCards = this.rd.TurnSecondHighCard;
            this.TurnGeneral.TurnFilters.SelectedThirdHighCards = this.rd.TurnThirdHighCard;
            this.TurnGeneral.TurnFilters.SelectedStraightDraws = this.rd.TurnStraightDraws;

            this.TurnGeneral.cbMustActTurn.IsChecked = rd.IsMustActTurn;
            this.TurnGeneral.cbMustNotActTurn.IsChecked = rd.IsMustNotActTurn;
            this.TurnGeneral.cbAITurn.IsChecked = rd.IsMustAITurn;
            this.TurnGeneral.cbPassiveTurn.IsChecked = rd.IsPassiveTurn;
            this.TurnGeneral.cbIsTurnAlpha.IsChecked = rd.IsTurnAlpha;
            
            this.TurnGeneral.txtMinimumEffectiveStack.Text = rd.MinimumEffectiveTurnStack.ToString("0.#");
            this.TurnGeneral.txtMaximumEffectiveStack.Text = rd.MaximumEffectiveTurnStack.ToString("0.#");
            this.TurnGeneral.txtHiLoTexture.Text = rd.TurnHighLowBoardPattern;
            
            this.TurnGeneral.txtMinimumFlopPotSize.Text = this.rd.MinimumFlopPotSize.ToString("0.#");
            this.TurnGeneral.txtMaximumFlopPotSize.Text = this.rd.MaximumFlopPotSize.ToString("0.#");
        }

        /// <summary>
        /// Mirror of GetFlopRule for the turn. The turn tab's pot size boxes are saved into the
        /// flop pot size properties, matching what SetTurnGeneralTab loads.
        /// </summary>
        private void GetTurnRule()
        {
            this.rd.TurnMultiway.Clear();
            if (this.TurnGeneral.cbTurnMultiway.IsChecked == true && TurnGeneral.cbTurnHeadsUp.IsChecked == true)
            {
                // do nothing;
            }
            else if (this.TurnGeneral.cbTurnMultiway.IsChecked == true)
            {
                this.rd.TurnMultiway.Add(true);
            }
            else if (TurnGeneral.cbTurnHeadsUp.IsChecked == true)
            {
                this.rd.TurnMultiway.Add(false);
            }

            this.rd.TurnInPosition.Clear();
            if (this.TurnGeneral.cbTurnIsInPosition.IsChecked == true && this.TurnGeneral.cbTurnOutOfPosition.IsChecked == true)
            {
                // do nothing;
            }
            else if (this.TurnGeneral.cbTurnIsInPosition.IsChecked == true)
            {
                this.rd.TurnInPosition.Add(true);
            }
            else if (this.TurnGeneral.cbTurnOutOfPosition.IsChecked == true)
            {
                this.rd.TurnInPosition.Add(false);
            }

            this.rd.TurnBoardPairing = TurnGeneral.TurnFilters.SelectedBoardPairings;
            this.rd.TurnFlushDraws = TurnGeneral.TurnFilters.SelectedFlushDraws;
            this.rd.TurnHighCard = TurnGeneral.TurnFilters.SelectedHighCards;
            this.rd.TurnSecondHighCard = TurnGeneral.TurnFilters.SelectedSecondHighCards;
            this.rd.TurnThirdHighCard = TurnGeneral.TurnFilters.SelectedThirdHighCards;
            this.rd.TurnStraightDraws = TurnGeneral.TurnFilters.SelectedStraightDraws;

            rd.IsMustActTurn = TurnGeneral.cbMustActTurn.IsChecked == true;
            rd.IsMustNotActTurn = TurnGeneral.cbMustNotActTurn.IsChecked == true;
            rd.IsMustAITurn = TurnGeneral.cbAITurn.IsChecked == true;
            rd.IsPassiveTurn = TurnGeneral.cbPassiveTurn.IsChecked == true;
            if (this.TurnGeneral.cbIsTurnAlpha.IsChecked == true)
            {
                rd.IsTurnAlpha = true;
            }
            else
            {
                rd.IsTurnAlpha = false;
            }
            rd.MinimumEffectiveTurnStack = decimal.Parse(this.TurnGeneral.txtMinimumEffectiveStack.Text);
            rd.MaximumEffectiveTurnStack = decimal.Parse(this.TurnGeneral.txtMaximumEffectiveStack.Text);
            rd.TurnHighLowBoardPattern = this.TurnGeneral.txtHiLoTexture.Text.Trim();
            rd.MinimumFlopPotSize = decimal.Parse(this.TurnGeneral.txtMinimumFlopPotSize.Text.Trim());
            rd.MaximumFlopPotSize = decimal.Parse(this.TurnGeneral.txtMaximumFlopPotSize.Text.Trim());
        }

        /// <summary>
        /// Applies the same list mapping to the river lists, and adds the river alpha box.
        /// </summary>
        private void SetRiverGeneralTab(ReadDescription rd)
        {
            if (rd.RiverMultiway.Count > 0)
            {
                this.RiverGeneral.cbRiverMultiway.IsChecked = rd.RiverMultiway.Contains(true);
                this.RiverGeneral.cbRiverHeadsUp.IsChecked = rd.RiverMultiway.Contains(false);
            }
            else
            {
                this.RiverGeneral.cbRiverMultiway.IsChecked = true;
                this.RiverGeneral.cbRiverHeadsUp.IsChecked = true;
            }

            if (rd.RiverInPosition.Count > 0)
            {
                this.RiverGeneral.cbRiverIsInPosition.IsChecked = rd.RiverInPosition.Contains(true);
                this.RiverGeneral.cbRiverOutOfPosition.IsChecked = rd.RiverInPosition.Contains(false);
            }
            else
            {
                this.RiverGeneral.cbRiverIsInPosition.IsChecked = true;
                this.RiverGeneral.cbRiverOutOfPosition.IsChecked = true;
            }

            this.RiverGeneral.RiverFilters.SelectedBoardPairings = this.rd.RiverBoardPairing;
            this.RiverGeneral.RiverFilters.SelectedFlushDraws = this.rd.RiverFlushDraws;
            this.RiverGeneral.RiverFilters.SelectedHighCards = this.rd.RiverHighCard;
            this.RiverGeneral.RiverFilters.SelectedSecondHighCards = this.rd.RiverSecondHighCard;
            this.RiverGeneral.RiverFilters.SelectedThirdHighCards = this.rd.RiverThirdHighCard;
            this.RiverGeneral.RiverFilters.SelectedStraightDraws = this.rd.RiverStraightDraws;

            this.RiverGeneral.cbMustActRiver.IsChecked = this.rd.IsMustActRiver;
            this.RiverGeneral.cbMustNotActRiver.IsChecked = this.rd.IsMustNotActRiver;
            this.RiverGeneral.cbAIRiver.IsChecked = this.rd.IsMustAIRiver;
            this.RiverGeneral.cbPassiveRiver.IsChecked = rd.IsPassiveRiver;
            this.RiverGeneral.cbIsRiverAlpha.IsChecked = rd.IsRiverAlpha;

            this.RiverGeneral.txtMinimumEffectiveStack.Text = this.rd.MinimumEffectiveRiverStack.ToString("0.#");
            this.RiverGeneral.txtMaximumEffectiveStack.Text = this.rd.MaximumEffectiveRiverStack.ToString("0.#");
            this.RiverGeneral.txtHiLoTexture.Text = this.rd.RiverHighLowBoardPattern;
           
            // The boxes named for the river pot size load the turn pot size bounds. GetRiverRule
            // writes them back to the same properties, so the pair round-trips consistently.
            this.RiverGeneral.txtMinimumRiverPotSize.Text = this.rd.MinimumTurnPotSize.ToString("0.#");
            this.RiverGeneral.txtMaximumRiverPotSize.Text = this.rd.MaximumTurnPotSize.ToString("0.#");
        }

        /// <summary>
        /// Mirror of GetFlopRule for the river. Neither box checked, like both checked, stores an
        /// empty list.
        /// </summary>
        private void GetRiverRule()
        {
            this.rd.RiverMultiway.Clear();
            if (this.RiverGeneral.cbRiverMultiway.IsChecked == true && RiverGeneral.cbRiverHeadsUp.IsChecked == true)
            {
                // do nothing;
            }
            else if (this.RiverGeneral.cbRiverMultiway.IsChecked == true)
            {
                this.rd.RiverMultiway.Add(true);
            }
            else if (RiverGeneral.cbRiverHeadsUp.IsChecked == true)
            {
                this.rd.RiverMultiway.Add(false);
            }

            this.rd.RiverInPosition.Clear();
            if (this.RiverGeneral.cbRiverIsInPosition.IsChecked == true && this.RiverGeneral.cbRiverOutOfPosition.IsChecked == true)
            {
                // do nothing;
            }
            else if (this.RiverGeneral.cbRiverIsInPosition.IsChecked == true)
            {
                this.rd.RiverInPosition.Add(true);
            }
            else if (this.RiverGeneral.cbRiverOutOfPosition.IsChecked == true)
            {
                this.rd.RiverInPosition.Add(false);
            }

            this.rd.RiverBoardPairing = RiverGeneral.RiverFilters.SelectedBoardPairings;
            this.rd.RiverFlushDraws = RiverGeneral.RiverFilters.SelectedFlushDraws;
            this.rd.RiverHighCard = RiverGeneral.RiverFilters.SelectedHighCards;
            this.rd.RiverSecondHighCard = RiverGeneral.RiverFilters.SelectedSecondHighCards;
            this.rd.RiverThirdHighCard = RiverGeneral.RiverFilters.SelectedThirdHighCards;
            this.rd.RiverStraightDraws = RiverGeneral.RiverFilters.SelectedStraightDraws;

            rd.IsMustActRiver = RiverGeneral.cbMustActRiver.IsChecked == true;
            rd.IsMustNotActRiver = RiverGeneral.cbMustNotActRiver.IsChecked == true;
            rd.IsMustAIRiver = RiverGeneral.cbAIRiver.IsChecked == true;
            rd.IsPassiveRiver = RiverGeneral.cbPassiveRiver.IsChecked == true;
            if (this.RiverGeneral.cbIsRiverAlpha.IsChecked == true)
            {
                rd.IsRiverAlpha = true;
            }
            else
            {
                rd.IsRiverAlpha = false;
            }
            rd.MinimumEffectiveRiverStack = decimal.Parse(this.RiverGeneral.txtMinimumEffectiveStack.Text);
            rd.MaximumEffectiveRiverStack = decimal.Parse(this.RiverGeneral.txtMaximumEffectiveStack.Text);
            rd.RiverHighLowBoardPattern = this.RiverGeneral.txtHiLoTexture.Text.Trim();
            rd.MinimumTurnPotSize = decimal.Parse(this.RiverGeneral.txtMinimumRiverPotSize.Text.Trim());
            rd.MaximumTurnPotSize = decimal.Parse(this.RiverGeneral.txtMaximumRiverPotSize.Text.Trim());
        }

        /// <summary>
        /// Fills the preflop actions tab from this.rd rather than from its readDescription
        /// parameter. Both refer to the same object because the setter assigns rd before Inject.
        /// IsHidePosts is turned on every time this runs.
        /// </summary>
        private void SetPreflopRangeTab(ReadDescription readDescription)
        {
            // Actions
            PreflopActions.MinimumManualOpenRaise = rd.MinimumManualOpenRaise;
            PreflopActions.MaximumManualOpenRaise = rd.MaximumManualOpenRaise;
            PreflopActions.MinimumManualReraise = this.rd.MinimumPreflopRaiseRatio;
            PreflopActions.MaximumManualReraise = this.rd.MaximumPreflopRaiseRatio;
            PreflopActions.SelectedActions = rd.Preflopactions;
            
            PreflopActions.IsExclusive = rd.IsPreflopActionsExclusive;
            PreflopActions.IsHidePosts = true;
        }

        /// <summary>
        /// Copies the preflop actions tab and the preflop action filters into rd. The manual
        /// reraise bounds are stored as MinimumPreflopRaiseRatio and MaximumPreflopRaiseRatio. The
        /// filter list assigned here replaces the one GetGeneral's Caddy Scatter check counted
        /// earlier in the same Grab.
        /// </summary>
        void GetPreflopActions()
        {
            rd.Preflopactions = PreflopActions.SelectedActions;
            rd.IsPreflopActionsExclusive = PreflopActions.IsExclusive;
            rd.IsManualOpenRaise = PreflopActions.IsManualOpenRaise;
            rd.IsManualReraise = PreflopActions.IsManualReraise;
            rd.MinimumManualOpenRaise = PreflopActions.MinimumManualOpenRaise;
            rd.MaximumManualOpenRaise = PreflopActions.MaximumManualOpenRaise;
            rd.MinimumPreflopRaiseRatio = PreflopActions.MinimumManualReraise;
            rd.MaximumPreflopRaiseRatio = PreflopActions.MaximumManualReraise;
            rd.PreflopActionFilters = preflopActionFilters.Filters;
        }

        /// <summary>
        /// Loads all three postflop range tabs: implicit strength and weakness flags, strength
        /// bounds and hand classifications. Only the river tab has the hole card requirement, and
        /// only flop and turn have straight-out bounds. The quick range text is cleared before each
        /// tab reloads its saved ranges.
        /// </summary>
        private void SetFlopRangeTab(ReadDescription rd)
        {
            FlopRange.madeHands1.IsImplicitStrength = rd.FlopImplicitStrength;
            TurnRange.madeHands1.IsImplicitStrength = rd.TurnImplicitStrength;
            RiverRange.madeHands1.IsImplicitStrength = rd.RiverImplicitStrength;
            RiverRange.cbRequireRiverHandToUseHoleCard.IsChecked = rd.IsRequireRiverHandToUseHoleCard;

            FlopRange.madeHands1.IsImplicitWeakness = rd.FlopImplicitWeakness;
            TurnRange.madeHands1.IsImplicitWeakness = rd.TurnImplicitWeakness;
            RiverRange.madeHands1.IsImplicitWeakness = rd.RiverImplicitWeakness;

            FlopRange.generalStrength1.MinimumStrength = rd.FlopMinimumStrength;
            FlopRange.generalStrength1.MaximumStrength = rd.FlopMaximumStrength;
            TurnRange.generalStrength1.MinimumStrength = rd.TurnMinimumStrength;
            TurnRange.generalStrength1.MaximumStrength = rd.TurnMaximumStrength;
            RiverRange.generalStrength1.MinimumStrength = rd.RiverMinimumStrength;
            RiverRange.generalStrength1.MaximumStrength = rd.RiverMaximumStrength;

            FlopRange.SelectedClassifications = rd.FlopHands;
            TurnRange.SelectedClassifications = rd.TurnHands;
            RiverRange.SelectedClassifications = rd.RiverHands;

            // A street with no stored hands and neither implicit flag is shown fully selected. For
            // example, an empty FlopHands list with both flop flags false calls
            // FlopRange.SelectAll.
            if (rd.FlopHands.Count == 0 && rd.FlopImplicitStrength == false && rd.FlopImplicitWeakness == false)
            {
                FlopRange.SelectAll();
            }

            if (rd.TurnHands.Count == 0 && rd.TurnImplicitStrength == false && rd.TurnImplicitWeakness == false)
            {
                TurnRange.SelectAll();
            }

            if (rd.RiverHands.Count == 0 && rd.RiverImplicitStrength == false && rd.RiverImplicitWeakness == false)
            {
                RiverRange.SelectAll();
            }

            FlopRange.drawingHands1.txtMinimumStraightOuts.Text = rd.MinimumFlopStraightOuts.ToString();
            FlopRange.drawingHands1.txtMaximumStraightOuts.Text = rd.MaximumFlopStraightOuts.ToString();
            TurnRange.drawingHands1.txtMinimumStraightOuts.Text = rd.MinimumTurnStraightOuts.ToString();
            TurnRange.drawingHands1.txtMaximumStraightOuts.Text = rd.MaximumTurnStraightOuts.ToString();

            FlopRange.txtQuickRange.Text = "";
            FlopRange.LoadSavedRanges();

            TurnRange.txtQuickRange.Text = "";
            TurnRange.LoadSavedRanges();

            RiverRange.txtQuickRange.Text = "";
            RiverRange.LoadSavedRanges();
        }

        /// <summary>
        /// Reads the range tabs back. Classifications are stored exactly as the controls report
        /// them, including after a SelectAll. The straight-out bounds are parsed with int.Parse, so
        /// a blank box fails with the generic number error.
        /// </summary>
        private void GetRangeTabs()
        {
            rd.FlopHands = FlopRange.SelectedClassifications;
            rd.TurnHands = TurnRange.SelectedClassifications;
            rd.RiverHands = RiverRange.SelectedClassifications;
            rd.IsRequireRiverHandToUseHoleCard = RiverRange.cbRequireRiverHandToUseHoleCard.IsChecked == true;

            rd.FlopImplicitWeakness = FlopRange.madeHands1.IsImplicitWeakness;
            rd.FlopImplicitStrength = FlopRange.madeHands1.IsImplicitStrength;
            rd.TurnImplicitWeakness = TurnRange.madeHands1.IsImplicitWeakness;
            rd.TurnImplicitStrength = TurnRange.madeHands1.IsImplicitStrength;
            rd.RiverImplicitWeakness = RiverRange.madeHands1.IsImplicitWeakness;
            rd.RiverImplicitStrength = RiverRange.madeHands1.IsImplicitStrength;

            rd.FlopMinimumStrength = FlopRange.generalStrength1.MinimumStrength;
            rd.FlopMaximumStrength = FlopRange.generalStrength1.MaximumStrength;
            rd.TurnMinimumStrength = TurnRange.generalStrength1.MinimumStrength;
            rd.TurnMaximumStrength = TurnRange.generalStrength1.MaximumStrength;
            rd.RiverMinimumStrength = RiverRange.generalStrength1.MinimumStrength;
            rd.RiverMaximumStrength = RiverRange.generalStrength1.MaximumStrength;

            rd.MinimumFlopStraightOuts = int.Parse(FlopRange.drawingHands1.txtMinimumStraightOuts.Text);
            rd.MaximumFlopStraightOuts = int.Parse(FlopRange.drawingHands1.txtMaximumStraightOuts.Text);
            rd.MinimumTurnStraightOuts = int.Parse(TurnRange.drawingHands1.txtMinimumStraightOuts.Text);
            rd.MaximumTurnStraightOuts = int.Parse(TurnRange.drawingHands1.txtMaximumStraightOuts.Text);
        }

        /// <summary>
        /// Copies the flop action filters and flop reaction settings into rd. The manual bet bounds
        /// written here also decide, in the next Inject, whether the action tabs are shown.
        /// </summary>
        private void GetFlopReactions()
        {
            rd.FlopActionFilters = flopActionFilters.Filters;
            rd.FlopActions = FlopActions.FlopReactions.SelectedActions;
            rd.IsFlopActionsExclusive = FlopActions.FlopReactions.IsExclusive;
            rd.IsManualFlopBet = FlopActions.FlopReactions.IsManualBet;
            rd.MinimumManualFlopBet = FlopActions.FlopReactions.MinimumManualBet;
            rd.MaximumManualFlopBet = FlopActions.FlopReactions.MaximumManualBet;
        }
        /// <summary>
        /// Turn counterpart of GetFlopReactions. Its filter list and actions feed the turn conflict
        /// warning in ValidateDefinition.
        /// </summary>
        private void GetTurnReactions()
        {
            rd.TurnActionFilters = turnActionFilters.Filters;
            rd.TurnActions = TurnActions.TurnReactions.SelectedActions;
            rd.IsTurnActionsExclusive = TurnActions.TurnReactions.IsExclusive;
            rd.IsManualTurnBet = TurnActions.TurnReactions.IsManualBet;
            rd.MinimumManualTurnBet = TurnActions.TurnReactions.MinimumManualBet;
            rd.MaximumManualTurnBet = TurnActions.TurnReactions.MaximumManualBet;
        }
        /// <summary>
        /// River counterpart of GetFlopReactions. Its filter list and actions feed the river
        /// conflict warning in ValidateDefinition.
        /// </summary>
        private void GetRiverReactions()
        {
            rd.RiverActionFilters = riverActionFilters.Filters;
            rd.RiverActions = RiverActions.RiverReactions.SelectedActions;
            rd.IsRiverActionsExclusive = RiverActions.RiverReactions.IsExclusive;
            rd.IsManualRiverBet = RiverActions.RiverReactions.IsManualBet;
            rd.MinimumManualRiverBet = RiverActions.RiverReactions.MinimumManualBet;
            rd.MaximumManualRiverBet = RiverActions.RiverReactions.MaximumManualBet;
        }

        /// <summary>
        /// Inverse of GetFlopReactions, except for the action filters, which Inject assigns
        /// separately.
        /// </summary>
        private void SetFlopReactions(ReadDescription rd)
        {
            this.FlopActions.FlopReactions.SelectedActions = rd.FlopActions;
            this.FlopActions.FlopReactions.IsExclusive = rd.IsFlopActionsExclusive;
            this.FlopActions.FlopReactions.IsManualBet = rd.IsManualFlopBet;
            this.FlopActions.FlopReactions.MinimumManualBet = rd.MinimumManualFlopBet;
            this.FlopActions.FlopReactions.MaximumManualBet = rd.MaximumManualFlopBet;
        }
        private void SetTurnReactions(ReadDescription rd)
        {
            this.TurnActions.TurnReactions.SelectedActions = rd.TurnActions;
            this.TurnActions.TurnReactions.IsExclusive = rd.IsTurnActionsExclusive;
            this.TurnActions.TurnReactions.IsManualBet = rd.IsManualTurnBet;
            this.TurnActions.TurnReactions.MinimumManualBet = rd.MinimumManualTurnBet;
            this.TurnActions.TurnReactions.MaximumManualBet = rd.MaximumManualTurnBet;
        }
        private void SetRiverReactions(ReadDescription rd)
        {
            this.RiverActions.RiverReactions.SelectedActions = rd.RiverActions;
            this.RiverActions.RiverReactions.IsExclusive = rd.IsRiverActionsExclusive;
            this.RiverActions.RiverReactions.IsManualBet = rd.IsManualRiverBet;
            this.RiverActions.RiverReactions.MinimumManualBet = rd.MinimumManualRiverBet;
            this.RiverActions.RiverReactions.MaximumManualBet = rd.MaximumManualRiverBet;
        }
    }
}
