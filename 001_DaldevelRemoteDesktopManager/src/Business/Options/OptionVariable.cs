/*
 * Named option whose value is kept only in encrypted form: SafeValue is what gets serialized,
 * while Value encrypts on set and decrypts on get through Kernel.EncryptionService with a fixed
 * key.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
	[Serializable]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class OptionVariable
	{
		public OptionVariable()
		{
			Name = string.Empty;
			SafeValue = string.Empty;
		}

		[DefaultValue("")]
		public string Name { get; set; }

		[DefaultValue("")]
		public string SafeValue { get; set; }

		[XmlIgnore]
		public string Value
		{
			// Null or empty values skip the cipher in both directions, so an empty SafeValue
			// always reads back as empty.
			get => string.IsNullOrEmpty(this.SafeValue) ? string.Empty : Kernel.EncryptionService.DecryptBasic(this.SafeValue, GetKey());
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeValue = string.Empty;
				}
				else
				{
					this.SafeValue = Kernel.EncryptionService.EncryptBasic(value, GetKey());
				}
			}
		}

		private static string GetKey()
		{
			return "OPTION_VARIABLE_KEY_PLACEHOLDER";
		}
	}
}
