using System.IO;
using System.Linq;
using Xunit;

namespace RennoRio.Business.Tests
{
    public class DefinitionTests
    {
        [Fact]
        public void GeneratedDefinitionSavesLoadsAndMatches()
        {
            var rd = new DefinitionGenerator().GenerateDefinition("C", "", "", "", "", false, null, "", 0, 0);
            Assert.Equal("Preflop C", rd.Name);
            Assert.True(rd.UseCaddyScatter);
            string folder = Path.Combine(Path.GetTempPath(), "rennorio-defs");
            rd.SaveToFolder(folder);
            var loaded = ReadDescription.LoadFromFile(Path.Combine(folder, rd.Name + ".xml"));
            Assert.Equal(rd.ID, loaded.ID);
            Assert.Equal(2, loaded.PreflopActionFilters[0].ActionSequence.Count);
            var hand = Hands.Play(Hands.Stars);
            var none = new System.Collections.Generic.List<ColorDefinition>();
            Assert.True(loaded.GetReadFromHand(hand.PlayersByName["Villain"].CurrentHand, none, null, false, out string why, out bool c, out string g), why);
            Assert.False(loaded.GetReadFromHand(hand.PlayersByName["Hero"].CurrentHand, none, null, false, out why, out c, out g));
        }
    

        [Fact]
        public void DefaultColoursAndWordsLoadAndClassifyPlayers()
        {
            var colors = ColorManager.Load(Path.Combine(Path.GetTempPath(), "no-such-colors.xml"));
            Assert.Equal(10, colors.Definitions.Count);
            var abc = colors.Definitions.First(d => d.Description == "ABC");
            var tight = new PlayerStats { Vpip = 18, VpipSample = 100, BetRaisePre = 12, BetRaisePreSample = 100, ThreeBetPre = 3, ThreeBetPreSample = 200, GameSize = GameSizes.Medium };
            Assert.True(abc.IsStatsMeetCriteria(tight, out string why), why);
            tight.VpipSample = 10;
            Assert.False(abc.IsStatsMeetCriteria(tight, out why));
            Assert.Equal("Bottom Pair", WordMappings.Load(DefaultColors.DefaultMappings).Word("BottomPair"));
            // Each preflop action reads back under its own name, as the labels and the definition editor look it up.
            Assert.Equal(new[] { "PostAnte", "ColdCallColdCall" }, new[] { PreflopActions.PostAnte, PreflopActions.ColdCallColdCall }.Select(a => a.ToString()));
        }

        // The alias editor's round trip, as DorbeRex's GlobalVariables.LoadWordMappings (defaults written once, then read) and
        // pnlAliasEditor.SaveAliases call it.
        [Fact]
        public void SavedAliasesAreReadBack()
        {
            string file = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + "colorMappings.dat");
            File.WriteAllText(file, DefaultColors.DefaultMappings);
            var words = WordMappings.Load(File.ReadAllText(file));
            Assert.Equal(166, words.Words.Count);
            words.Words["BottomPair"] = "Bottom";
            words.SaveToFile(file);
            Assert.Equal("Bottom", WordMappings.Load(File.ReadAllText(file)).Word("BottomPair"));
        }

        // The generator saves postflop codes with the suffixes *A and *NA.
        [Fact]
        public void PostflopAllinSuffixesSetTheAllinFlags()
        {
            var allin = new DefinitionGenerator().GenerateDefinition("C", "B*A", "", "", "", false, null, "", 0, 0);
            var notAllin = new DefinitionGenerator().GenerateDefinition("C", "B*NA", "", "", "", false, null, "", 0, 0);
            Assert.Contains(allin.FlopActionFilters[0].ActionSequence, f => f.IsActionAllin);
            Assert.Contains(notAllin.FlopActionFilters[0].ActionSequence, f => f.IsActionNotAllin);
        }
    }
}
