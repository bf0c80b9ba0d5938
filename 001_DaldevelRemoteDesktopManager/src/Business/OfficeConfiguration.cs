/*
 * Stores a document file name and a DocumentDataMode for an office document entry, and converts
 * them to and from UTF-8 XML. One XmlSerializer is created on first use and shared by FromXml and
 * ToXml. FromXml returns a new default object for null or empty text rather than deserializing it.
 */
using Daldevel.RemoteDesktopManager;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class OfficeConfiguration
	{
		private static XmlSerializer serializer;

		[DefaultValue(DocumentDataMode.Link)]
		public DocumentDataMode DocumentDataMode
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Filename
		{
			get;
			set;
		}

		private static XmlSerializer Serializer
		{
			get
			{
				if (OfficeConfiguration.serializer == null)
				{
					OfficeConfiguration.serializer = new XmlSerializer(typeof(OfficeConfiguration));
				}
				return OfficeConfiguration.serializer;
			}
		}

		/// <summary>
		/// Only Filename is set, to match its empty DefaultValue. DocumentDataMode keeps its enum's
		/// zero value.
		/// </summary>
		public OfficeConfiguration()
		{
			this.Filename = string.Empty;
		}

		public static OfficeConfiguration FromXml(string parameters)
		{
			OfficeConfiguration result;
			if (string.IsNullOrEmpty(parameters))
			{
				result = new OfficeConfiguration();
			}
			else
			{
				using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(parameters)))
				{
					result = (OfficeConfiguration)OfficeConfiguration.Serializer.Deserialize(memoryStream);
				}
			}
			return result;
		}

		public string ToXml()
		{
			string result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				OfficeConfiguration.Serializer.Serialize(memoryStream, this);
				result = Encoding.UTF8.GetString(memoryStream.ToArray());
			}
			return result;
		}
	}
}
