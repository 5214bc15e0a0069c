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
