/*
 * Holds AnyDesk connection settings for XML storage and keeps the password only in encrypted form.
 * Password is XmlIgnore and maps through AddOnServices to EncryptedPassword, passing the string
 * "AnyDeskPassword" both ways. Loading goes through SerializationUtils and saving through a lazily
 * created XmlSerializer.
 */
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;
using Daldevel.Utils;

namespace RemoteDesktopManager.AddOn
{
	public class AnyDeskConfiguration
	{
		private static XmlSerializer xmlSerializer;
		private string encryptedPassword;
		private string hostName;

		public AnyDeskConfiguration()
		{
			// Goes through the Password setter, so encryptedPassword holds the encrypted form of
			// an empty string rather than null.
			HostName = string.Empty;
			Password = string.Empty;
		}

		[DefaultValue("")]
		public string EncryptedPassword
		{
			get { return encryptedPassword; }
			set
			{
				encryptedPassword = value;
			}
		}

		[DefaultValue("")]
		public string HostName
		{
			get { return hostName; }
			set
			{
				hostName = value;
			}
		}

		[XmlIgnore]
		public string Password
		{
			// Decrypts on every read; the plain value is never cached.
			get { return AddOnServices.Decrypt(encryptedPassword, "AnyDeskPassword"); }
			set
			{
				encryptedPassword = AddOnServices.Encrypt(value, "AnyDeskPassword");
			}
		}

		private static XmlSerializer XmlSerializer
		{
			get
			{
				if (xmlSerializer == null)
					xmlSerializer = new XmlSerializer(typeof(AnyDeskConfiguration));
				return xmlSerializer;
			}
		}

		public static AnyDeskConfiguration FromXml(string parameters)
		{
			// GetHost, GetPassword and SetHost in AnyDeskAddOn treat a null result here as
			// parameters that could not be loaded.
			return SerializationUtils.LoadObjectFromString<AnyDeskConfiguration>(parameters, true);
		}

		public string ToXml()
		{
			using (var writer = new MemoryStream())
			{
				XmlSerializer.Serialize(writer, this);
				// Decodes the serialized bytes as UTF-8 so the XML is returned as a string.
				return System.Text.Encoding.UTF8.GetString(writer.ToArray());
			}
		}
	}
}
