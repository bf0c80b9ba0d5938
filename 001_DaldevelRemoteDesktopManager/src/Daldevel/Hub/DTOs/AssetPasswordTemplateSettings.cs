/*
 * Ties a password template reference to an enforcement mode. Its clone reduces the template to a
 * fresh summary holding only the ID, so the name and audit fields are not sent along.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[Serializable, AngularModelGenerator(Includes = new int[] { 5 })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetPasswordTemplateSettings : ICloneableForSerialization
	{
		// Enforcement starts at Default to match its DefaultValue attribute, which lets
		// XmlSerializer omit it when unchanged.
		public AssetPasswordTemplateSettings()
		{
			PasswordTemplateEnforcement = AssetPasswordTemplateEnforcement.Default;
		}
		
		public AssetPasswordTemplateSummary PasswordTemplate { get; set; }
		[DefaultValue(AssetPasswordTemplateEnforcement.Default)]
		public AssetPasswordTemplateEnforcement PasswordTemplateEnforcement { get; set; }
		
		public AssetPasswordTemplateSettings CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetPasswordTemplateSummary clonedPasswordTemplate = null;
			
			// A null template stays null in the clone. Otherwise only PasswordTemplate.ID is
			// copied into a new summary; for example, a summary with ID g and Name "Strong"
			// becomes one with ID g and an empty Name.
			if (PasswordTemplate != null)
			{
				clonedPasswordTemplate = new AssetPasswordTemplateSummary
				{
					ID = PasswordTemplate.ID,
				};
			}
			
			AssetPasswordTemplateSettings clone = new AssetPasswordTemplateSettings
			{
				PasswordTemplate = clonedPasswordTemplate,
				PasswordTemplateEnforcement = PasswordTemplateEnforcement,
			};
			
			return clone;
		}
		
		#region ICloneableForSerialization
		
		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return CloneForSerialization(ignoreImmutableProperties);
		}
		
		#endregion
	}
}
