/*
 * Keeps a queue of ProcessTask entries so that database work for note definitions can be run later
 * as a batch. The constructor subscribes handlers to the CaddyModel's definition events and to the
 * static GlobalVariables.colorCodingChanged event. Each handler adds CREATE, UPDATE, VACUUM or tag
 * tasks to the shared list, mostly after checking that the same task type is not already queued
 * for that definition name or site. It then raises pendingTasksUpdated so listeners can refresh.
 * Several handlers also show a dialog saying a task was added, unless the user has opted out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorbeRex.Business;
using RennoRio.Business;
using RennoRio.Controls;

namespace DorbeRex.Contents
{
   public class PendingTaskManager
   {
      /// <summary>
      /// Source of definitions, settings and events; database checks go through
      /// GlobalVariables.Model instead.
      /// </summary>
      private CaddyModel model;
      /// <summary>
      /// The live task list; every handler and the PendingTasks property read and change this one
      /// instance.
      /// </summary>
      private List<ProcessTask> pendingTasks;

      public event EventHandler<EventArgs> pendingTasksUpdated;

      /// <summary>
      /// The getter hands out the live list, so changes made through it raise no event; callers
      /// then need ForceTasksModified. The setter replaces the whole list and notifies listeners.
      /// </summary>
      public List<ProcessTask> PendingTasks { get { return pendingTasks; } set { pendingTasks = value; if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs()); } }

      public PendingTaskManager(CaddyModel model)
      {
         pendingTasks = new List<ProcessTask>();

         this.model = model;

         // Attach to all the model events that the PendingTaskManager needs
         model.definitionActivated += new EventHandler<DefinitionActivatedArgs>(model_definitionActivated);
         model.definitionInactivated += new EventHandler<DefinitionInactivatedArgs>(model_definitionInactivated);
         model.definitionModified += new EventHandler<DefinitionModifiedArgs>(model_definitionModified);
         model.definitionCreated += new EventHandler<DefinitionCreatedArgs>(model_definitionCreated);
         model.definitionDeleted += new EventHandler<DefinitionModifiedArgs>(model_definitionDeleted);
         model.requestClearTasks += new EventHandler<EventArgs>(model_requestClearTasks);
         model.timeForVacuum += new EventHandler<EventArgs>(model_timeForVacuum);
         // A static event, so this subscription ties this instance to the global for as long as it
         // is attached.
         GlobalVariables.colorCodingChanged +=new EventHandler<EventArgs>(GlobalVariables_colorCodingChanged);
      }
      /// <summary>
      /// Set when a VACUUM task is queued; nothing in this class sets it back to false.
      /// </summary>
      private Boolean _isTimeForVacuum = false;
      public Boolean IsTimeForVacuum { get { return _isTimeForVacuum; } set { _isTimeForVacuum = value; } }

      void model_timeForVacuum(object sender, EventArgs e)
      {

         // At most one VACUUM task is queued at a time. It carries no definition and, unlike the
         // other tasks, passes false as the third argument.
         if (PendingTasks.Where(H => H.TaskType == ProcessTaskTypes.VACUUM).Count() == 0)
         {
            pendingTasks.Add(new ProcessTask(null, ProcessTaskTypes.VACUUM, false, Sites.S_POKER));
            IsTimeForVacuum = true;
            if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs());
         }
      }

      void model_requestClearTasks(object sender, EventArgs e)
      {
         ClearTasks();
      }

      public void Initialize()
      {
         bool tasksAdded = false;
         // Composite definitions are skipped. Entries are added without checking for existing
         // ones, so calling this again queues the same tasks a second time.
         foreach (var item in model.AllNoteDefinitions.Where(H => !H.IsComposite).ToList())
         {
            if (item.State == ReadDescriptionStates.RDS_ACTIVE)
            {
               pendingTasks.Add(new ProcessTask(item, ProcessTaskTypes.CREATE, true, Sites.S_POKER));
               tasksAdded = true;
            }
            if (item.State == ReadDescriptionStates.RDS_ACTIVE_NO_STATS)
            {
               pendingTasks.Add(new ProcessTask(item, ProcessTaskTypes.UPDATE, true, Sites.S_POKER));
               tasksAdded = true;
            }
            // This state needs both steps, so CREATE is queued first and then UPDATE.
            if (item.State == ReadDescriptionStates.RDS_ACTIVE_NEW_HANDS_ONLY)
            {
               pendingTasks.Add(new ProcessTask(item, ProcessTaskTypes.CREATE, true, Sites.S_POKER));
               pendingTasks.Add(new ProcessTask(item, ProcessTaskTypes.UPDATE, true, Sites.S_POKER));
               tasksAdded = true;
            }
         }
         // Listeners are notified only when at least one task was added.
         if (tasksAdded)
         {
            if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs());
         }
      }

      /// <summary>
      /// Lets callers that changed the list through the PendingTasks getter notify listeners.
      /// </summary>
      public void ForceTasksModified()
      {
         if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs());
      }

      public void ClearTasks()
      {
         pendingTasks.Clear();

         if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs());
      }

      void model_definitionCreated(object sender, DefinitionCreatedArgs e)
      {
         // An unknown category gets the next ordinal after the current highest, so with a highest
         // value of 4 the new category gets 5. The settings are then saved.
         if (!GlobalController.OrderedPrefixes.ContainsKey(e.Definition.Category))
         {
            GlobalController.OrderedPrefixes.TryAdd(e.Definition.Category, (GlobalController.OrderedPrefixes.Max(p => p.Value)) + 1);
            model.Settings.Save();
         }
         // Returns when the definition is composite, or when the first database reports zero
         // HoldemCash hands; && binds tighter than ||, so with no databases only the composite
         // test applies.
         if (e.Definition.IsComposite
            || GlobalVariables.Model.Databases.Count > 0 && GlobalVariables.Model.Databases[0].GetLastHandsProcessed().HoldemCash == 0) return;

         // The task set is built from every definition currently in RDS_ACTIVE_NO_STATS, not only
         // from e.Definition.
         var createdDefinitions = model.AllNoteDefinitions.Where(H => H.State == ReadDescriptionStates.RDS_ACTIVE_NO_STATS).ToList();
         var createNames = new List<string>();
         foreach (var item in createdDefinitions)
         {
            createNames.Add(item.Name);
         }
         {
            // Drops queued UPDATE tasks whose name is among those definitions. The loop below then
            // re-adds one UPDATE per definition, so each ends with a single UPDATE task.
            var tempRemove = pendingTasks.Where(d => d.Definition != null && d.Definition.Name.In(createNames.ToArray()) && d.TaskType == ProcessTaskTypes.UPDATE).ToList();
            foreach (var item in tempRemove)
         {
               pendingTasks.Remove(item);
            }
            foreach (var d in createdDefinitions)
            {
               // This check matches by object reference, not by name.
               if (pendingTasks.Where(p => p.Definition == d && p.TaskType == ProcessTaskTypes.UPDATE).Count() == 0)
               {
                  pendingTasks.Add(new ProcessTask(d, ProcessTaskTypes.UPDATE, true, Sites.S_POKER));
               }
            }
            if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs());

            MessageShowPendingTaskAdded();
         }
      }

      void model_definitionDeleted(object sender, DefinitionModifiedArgs e)
      {
         // Removes every queued task of any type that has this definition name. Tasks without a
         // definition, such as VACUUM and tag tasks, stay queued.
         var tempRemove = pendingTasks.Where(d=>  d.Definition!=null && d.Definition.Name == e.Definition.Name).ToList();
            foreach (var item in tempRemove)
         {
               pendingTasks.Remove(item);
            }
         if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs());
      }

      void model_definitionModified(object sender, DefinitionModifiedArgs e)
      {
         // Records how far the handler got, so the logged error shows the step that failed.
         int i = 0;

         try
         {
            if (!GlobalController.OrderedPrefixes.ContainsKey(e.Definition.Category))
            {
               GlobalController.OrderedPrefixes.TryAdd(e.Definition.Category, (GlobalController.OrderedPrefixes.Max(p => p.Value)) + 1);
               model.Settings.Save();
            }
            if (e.Definition.IsComposite
               || GlobalVariables.Model.Databases.Count > 0 && GlobalVariables.Model.Databases[0].GetLastHandsProcessed().HoldemCash == 0) return;
            // Two tasks get created when a definition is modified.
            // To update stats:
            // 1) A new definition has to be created
            // 2) Its stats columns have to be create in the database.  Only the UPDATE task can add columns.

            if (!e.IsCreateTasks) return;

            i = 1;

            // CREATE is queued only when neither CREATE nor UPDATE exists for the name. With an
            // empty queue, "X" gets CREATE and then UPDATE, in that order. If an UPDATE for "X" is
            // already queued, no CREATE is added and that UPDATE is kept.
            if (pendingTasks.Where(p => p.Definition!=null && p.Definition.Name.Equals(e.Definition.Name) && p.TaskType == ProcessTaskTypes.CREATE).Count() == 0)
            {
               if (pendingTasks.Where(p => p.Definition!=null && p.Definition.Name.Equals(e.Definition.Name) && p.TaskType == ProcessTaskTypes.UPDATE).Count() == 0)
               {
                  pendingTasks.Add(new ProcessTask(e.Definition, ProcessTaskTypes.CREATE, true, Sites.S_POKER));
               }
            }

            i = 2;

            // Makes sure an UPDATE is present, because only UPDATE can add the stats columns.
            if (pendingTasks.Where(p => p.Definition!=null && p.Definition.Name.Equals(e.Definition.Name) && p.TaskType == ProcessTaskTypes.UPDATE).Count() == 0)
            {
               pendingTasks.Add(new ProcessTask(e.Definition, ProcessTaskTypes.UPDATE, true, Sites.S_POKER));
            }

            i = 3;

            if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs());
            i = 4;

            MessageShowPendingTaskAdded();

            i = 5;
         }
         catch (Exception error1)
         {
            // A failure while logging is swallowed, so this handler never passes an exception back
            // to the model.
            try
            {
               Logger.WriteError("Failed while processing model_definitionModified for note " + e.Definition.Name + ", i = " + i + ". " + error1.Message);
            }
            catch { }
         }
      }

      void model_definitionInactivated(object sender, DefinitionInactivatedArgs e)
      {
         // Step counter shown in the error dialog.
         int i = 0;
         try
         {
            // Check if the database file still exists first.
            if (GlobalVariables.Model.Databases.Count > 0) GlobalVariables.Model.Databases[0].CheckDatabase();

            if (e.Definition.IsComposite
               || GlobalVariables.Model.Databases.Count > 0 && GlobalVariables.Model.Databases[0].GetLastHandsProcessed().HoldemCash == 0) return;

            i = 1;

            // Inactivation queues only a CREATE task, once per definition name.
            if (pendingTasks.Where(p => p.Definition!=null && p.Definition.Name.Equals(e.Definition.Name) && p.TaskType == ProcessTaskTypes.CREATE).Count() == 0)
            {
               pendingTasks.Add(new ProcessTask(e.Definition, ProcessTaskTypes.CREATE, true, Sites.S_POKER));
            }

            i = 2;

            if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs());

            i = 3;
            MessageShowPendingTaskAdded();
         }
         catch (Exception error1)
         {
            // Unlike model_definitionModified, errors here are shown to the user in a modal dialog
            // along with the step number.
            var errorWindow = new ErrorHandler(false, error1, "The application encountered an unexpected error while processing the event model_definitionInactivated: " + i);
            errorWindow.ShowDialog();
         }
      }

      void model_definitionActivated(object sender, DefinitionActivatedArgs e)
      {
         if (!GlobalController.OrderedPrefixes.ContainsKey(e.Definition.Category))
         {
            GlobalController.OrderedPrefixes.TryAdd(e.Definition.Category, (GlobalController.OrderedPrefixes.Max(p => p.Value)) + 1);
            model.Settings.Save();
         }
         if (e.Definition.IsComposite
            || GlobalVariables.Model.Databases.Count > 0 && GlobalVariables.Model.Databases[0].GetLastHandsProcessed().HoldemCash == 0) return;

         // Activation queues only an UPDATE task, once per definition name.
         if (pendingTasks.Where(p => p.Definition!=null && p.Definition.Name.Equals(e.Definition.Name) && p.TaskType == ProcessTaskTypes.UPDATE).Count() == 0)
         {
            pendingTasks.Add(new ProcessTask(e.Definition, ProcessTaskTypes.UPDATE, true, Sites.S_POKER));
         }

         if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs());
         MessageShowPendingTaskAdded();
      }

      void GlobalVariables_colorCodingChanged(object sender, EventArgs e)
      {
         // Each site gets at most one INSERTTAG and one REMOVETAG task. Both site blocks are gated
         // on the same StarsNotes setting.
         if (!string.IsNullOrEmpty(model.Settings.StarsNotes))
         {
            if (pendingTasks.Where(c => c.TaskType == ProcessTaskTypes.INSERTTAG && c.Site == Sites.S_POKER).Count() == 0)
            {
               pendingTasks.Add(new ProcessTask(null, ProcessTaskTypes.INSERTTAG, true, Sites.S_POKER));
            }
            if (pendingTasks.Where(c => c.TaskType == ProcessTaskTypes.REMOVETAG && c.Site == Sites.S_POKER).Count() == 0)
            {
               pendingTasks.Add(new ProcessTask(null, ProcessTaskTypes.REMOVETAG, true, Sites.S_POKER));
            }
         }
         if (!string.IsNullOrEmpty(model.Settings.StarsNotes))
         {
            if (pendingTasks.Where(c => c.TaskType == ProcessTaskTypes.INSERTTAG && c.Site == Sites.S_TRUEBET).Count() == 0)
            {
               pendingTasks.Add(new ProcessTask(null, ProcessTaskTypes.INSERTTAG, true, Sites.S_TRUEBET));
            }
            if (pendingTasks.Where(c => c.TaskType == ProcessTaskTypes.REMOVETAG && c.Site == Sites.S_TRUEBET).Count() == 0)
            {
               pendingTasks.Add(new ProcessTask(null, ProcessTaskTypes.REMOVETAG, true, Sites.S_TRUEBET));
            }
         }
         // Listeners are notified even when nothing new was added.
         if (pendingTasksUpdated != null) pendingTasksUpdated(this, new EventArgs());
      }

      private void MessageShowPendingTaskAdded()
      {
         // When the user ticks the box, the opt-out is saved to the settings, so the dialog stays
         // hidden in later sessions.
         if (!model.Settings.DontShowPendingTaskAdded)
         {
            MessageBoxEx message = new MessageBoxEx();
            message.Title = "Task Added";
            message.txtInfo.Text = "You've made a change to your database and a pending task was added.  Check the list of tasks that can be performed at the bottom of the PokerTracker import section.   Pending Tasks can be ran in batch once they've been added.";
            message.ShowDialog();

            // IsChecked is a nullable bool, so comparing with true treats null as unchecked.
            if (message.cbDontShowAgain.IsChecked == true)
            {
               model.Settings.DontShowPendingTaskAdded = true;
               model.Settings.Save();
            }
         }
      }
   }
}
