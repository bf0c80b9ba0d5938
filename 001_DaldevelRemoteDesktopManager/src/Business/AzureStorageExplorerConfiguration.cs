/*
 * Holds the settings of an Azure storage explorer entry and converts them to and from UTF-8 XML.
 * The shared key is stored only in encrypted form in SafeAccountSharedKey, which is the member
 * that gets serialized. AccountSharedKey is an unserialized view over it: it encrypts on set and
 * decrypts on get through Kernel.AddOnService, using the fixed string from Key(). FromXml and
 * ToXml share one XmlSerializer, which is created on first use.
 */
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class AzureStorageExplorerConfiguration
	{
		private static XmlSerializer serializer;

		public string AccountName
		{
			get;
			set;
		}

		/// <summary>
		/// XmlIgnore keeps the plain key out of the XML. A null or empty value is stored as an
		/// empty string without calling the service, and an empty stored value reads back as empty.
		/// </summary>
		[XmlIgnore]
		public string AccountSharedKey
		{
			get
			{
				string safeAccountSharedKey = this.SafeAccountSharedKey;
				return string.IsNullOrEmpty(safeAccountSharedKey) ? string.Empty : Kernel.AddOnService.Decrypt(safeAccountSharedKey, Key());
			}
			set
			{
				this.SafeAccountSharedKey = (string.IsNullOrEmpty(value) ? string.Empty : Kernel.AddOnService.Encrypt(value, Key()));
			}
		}

		[DefaultValue("")]
		public string Container
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool ForceNodeRefresh
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string LocalPath
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string SafeAccountSharedKey
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool ShowFilesInTreeView
		{
			get;
			set;
		}

		[DefaultValue(true)]
		public bool ShowLocalFiles
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool UseDevelopmentStorage
		{
			get;
			set;
		}

		[DefaultValue(true)]
		public bool UseSSL
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool UseXLargeImageForRoot
		{
			get;
			set;
		}

		private static XmlSerializer Serializer
		{
			get
			{
				if (AzureStorageExplorerConfiguration.serializer == null)
				{
					AzureStorageExplorerConfiguration.serializer = new XmlSerializer(typeof(AzureStorageExplorerConfiguration));
				}
				return AzureStorageExplorerConfiguration.serializer;
			}
		}

		/// <summary>
		/// Sets the same values as the DefaultValue attributes, so XmlSerializer leaves those
		/// members out of the XML for a fresh object.
		/// </summary>
		public AzureStorageExplorerConfiguration()
		{
			this.UseSSL = true;
			this.ShowLocalFiles = true;
			this.LocalPath = string.Empty;
			this.Container = string.Empty;
			this.SafeAccountSharedKey = string.Empty;
		}

		/// <summary>
		/// Null or empty text gives a new default object without touching the deserializer; other
		/// text is encoded as UTF-8 and deserialized.
		/// </summary>
		public static AzureStorageExplorerConfiguration FromXml(string parameters)
		{
			AzureStorageExplorerConfiguration result;
			if (string.IsNullOrEmpty(parameters))
			{
				result = new AzureStorageExplorerConfiguration();
			}
			else
			{
				using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(parameters)))
				{
					result = (AzureStorageExplorerConfiguration)AzureStorageExplorerConfiguration.Serializer.Deserialize(memoryStream);
				}
			}
			return result;
		}

		public string ToXml()
		{
			string result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				AzureStorageExplorerConfiguration.Serializer.Serialize(memoryStream, this);
				result = Encoding.UTF8.GetString(memoryStream.ToArray());
			}
			return result;
		}

		private static string Key()
		{
			return "AZURE_STORAGE_EXPLORER_KEY_PLACEHOLDER";
		}
	}
}
