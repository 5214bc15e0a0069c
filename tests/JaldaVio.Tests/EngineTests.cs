using System.Collections.Generic;
using System.IO;
using Calculations;
using Hands;
using MessageLog;
using PlayerStatistics;
using Settings;
using Simulator;
using Xunit;

namespace JaldaVio.Tests
{
    public class EngineTests
    {
        static List<double[]> Eq(string board, params string[] ranges) => EquityCalculatorMain.CalculateEquity("t", new List<string>(ranges), board);

        [Fact]
        public void KnownMatchUps()
        {
            Assert.Equal(new[] { 1.0, 0, 1 }, Eq("2h7h9hJc3d", "AhKh", "QsQd")[0]);
            Assert.Equal(15.0 / 44, Eq("2h7h9cJd", "AhKh", "QsQd")[0][2], 9);
            Assert.Equal(new[] { 0.0, 1, 0.5 }, Eq("AsKsQsJsTs", "2c2d", "3c3d")[1]);
            double aa = Eq("", "AA", "KK")[0][2];
            Assert.InRange(aa, 0.80, 0.84);
            Assert.InRange(Eq("", "AhAd", "")[0][2], 0.83, 0.87);
            Assert.Null(Eq("", "AhKd", "AhQc"));
            Assert.Null(Eq("Ah", "AhKd", "QQ"));
        }

        [Fact]
        public void HandOrder()
        {
            long M(string c) => EquityCalculatorMain.CardMask(c);
            int E(string c) => EquityCalculatorMain.Evaluate(M(c));
            Assert.True(E("As2c3d4h5s9c") < E("2c3d4h5s6d"));
            Assert.True(E("Ah2h5h8hJh") < E("2c2d2h3c3d"));
            Assert.True(E("KcKdQcQd2s") < E("KcKdQcQd3s"));
            Assert.True(E("2c3d4h5s7dKcKs") < E("7c7d7h2s3d"));
            Assert.True(E("2c2d2h2s3c") > E("AcAdAhKcKd"));
            Assert.True(E("9h8h7h6h5h") > E("2c2d2h2s3c"));
        }

        [Fact]
        public void PartialResultsStopAndCallers()
        {
            int partial = 0;
            System.EventHandler h = (s, e) => partial++;
            EquityCalculatorMain.PartialResult += h;
            Eq("2c3d4h", "AhKh", "QsQd");
            EquityCalculatorMain.PartialResult -= h;
            Assert.True(partial > 0);
            Assert.True(PokerCalculator.RunSimulation("AhAd", "KsKc", "", "", "2c7d9h", "Kd", "20000", false, "run"));
            Assert.Contains("| ", File.ReadAllText(MessageLogWriter.LogPath));
            Assert.False(PokerCalculator.RunSimulation("AhAd", "", "", "", "", "", "x", true, "run"));
            double[] eq = PokerCalculator.LoadStatistics(Util.Hands.Split(new[] { "\r\n\r\n", "\n\n" }, 0)[1], "", out List<string> streets, out string board);
            Assert.Equal("2c7d9hJs3c", board);
            Assert.Equal(6, streets.Count);
            Assert.InRange(eq[0], 0.80, 0.84);
            Assert.Equal(100000, new Ui.Dialogs.SettingsDialog().SelectedValue);
        }
    }
}
