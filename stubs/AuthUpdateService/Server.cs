// Stand-in for the AuthUpdate web service the note tool calls (outside code, not served): answers its SOAP 1.1 operations
// over HTTP. Note definitions are the *.xml files of a folder (ID = position in name order); hand error reports are kept in
// Reports; licence and coaching-pack checks are refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

namespace AuthUpdateService
{
    // Answers each SOAP 1.1 request posted to the prefix with the response element Respond makes for its operation.
    public abstract class SoapServer : IDisposable
    {
        protected static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", T = "http://tempuri.org/";
        readonly HttpListener listener = new HttpListener();

        protected SoapServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        protected abstract XElement Respond(XElement op);

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                var body = Respond(XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First());
                var envelope = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", body)));
                context.Response.ContentType = "text/xml; charset=utf-8";
                using (var w = new StreamWriter(context.Response.OutputStream)) w.Write(envelope.ToString(SaveOptions.DisableFormatting));
            }
        }

        public void Dispose() { listener.Close(); }
    }

    public class Server : SoapServer
    {
        readonly string definitionFolder;
        public readonly List<XElement> Reports = new List<XElement>();

        public Server(string prefix, string definitionFolder) : base(prefix) { this.definitionFolder = definitionFolder; }

        protected override XElement Respond(XElement op) { return new XElement(T + (op.Name.LocalName + "Response"), Answer(op)); }

        List<string> Files() { return Directory.GetFiles(definitionFolder, "*.xml").OrderBy(f => f).ToList(); }

        object Answer(XElement op)
        {
            var result = new XElement(T + (op.Name.LocalName + "Result"));
            switch (op.Name.LocalName)
            {
                case "GetNoteDefinitionsByPokerGame":
                case "GetDigestListing":
                    var files = Files();
                    result.Add(files.Select((f, i) => new XElement(T + "NoteDefinition", new XElement(T + "ID", i + 1), new XElement(T + "Name", Path.GetFileNameWithoutExtension(f)), new XElement(T + "Description", "Definition " + (i + 1)))));
                    return result;
                case "GetNoteDefinitionsXml":
                    var all = Files();
                    foreach (var id in op.Descendants(T + "long").Select(e => (int)e).Where(id => id >= 1 && id <= all.Count))
                        result.Add(new XElement(T + "NoteDefinitionXML", new XElement(T + "ID", id), new XElement(T + "XML", File.ReadAllText(all[id - 1]))));
                    return result;
                case "SendHandErrors":
                case "SendHandErrorsEx":
                case "RequestLicenseViaEmail":
                    lock (Reports) Reports.Add(op);
                    return null;
                case "AuthorizeCoachingPack3":
                    return new XElement(T + "AuthorizeCoachingPack3Result", new XElement(T + "CashBigBlind", 0), new XElement(T + "TournamentBuyin", 0));
                case "CheckForNewDorbeRexVersion":
                case "SetHmAppSale":
                    return new XElement(result.Name, false);
                default:
                    return new XElement(result.Name, new XElement(T + "IsAuthorized", false), new XElement(T + "Message", "refused"));
            }
        }
    }
}
