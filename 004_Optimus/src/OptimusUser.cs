using System.Xml;

namespace Optimus {
    /// A player in a tracker's database.
    public class OptimusUser : IOptimusSerializable {
        public string name, userID;
        public PokerSiteType pokerClient;

        public XmlElement Serialize( XmlDocument doc ) {
            XmlElement e = doc.CreateElement( "OptimusUser" );
            e.SetAttribute( "name", name );
            e.SetAttribute( "pokerClient", ((int)pokerClient).ToString() );
            e.SetAttribute( "userID", userID );
            return e;
        }

        public static OptimusUser Deserialize( XmlElement e ) {
            return new OptimusUser {
                name = e.GetAttribute( "name" ),
                pokerClient = (PokerSiteType)int.Parse( e.GetAttribute( "pokerClient" ) ),
                userID = e.GetAttribute( "userID" ),
            };
        }
    }
}
