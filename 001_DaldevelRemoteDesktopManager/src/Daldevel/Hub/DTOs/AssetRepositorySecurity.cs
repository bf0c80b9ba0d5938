/*
 * Holds a repository's permission list and security right keys, and builds a copy for
 * serialization in which each permission is cloned through its own CloneForSerialization.
 * XmlSerializer loads a pregenerated serializer from the Core.XmlSerializers assembly, and the
 * ShouldSerialize methods keep either array out of the output while it is null or empty.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(ServerSecurityManagement.SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetRepositorySecurity : ICloneableForSerialization
	{
		public AssetRepositorySecurity()
		{
			this.Permissions = new AssetPermission[] { };
			this.SecurityRightKeys = new string[] { };
		}
		public AssetPermission[] Permissions { get; set; }
		public string[] SecurityRightKeys { get; set; }
		// Only Permissions is carried over, so the copy's SecurityRightKeys stays the
		// constructor's empty array. A null or empty source gives the copy null Permissions, and
		// null slots stay null at the same index.
		public AssetRepositorySecurity CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetPermission[] clonedPermissions = null;

			if(!Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.Permissions))
			{
				clonedPermissions = new AssetPermission[this.Permissions.Length];

				for(var i = 0; i < this.Permissions.Length; i++)
				{
					var item = this.Permissions[i];
					
					if(item != null)
					{
						item = item.CloneForSerialization(ignoreImmutableProperties);
					}
					
					clonedPermissions[i] = item;
				}
			}

			return new AssetRepositorySecurity()
			{
				Permissions = clonedPermissions
			};
		}
		public bool ShouldSerializePermissions()
		{
			return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.Permissions);
		}
		public bool ShouldSerializeSecurityRightKeys()
		{
			return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.SecurityRightKeys);
		}

		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return this.CloneForSerialization(ignoreImmutableProperties);
		}
	}
}
