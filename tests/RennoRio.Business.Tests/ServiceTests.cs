using System.IO;
using System.ServiceModel;
using RennoRio.Business.ServiceReference1;
using Xunit;

namespace RennoRio.Business.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void DefinitionServiceListsAndSendsDefinitionsAndTakesReports()
        {
            string folder = Path.Combine(Path.GetTempPath(), "rennorio-service");
            Directory.CreateDirectory(folder);
            new ReadDescription { Name = "Fish call" }.SaveToFile(Path.Combine(folder, "Fish call.xml"));
            using (var service = new AuthUpdateService.Server("http://127.0.0.1:18731/AuthUpdate/", folder))
            {
                var client = new AuthUpdateSoapClient();
                var list = client.GetNoteDefinitionsByPokerGame(1);
                Assert.Equal("Fish call", list[0].Name);
                var xml = client.GetNoteDefinitionsXml(new ArrayOfLong { list[0].ID });
                Assert.Contains("<Name>Fish call</Name>", xml[0].XML);
                client.SendHandErrorsEx("key", "me@example.org", "parse", "hand 1");
                Assert.Single(service.Reports);
                Assert.Equal(0, client.AuthorizeCoachingPack3("key", 7).CashBigBlind);
            }
        }
    }
}
