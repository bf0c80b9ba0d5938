/*
 * Exception that keeps the XML text passed to it, alongside the message and inner exception, in a
 * settable Xml property.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class XmlDeserializationException : Exception
	{
		private string xml;

		public XmlDeserializationException()
			: base()
		{
		}

		public XmlDeserializationException(string message, Exception innerException, string xml)
			: base(message, innerException)
		{
			Xml = xml;
		}

		public string Xml
		{
			get
			{
				return xml;
			}
			set
			{
				xml = value;
			}
		}
	}
}
