/*
 * Holds application-wide state as static members: the main page, the model, two report stacks, the
 * note and task panels, and three events. Static helpers raise those events with a null sender and
 * load word color mappings from a file under GlobalController.OutputPath. ProcessTasksNow sends a
 * task list to an existing "Tasks" tab or opens a new one. MainPage must be assigned before that
 * method is called.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RennoRio.Business;
using RennoRio.Controls;
using DevExpress.Xpf.Docking;
using DorbeRex.Business;

namespace DorbeRex.Contents
{
    public partial class GlobalVariables {
        public static CaddyInterface MainPage;
        public static PendingTaskManager PendingTaskManager;
        public static CaddyModel Model;

        public static object caddyReportLock = new object();
        public static bool IsApplicationShuttingDown;

        public static CaddyReport CaddyReport;
        
        public static ConcurrentStack<CaddyReportItem> CaddyReportItems { get; set; }
        public static ConcurrentStack<CaddyReportItem> NewHandItems { get; set; }
        public static event EventHandler<DefinitionModifiedArgs> definitionMadeCurrent;
        public static event EventHandler<EventArgs> colorCodingChanged;
        public static event EventHandler<EventArgs> notesReset;
        

        public static string NoteDefinitionPath;

        public static pnlNoteProcess NoteProcessor;
        public static pnlTaskProcessor TaskProcessor;

        /// <summary>
        /// Static field initializers run before any code can assign Model, so the main screen makes
        /// it again once the model is set.
        /// </summary>
        public static HeroTableNotes HeroTableNotes = new HeroTableNotes(Model);

        public static bool IsNoteCreationRunning;

        /// <summary>
        /// Runs after the static field initializers, so both stacks exist before any member of the
        /// class is first used.
        /// </summary>
        static GlobalVariables() {
            CaddyReportItems = new ConcurrentStack<CaddyReportItem>();
            NewHandItems = new ConcurrentStack<CaddyReportItem>();
        }

        public static void LoadWordMappings() {
            // If the mappings file is missing, the defaults are written first, so the read below
            // always finds a file unless the write itself throws.
            if (!File.Exists(GlobalController.OutputPath + "colorMappings.dat")) {
                CreateDefaultWordMappingsFile();
            }
            GlobalController.WordMappings = WordMappings.Load(File.ReadAllText(GlobalController.OutputPath + "colorMappings.dat"));
        }

        private static void CreateDefaultWordMappingsFile() {
            File.WriteAllText(GlobalController.OutputPath + "colorMappings.dat", DefaultColors.DefaultMappings);
        }

        public static void SetDefinitionCurrent(ReadDescription definition) {
            // The null check prevents a NullReferenceException when nothing has subscribed; the
            // sender is null because the raiser is static.
            if (definitionMadeCurrent != null) {
                definitionMadeCurrent(null, new DefinitionModifiedArgs(definition));
            }
        }

        public static void ColorCodingChanged()
        {
            if (colorCodingChanged != null)
            {
                colorCodingChanged(null, new EventArgs());
            }
        }

        public static void NotesReset()
        {
            if (notesReset != null)
            {
                notesReset(null, new EventArgs());
            }
        }

        public static void ProcessTasksNow(CaddyModel model, List<ProcessTask> tasks) {
            var items = MainPage.documentGroup1.Items;
            // The loop starts at index 1, so a Tasks tab at index 0 is not reused and a new tab is
            // created instead. For tabs [Home, Notes, Tasks], index 2 gets the tasks and becomes
            // selected.
            if (items.Where(c => c.Caption.StartsWith("Tasks")).Count() > 0)
            {
                for (var ii = 1; ii < MainPage.documentGroup1.Items.Count; ii++)
                {
                    if (MainPage.documentGroup1.Items[ii].Caption.StartsWith("Tasks"))
                    {
                        // Any tab whose caption starts with "Tasks" is cast to pnlTaskProcessor,
                        // so another kind of tab with such a caption throws InvalidCastException.
                        var tabPage = (pnlTaskProcessor)MainPage.documentGroup1.Items[ii];
                        tabPage.AddTasks(tasks);
                        MainPage.documentGroup1.SelectedTabIndex = ii;
                        return;
                    }
                }
            }

            var u = new pnlTaskProcessor(model, tasks);
            u.Caption = "Tasks";
            MainPage.documentGroup1.Items.Add(u);
            // The new tab was appended, so Count - 1 is its index.
            MainPage.documentGroup1.SelectedTabIndex = MainPage.documentGroup1.Items.Count - 1;
        }
    }
}
