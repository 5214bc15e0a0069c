using System.Xml;
using LibCC;

namespace Optimus {
    /// <summary>
    /// Implemented by classes that are serializabled into XML for transmission to/from Optimus-HEM.
    ///<para>THIS ENTIRE MODULE MUST BE COMPATIBLE WITH THE TB.DLL VERSION OF THIS FILE!</para>
    /// </summary>
    public interface IOptimusSerializable {
        /// <summary>
        /// Returns one element created from doc; the caller appends it, so it must belong to that
        /// same document.
        /// </summary>
        XmlElement Serialize( XmlDocument doc );
    }
}
