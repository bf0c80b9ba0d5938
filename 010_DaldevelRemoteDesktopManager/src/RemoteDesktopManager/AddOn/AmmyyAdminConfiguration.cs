/*
 * Holds the Ammyy Admin connection settings and converts them to and from XML. FromXml and ToXml
 * share one XmlSerializer that is created on first use.
 */
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using Daldevel.Utils;

namespace RemoteDesktopManager.AddOn
{
	public class AmmyyAdminConfiguration
	{
		private static XmlSerializer xmlSerializer;
		private bool clientMode;
		private string host;
		private bool startMinimized;

		public AmmyyAdminConfiguration()
		{
			host = string.Empty;
			clientMode = false;
			startMinimized = false;
		}

		/// <summary>
		/// False is the default, so XmlSerializer omits the element while the flag is off;
		/// StartMinimized behaves the same.
		/// </summary>
		[DefaultValue(false)]
		public bool ClientMode
		{
			get { return this.clientMode; }
			set { this.clientMode = value; }
		}

		public string Host
		{
			get { return this.host; }
			set { this.host = value; }
		}

		[DefaultValue(false)]
		public bool StartMinimized
		{
			get { return this.startMinimized; }
			set { this.startMinimized = value; }
		}

		static XmlSerializer XmlSerializer
		{
			get
			{
				if (xmlSerializer == null)
					xmlSerializer = new XmlSerializer(typeof(AmmyyAdminConfiguration));
				return xmlSerializer;
			}
		}

		public static AmmyyAdminConfiguration FromXml(string parameters)
		{
			// Null or empty input returns defaults (empty host, both flags false) without parsing.
			// Malformed XML makes Deserialize throw InvalidOperationException.
			if (string.IsNullOrEmpty(parameters))
				return new AmmyyAdminConfiguration();
            
			using (var reader = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(parameters)))
			{
				return (AmmyyAdminConfiguration) XmlSerializer.Deserialize(reader);
			}
		}

		public string ToXml()
		{
			using (var writer = new MemoryStream())
			{
				XmlSerializer.Serialize(writer, this);
				// Serializes into memory, then decodes the written bytes as UTF-8 to return a
				// string.
				return System.Text.Encoding.UTF8.GetString(writer.ToArray());
			}
		}
	}
}
