using System.Linq;
using RennoRio.Business.Calculator;
using Xunit;

namespace RennoRio.Business.Tests
{
    public class EngineTests
    {
        [Theory]
        [InlineData("Ah Kh", "Kd 7h 2c", true, HandClassifications.TopPairTopKicker)]
        [InlineData("Ah Kh", "Kd 7h 2c 9h", true, HandClassifications.TopPairAndFlushDraw)]
        [InlineData("7s 7d", "Kd 7h 2c", true, HandClassifications.MidSet)]
        [InlineData("8s 9s", "Td Jh 2c", true, HandClassifications.OpenEndedStraightDraw)]
        [InlineData("Qs Qd", "Kd 7h 2c", true, HandClassifications.QQ_Underpair)]
        [InlineData("4s 5s", "Ad Kh Qc Jh Td", false, HandClassifications.StraightBoard)]
        [InlineData("Ah 2h", "Kh 7h 3h Jc 9d", false, HandClassifications.NutFlush)]
        public void ClassifiesHoldings(string hole, string board, bool draws, HandClassifications expected)
        {
            Assert.Equal(expected, HandValues.GetHandValue(hole, board, draws));
        }

        [Fact]
        public void RanksHandsAndTexturesBoards()
        {
            Assert.True(Calculator.Calculator.Evaluate(Calculator.Calculator.Parse("As Ks Qs Js Ts 2c 3d")) > Calculator.Calculator.Evaluate(Calculator.Calculator.Parse("Ah Ad Ac As Kd 2c 3d")));
            Assert.True(Calculator.Calculator.WinOdds("Ah Ad", "", 0, 1) > 0.8m);
            var bt = BoardTexture.CreateBoardTexture("Ah Kh 2h");
            bt.UpdateTexture("Ah Kh 2h 2c");
            Assert.Equal(new object[] { HighCard.AceHigh, FlushDraws.ThreeFlush, BoardPairings.OnePair, BoardPairings.OnePair, ActionStreets.Turn },
                new object[] { bt.flopHighCard, bt.flopflushDraw, bt.DetailTurnBoardPairing, bt.DetailTurnBoardPairingAlpha, bt.LastKnownStreet });
            Assert.Equal(HandClassifications.TwoOversAndFlushDraw, Evaluation.OmahaHandValues.GetClassification("Ah Kh Qd Js", "Th 9h 2c"));
        }

        [Fact]
        public void IcmSharesThePrizesByStack()
        {
            var icm = new IcmCalculator();
            var table = new double[10, 9];
            double[] stacks = { 5000, 3000, 2000 };
            for (int i = 0; i < 3; i++) table[i, 0] = stacks[i];
            icm.CalculateEquities(3, table, new double[] { 0.5, 0.3, 0.2 }, 3);
            Assert.Equal(1.0, table[0, 8] + table[1, 8] + table[2, 8], 6);
            Assert.True(table[0, 8] > table[1, 8] && table[1, 8] > table[2, 8] && table[0, 8] < 0.5);
            table[1, 1] = 100; table[2, 1] = 200; table[0, 2] = table[1, 2] = 20;
            double gain = icm.PushGain(3, new[] { 12, 25 }, 2, table, new double[] { 0.5, 0.3, 0.2 }, 3);
            Assert.True(gain > 0);
        }

        // Seat 0 never calls (its range holds no combo), seat 1 calls with the top 20 hands.
        [Fact]
        public void PushGainIsANumberWhenACallerNeverCalls()
        {
            var icm = new IcmCalculator();
            var table = new double[10, 9];
            double[] stacks = { 5000, 3000, 2000 };
            for (int i = 0; i < 3; i++) table[i, 0] = stacks[i];
            table[1, 1] = 100; table[2, 1] = 200; table[1, 2] = 20;
            Assert.False(double.IsNaN(icm.PushGain(3, new[] { 12, 25 }, 2, table, new double[] { 0.5, 0.3, 0.2 }, 3)));
        }
    }
}
