/*
 * Holds a data source's permissions and security right keys, and builds a copy for serialization.
 * Only the permissions are carried over, each one cloned through its own CloneForSerialization.
 * The ShouldSerialize methods keep null or empty arrays out of the output.
 */
using System;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[] { MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetDataSourceSecurity : ICloneableForSerialization
	{
		public AssetDataSourceSecurity()
		{
			// Both arrays start empty rather than null, so readers can iterate them without a null
			// check.
			this.Permissions = new AssetPermission[0];
			this.SecurityRightKeys = new string[0];
		}

		public AssetPermission[] Permissions { get; set; }

		public string[] SecurityRightKeys { get; set; }

		public AssetDataSourceSecurity CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetPermission[] permissions = null;
			// A null or empty source leaves permissions null, which ShouldSerializePermissions
			// omits just like an empty array. Null slots keep their index: three items with a null
			// in the middle give a three-item copy with the same gap.
			if (!this.Permissions.IsNullOrEmpty())
			{
				permissions = new AssetPermission[this.Permissions.Length];
				for (int i = 0; i < this.Permissions.Length; ++i)
				{
					var item = this.Permissions[i];
					if (item != null)
					{
						item = item.CloneForSerialization(ignoreImmutableProperties);
					}
					permissions[i] = item;
				}
			}

			var instance = new AssetDataSourceSecurity();
			instance.Permissions = permissions;
			return instance;
		}

		public bool ShouldSerializePermissions()
		{
			return !this.Permissions.IsNullOrEmpty();
		}

		public bool ShouldSerializeSecurityRightKeys()
		{
			return !this.SecurityRightKeys.IsNullOrEmpty();
		}

		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return this.CloneForSerialization(ignoreImmutableProperties);
		}
	}
}
