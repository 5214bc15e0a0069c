/*
 * A WPF user control for editing a composite note definition, whose outcome is computed from an
 * expression over other note definitions and stats. The Definition property copies a
 * ReadDescription into the text boxes and check boxes, and copies them back after validating both
 * expressions. While values are loaded, change notifications are muted. checkExpression checks
 * each note, compiled-stat, HM2 and PFL reference against the model's lists, then has
 * ExpressionParser parse what is left. The Test button reads the current definition, asks for game
 * options, and runs it against one imported player for each game size in the chosen range.
 */
using System;
using RennoRio.Business;
using RennoRio.Controls;
using System.Threading;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using RennoRio.Controls.AutoComplete;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.Collections;
using DorbeRex.Contents;

namespace DorbeRex.Contents.NoteDefinitions
{
    public partial class ucCompositeDefinition
    {
        #region Events

        /// <summary>
        /// Raised from the text and control change handlers so a host can react to edits, but not
        /// while the Definition setter is filling in the controls.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        #endregion Events
        #region Properties

        /// <summary>
        /// The getter validates both expressions and the name, writes the control values into the
        /// stored definition and returns that same instance. Any validation failure throws
        /// NonFatalException and leaves the definition partly updated. The culture is switched to
        /// en-US in both accessors so that priority is parsed and formatted with a period
        /// separator; the finally block restores the caller's culture even when validation throws.
        /// </summary>
        public ReadDescription Definition
        {
            get
            {
                CultureInfo currentUiCulture = Thread.CurrentThread.CurrentCulture;
                try
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                    // Runs first so that an invalid expression stops the save before any field is
                    // written.
                    checkExpressions();
                    definition.Output = txtDescription.Text.Trim();
                    // An ID is generated only once; later reads keep the same Guid.
                    if (definition.ID == Guid.Empty) definition.ID = Guid.NewGuid();
                    definition.CompositeExpression = txtExpression.Text.Trim();
                    definition.CompositeSampleExpression = txtSampleExpression.Text.Trim();
                    // Backslashes are checked on the raw text before the name is stored; the
                    // operator characters are checked afterwards, so a name with an operator has
                    // already been written into the definition when the exception is thrown.
                    if (txtName.Text.Trim().Contains("\\"))
                        throw new NonFatalException("Names cannot contain backslashes (\\)");
                    definition.Name = txtName.Text.Trim();
                    if (definition.Name.ContainsAny(new string[] { "(", ")", "=", "<", ">", "&", "|", "^", "!", "-" }))
                        throw new NonFatalException("The Name of the definition cannot contain operators");
                    definition.IsComposite = true;
                    // Uses the en-US culture set above, so "1.50" parses and "1,50" does not;
                    // non-numeric text throws FormatException, which is not wrapped in
                    // NonFatalException.
                    definition.NotePriority = decimal.Parse(txtPriority.Text.Trim());
                    definition.IsLogDefinition = cbIsLogDefinition.IsChecked == true;
                    definition.Category = txtGrouping.Text.Trim();

                    definition.IsShowOpportunities = true;  // Every composite definition is a trigger definition
                    definition.IsShowInNotesPopup = cbShowInNotes.IsChecked == true;
                    definition.IsUseZeroForNotFound = cbIsUseZeroForNotFound.IsChecked == true;

                    return definition;
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = currentUiCulture;
                }
            }
            set
            {
                CultureInfo currentUiCulture = Thread.CurrentThread.CurrentCulture;
                try
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                    // Suppresses anyChange while the controls are filled in, so loading a
                    // definition is not reported as a user edit.
                    ignoreChanges = true;

                    definition = value;
                    txtDescription.Text = definition.Output;
                    txtExpression.Text = definition.CompositeExpression;
                    txtSampleExpression.Text = definition.CompositeSampleExpression;
                    txtName.Text = definition.Name;
                    cbShowInNotes.IsChecked = definition.IsShowInNotesPopup;
                    cbIsUseZeroForNotFound.IsChecked = definition.IsUseZeroForNotFound;
                    cbIsLogDefinition.IsChecked = definition.IsLogDefinition;
                    // Always shows two decimals, so a priority of 1.5 appears as "1.50", and the
                    // getter reads it back the same way.
                    txtPriority.Text = definition.NotePriority.ToString("0.00");
                    // A missing category is shown as "Other", and the getter will then save
                    // "Other".
                    if (string.IsNullOrEmpty(definition.Category))
                    {
                        txtGrouping.Text = "Other";
                    }
                    else
                    {
                        txtGrouping.Text = definition.Category;
                    }

                    // Keeps the name as loaded, separate from later edits to txtName.
                    OriginalName = value.Name;

                    ignoreChanges = false;
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = currentUiCulture;
                }
            }
        }

        #endregion Properties

        #region Fields

        private bool ignoreChanges;
        private AutoCompleteManager playerNameAutoComplete;
        private AutoCompleteManager expressionAutoComplete;
        private ReadDescription definition;
        /// <summary>
        /// Game options last chosen in the Test dialog. gameType starts as NLHoldEm, and gameType
        /// and tableType are passed back into the dialog on the next test.
        /// </summary>
        private GameTypes gameType;
        private PartitionRange gameSize;
        private TableTypes tableType;

        #endregion Fields

        public string OriginalName { get; set; }

        #region Constructors

        public ucCompositeDefinition()
        {
            this.gameType = GameTypes.NLHoldEm;
            InitializeComponent();
        }

        #endregion Constructors
        #region Methods

        /// <summary>
        /// Both expressions must pass checkExpression. In addition, the sample may not be empty or
        /// "(None)".
        /// </summary>
        private void checkExpressions()
        {
            checkExpression(txtExpression.Text.Trim(), txtExpression.Text.Trim());
            checkExpression(txtSampleExpression.Text.Trim(), txtSampleExpression.Text.Trim());
            if (txtSampleExpression.Text.Trim().In("", "(None)"))
            {
                throw new NonFatalException("Sample Expression is required for composite decisions (if the Composite Expression is an actual expression, the Sample will calculate this assuming the Definition == (None)");
            }
        }

        /// <summary>
        /// Walks workingExpression, which is never changed, so the search positions stay valid.
        /// Each reference found is swapped for "~~~" in targetExpression. Any exception, including
        /// a Substring failure when a closing quote is missing, is rethrown as NonFatalException
        /// with "Expression Error: " in front.
        /// </summary>
        private void checkExpression(string targetExpression, string workingExpression)
        {
            try
            {
                int beginPosition = workingExpression.IndexOf(PlayerStats.NoteTag);
                while (beginPosition != -1)
                {
                    string noteName = "";
                    // The name starts three characters after the note tag's start; a quote there
                    // means it runs to the next quote, otherwise it runs while characters are
                    // letters, digits or underscores.
                    if (workingExpression[beginPosition + 3] == '"')
                    {
                        // Note Name is surrounded by quotes - need to go till next trailing quote
                        int startPosition = beginPosition + 4;
                        int endPosition = workingExpression.IndexOf('"', startPosition);
                        noteName = PlayerStats.NotePrefix + workingExpression.Substring(startPosition, endPosition - startPosition) + PlayerStats.NoteSuffix;
                    }
                    else
                    {
                        // Note name has no spaces or symbols (except underscore)
                        for (int i = beginPosition + 3; i < workingExpression.Length; i++)
                        {
                            char c = workingExpression[i];
                            if (!char.IsLetterOrDigit(c) && c != '_') break;
                            noteName = noteName + c;
                        }
                    }

                    // The prefix is removed so the name can be matched against AllNoteDefinitions
                    // by its plain Name.
                    string currentName = noteName.Replace(PlayerStats.NotePrefix, "");

                    if (GlobalVariables.Model.AllNoteDefinitions.Where(n => n.Name == currentName).Count() == 0)
                    {
                        throw new Exception("The definition {" + noteName + "} used in this expression does not exist");
                    }

                    var targetDefinition = GlobalVariables.Model.AllNoteDefinitions.Where(n => n.Name == currentName).First();

                    // Looks at the text after the reference for the " OF " and "({O" forms, which
                    // are only allowed when the target definition has UseCaddySpark set.
                    var restOfLine = workingExpression.Substring(beginPosition + noteName.Length + 3);
                    if (restOfLine.StartsWith(" OF "))
                    {
                        if (targetDefinition.UseCaddySpark == false)
                        {
                            throw new Exception("'" + currentName + "' definition does not allow 'OF TABLE'");
                        }
                    }
                    else if (restOfLine.StartsWith("({O"))
                    {
                        if (targetDefinition.UseCaddySpark == false)
                        {
                            throw new Exception("This type of Note Definition is not allowed to be analyzed for Opponents - '" + currentName + "'");
                        }
                    }

                    // String.Replace swaps every occurrence at once, so a note used several times
                    // is covered by its first match.
                    targetExpression = targetExpression.Replace("[" + noteName, "~~~");


                    // The search resumes one character past the current match, so each occurrence
                    // is visited in turn.
                    beginPosition = workingExpression.IndexOf(PlayerStats.NoteTag, beginPosition + 1);

                }

                // Compiled-stat references use the same scan, with the name read six characters
                // after "{S ".
                beginPosition = workingExpression.IndexOf("{S ");
                while (beginPosition != -1)
                {
                    string currentItem = "";
                    if (workingExpression[beginPosition + 6] == '"')
                    {
                        // Name is surrounded by quotes - need to go till next trailing quote
                        int startPosition = beginPosition + 7;
                        int endPosition = workingExpression.IndexOf('"', startPosition);
                        currentItem = PlayerStats.StatsTag + workingExpression.Substring(startPosition, endPosition - startPosition) + PlayerStats.StatsSuffix;
                    }
                    else
                    {
                        // Name has no spaces or symbols (except underscore)
                        for (int i = beginPosition + 6; i < workingExpression.Length; i++)
                        {
                            char c = workingExpression[i];
                            if (!char.IsLetterOrDigit(c) && c != '_') break;
                            currentItem = currentItem + c;
                        }
                    }

                    // The name is compared to GetCompiledStatTypes after the stats tag and "} "
                    // are removed; a name that is not listed is rejected.
                    if (PlayerStats.GetCompiledStatTypes().Count(s => s == currentItem.Replace(PlayerStats.StatsTag, "").Replace("} ", "")) == 0)
                    {
                        throw new Exception("The Compiled Stat {" + currentItem.Replace(PlayerStats.StatsTag, "") + "} used in this expression has not been tested with this application and is not currently supported");
                    }

                    targetExpression = targetExpression.Replace("{S " + currentItem, "~~~");

                    beginPosition = workingExpression.IndexOf("{S ", beginPosition + 1);

                }


                // HM2 references start with "{P " and are checked against the DisplayName values
                // in Model.HM2Stats.
                beginPosition = workingExpression.IndexOf("{P ");
                while (beginPosition != -1)
                {
                    string currentItem = "";
                    if (workingExpression[beginPosition + 4] == '"')
                    {
                        // Name is surrounded by quotes - need to go till next trailing quote
                        int startPosition = beginPosition + 5;
                        int endPosition = workingExpression.IndexOf('"', startPosition);
                        currentItem = PlayerStats.HM2Tag + workingExpression.Substring(startPosition, endPosition - startPosition) + PlayerStats.HM2Suffix;
                    }
                    else
                    {
                        // Name has no spaces or symbols (except underscore)
                        for (int i = beginPosition + 4; i < workingExpression.Length; i++)
                        {
                            char c = workingExpression[i];
                            if (!char.IsLetterOrDigit(c) && c != '_') break;
                            currentItem = currentItem + c;
                        }
                    }

                    if (GlobalVariables.Model.HM2Stats.Where(s => s.DisplayName == currentItem.Replace(PlayerStats.HM2Tag, "").Replace(PlayerStats.HM2Suffix, "")).Count() == 0)
                    {
                        throw new Exception("The HM2 Stat {" + currentItem.Replace(PlayerStats.HM2Tag, "") + "} used in this expression is not valid");
                    }

                    targetExpression = targetExpression.Replace("{P " + currentItem, "~~~");

                    beginPosition = workingExpression.IndexOf("{P ", beginPosition + 1);

                }

                // PFL references start with "{T " and are checked against the DisplayName values
                // in Model.PT4Stats.
                beginPosition = workingExpression.IndexOf("{T ");
                while (beginPosition != -1)
                {
                    string currentItem = "";
                    if (workingExpression[beginPosition + 4] == '"')
                    {
                        // Name is surrounded by quotes - need to go till next trailing quote
                        int startPosition = beginPosition + 5;
                        int endPosition = workingExpression.IndexOf('"', startPosition);
                        currentItem = PlayerStats.PFLTag + workingExpression.Substring(startPosition, endPosition - startPosition) + PlayerStats.PFLSuffix;
                    }
                    else
                    {
                        // Name has no spaces or symbols (except underscore)
                        for (int i = beginPosition + 4; i < workingExpression.Length; i++)
                        {
                            char c = workingExpression[i];
                            if (!char.IsLetterOrDigit(c) && c != '_') break;
                            currentItem = currentItem + c;
                        }
                    }

                    if (GlobalVariables.Model.PT4Stats.Where(s => s.DisplayName == currentItem.Replace(PlayerStats.PFLTag, "").Replace(PlayerStats.PFLSuffix, "")).Count() == 0)
                    {
                        throw new Exception("The PFL Stat {" + currentItem.Replace(PlayerStats.PFLTag, "") + "} used in this expression is not valid");
                    }

                    targetExpression = targetExpression.Replace("{T " + currentItem, "~~~");

                    beginPosition = workingExpression.IndexOf("{T ", beginPosition + 1);

                }

                ExpressionParser ep = new ExpressionParser();
                // Removes the remaining markers and the placeholders with their adjoining brace or
                // space, so the parser sees only operators and operands.
                targetExpression = targetExpression
                    .Replace("{O ", "")
                    .Replace("O{ ", "")
                    .Replace("O{D ", "")
                    .Replace("{D ", "")
                    .Replace("{~~~", "")
                    .Replace("~~~}", "")
                    .Replace("~~~ ", "")
                    .Replace(" ~~~", "");
                Hashtable ht = new Hashtable();
                // The parse runs only to detect syntax errors. The empty Hashtable and the result
                // are not used afterwards.
                ep.Parse(targetExpression, ht);
            }
            catch (Exception ex)
            {
                throw new NonFatalException("Expression Error: " + ex.Message);
            }

        }

        #region EventHandlers

        /// <summary>
        /// Shared by the text boxes; it forwards an edit only when a listener exists and no load is
        /// in progress.
        /// </summary>
        private void activeControl_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (anyChange != null && !ignoreChanges)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }

        #endregion EventHandlers

        /// <summary>
        /// Any failure to start the help process is silently ignored.
        /// </summary>
        private void image1_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = @"@@showDocs/WebHelp/HE_CAD_CustomNoteDefinitions.htm";
                p.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same forwarding rule as activeControl_TextChanged, for non-text controls.
        /// </summary>
        private void Control_Changed(object sender, System.Windows.RoutedEventArgs e)
        {
            if (anyChange != null && !ignoreChanges)
            {
                anyChange(this, new RoutedEventArgs());
            }

        }

        private void txtPlayerName_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        #endregion Methods

        /// <summary>
        /// Tests the current definition against one player entered as "name [site]". An entry
        /// without the trailing "]" does nothing. A NonFatalException, such as an invalid
        /// expression from the Definition getter, shows a simple error box; any other exception
        /// opens ErrorHandler.
        /// </summary>
        private void btnTest_Click(object sender, RoutedEventArgs e)
        {
            var currentThreadCulture = Thread.CurrentThread.CurrentCulture;

            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                // Removes any "{*}" marker and moves the caret to the end of the text before the
                // empty check.
                if (this.txtPlayerName.Text.Contains("{*}"))
                {
                    this.txtPlayerName.Text = this.txtPlayerName.Text.Replace("{*}", "");
                    txtPlayerName.SelectionStart = txtPlayerName.Text.Length;
                }
                if (this.txtPlayerName.Text.Trim() == "") return;

                if (this.txtPlayerName.Text.EndsWith("]"))
                {
                    // This is a Site Player..
                    var options = new frmAnalysisOptions(this.Definition);
                    options.GameType = this.gameType;
                    options.TableType = this.tableType;
                    if (options.ShowDialog() == true)
                    {
                        this.gameType = options.GameType;
                        this.gameSize = options.GameSize;
                        this.tableType = options.TableType;
                    }
                    else { return; }
                    // The split is at the last "[", so "abc [xyz]" gives name "abc" and site
                    // "xyz". The site is parsed case-insensitively into Sites, and an unknown site
                    // throws into the general handler.
                    string name = this.txtPlayerName.Text.Substring(0, this.txtPlayerName.Text.LastIndexOf('[')).Trim();
                    string site = this.txtPlayerName.Text.Substring(this.txtPlayerName.Text.LastIndexOf('[') + 1).Replace("]", "");
                    Sites foundSite = (Sites)Enum.Parse(typeof(Sites), site, true);
                    // The lookup uses only the first configured database; a null result means the
                    // player's hands are not imported.
                    Player testPlayer = GlobalController.PlayerLibrary.GetPlayer(name, foundSite, GlobalVariables.Model.Databases[0]);
                    if (testPlayer == null)
                    {
                        System.Windows.MessageBox.Show("The player definition was not found - the hand history has not been imported for this player");
                        return;
                    }
                    foreach (var test in testPlayer.DbNotes)
                    {
                        test.ToString();
                    }
                    string outputString = "";
                    var testNotes = new List<NoteDetails>();
                    testNotes.Add(new NoteDetails() { Definition = Definition });
                    // Both bounds are included, so a range of 2 to 6 runs five passes. Each pass
                    // appends to outputString through the ref parameter, and the combined text is
                    // shown once at the end.
                    for (int i = this.gameSize.Minimum; i <= this.gameSize.Maximum; i++)
                    {
                        ColorDefinition.SetCompositeNotes(testPlayer, testPlayer.DbNotes,
                            new List<ReadDescription>() { this.Definition },
                            "", ref outputString, "", null, false, this.gameType, i, this.tableType, null);
                    }
                    System.Windows.MessageBox.Show(outputString);
                }
            }
            catch (NonFatalException ex)
            {
                System.Windows.MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                // Builds a readable location label: nested-type segments collapse, dots become " >
                // ", and the method name "btnTest_Click" becomes "btnTest Click".
                var error = new ErrorHandler(false, ex, System.Text.RegularExpressions.Regex.Replace(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName, @"\+.*?\.", ".").Replace(".", " > ") + " - " + System.Reflection.MethodBase.GetCurrentMethod().Name.Replace("_", " "));
                error.ShowDialog();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = currentThreadCulture;
            }

        }

        /// <summary>
        /// Auto-complete is attached once the control is loaded: player names are suggested from
        /// the model's databases, and both expression boxes get the fixed tracker provider.
        /// </summary>
        private void ucCompositeDefinition_Loaded(object sender, RoutedEventArgs e)
        {
            playerNameAutoComplete = new AutoCompleteManager(this.txtPlayerName, false);
            playerNameAutoComplete.DataProvider = new AbstractGreDataProvider(GlobalVariables.Model.Databases);

            expressionAutoComplete = new AutoCompleteManager(this.txtExpression, true);
            expressionAutoComplete.DataProvider = new FixedTrackerAutoCompleteProvider();

            expressionAutoComplete = new AutoCompleteManager(this.txtSampleExpression, true);
            expressionAutoComplete.DataProvider = new FixedTrackerAutoCompleteProvider();
        }
    }

}
