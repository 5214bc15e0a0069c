using System.Collections.Generic;
using System.Xml;

namespace Optimus {
    /// One database and the users in it whose hands go into a report.
    public class HandHistoryDataSource {
        public DatabaseConnection connection;
        public List<OptimusUser> users;

        public static HandHistoryDataSource Deserialize( XmlElement e ) {
            return new HandHistoryDataSource {
                connection = DatabaseConnection.Deserialize( (XmlElement)e.SelectSingleNode( "DatabaseConnection" ) ),
                users = Utility.Deserialize( (XmlElement)e.SelectSingleNode( "array" ), OptimusUser.Deserialize ),
            };
        }
    }
}
