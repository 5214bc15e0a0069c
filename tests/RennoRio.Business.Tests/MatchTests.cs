using System.Collections.Generic;
using RennoRio.Business.Database;
using Xunit;

namespace RennoRio.Business.Tests
{
    public class MatchTests
    {
        static ReadDescription OpenRaiseThenFlopBet()
        {
            var rd = new ReadDescription { Name = "Raise and c-bet" };
            var pre = new PlayerActionFilterCollection();
            pre.ActionSequence.Add(new PlayerActionFilter { ActionType = TableActions.Raise, IsPlayerHadToBeRecipient = true });
            rd.PreflopActionFilters.Add(pre);
            rd.FlopActions.Add(PostflopActions.MediumBet);
            return rd;
        }

        [Fact]
        public void DefinitionMatchesTheRaiserOnly()
        {
            var hand = Hands.Play(Hands.Stars);
            var rd = OpenRaiseThenFlopBet();
            Assert.True(rd.GetReadFromHand(hand.PlayersByName["Hero"].CurrentHand, new List<ColorDefinition>(), new List<AbstractPostgre>(), false, out string why, out bool candidate, out string guilty), why);
            Assert.False(rd.GetReadFromHand(hand.PlayersByName["Villain"].CurrentHand, new List<ColorDefinition>(), new List<AbstractPostgre>(), false, out why, out candidate, out guilty));
            Assert.Contains("not found", why);
        }


        [Fact]
        public void NoFaceAndNoPairBoxesMatchTheTexturesNone()
        {
            var rd = new ReadDescription { FlopHighCard = { HighCard.NoFace }, RiverBoardPairing = { BoardPairings.NoPair } };
            foreach (var flop in new[] { "Kd 7h 2c", "8d 7h 2c" })
            {
                var hero = Hands.Play(Hands.Stars.Replace("Kd 7h 2c", flop)).PlayersByName["Hero"].CurrentHand;
                Assert.Equal(flop[0] == '8', rd.GetReadFromHand(hero, new List<ColorDefinition>(), new List<AbstractPostgre>(), false, out string why, out bool candidate, out string guilty));
            }
        }

        [Fact]
        public void MissedChanceBecomesAnOpportunityAndFeedsComposites()
        {
            var hand = Hands.Play(Hands.Stars);
            var rd = OpenRaiseThenFlopBet();
            rd.FlopActions.Clear();
            rd.IsShowOpportunities = true;
            var none = new List<ColorDefinition>();
            var hit = rd.GetNoteFromHand(hand.PlayersByName["Hero"].CurrentHand, none, null);
            var miss = rd.GetNoteFromHand(hand.PlayersByName["Villain"].CurrentHand, none, null);
            Assert.Equal(new[] { 1, 0, 0, 1 }, new[] { hit.Instances, hit.Opportunities, miss.Instances, miss.Opportunities });
            var composite = new ReadDescription { Name = "Aggro", IsComposite = true, Output = "aggro", CompositeExpression = "{N \"Raise and c-bet\"} > 50 & !({N \"Raise and c-bet\"} = 0)" };
            string output = "";
            ColorDefinition.SetCompositeNotes(null, new[] { hit, miss }, new List<ReadDescription> { composite }, ", ", ref output, "", null, false, GameTypes.Holdem, 4, TableTypes.CashGame, null);
            Assert.Equal("aggro", output);
        }

        [Fact]
        public void TurnTextureFilterRejectsAHandThatEndedPreflop()
        {
            var text = Hands.Stars.Substring(0, Hands.Stars.IndexOf("Villain: calls $2")) + "Villain: folds\nUncalled bet ($2) returned to Hero\nHero collected $2 from pot\n*** SUMMARY ***\nTotal pot $2 | Rake $0";
            var hero = Hands.Play(text).PlayersByName["Hero"].CurrentHand;
            var rd = new ReadDescription { TurnHighCard = { HighCard.AceHigh } };
            Assert.False(rd.GetReadFromHand(hero, new List<ColorDefinition>(), new List<AbstractPostgre>(), false, out string why, out bool candidate, out string guilty));
        }

        // Everyone folds to the big blind, so the hand has no preflop raiser.
        [Fact]
        public void EffectiveStackBoundRejectsAWalkWithoutARaiser()
        {
            var text = Hands.Stars.Substring(0, Hands.Stars.IndexOf("Hero: raises")) + "Hero: folds\nSmall: folds\nUncalled bet ($0.50) returned to Villain\nVillain collected $1 from pot\n*** SUMMARY ***\nTotal pot $1 | Rake $0";
            var villain = Hands.Play(text).PlayersByName["Villain"].CurrentHand;
            var rd = new ReadDescription { Preflopactions = { PreflopActions.None, PreflopActions.OpenRaise }, MinimumEffectivePreflopStack = 10 };
            Assert.False(rd.GetReadFromHand(villain, new List<ColorDefinition>(), new List<AbstractPostgre>(), false, out string why, out bool candidate, out string guilty));
        }
    }
}
