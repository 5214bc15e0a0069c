using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using RennoRio.Business.Pipes;
using Xunit;

namespace RennoRio.Business.Tests
{
    public class PipeTests
    {
        [Fact]
        public void CatalogPipeAnswersPingAndTheRegisteredStats()
        {
            var pipe = new HM2NamedPipe("RennoRioCatalogTest") { Stats = new List<HM2Stat> { new HM2Stat { Group = "Notes", DisplayName = "Fish" } } };
            pipe.Start();
            using (var client = new NamedPipeClientStream("RennoRioCatalogTest"))
            {
                client.Connect(5000);
                var w = new StreamWriter(client) { AutoFlush = true };
                var r = new StreamReader(client);
                w.WriteLine("PING");
                Assert.Equal("PING-OK", r.ReadLine());
                w.WriteLine("CATALOG\tall");
                Assert.Equal("Notes*Fish", r.ReadLine());
            }
        }

        [Fact]
        public void TrackerRefusesThePlaceholderChallenge()
        {
            using (var tracker = new TrackerPipe.Peer("the tracker's own secret"))
            {
                var pipe = new PT4NamedPipe();
                Assert.False(pipe.Register());
                Assert.Contains(tracker.Received, r => r.Contains("'Register'"));
                Assert.Contains(tracker.Received, r => r.Contains("RegisterServerChallenge"));
                var asked = new Dictionary<string, HM2StatValueRequestEventArgs> { { "VPIP", new HM2StatValueRequestEventArgs { PlayerName = "Villain" } } };
                Assert.False(pipe.GetStatsForPlayer(asked)["VPIP"].IsFound);
            }
        }
    }
}
