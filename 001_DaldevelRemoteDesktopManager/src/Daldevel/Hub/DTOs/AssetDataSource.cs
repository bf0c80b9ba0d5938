/*
 * Carries a data source's company name, audit stamps and three settings objects, and builds a
 * reduced copy of itself for serialization. CloneForSerialization copies CompanyName and clones
 * the password template and security settings through their own CloneForSerialization, passing the
 * same flag down. Every other property of the copy keeps the value the empty constructor gives it.
 * The explicit interface method forwards to the typed one, so callers holding
 * ICloneableForSerialization get the same result.
 */
using System;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities.Assets;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new []{ MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetDataSource : ICloneableForSerialization
	{
		public AssetDataSource()
		{
		}

		public string CompanyName { get; set; }
		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		
		[EmptyObjectDefaultValue]
		public AssetPasswordTemplateSettings PasswordTemplateSettings { get; set; }

		[EmptyObjectDefaultValue]
		public AssetSecuritySettings SecuritySettings { get; set; }

		[EmptyObjectDefaultValue]
		public AssetWaykSettings WaykSettings { get; set; }

		// A null settings object stays null in the copy; it is not replaced by an empty one.
		public AssetDataSource CloneForSerialization(bool ignoreImmutableProperties)
		{
			var passwordTemplateSettingsCloned = default(AssetPasswordTemplateSettings);
			if (this.PasswordTemplateSettings != null)
			{
				passwordTemplateSettingsCloned = this.PasswordTemplateSettings.CloneForSerialization(ignoreImmutableProperties);
			}

			var securitySettingsCloned = default(AssetSecuritySettings);
			if (this.SecuritySettings != null)
			{
				securitySettingsCloned = this.SecuritySettings.CloneForSerialization(ignoreImmutableProperties);
			}

			var dataSource = new AssetDataSource()
			{
				PasswordTemplateSettings = passwordTemplateSettingsCloned,
				SecuritySettings = securitySettingsCloned,
				CompanyName = this.CompanyName,
			};

			return dataSource;
		}

		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return this.CloneForSerialization(ignoreImmutableProperties);
		}
	}
}
