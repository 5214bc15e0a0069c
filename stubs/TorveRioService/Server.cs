// Stand-in for the hand web service that 011's TorveRio.ServiceSoapClient calls (outside code, not served):
// answers the SOAP 1.1 SelectTelneRoHand and SaveTelneRoHand operations over HTTP and keeps the saved hands in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

namespace TorveRioService
{
    public class Server : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Tempuri = "http://tempuri.org/", Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<int, XElement> hands = new Dictionary<int, XElement>();

        public Server(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            XElement operation = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            XElement result;
            lock (hands)
            {
                if (operation.Name.LocalName == "SaveTelneRoHand")
                {
                    XElement hand = operation.Element(Tempuri + "hand");
                    int id = hands.Count + 1;
                    hand.SetElementValue(Tempuri + "HandID", id);
                    hands[id] = hand;
                    result = new XElement(Tempuri + "SaveTelneRoHandResponse", new XElement(Tempuri + "SaveTelneRoHandResult", id));
                }
                else
                {
                    hands.TryGetValue((int)operation.Element(Tempuri + "handID"), out XElement hand);
                    result = new XElement(Tempuri + "SelectTelneRoHandResponse", new XElement(Tempuri + "SelectTelneRoHandResult", hand == null ? (object)new XAttribute(Xsi + "nil", true) : hand.Elements()));
                }
            }
            byte[] body = System.Text.Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XElement(Soap + "Body", result)).ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        public void Dispose() => listener.Close();

        public static void Main(string[] args)
        {
            using (new Server(args.Length > 0 ? args[0] : "http://localhost:8731/"))
            {
                Console.WriteLine("Hand service stand-in listening; Enter stops it.");
                Console.ReadLine();
            }
        }
    }
}
