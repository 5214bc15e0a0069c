using System;
using System.Xml;

namespace Optimus {
    /// Where a tracker's database lives; sent to and from Optimus as a DatabaseConnection element.
    public class DatabaseConnection : IOptimusSerializable {
        public string server, username, password, database;
        public int port;
        public DatabaseConnectionFormat format = DatabaseConnectionFormat.Unknown;

        public DB.Connection Connection {
            get { return new DB.Connection( server, port, username, password, database ); }
        }

        public XmlElement Serialize( XmlDocument doc ) {
            XmlElement e = doc.CreateElement( "DatabaseConnection" );
            e.SetAttribute( "server", server );
            e.SetAttribute( "port", port.ToString() );
            e.SetAttribute( "username", username );
            e.SetAttribute( "password", password );
            e.SetAttribute( "database", database );
            e.SetAttribute( "format", ((int)format).ToString() );
            return e;
        }

        public static DatabaseConnection Deserialize( XmlElement e ) {
            DatabaseConnection c = new DatabaseConnection {
                server = e.GetAttribute( "server" ),
                port = int.Parse( e.GetAttribute( "port" ) ),
                username = e.GetAttribute( "username" ),
                password = e.GetAttribute( "password" ),
                database = e.GetAttribute( "database" ),
            };
            Enum.TryParse( e.GetAttribute( "format" ), out c.format );
            return c;
        }

        public override string ToString() {
            return string.Format( "{0}:{1}/{2}", server, port, database );
        }
    }
}
