using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DorbeRex.Business;
using RennoRio.Business;
using Xunit;

namespace DorbeRex.Tests
{
    public class ModelTests
    {
        [Fact]
        public void DefinitionsAreSavedActivatedAndDeleted()
        {
            var model = Fixture.Model();
            var events = new List<string>();
            model.definitionCreated += (s, e) => events.Add("created " + e.Definition.Name);
            model.definitionModified += (s, e) => events.Add("modified " + e.Definition.Name);
            model.definitionInactivated += (s, e) => events.Add("inactive " + e.Definition.Name);
            model.definitionDeleted += (s, e) => events.Add("deleted " + e.Definition.Name);
            var rd = Fixture.Raiser("Raiser");
            model.SaveDefinition(rd, "Raiser", true);
            rd.Output = "R";
            model.SaveDefinition(rd, "Raiser", true);
            model.SetDefinitionInactive(rd);
            model.LoadNoteDefinitions();
            Assert.Equal("R", model.InactiveNoteDefinitions.Single().Output);
            Assert.Empty(model.ActiveNoteDefinitions);
            model.DeleteNoteDefinition(model.InactiveNoteDefinitions[0]);
            Assert.Empty(Directory.GetFiles(model.DefinitionPath));
            Assert.Equal(new[] { "created Raiser", "modified Raiser", "inactive Raiser", "deleted Raiser" }, events);
        }

        // Export copies the definition's own file; import saves it as <file name>.xml in the definitions folder.
        [Fact]
        public void ExportedDefinitionImportsBackIntoTheList()
        {
            var model = Fixture.Model();
            var rd = Fixture.Raiser("Open raiser");
            model.SaveDefinition(rd, rd.Name, true);
            var exported = Path.Combine(model.OutputPath, "Open raiser.hmdef");
            File.Copy(rd.FileName, exported);
            model.DeleteNoteDefinition(rd);
            ReadDescription.LoadFromFile(exported).SaveToFile(model.DefinitionPath + "Open raiser" + ".xml");
            model.LoadNoteDefinitions();
            Assert.Equal("Open raiser", model.ActiveNoteDefinitions.Single().Name);
        }

        // The CREATE task saves the definition under NoteDefinitionPath (the definitions folder) over the model's file.
        [Fact]
        public void CreateTaskSaveKeepsOneFileThatLaterChangesReach()
        {
            var model = Fixture.Model();
            var rd = Fixture.Raiser("Open raiser");
            model.SaveDefinition(rd, rd.Name, true);
            rd.SaveToFile(model.DefinitionPath + "//" + rd.Name + ".xml");
            model.SetDefinitionInactive(rd);
            model.LoadNoteDefinitions();
            Assert.Equal("Open raiser", model.InactiveNoteDefinitions.Single().Name);
            Assert.Single(Directory.GetFiles(model.DefinitionPath));
        }

        // Clear in the pending-tasks panel marks the definitions Complete and saves them (pnlPendingTasks.btnClear_Click); at the
        // next start PendingTaskManager.Initialize queues CREATE for RDS_ACTIVE, UPDATE for RDS_ACTIVE_NO_STATS and both for
        // RDS_ACTIVE_NEW_HANDS_ONLY (replayed: the manager's class reaches WPF). Reset notes leaves them waiting for UPDATE.
        [Fact]
        public void ClearedDefinitionsAreNotQueuedAtTheNextStart()
        {
            var model = Fixture.Model();
            foreach (var name in new[] { "A", "B", "C", "D", "E" })
            {
                var rd = Fixture.Raiser(name);
                model.SaveDefinition(rd, name, true);
                rd.State = ReadDescriptionStates.Complete;
                rd.SaveToFile(model.DefinitionPath + "\\" + rd.Name + ".xml");
            }
            System.Func<CaddyModel, int> queued = m => m.AllNoteDefinitions.Where(d => !d.IsComposite).Sum(d => (d.State == ReadDescriptionStates.RDS_ACTIVE ? 1 : 0)
                + (d.State == ReadDescriptionStates.RDS_ACTIVE_NO_STATS ? 1 : 0) + (d.State == ReadDescriptionStates.RDS_ACTIVE_NEW_HANDS_ONLY ? 2 : 0));
            Assert.Equal(0, queued(new CaddyModel(model.OutputPath)));
            model.ResetNotes(null);
            Assert.Equal(5, queued(new CaddyModel(model.OutputPath)));
        }

        // Closing an edited composite tab saves the editor's definition under its original name.
        [Fact]
        public void CompositeRenamedInTheEditorIsSavedInPlace()
        {
            var model = Fixture.Model();
            var comp = new ReadDescription { Name = "Both", IsComposite = true, CompositeExpression = "{N Open raiser} > 0" };
            model.SaveDefinition(comp, "Both", true);
            comp.Name = "Both streets";
            comp.CompositeExpression = "{N Open raiser} > 0 AND {N Flop caller} > 0";
            model.SaveDefinition(comp, "Both", true);
            model.LoadNoteDefinitions();
            Assert.Equal("Both streets", model.AllNoteDefinitions.Single().Name);
            Assert.EndsWith("AND {N Flop caller} > 0", model.AllNoteDefinitions[0].CompositeExpression);
        }

        [Fact]
        public void SettingsKeepTheGroupAndSortOrderAndPassword()
        {
            var model = Fixture.Model();
            GlobalController.OrderedPrefixes.TryAdd("Tilt", 9);
            model.Settings.PriorityList.Reverse();
            model.Settings.Save();
            var loaded = CaddySettings.Load(model.Settings.FileName);
            Assert.Equal("Preflop;Flop;Turn;River;Tilt;", loaded.Groupings);
            Assert.Equal("postgres", Security.DecryptString(loaded.Password));
            Assert.Equal(4, GlobalController.OrderedPrefixes["Tilt"]);
            Assert.Equal(model.Settings.PriorityList, loaded.PriorityList);
        }

        [Fact]
        public void ExpressionParserWorksOutAndRejects()
        {
            var p = new ExpressionParser();
            Assert.Equal(1, p.Parse("(a + 2) * 3 >= 12 AND NOT b", new Hashtable { { "a", 2 }, { "b", 0 } }));
            Assert.Throws<KeyNotFoundException>(() => p.Parse("c > 1", null));
            Assert.Throws<System.FormatException>(() => p.Parse("1 +", null));
            Assert.Equal(new[] { "Fish", "Big bet" }, ExpressionParser.GetDefinitionNames("{N Fish} & {N \"Big bet\"} > 10"));
        }

        [Fact]
        public void GlobalSequencesRunUpToTheHiddenDescriptions()
        {
            var model = Fixture.Model();
            Assert.True(model.IsGlobalSequencesLoaded);
            Assert.Equal("c1aMtJFUATo=", model.FlopGlobalSequences[3].Description);
            Assert.Contains(model.PreflopGlobalSequences, s => s.ActionSequence.Count > 0);
        }
    }
}
