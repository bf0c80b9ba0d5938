/*
 * Represents a role with its display name, member users and audit stamps, and builds a reduced
 * copy for serialization. The copy keeps DisplayName and each member's ID, and keeps the role ID
 * only when immutable properties are not ignored.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(ServerSecurityManagement.SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetRole : ICloneableForSerialization
	{
		public AssetRole()
		{
			this.DisplayName = string.Empty;
			this.Users = new AssetUserID[] { };
		}
		public AssetUserID CreatedBy { get; set; }

		public DateTime CreatedDate { get; set; }

		[DefaultValue("")]
		public string DisplayName { get; set; }

		public Guid ID { get; set; }

		public AssetUserID ModifiedBy { get; set; }

		public DateTime ModifiedDate { get; set; }

		public AssetUserID[] Users { get; set; }

		// Example: a role with ID g and Users [u1 with a display name, null], cloned with
		// ignoreImmutableProperties true, gives ID Guid.Empty and Users [u1 with empty
		// DisplayName, null]. Created and Modified fields stay at their defaults.
		public AssetRole CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetUserID[] clonedUsers = null;

			// A null or empty Users gives the copy null, not the constructor's empty array.
			if(!Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.Users))
			{
				clonedUsers = new AssetUserID[this.Users.Length];

				for(var i = 0; i < this.Users.Length; i++)
				{
					var item = this.Users[i];

					if(item != null)
					{
						item = new AssetUserID()
						{
							ID = item.ID
						};
					}

					clonedUsers[i] = item;
				}
			}

			var returnValue = new AssetRole()
			{
				DisplayName = this.DisplayName,
				Users = clonedUsers
			};

			if(!ignoreImmutableProperties)
			{
				returnValue.ID = this.ID;
			}

			return returnValue;
		}
		public bool ShouldSerializeUsers()
		{
			return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.Users);
		}

		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return this.CloneForSerialization(ignoreImmutableProperties);
		}
	}
}
