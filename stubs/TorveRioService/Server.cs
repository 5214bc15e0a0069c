// Stand-in for the hand web service that 011's TorveRio.ServiceSoapClient calls (outside code, not served):
// answers the SOAP 1.1 SelectTelneRoHand and SaveTelneRoHand operations over HTTP and keeps the saved hands in memory.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace TorveRioService
{
    public class Server : AuthUpdateService.SoapServer
    {
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        readonly Dictionary<int, XElement> hands = new Dictionary<int, XElement>();

        public Server(string prefix) : base(prefix) { }

        protected override XElement Respond(XElement operation)
        {
            lock (hands)
            {
                if (operation.Name.LocalName == "SaveTelneRoHand")
                {
                    XElement hand = operation.Element(T + "hand");
                    int id = hands.Count + 1;
                    hand.SetElementValue(T + "HandID", id);
                    hands[id] = hand;
                    return new XElement(T + "SaveTelneRoHandResponse", new XElement(T + "SaveTelneRoHandResult", id));
                }
                hands.TryGetValue((int)operation.Element(T + "handID"), out XElement found);
                return new XElement(T + "SelectTelneRoHandResponse", new XElement(T + "SelectTelneRoHandResult", found == null ? (object)new XAttribute(Xsi + "nil", true) : found.Elements()));
            }
        }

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
