/*
 * Traces SOAP request and response XML for client proxies that implement ITraceable, writing it
 * indented to System.Diagnostics.Trace. ChainStream wraps the message stream in the shared ps
 * field, which ProcessMessage then uses at each message stage, so ChainStream must run first.
 * LoadToTrace reformats the contents of ps. Server-side messages and clients without the interface
 * pass through untouched.
 */
using System;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Diagnostics;

namespace Lanvirio.SoapDumper
{

	/// <summary>
	/// Implemented by a client proxy to switch tracing on per direction; ComponentName becomes part
	/// of the trace category.
	/// </summary>
	public interface ITraceable
	{
		bool IsTraceRequestEnabled { get; set; }
		bool IsTraceResponseEnabled { get; set; }
		string ComponentName { get; set; }
	}

	public class TraceExtension : SoapExtension
	{
		PollingStream ps;

		public override Stream ChainStream(Stream stream)
		{
			ps = new PollingStream(stream);
			return ps;
		}

		public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
		{
			return null;
		}

		public override object GetInitializer(Type WebServiceType)
		{
			return null;
		}

		public override void Initialize(object initializer)
		{
		}

		public override void ProcessMessage(SoapMessage message)
		{
			// Null for server-side messages or non-ITraceable clients, so nothing below runs for
			// them.
			ITraceable tr = GetTraceableObject(message);
			if (tr == null)
				return;
			switch (message.Stage)
			{
				case SoapMessageStage.BeforeSerialize:
					if (tr.IsTraceRequestEnabled)
						ps.WriteToLog();
					break;
				case SoapMessageStage.AfterSerialize:
					// Gated by ps.IsLogging() rather than by the request flag directly.
					if (!ps.IsLogging())
						break;
					// Rewound before and after LoadToTrace so both tracing and CopyTo start from
					// position zero.
					ps.Position = 0;
					LoadToTrace(TraceDirection.Request, tr);
					ps.Position = 0;
					ps.CopyTo();
					break;
				case SoapMessageStage.BeforeDeserialize:
					if (tr.IsTraceResponseEnabled)
					{
						ps.WriteToLog();
						ps.CopyFrom();
						LoadToTrace(TraceDirection.Response, tr);
						// Rewound so deserialization reads the response from its start.
						ps.Position = 0;
					}
					break;
				case SoapMessageStage.AfterDeserialize:
					break;
				default:
					break;
			}
		}

		ITraceable GetTraceableObject(SoapMessage a)
		{
			SoapClientMessage cm = a as SoapClientMessage;
			if (cm != null)
				return cm.Client as ITraceable;
			else
				return null;
		}

		void LoadToTrace(TraceDirection stage, ITraceable tr)
		{
			try
			{
				System.Xml.XmlTextReader xin = new XmlTextReader(ps.GetContents());
				// A null resolver stops the reader from fetching external resources.
				xin.XmlResolver = null;
				System.IO.StringWriter sout = new StringWriter(new StringBuilder(
					(int)(ps.GetContents().Length * 1.51)));
				System.Xml.XmlTextWriter xout = new XmlTextWriter(sout);
				xout.Formatting = Formatting.Indented;
				xout.IndentChar = '\t';
				xout.Indentation = 1;
				xin.MoveToContent();
                xout.WriteProcessingInstruction("xml-stylesheet", "type=\"text/xsl\" href=\"messageViewer.xslt\""); 
				// WriteNode advances the reader; MoveToContent has already moved past the XML
				// declaration.
				while (!xin.EOF) 
				{
					if (xin.NodeType != XmlNodeType.XmlDeclaration)
						xout.WriteNode(xin, false);
				}
				// The category combines the component name and direction, such as "Billing
				// Request".
				System.Diagnostics.Trace.WriteLine(sout.ToString(), String.Format("{0} {1}",
					tr.ComponentName, stage));
			}
			catch (Exception ex)
			{
				// Errors are only logged, so a tracing failure never aborts the SOAP call.
				System.Diagnostics.Trace.TraceError("Toffin ", ex);
			}
		}
	}
}
