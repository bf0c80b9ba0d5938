/*
 * Holds one security flag, ForceTwoFactorAuthentication, which starts false.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using ServerSecurityManagement;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetSecuritySettings
	{
		public AssetSecuritySettings()
		{
			this.ForceTwoFactorAuthentication = false;
		}
		public bool ForceTwoFactorAuthentication { get; set; }

		// Returns a new instance carrying the same flag. It is not declared through
		// ICloneableForSerialization, so callers reach it only through the concrete type.
		public AssetSecuritySettings CloneForSerialization(bool ignoreImmutableProperties)
		{
			return new AssetSecuritySettings()
			{
				ForceTwoFactorAuthentication = this.ForceTwoFactorAuthentication
			};
		}
	}
}
