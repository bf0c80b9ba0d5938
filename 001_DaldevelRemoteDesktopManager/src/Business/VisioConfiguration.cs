/*
 * Stores a Visio file name and converts it to and from UTF-8 XML. A single XmlSerializer is built
 * on first use and reused in both directions. With no explicit constructor, VisioFilename starts
 * null and is then left out of the XML. FromXml returns such a default object for null or empty
 * input.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class VisioConfiguration
	{
		private static XmlSerializer serializer;

		public string VisioFilename
		{
			get;
			set;
		}

		private static XmlSerializer Serializer
		{
			get
			{
				if (VisioConfiguration.serializer == null)
				{
					VisioConfiguration.serializer = new XmlSerializer(typeof(VisioConfiguration));
				}
				return VisioConfiguration.serializer;
			}
		}

		public static VisioConfiguration FromXml(string parameters)
		{
			VisioConfiguration result;
			if (string.IsNullOrEmpty(parameters))
			{
				result = new VisioConfiguration();
			}
			else
			{
				using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(parameters)))
				{
					result = (VisioConfiguration)VisioConfiguration.Serializer.Deserialize(memoryStream);
				}
			}
			return result;
		}

		public string ToXml()
		{
			string result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				VisioConfiguration.Serializer.Serialize(memoryStream, this);
				result = Encoding.UTF8.GetString(memoryStream.ToArray());
			}
			return result;
		}
	}
}
