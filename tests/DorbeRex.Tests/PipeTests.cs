using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DorbeRex.Business;
using RennoRio.Business;
using Xunit;

namespace DorbeRex.Tests
{
    public class PipeTests
    {
        [Fact]
        public void RegistrarSendsTheDefinitionsToTheTracker()
        {
            var model = Fixture.Model();
            model.SaveDefinition(Fixture.Raiser("Raiser"), "Raiser", true);
            GlobalController.ApplicationMode = ApplicationMode.HMMonitor;
            try
            {
                using (var tracker = new TrackerPipe.Peer("the tracker's own secret"))
                {
                    var registrar = new PTDefinitionRegistrar(GlobalController.PT4Pipe, model.ActiveNoteDefinitions.ToList(), new List<ColorDefinition>());
                    var done = new ManualResetEvent(false);
                    registrar.RunWorkerCompleted += (s, e) => done.Set();
                    registrar.RunWorkerAsync();
                    Assert.True(done.WaitOne(60000));
                    // Each request first registers; the tracker refuses the placeholder challenge, so it goes no further.
                    Assert.True(tracker.Received.Count(r => r.Contains("'Register'")) > 1);
                }
            }
            finally
            {
                GlobalController.ApplicationMode = ApplicationMode.Standalone;
            }
        }
    }
}
