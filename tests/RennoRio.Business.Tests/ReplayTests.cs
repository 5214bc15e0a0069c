using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;

namespace RennoRio.Business.Tests
{
    public class ReplayTests
    {
        [Fact]
        public void RebuildsAHandFromItsActionLogUnderMappedNames()
        {
            var hand = Hands.Play(Hands.Stars);
            var log = hand.ActionLog.QuickPrint();
            var rebuilt = Hand.FromActionLog(log, hand.Site, null, 7, new Dictionary<string, string> { { "Villain", "V" } });
            Assert.Equal(new object[] { 7, 80m, hand.PotSize, hand.RiverBoard, "Ah Kh" }, new object[] { rebuilt.ID, rebuilt.PlayersByName["V"].StartMoney, rebuilt.PotSize, rebuilt.RiverBoard, rebuilt.HeroCards });
            Assert.Equal(hand.PotSize, Hand.FromActionLog(log, hand.Site, null, -1).PotSize);
            // The replayer reads every check's and bet's amount as a number.
            Assert.All(log.Where(a => a.Action == TableActions.Check || a.Action == TableActions.Bet), a => decimal.Parse(a.Data, CultureInfo.InvariantCulture));
        }
    }
}
