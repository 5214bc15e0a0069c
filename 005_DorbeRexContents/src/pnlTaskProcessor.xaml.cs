/*
 * Runs a queue of ProcessTask jobs one at a time inside a docking panel, with a progress bar, two
 * labels and a single Start/Stop button. AddTasks enqueues work and, if nothing is running,
 * ProcessTasks dequeues a task. StartProcessing then picks either a BackgroundWorker subclass or a
 * NoteTaker, depending on the task type. Workers report through the ProgressChanged and
 * RunWorkerCompleted handlers, while NoteTaker runs are polled by a 500 ms DispatcherTimer;
 * whichever handler sees the task finish dequeues and starts the next one. CurrentTask, the Tasks
 * queue, postMessage, bwNoteThread and hpNoteProcessor are shared by all these handlers. A worker
 * that returns an exception sends the failed task and the rest of the queue to the global pending
 * task list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Xpf.Grid;
using System.ComponentModel;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Windows.Threading;

using RennoRio.Business;
using RennoRio.Controls;
using DorbeRex.Business;
using DorbeRex.Contents.ColorCoding;
using IOL = System.IO;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for pnlTaskProcessor.xaml
    /// </summary>
    public partial class pnlTaskProcessor : DevExpress.Xpf.Docking.DocumentPanel
    {

        #region Declarations

        /// <summary>
        /// Worker for the task now running. StartProcessing replaces it for each worker task, so a
        /// handler that needs the finished worker must read it before the next task starts.
        /// </summary>
        private BackgroundWorker bwNoteThread;
        private CaddyModel cModel;
        /// <summary>
        /// Note taker for the timer-polled task types: update tasks, record backups and RunNow
        /// priority runs. dtTimer_Tick reads its progress, and the Stop button halts it for RunNow
        /// and BackupRecords tasks.
        /// </summary>
        private NoteTaker hpNoteProcessor;
        private int PercentComplete;
        /// <summary>
        /// Text added to the status label to name the running task. Most task types set it in
        /// StartProcessing, ApplyNotesNow or ApplyPriorityNow.
        /// </summary>
        private string postMessage = "";
        /// <summary>
        /// Polls hpNoteProcessor every 500 ms while a note-taker task runs; dtTimer_Tick stops it
        /// on the tick that finds the run finished.
        /// </summary>
        private DispatcherTimer dtTimer = new DispatcherTimer();
        private object thisLock = new object();

        #endregion

        #region PublishedProperties

        /// <summary>
        /// Waiting tasks in first-in, first-out order. The running task has already been dequeued
        /// into CurrentTask, which is why the status texts show Tasks.Count + 1.
        /// </summary>
        private Queue<ProcessTask> mTasks;
        /// <summary>
        /// ApplyPriorityNow replaces the whole queue object, so a reference taken earlier through
        /// this property no longer sees later enqueues.
        /// </summary>
        public Queue<ProcessTask> Tasks
        {
            get { return mTasks; }
            set { mTasks = value; }
        }

        /// <summary>
        /// Null means the panel is idle. AddTasks starts processing only then, and the finishing
        /// handlers set this to null or to the next dequeued task.
        /// </summary>
        private ProcessTask mCurrentTask;
        public ProcessTask CurrentTask
        {
            get { return mCurrentTask; }
            set { mCurrentTask = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The queue must exist before AddTasks runs, and AddTasks starts the first task at once
        /// because CurrentTask is still null. The panel also subscribes to the global notes reset
        /// event, so a reset stops whatever task is running.
        /// </summary>
        public pnlTaskProcessor(CaddyModel model, List<ProcessTask> tasks)
        {
            InitializeComponent();
            cModel = model;
            Tasks = new Queue<ProcessTask>();
            AddTasks(tasks);
            GlobalVariables.notesReset += new EventHandler<EventArgs>(negGlobalVariables_notesReset);
        }

        /// <summary>
        /// A button reading Stop means a task is running. Invoking the click handler flips the
        /// button to Start and stops or cancels the current work; null arguments are passed because
        /// the handler reads neither.
        /// </summary>
        void negGlobalVariables_notesReset(object c, EventArgs d)
        {
            if (btnStartStop.Content.ToString() == "Stop")
            {
                btnStartStop_Click(null, null);
            }
        }

        #endregion

        #region Handlers

        /// <summary>
        /// Enqueues a batch and starts it if the panel is idle. Non-RunNow tasks go in first and
        /// RunNow tasks after them, each group keeping its order: a batch [RunNow A, Export, RunNow
        /// B] queues as Export, A, B. A null list throws inside the try and ends in the error
        /// dialog.
        /// </summary>
        public void AddTasks(List<ProcessTask> tasks)
        {
            try
            {
                //Resolve immediate and on demand tasks.
                foreach (ProcessTask task in tasks.Where(c => c.TaskType != ProcessTaskTypes.RunNow))
                {
                    Tasks.Enqueue(task);
                }
                foreach (ProcessTask task in tasks.Where(c => c.TaskType == ProcessTaskTypes.RunNow))
                {
                    Tasks.Enqueue(task);
                }

                //Start first task if we are not processing already
                if (CurrentTask == null)
                {
                    // If a task is already running, the new tasks just wait; the current task's
                    // finishing handler dequeues them later.
                    ProcessTasks();
                }
            }
            catch (NonFatalException e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception e)
            {
                ErrorHandler eh = new ErrorHandler(false, e, "Task Processing");
                eh.ShowDialog();
            }
        }

        /// <summary>
        /// Starts the next queued task with fresh per-run state and returns quietly on an empty
        /// queue. It flags the old NoteCache as no longer running and then creates a new NoteCache
        /// and a new global PlayerLibrary, before dequeuing.
        /// </summary>
        public void ProcessTasks()
        {
            try
            {
                if (Tasks == null || Tasks.Count == 0)
                {
                    return;
                }

                if (cModel.PlayerNotes.NoteCache != null)
                {
                    cModel.PlayerNotes.NoteCache.IsRunning = false;
                }
                //Get a new note cache for this run.
                cModel.PlayerNotes.NoteCache = new NoteCache(cModel);
                //Get a new library object for this run.
                GlobalController.PlayerLibrary = new PlayerLibrary();

                CurrentTask = Tasks.Dequeue();

                StartProcessing(CurrentTask);
                // The count includes the task just dequeued. If three tasks were queued before the
                // dequeue, two remain and the label reads "Processing (3)", followed by the
                // postMessage StartProcessing has just set.
                lblStatus.Content = "Processing (" + (Tasks.Count + 1) + ")" + postMessage;

            }
            catch (NonFatalException e)
            {
                MessageBox.Show(e.Message, "Information", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception e)
            {
                ErrorHandler eh = new ErrorHandler(false, e, "Task Processing");
                eh.ShowDialog();
            }
        }

        /// <summary>
        /// Resets the progress display, then launches the work for one task according to its type,
        /// with several enum values sharing one branch. Most types build a BackgroundWorker
        /// subclass, wire its progress and completion handlers and call RunWorkerAsync. Update
        /// tasks, record backups and RunNow (through ApplyPriorityNow) start a NoteTaker that
        /// dtTimer polls instead. An exception is shown in a dialog and CurrentTask stays set.
        /// </summary>
        private void StartProcessing(ProcessTask definitionConfig)
        {
            try
            {
                btnStartStop.IsEnabled = true;

                // Sets the determinate bar to 0 of 100; the progress handlers then set it from
                // each report's ProgressPercentage.
                pbProcess.Maximum = 100;
                pbProcess.Value = 0;

                btnStartStop.IsEnabled = true;

                pbProcessIndeterminate.Visibility = Visibility.Hidden;
                pbProcess.Visibility = Visibility.Visible;

                switch (definitionConfig.TaskType)
                {
                    // A RunNow task puts itself back on the queue. ApplyPriorityNow then takes
                    // every queued task that has a Definition off the queue and applies those
                    // definitions in a single note run.
                    case ProcessTaskTypes.RunNow:
                        Tasks.Enqueue(definitionConfig);
                        ApplyPriorityNow();
                        break;
                    case ProcessTaskTypes.CREATE:
                    case ProcessTaskTypes.Create:
                    case ProcessTaskTypes.ApplyDefinition:
                        postMessage = " Applying Definition: " + definitionConfig.Definition.Name;
                        // The definition file is written only when the lowercased definition path
                        // is empty or equals neither listed value. It is saved under
                        // NoteDefinitionPath as the definition's Name plus ".xml".
                        if (!GlobalVariables.Model.DefinitionPath.ToLower().In("", "hud//notes", "colors"))
                        {
                            definitionConfig.Definition.SaveToFile(GlobalVariables.NoteDefinitionPath + "//" + definitionConfig.Definition.Name + ".xml");
                        }
                        // NoteRemover is the only worker wired to bwNoteThread_ProgressChanged.
                        // That handler advances the queue when progress reaches 100, and
                        // bwNoteThread_RunWorkerCompleted resets and saves the definition's
                        // totals.
                        bwNoteThread = new NoteRemover(cModel, cModel.Databases, definitionConfig.Definition, cModel.Settings.HighlightNotes, cModel.Settings.IsShowPercentage, cModel.Settings.AddSpaceBetweenGroups);
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(bwNoteThread_ProgressChanged);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwNoteThread_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.REMOVETAG:
                    case ProcessTaskTypes.ApplyNetworkColors:
                        postMessage = " Network Colors: " + definitionConfig.Site;
                        // Any site other than PokerStars or FullTilt falls through to the CydaZo
                        // worker.
                        if (definitionConfig.Site.In(Sites.PokerStars, Sites.S_POKER))
                        {
                            bwNoteThread = new RemoveStarsColors();
                        }
                        else if (definitionConfig.Site.In(Sites.FullTilt, Sites.S_TRUEBET))
                        {
                            bwNoteThread = new RemoveFullTiltColors();
                        }
                        else
                        {
                            bwNoteThread = new RemoveCydaZoColors();
                        }
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(newBackgroundWorker_ProgressChanged);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.INSERTTAG:
                    case ProcessTaskTypes.CreateNetworkColors:
                        // The site groups match the removal branch above: each pair of Sites
                        // values maps to one creator that receives the model.
                        if (definitionConfig.Site.In(Sites.PokerStars, Sites.S_POKER))
                        {
                            bwNoteThread = new CreateStarsColors(cModel);
                        }
                        else if (definitionConfig.Site.In(Sites.FullTilt, Sites.S_TRUEBET))
                        {
                            bwNoteThread = new CreateTiltColors(cModel);
                        }
                        else
                        {
                            bwNoteThread = new CreateCydaZoColors(cModel);
                        }
                        postMessage = " Color Application: " + definitionConfig.Site;
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(newBackgroundWorker_ProgressChanged);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.ExportNotes:
                        postMessage = " Note Export";
                        bwNoteThread = new NoteExporter(cModel.Databases, false);
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(newBackgroundWorker_ProgressChanged);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.ExportToCSV:
                    case ProcessTaskTypes.CSVExport:
                        postMessage = " CSV Export";
                        bwNoteThread = new NotesToCSVExporter();
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(newBackgroundWorker_ProgressChanged);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.ImportCoachingPack:
                        postMessage = " Coaching Pack Import";
                        // Progress goes to the generic handler, but completion goes to
                        // bwNoteThread_RunWorkerCompleted. That handler shows the import results,
                        // reloads definitions and colors, and then advances the queue.
                        bwNoteThread = new CoachingPackImporter(cModel, definitionConfig.Directory, definitionConfig.Files);
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(newBackgroundWorker_ProgressChanged);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwNoteThread_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.BulkPlayerLoader:
                        postMessage = " Player Library Build";
                        bwNoteThread = new BulkPlayerLoader(cModel);
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(newBackgroundWorker_ProgressChanged);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.checkIntegrity:
                    case ProcessTaskTypes.RefreshNotes:
                    case ProcessTaskTypes.GroupApplier:
                        postMessage = " Group Applier";
                        bwNoteThread = new GroupApplier(cModel.Databases, cModel.Settings.HighlightNotes, cModel.Settings.IsShowPercentage, GlobalController.IsLogging, cModel.Settings.AddSpaceBetweenGroups);
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(newBackgroundWorker_ProgressChanged);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.ProcessFiles:
                    case ProcessTaskTypes.NoteSyncronizer:
                        postMessage = " Syncronize " + definitionConfig.Site + "";
                        // Sites other than the four listed leave hud as an empty string, and that
                        // is what the synchronizer receives.
                        string hud = "";
                        switch (definitionConfig.Site)
                        {
                            case Sites.FullTilt:
                                hud = cModel.Settings.FtpNotes;
                                break;
                            case Sites.PokerStars:
                                hud = cModel.Settings.StarsNotes;
                                break;
                            case Sites.PartyPoker:
                                hud = cModel.Settings.PartyNotes;
                                break;
                            case Sites.CydaZo:
                                hud = cModel.Settings.CydaZoNotes;
                                break;
                        }
                        // The three direction flags and the abridged flag come from the task;
                        // every other argument comes from the model settings or the global logging
                        // state.
                        bwNoteThread = new NoteSynchronizer(definitionConfig.Site, cModel.Databases, hud, cModel.Settings.PT3Compression, cModel.Settings.IsShowPercentage, cModel.Settings.UseGroupings, GlobalController.IsLogging, cModel.Settings.AddSpaceBetweenGroups, definitionConfig.IsCaddyToClient, definitionConfig.IsClientToManul, definitionConfig.IsManualToClient, definitionConfig.IsAbridged);
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(newBackgroundWorker_ProgressChanged);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.read:
                    case ProcessTaskTypes.BackupRecords:
                        postMessage = " Record Backup";
                        // No worker is created here. ApplyNotesNow starts a note taker over all
                        // active definitions for the task's directory, and dtTimer_Tick advances
                        // the queue when it finishes.
                        ApplyNotesNow();
                        break;
                    case ProcessTaskTypes.VACUUM:
                    case ProcessTaskTypes.VacuumDb:
                    case ProcessTaskTypes.VacuumCleaner:
                        postMessage = " Vacuum Cleaner";
                        bwNoteThread = new VacuumCleaner(cModel, definitionConfig.IsSelected);
                        // The vacuum worker has no progress handler. So the button is disabled and
                        // the indeterminate bar replaces the determinate one, until the next task
                        // or the completion handler restores them.
                        btnStartStop.IsEnabled = false;
                        pbProcessIndeterminate.Visibility = Visibility.Visible;
                        pbProcess.Visibility = Visibility.Hidden;
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.DownloadUsageReport:
                    case ProcessTaskTypes.CreateSystemReport:
                        postMessage = " Generating System Report";
                        bwNoteThread = new SystemReportGenerator(cModel);
                        // No progress handler is wired, so the bar stays at 0 until completion
                        // sets it to 100; the completion handler then shows the report's file
                        // name.
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.UPDATE:
                    case ProcessTaskTypes.update:
                    case ProcessTaskTypes.updatem:
                    case ProcessTaskTypes.Import:
                        postMessage = " Updating Notes: " + definitionConfig.Definition.Name;
                        // Runs a note taker over just this one definition, wrapped in a one-item
                        // collection.
                        hpNoteProcessor = cModel.GetTaskNoteTaker(new ObservableCollection<ReadDescription> { definitionConfig.Definition });
                        hpNoteProcessor.Start();
                        // Removing the handler before adding it keeps a single Tick subscription,
                        // even if an earlier run left it attached; the timer then polls every 500
                        // ms.
                        dtTimer.Tick -= dtTimer_Tick;
                        dtTimer.Tick += dtTimer_Tick;
                        dtTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
                        dtTimer.Start();
                        break;
                    case ProcessTaskTypes.Backup:
                        postMessage = " Backup to " + definitionConfig.Directory;
                        bwNoteThread = new NoteArchiver(cModel.Databases) { Folder = definitionConfig.Directory };
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(newBackgroundWorker_ProgressChanged);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    case ProcessTaskTypes.CreateColorAlias:
                    case ProcessTaskTypes.CreateAliases:
                        postMessage = " Alias Assignment";
                        bwNoteThread = new AliasCreator(definitionConfig.ColorDefinition, definitionConfig.ColorDefinition.Description);
                        bwNoteThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(newBackgroundWorker_RunWorkerCompleted);
                        bwNoteThread.ProgressChanged += new ProgressChangedEventHandler(newBackgroundWorker_ProgressChanged);
                        bwNoteThread.RunWorkerAsync();
                        break;
                    default:
                        // No worker or timer starts for an unknown type, so no handler clears
                        // CurrentTask or dequeues the next task afterwards.
                        MessageBox.Show("Not Implemented");
                        break;
                }
            }
            catch (NonFatalException e)
            {
                MessageBox.Show(e.Message, "Character Profiling Problem", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception e)
            {
                ErrorHandler eh = new ErrorHandler(false, e, "Character Profiling Problem");
                eh.ShowDialog();
            }

        }

        /// <summary>
        /// Completion for NoteRemover and CoachingPackImporter. A NoteRemover that finished has
        /// already advanced the queue by its 100 percent progress report, so the panel moves on to
        /// the next queued task here only after a CoachingPackImporter or a failed NoteRemover.
        /// bwNoteThread may already hold the next task's worker, so the finished one is sender.
        /// </summary>
        void bwNoteThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (sender.GetType() == typeof(NoteRemover))
            {
                // The reset is queued on the dispatcher instead of running inline, so it happens
                // after this handler returns.
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(delegate
                {
                    // Takes the definition from the finished worker and zeroes its five running
                    // totals. It then saves the definition to the model's definition path, under
                    // the same three-value check StartProcessing uses.
                    RennoRio.Business.ReadDescription ReadDescription = ((NoteRemover)sender).Definition;
                    ReadDescription.TotalInstances = 0;
                    ReadDescription.TotalOpportunities = 0;
                    ReadDescription.TotalNetBigBlinds = 0;
                    ReadDescription.TotalStrength = 0;
                    ReadDescription.StrengthInstances = 0;
                    if (!cModel.DefinitionPath.ToLower().In("", "hud//notes", "colors"))
                    {
                        ReadDescription.SaveToFile(cModel.DefinitionPath + "//" + ReadDescription.Name + ".xml");
                    }
                }));
            }
            // An import without a result (or with its exception as the result) skips the import
            // dialogs; the panel still moves on below.
            if (sender is CoachingPackImporter && e.Result is bool)
            {
                // The boolean result is the error flag; true picks the closing messages that
                // mention errors.
                bool blnError = (bool)e.Result;
                bool blnRefresh = false;
                CoachingPackImporter cpi = (CoachingPackImporter)sender;
                if (!string.IsNullOrEmpty(cpi.Errors))
                {
                    MessageBox.Show("The following errors occured:" + cpi.Errors);
                }
                // Resetting notes is optional. The answer, together with the error flag, only
                // decides which of the four closing messages appears.
                if (MessageBox.Show("Do you wish to reset notes after the coaching pack is imported?", "Reset Notes", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    cModel.ResetNotes(null);
                    blnRefresh = true;
                }

                // Whatever the answer, definitions and their database IDs are reloaded, the color
                // manager is saved, and then colors are reloaded.
                cModel.LoadNoteDefinitions();
                cModel.LoadDefinitionDatabaseIDs();
                cModel.ColorManager.Save();
                cModel.LoadColorDefinitions();

                //Kick off quick application.
                if (GlobalVariables.NoteProcessor != null && GlobalVariables.NoteProcessor.noteProcess.btnStartStop.Content.ToString() == "Stop")
                {
                    // When the global note processor's button reads Stop, its click handler is
                    // invoked with this panel as sender.
                    GlobalVariables.NoteProcessor.noteProcess.btnStartStop_Click(this, null);
                }

                if (blnRefresh)
                {
                    if (blnError == false)
                    {
                        MessageBox.Show("The coaching pack has been imported succesfully.");
                    }
                    else
                    {
                        MessageBox.Show("The coaching pack has been imported. However, some errors were seen.");
                    }
                }
                else
                {
                    if (blnError == false)
                    {
                        MessageBox.Show("The coaching pack has been imported succesfully. It may necessary to reset notes to see the results.");
                    }
                    else
                    {
                        MessageBox.Show("The coaching pack has been imported. However, some errors were seen. It may necessary to reset notes to see the results.");
                    }
                }
            }

            // The queue moves on through ProcessTasks, which also replaces the note cache and
            // player library; with an empty queue it returns and the panel shows Completed.
            if (!(sender is NoteRemover) || e.Result is Exception)
            {
                lblStatus.Content = "Completed";
                pbProcess.Visibility = Visibility.Visible;
                pbProcess.Value = 100;
                pbProcessIndeterminate.Visibility = Visibility.Hidden;

                CurrentTask = null;

                // The button is disabled before ProcessTasks runs; StartProcessing re-enables it
                // if another task starts.
                btnStartStop.IsEnabled = false;
                ProcessTasks();
            }

            // In PokerTracker4Connect mode, every completion routed here registers the active note
            // and color definitions over the PT4 pipe using a separate worker, whether or not the
            // queue moved on.
            if (GlobalController.ApplicationMode == ApplicationMode.PokerTracker4Connect)
            {
                PTDefinitionRegistrar ptr = new PTDefinitionRegistrar(GlobalController.PT4Pipe, cModel.ActiveNoteDefinitions.ToList(), cModel.ActiveColorDefinitions.ToList());
                ptr.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Completion for most workers, and also for failed note-taker runs through dtTimer_Tick's
        /// catch. A result whose type name contains "Exception" marks a failure. Otherwise the
        /// finished worker is checked for follow-up work and the next queued task starts.
        /// </summary>
        void newBackgroundWorker_RunWorkerCompleted(object c, RunWorkerCompletedEventArgs d)
        {
            pbProcess.Value = 100;
            // A failure halts the whole queue. The current task and then each queued task, in
            // order, move to the pending task manager, and ForceTasksModified is called once. For
            // example, failing task A with B and C queued appends A, B, C to the pending tasks and
            // leaves Tasks empty.
            if (d.Result != null && d.Result.GetType().ToString().Contains("Exception"))
            {
                GlobalVariables.PendingTaskManager.PendingTasks.Add(CurrentTask);
                while (Tasks.Count > 0)
                {
                    GlobalVariables.PendingTaskManager.PendingTasks.Add(Tasks.Dequeue());
                }
                GlobalVariables.PendingTaskManager.ForceTasksModified();

                // CurrentTask is cleared so that a later AddTasks call starts new work at once.
                Exception exc = (Exception)d.Result;
                lblStatus.Content = "Error";
                lblDetails.Content = exc.Message;
                CurrentTask = null;
                MessageBox.Show(exc.Message, "Processing Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            //If vacuum cleaner was importing, restart the notes cycle
            if (bwNoteThread.GetType() == typeof(VacuumCleaner))
            {
                // bwNoteThread is still the worker that just finished at this point, because the
                // next task starts only further down.
                VacuumCleaner vc = (VacuumCleaner)bwNoteThread;
                if (vc.WasImporting)
                {
                    if (GlobalVariables.NoteProcessor != null && GlobalVariables.NoteProcessor.noteProcess.btnStartStop.Content.ToString() == "Stop")
                    {
                        GlobalVariables.NoteProcessor.noteProcess.btnStartStop_Click(this, null);
                    }
                }
            }
            if (bwNoteThread.GetType() == typeof(SystemReportGenerator))
            {
                SystemReportGenerator srg = (SystemReportGenerator)bwNoteThread;
                MessageBox.Show("Created file................. " + srg.FileName + "\r\n Go to Poker Tracker and run report Uploads/System Report", "System Report Created", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }

            if (Tasks.Count == 0)
            {
                lblStatus.Content = "Completed";
                pbProcess.Visibility = Visibility.Visible;
                pbProcess.Value = 100;
                pbProcessIndeterminate.Visibility = Visibility.Hidden;

                CurrentTask = null;

                btnStartStop.IsEnabled = false;
            }
            else
            {
                // Dequeues directly instead of calling ProcessTasks, so the next task reuses the
                // current note cache and player library.
                CurrentTask = Tasks.Dequeue();

                StartProcessing(CurrentTask);

                btnStartStop.IsEnabled = true;

                lblStatus.Content = "Processing (" + (Tasks.Count + 1) + ")" + postMessage;
            }
            // Clears the detail text left by the previous task's last progress report.
            lblDetails.Content = "";
        }

        /// <summary>
        /// Runs a record backup task. It builds a note taker over all active note definitions with
        /// CurrentTask.Directory, starts it, and lets dtTimer poll it until dtTimer_Tick finishes
        /// the run.
        /// </summary>
        private void ApplyNotesNow()
        {
            try
            {
                // The status suffix becomes just the directory, replacing the record backup text
                // StartProcessing set a moment earlier.
                postMessage = " " + CurrentTask.Directory;
                Logger.WriteLog("Starting with " + postMessage, false);

                hpNoteProcessor = cModel.GetTaskNoteTaker(cModel.ActiveNoteDefinitions, CurrentTask.Directory);

                hpNoteProcessor.Start();

                dtTimer.Tick += new EventHandler(dtTimer_Tick);
                dtTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
                dtTimer.Start();
            }
            catch (NonFatalException e)
            {
                MessageBox.Show(e.Message, "Processing Problem", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception e)
            {
                ErrorHandler eh = new ErrorHandler(false, e, "Reload Open Notes");
                eh.ShowDialog();
            }
        }

        /// <summary>
        /// Merges every queued definition task into one priority note run. Queued tasks without a
        /// definition, such as an export, stay queued for a later dequeue.
        /// </summary>
        private void ApplyPriorityNow()
        {
            try
            {
                // Splits the queue on whether Definition is null. Tasks with a definition are
                // merged here, and the rest form a new queue in their old order. The RunNow task
                // that StartProcessing re-enqueued goes through the same test.
                List<ProcessTask> plsTasks = Tasks.Where(c => c.Definition != null).ToList();
                Tasks = new Queue<ProcessTask>(Tasks.Where(c => c.Definition == null));

                cModel.LoadDefinitionDatabaseIDs();
                // A running global note processor is stopped first. The UI thread then sleeps five
                // seconds before the priority run starts, which blocks this window's dispatcher
                // for that time.
                if (GlobalVariables.NoteProcessor != null && GlobalVariables.NoteProcessor.noteProcess.btnStartStop.Content.ToString() == "Stop")
                {
                    GlobalVariables.NoteProcessor.noteProcess.btnStartStop_Click(this, null);
                    MessageBox.Show("Notes have been stopped to process your request.", "Notification", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    System.Threading.Thread.Sleep(5000);
                }

                ObservableCollection<ReadDescription> p = new ObservableCollection<ReadDescription>();
                string strDefinitions = "";

                foreach (ProcessTask task in plsTasks)
                {
                    // Every task's definition is marked OriginalNotLoaded and saved, even when the
                    // same definition appears in two tasks.
                    task.Definition.State = ReadDescriptionStates.OriginalNotLoaded;
                    cModel.SaveDefinition(task.Definition, task.Definition.Name, false);
                    // Contains uses the collection's equality test, so a definition shared by two
                    // tasks joins the run list and the name list once.
                    if (!p.Contains(task.Definition))
                    {
                        strDefinitions = strDefinitions + task.Definition.Name + ", ";
                        p.Add(task.Definition);
                    }
                }

                if (strDefinitions.Length > 0)
                {
                    // Drops one character of the trailing ", " separator: for definitions A and B,
                    // "A, B, " becomes "A, B,".
                    strDefinitions = strDefinitions.Substring(0, strDefinitions.Length - 1);
                }
                postMessage = " Priority - Applying Definitions: " + strDefinitions + ". To stop, click here...";

                // With logging on, this sets the pending task flag and writes the current
                // PlayerDefinitions rows to the log. Any failure in this block is swallowed, so
                // the priority run still starts.
                if (GlobalController.IsLogging)
                {
                    try
                    {
                        GlobalController.IsPendingTaskRunning = true;
                        Logger.WriteLog("Starting with " + postMessage, false);
                        System.Data.DataTable dt = GlobalController.Databases[0].GetTable("SELECT * FROM PlayerDefinitions");
                        foreach (DataRow dtRow in dt.Rows)
                        {
                            Logger.WriteLog(dtRow["ReferenceID"].ToString() + " - " + dtRow["PlayerName"].ToString(), true);
                        }
                    }
                    catch { }
                }

                // One note taker runs all the collected definitions; dtTimer_Tick finishes it and
                // starts the next queued task.
                hpNoteProcessor = cModel.GetTaskNoteTaker(p);

                hpNoteProcessor.Start();

                dtTimer.Tick += new EventHandler(dtTimer_Tick);
                dtTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
                dtTimer.Start();
            }
            catch (NonFatalException e)
            {
                MessageBox.Show(e.Message, "Processing Problem", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception e)
            {
                ErrorHandler eh = new ErrorHandler(false, e, "Reload Open Notes");
                eh.ShowDialog();

            }
        }

        /// <summary>
        /// Shows a fixed notice and reads neither argument.
        /// </summary>
        void InitBackup_RunWorkerCompleted(object sender, EventArgs e)
        {
            MessageBox.Show("Records have been restored");
        }

        /// <summary>
        /// Progress for the generic workers. Each report sets the bar and the detail text from its
        /// UserState, and rebuilds the status line with the current queue count.
        /// </summary>
        void newBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbProcess.Value = e.ProgressPercentage;
            lblDetails.Content = e.UserState.ToString();
            lblStatus.Content = "Processing (" + (Tasks.Count + 1) + ")" + postMessage;
        }
        /// <summary>
        /// Progress for NoteRemover. Below 100 only the bar and the detail text change. A report of
        /// exactly 100 finishes the task and starts the next one, which is why the worker's later
        /// completion does not advance the queue again.
        /// </summary>
        void bwNoteThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                pbProcess.Value = e.ProgressPercentage;
                if (e.ProgressPercentage < 100)
                {
                    lblDetails.Content = e.UserState.ToString();
                }
                else
                {
                    if (CurrentTask != null)
                    {
                        // The definition is marked current only when no queued task still holds
                        // the same Definition, compared with ==.
                        if (Tasks.Where(c => c.Definition == CurrentTask.Definition).Count() == 0)
                        {
                            GlobalVariables.SetDefinitionCurrent(CurrentTask.Definition);
                        }
                    }

                    // Clears the flag that ApplyPriorityNow sets when logging is on.
                    GlobalController.IsPendingTaskRunning = false;

                    if (Tasks.Count == 0)
                    {
                        lblStatus.Content = "Completed";
                        pbProcess.Visibility = Visibility.Visible;
                        pbProcess.Value = 100;
                        pbProcessIndeterminate.Visibility = Visibility.Hidden;

                        CurrentTask = null;

                        btnStartStop.IsEnabled = false;
                    }
                    else
                    {
                        // Dequeues directly, like the generic completion handler, without creating
                        // a new note cache.
                        CurrentTask = Tasks.Dequeue();

                        StartProcessing(CurrentTask);
                    }
                    lblDetails.Content = "";
                }
                // Runs after any dequeue, so the count and postMessage shown belong to the next
                // task when one has started.
                lblStatus.Content = "Processing (" + (Tasks.Count + 1) + ")" + postMessage;
                // Refreshes the main page's active definitions list on every progress report.
                GlobalVariables.MainPage.lbActiveNoteDefinitions.RefreshData();
            }
            catch (NonFatalException e1)
            {
                MessageBox.Show(e1.Message, "Processing Problem", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception e1)
            {
                ErrorHandler eh = new ErrorHandler(false, e1, "Progress Body");
                eh.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles on the button text. From Stop, it sets Start and halts the current task: RunNow
        /// and BackupRecords tasks stop their note taker, workers get CancelAsync, and a
        /// synchronizer also gets its own Cancel. From Start, it sets Stop and either resumes a
        /// RunNow note taker or restarts the task through StartProcessing. strStep records progress
        /// and is added to the error dialog title.
        /// </summary>
        public void btnStartStop_Click(object sender, RoutedEventArgs e)
        {
            string strStep = "";
            try
            {
                if (btnStartStop.Content.ToString() == "Stop")
                {
                    strStep = "1";
                    btnStartStop.Content = "Start";
                    // The text changes before this check, so a Stop click while idle still resets
                    // the button to Start.
                    if (CurrentTask == null)
                    {
                        return;
                    }
                    strStep = "2";
                    switch (CurrentTask.TaskType)
                    {
                        case ProcessTaskTypes.RunNow:
                            strStep = "3";
                            if (hpNoteProcessor != null)
                            {
                                hpNoteProcessor.Stop();
                            }
                            strStep = "4";
                            break;
                        // Only this enum value reaches the synchronizer branch; a ProcessFiles
                        // task, which also builds a NoteSynchronizer, takes the default branch.
                        case ProcessTaskTypes.NoteSyncronizer:
                            if (bwNoteThread != null)
                            {
                                ((NoteSynchronizer)bwNoteThread).Cancel();
                                // CancelAsync only sets CancellationPending; the worker stops when
                                // its own code checks that flag, and its completion handler runs
                                // afterwards.
                                bwNoteThread.CancelAsync();
                            }
                            break;
                        case ProcessTaskTypes.BackupRecords:
                            strStep = "3";
                            if (hpNoteProcessor != null)
                            {
                                hpNoteProcessor.Stop();
                            }
                            strStep = "4";
                            break;
                        default:
                            strStep = "5";
                            if (bwNoteThread != null)
                            {
                                bwNoteThread.CancelAsync();
                            }
                            strStep = "6";
                            break;
                    }
                }
                else
                {
                    strStep = "7";
                    if (CurrentTask == null)
                    {
                        strStep = "8";
                        MessageBox.Show("Nothing to Process");
                        return;
                    }
                    strStep = "9";
                    btnStartStop.Content = "Stop";

                    switch (CurrentTask.TaskType)
                    {
                        case ProcessTaskTypes.RunNow:
                            strStep = "10";
                            if (hpNoteProcessor != null)
                            {
                                // Resumes the same note taker instead of creating a new one.
                                hpNoteProcessor.Start();
                                strStep = "11";
                            }
                            break;
                        default:
                            if (CurrentTask != null)
                            {
                                // Other task types start over with a new worker or note taker from
                                // StartProcessing.
                                StartProcessing(CurrentTask);
                                strStep = "12";
                            }
                            break;
                    }
                    strStep = "13";

                }
            }
            catch (NonFatalException e1)
            {
                MessageBox.Show(e1.Message, "Processing Problem", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception e1)
            {
                ErrorHandler eh = new ErrorHandler(false, e1, "Progress Body" + strStep);
                eh.ShowDialog();
            }
        }

        /// <summary>
        /// Polls the note taker and refreshes the status line, the detail text and the bar. On the
        /// tick that finds the run done, it flushes pending inserts if the streamer requires it,
        /// stops the taker and resets the run's definitions. It then starts the next queued task.
        /// </summary>
        void dtTimer_Tick(object sender, EventArgs e)
        {

            try
            {
                lblStatus.Content = "Processing (" + (Tasks.Count + 1) + ")" + postMessage;
                lblDetails.Content = hpNoteProcessor.LongStatus;
                pbProcess.Value = hpNoteProcessor.PercentComplete;

                GlobalVariables.MainPage.lbActiveNoteDefinitions.RefreshData();

                // Either a 100 percent reading or a Finished streamer state ends the run,
                // whichever a tick sees first.
                if (hpNoteProcessor.PercentComplete == 100 || hpNoteProcessor.Streamer.State == StreamStates.Finished)
                {
                    if (hpNoteProcessor.Streamer.IsPersistenceRequired)
                    {
                        // Each streamer database processes its pending inserts before the note
                        // taker is stopped.
                        foreach (RennoRio.Business.Database.AbstractPostgre i in hpNoteProcessor.Streamer.Databases)
                        {
                            i.ProcessPendingInserts(false, false);
                        }
                    }
                    hpNoteProcessor.Stop();

                    if (GlobalController.IsLogging)
                    {
                        System.Data.DataTable dt = GlobalController.Databases[0].GetTable("SELECT * FROM PlayerDefinitions");
                        foreach (DataRow dtRow in dt.Rows)
                        {
                            Logger.WriteLog(dtRow["ReferenceID"].ToString() + " - " + dtRow["PlayerName"].ToString(), true);
                        }
                    }
                    pbProcess.Value = 100;

                    // Only the button is disabled here; a task still queued starts below.
                    if (Tasks.Count == 0)
                    {
                        btnStartStop.IsEnabled = false;
                    }

                    // For each definition the run used, the model's copy with the same ID is
                    // marked OriginalNotLoaded and saved; definitions with no matching ID are
                    // skipped.
                    foreach (ReadDescription d in hpNoteProcessor.Definitions)
                    {
                        if (cModel.AllNoteDefinitions.Where(c => c.ID == d.ID).Count() > 0)
                        {
                            ReadDescription rd = cModel.AllNoteDefinitions.Where(c => c.ID == d.ID).First();
                            rd.State = ReadDescriptionStates.OriginalNotLoaded;
                            cModel.SaveDefinition(rd, rd.Name, false);
                            if (CurrentTask != null && CurrentTask.Definition != null)
                            {
                                // The current task's own Definition object gets the same state,
                                // but it is not saved here.
                                rd = CurrentTask.Definition;
                                rd.State = ReadDescriptionStates.OriginalNotLoaded;
                            }
                        }
                    }

                    // The timer stops and the task clears only on the finishing tick. An
                    // exception before this point stops the timer and fails the task below.
                    dtTimer.Stop();
                    CurrentTask = null;
                    if (Tasks.Count > 0)
                    {
                        // The next task is dequeued directly, so the note cache that ProcessTasks
                        // made carries over to it.
                        CurrentTask = Tasks.Dequeue();
                        StartProcessing(CurrentTask);
                    }
                }
            }
            catch (NonFatalException e1)
            {
                MessageBox.Show(e1.Message, "Processing Problem", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception e1)
            {
                // Failed like a worker that returns its exception: the task and the queue go to
                // the pending tasks, and the error is shown.
                dtTimer.Stop();
                // The exception is passed as the Result argument, where that handler looks for it
                // by type name.
                newBackgroundWorker_RunWorkerCompleted(this, new RunWorkerCompletedEventArgs(e1, null, false));
            }
        }
        #endregion

    }
}
