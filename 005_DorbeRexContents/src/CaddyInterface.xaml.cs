/*
 * Builds the main workspace control around a CaddyModel. The constructor registers this control
 * and the model in GlobalVariables and GlobalController, hooks model events, and shows or hides
 * menu items depending on whether the app is embedded. It then sets up the pending task manager,
 * the layout, the note definition list and, when the model has a NoteTaker, a note processing tab.
 * Finally it reports broken definitions, starts a one-minute timer and removes the CheckBoxSort
 * grid column. MainPage is assigned first, so the later step that reaches documentGroup1 through
 * GlobalVariables.MainPage finds this instance.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.IO;
using System.Resources;
using RennoRio.Business;
using RennoRio.Controls;
using DorbeRex.Business;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Threading;
using DispatcherTimer = System.Windows.Threading.DispatcherTimer;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Charts;
using RennoRio.Business.ServiceReference1;
using ComboBox = DevExpress.Xpf.Editors.ComboBoxEdit;

namespace DorbeRex.Contents
    {
    /// <summary>
    /// Interaction logic for CaddyInterface.xaml
    /// </summary>
    public partial class CaddyInterface : UserControl
        {
        /// <summary>
        /// The model passed to the constructor, whose events this control subscribes to.
        /// </summary>
        private CaddyModel model;
        public event EventHandler<EventArgs> requestValidation;
        /// <summary>
        /// Created at the end of the constructor and fires updateDispatch_Tick once a minute until
        /// stopped.
        /// </summary>
        private DispatcherTimer updateDispatcher;
        private List<ReadDescription> HMDefinitions = new List<ReadDescription>();
        private EventHandler<EventArgs> DispatcherTimerTick;
        private Dictionary<int, StakePermissions> PartyLeaderList = new Dictionary<int, StakePermissions>();
        
        /// <summary>
        /// The model must not be null, because its events are subscribed right after it is stored.
        /// </summary>
        public CaddyInterface(CaddyModel model)
            {
            GlobalVariables.MainPage = this;
            GlobalController.ApplicationName = "DorbeRexExe";
            InitializeComponent();
            // The custom sort handler is attached before loadNoteDefinitions fills the grid, so
            // the first load already uses it.
            lbActiveNoteDefinitions.CustomColumnSort += lbActiveNoteDefinitions_CustomColumnSort;
            this.model = model;
            model.terminating += model_terminating;
            model.notesReset += model_notesReset;
            model.noteProcessStarted += model_noteProcessStarted;
            GlobalController.IsForceDetailedGeneralStrength = true;

            // When either the model reports it is embedded or the global mode is Embedded or
            // Licensing, exit, restore, setup wizard and red-background items are hidden and
            // vacuum is shown. Otherwise preload players, new composite definition and update
            // check are hidden.
            if ( model.IsEmbedded || GlobalController.ApplicationMode.In( ApplicationMode.Embedded, ApplicationMode.Licensing ) )
                {
                mnuRemoveRedBackground.Visibility = Visibility.Collapsed;
                mnuExit.Visibility = Visibility.Collapsed;
                mnuSepp.Visibility = Visibility.Collapsed;
                mnuRunSetupWizard.Visibility = Visibility.Collapsed;
                mnuRestore.Visibility = Visibility.Collapsed;
                mnuVacuumDatabase.Visibility = Visibility.Visible;
                }

            else
                {
                mnuPreloadPlayers.Visibility = Visibility.Collapsed;
                mnuNewCompositeDefinition.Visibility = Visibility.Collapsed;
                mnuCheckForUpdate.Visibility = Visibility.Collapsed;
                }

            // The handler is attached before Initialize, so any update raised during
            // initialization reaches it.
            GlobalVariables.PendingTaskManager = new PendingTaskManager( model );
            GlobalVariables.PendingTaskManager.pendingTasksUpdated += PendingTaskManager_pendingTasksUpdated;
            GlobalVariables.PendingTaskManager.Initialize();
            GlobalVariables.Model = model;
            GlobalVariables.LoadWordMappings();
            GlobalVariables.NoteDefinitionPath = model.DefinitionPath;
            GlobalVariables.HeroTableNotes = new HeroTableNotes(model);
            model.definitionActivated += model_definitionActivated;
            model.definitionInactivated += model_definitionInactivated;
            model.definitionCreated += model_definitionCreated;
            model.definitionModified += model_definitionModified;
            // The default layout goes to layout.xml, which Restore Default Layout reads back. Any
            // failure to write it is swallowed, so the pane still builds without it.
            try
                {
                // The file is written only when it is absent, so an existing layout.xml is left
                // unchanged.
                if (!File.Exists(model.OutputPath + @"\layout.xml"))
                    dockManager1.SaveLayoutToXml(model.OutputPath + @"\layout.xml");
                }
            catch
                {    
                }
            setUpLayout();
            loadNoteDefinitions();
            startPage.Model = model;
            setTitle();
            // This is a static DevExpress setting, so it affects every grid, not just this
            // control's.
            DXGridDataController.DisableThreadingProblemsDetection = true;
            // The note processing tab is appended to documentGroup1 and selected as the last tab
            // (index Count - 1). It is kept in GlobalVariables.NoteProcessor for other code to
            // reach.
            if ( model.NoteTaker != null )
                {
                pnlNoteProcess noteProcessor = new pnlNoteProcess(model, false) { Caption = "11111" };
                GlobalVariables.MainPage.documentGroup1.Items.Add(noteProcessor);
                GlobalVariables.MainPage.documentGroup1.SelectedTabIndex = GlobalVariables.MainPage.documentGroup1.Items.Count - 1;
                GlobalVariables.NoteProcessor = noteProcessor;
                }

            // The usage analysis runs only when this list is null, and it runs before the checks
            // below read the broken-definition lists.
            if( model.BrokenNoteDefinitions == null )
                model.AnalyzeHM2Usage(null);
            // Each of the four lists gets its own message box when it is non-empty. Names are
            // joined with a trailing separator, so "A" and "B" give "A; B; " here and "A, B, " in
            // the other three.
            if ( model.BrokenColorDefinitions != null && model.BrokenColorDefinitions.Count > 0 )
                {
                string MessageString = "";
                foreach ( string definition in model.BrokenColorDefinitions )
                   MessageString += definition + "; ";
                MessageBox.Show("Color definitions have been found which do not declare their definition type. Only definitions that " +
                   "define a continuous data type (such as Numeric, String Numeric, Percent, Time Of Day (seconds), or Time Of Day (ms)) " +
                   "will be readable.  As a result, the following have been disabled.\n\n" + MessageString );
                }

            
            if ( model.BrokenNoteDefinitions != null && model.BrokenNoteDefinitions.Count > 0 )
                {
                string MessageString = "";
                foreach ( string definition in model.BrokenNoteDefinitions )
                    MessageString += definition + ", ";
                MessageBox.Show("DorbeRex Version 2.3.23 or later is required to use the following definition(s): " + MessageString);
                }

            if ( model.BrokenColorDefinitionsImage != null && model.BrokenColorDefinitionsImage.Count > 0 )
                {
                string MessageString = "";
                foreach ( string definition in model.BrokenColorDefinitionsImage )
                    MessageString += definition + ", ";
                MessageBox.Show("The following color definition(s) are malformed and have been disabled\n\n" + MessageString + "\n\nYou may delete or repair this definition and reenable.");
                }

            if ( model.BrokenNoteDefinitionsImage != null && model.BrokenNoteDefinitionsImage.Count > 0 )
                {
                string MessageString = "";
                foreach ( string definition in model.BrokenNoteDefinitionsImage )
                    MessageString += definition + ", ";
                MessageBox.Show("The following note definition(s) are malformed and have been disabled\n\n" + MessageString + "\n\nYou may delete or repair this definition and reenable.");
                }
            // The TimeSpan (0, 1, 0) means zero hours, one minute and zero seconds. A
            // DispatcherTimer raises its Tick on the dispatcher thread, so the handler can touch
            // the UI.
            updateDispatcher = new System.Windows.Threading.DispatcherTimer();
            updateDispatcher.Interval = new TimeSpan(0, 1, 0);
            updateDispatcher.Tick += updateDispatch_Tick;
            updateDispatcher.Start();
            populateBrainSaver(false);
            // The loop walks backward so that RemoveAt does not shift columns that have not been
            // checked yet. With five columns it visits indexes 4 down to 0 and removes every
            // column named CheckBoxSort.
            for (int index = lbActiveNoteDefinitions.Columns.Count - 1; index >= 0; index--)
                {
                if (lbActiveNoteDefinitions.Columns[index].FieldName == "CheckBoxSort")
                    lbActiveNoteDefinitions.Columns.RemoveAt(index);
                }
            }
        }
    }
