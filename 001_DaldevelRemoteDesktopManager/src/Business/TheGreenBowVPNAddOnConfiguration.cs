/*
 * Holds VPN add-on settings: a connection name, an optional configuration file with its name, a
 * flag to store it, and a password kept only in encrypted form. The settings are converted to and
 * from UTF-8 XML through one shared XmlSerializer created on first use. Password is an
 * unserialized view that calls Kernel.AddOnService on every access, encrypting on set and
 * decrypting on get with the fixed string from Key(). Only EncryptedPassword reaches the XML.
 */
using System.IO;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class TheGreenBowVPNAddOnConfiguration
	{
		private static XmlSerializer serializer;

		/// <summary>
		/// XmlSerializer writes a byte array as base64; the array is null by default.
		/// </summary>
		public byte[] ConfigFile
		{
			get;
			set;
		}

		public string ConfigFileName
		{
			get;
			set;
		}

		public string Connection
		{
			get;
			set;
		}

		public string EncryptedPassword
		{
			get;
			set;
		}

		/// <summary>
		/// There is no empty check, so every value, empty included, goes through the service. On a
		/// new object, reading calls Decrypt with the empty stored string.
		/// </summary>
		[XmlIgnore]
		public string Password
		{
			get
			{
				return Kernel.AddOnService.Decrypt(this.EncryptedPassword, this.Key());
			}
			set
			{
				this.EncryptedPassword = Kernel.AddOnService.Encrypt(value, this.Key());
			}
		}

		public bool StoreConfig
		{
			get;
			set;
		}

		private static XmlSerializer Serializer
		{
			get
			{
				if (TheGreenBowVPNAddOnConfiguration.serializer == null)
				{
					TheGreenBowVPNAddOnConfiguration.serializer = new XmlSerializer(typeof(TheGreenBowVPNAddOnConfiguration));
				}
				return TheGreenBowVPNAddOnConfiguration.serializer;
			}
		}

		/// <summary>
		/// Sets every member explicitly; the file bytes stay null until a configuration is stored.
		/// </summary>
		public TheGreenBowVPNAddOnConfiguration()
		{
			this.Connection = string.Empty;
			this.ConfigFileName = string.Empty;
			this.ConfigFile = null;
			this.StoreConfig = false;
			this.EncryptedPassword = string.Empty;
		}

		public static TheGreenBowVPNAddOnConfiguration FromXml(string parameters)
		{
			TheGreenBowVPNAddOnConfiguration result;
			if (string.IsNullOrEmpty(parameters))
			{
				result = new TheGreenBowVPNAddOnConfiguration();
			}
			else
			{
				using (MemoryStream memoryStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(parameters)))
				{
					result = (TheGreenBowVPNAddOnConfiguration)TheGreenBowVPNAddOnConfiguration.Serializer.Deserialize(memoryStream);
				}
			}
			return result;
		}

		public string ToXml()
		{
			string result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				TheGreenBowVPNAddOnConfiguration.Serializer.Serialize(memoryStream, this);
				result = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
			}
			return result;
		}

		private string Key()
		{
			return "THEGREENBOW_VPN_KEY_PLACEHOLDER";
		}
	}
}
