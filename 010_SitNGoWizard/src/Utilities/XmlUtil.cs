/*
 * Builds XML documents whose document element is always SitNGoWizard, optionally with one named
 * child element, and reads that first child back.
 */
using System;
using System.Xml;

namespace SitNGoWizard.Utilities
{
	public class XmlUtil
	{
		public static XmlDocument CreateXmlDocument()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml( string.Format( "<?xml version='1.0' ?><SitNGoWizard/>" ) );
			return doc;
		}

		public static XmlDocument CreateXmlDocument( string root )
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml( string.Format( "<?xml version='1.0' ?><SitNGoWizard/>" ) );

			XmlElement el = doc.CreateElement( root );
			doc.DocumentElement.AppendChild( el );
			return doc;
		}

		public static XmlElement GetRootElement( XmlDocument doc )
		{
			XmlElement root = doc.DocumentElement;
			// Returns the first child of the SitNGoWizard element, or null when it has no
			// children.
			if ( 0 < root.ChildNodes.Count )
				return (XmlElement)root.ChildNodes[0];
			return null;
		}
	}
}
