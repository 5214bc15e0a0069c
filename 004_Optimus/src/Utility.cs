using System;
using System.Collections.Generic;
using System.Xml;

namespace Optimus {
    public static class Constants {
        public static readonly TimeSpan timeBetweenSessions = TimeSpan.FromMinutes( 30 );
    }

    public static class NoLinq {
        public static int Count<T>( IEnumerable<T> items ) {
            int n = 0;
            foreach( T item in items ) {
                n++;
            }
            return n;
        }
    }

    public static class Utility {
        /// Reads each child element of an array element.
        public static List<T> Deserialize<T>( XmlElement array, Func<XmlElement, T> deserialize ) {
            List<T> list = new List<T>();
            foreach( XmlNode n in array.ChildNodes ) {
                if( n is XmlElement ) {
                    list.Add( deserialize( (XmlElement)n ) );
                }
            }
            return list;
        }

        public static string ToString( PokerSiteType site ) {
            return site.ToString();
        }
    }
}
