/*
 * Holds an element's security: an override mode, permissions and right keys. CloneForSerialization
 * copies the mode but carries permissions only when the mode is Custom, cloning each one.
 * SecurityRightKeys is not carried and stays the empty array the constructor sets.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[]{ MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetElementSecurity : ICloneableForSerialization
	{
		public AssetElementSecurity()
		{
			// The mode starts at Default, matching its DefaultValue, and both arrays start empty.
			this.SecurityOverride = SecurityRoleOverride.Default;
			this.Permissions = new AssetPermission[0];
			this.SecurityRightKeys = new string[0];
		}

		public AssetPermission[] Permissions { get; set; }

		[DefaultValue(SecurityRoleOverride.Default)]
		public SecurityRoleOverride SecurityOverride { get; set; }

		public string[] SecurityRightKeys { get; set; }

		public AssetElementSecurity CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetPermission[] permissions = null;
			// With Default and two permissions, the copy's Permissions is null. With Custom and
			// the same two, the copy gets two cloned permissions, and any null slot stays null at
			// its index.
			if (this.SecurityOverride == SecurityRoleOverride.Custom)
			{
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
			}

			var instance = new AssetElementSecurity();
			instance.Permissions = permissions;
			instance.SecurityOverride = this.SecurityOverride;
			return instance;
		}

		// Null and empty are treated alike, so the null left by the clone serializes the same as
		// an empty array.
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
