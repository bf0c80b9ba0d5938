/*
 * Represents a user with display name, administrator flag, role references, favorites and private
 * vault IDs and audit stamps, and builds a reduced copy for serialization. AccountInternalID
 * carries [JsonIgnore], so Json.NET leaves it out, while XmlSerializer still writes it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(ServerSecurityManagement.SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetUser : ICloneableForSerialization
	{
		public AssetUser()
		{
			this.DisplayName = string.Empty;
			this.Roles = new AssetRoleID[] { };
		}
		[JsonIgnore]
		public int AccountInternalID { get; set; }

		public AssetUserID CreatedBy { get; set; }

		public DateTime CreatedDate { get; set; }

		[DefaultValue("")]
		public string DisplayName { get; set; }

		public Guid FavoritesID { get; set; }

		public Guid ID { get; set; }

		public bool IsAdministrator { get; set; }

		public AssetUserID ModifiedBy { get; set; }

		public DateTime ModifiedDate { get; set; }

		public Guid PrivateVaultID { get; set; }

		public AssetRoleID[] Roles { get; set; }

		// Copies DisplayName and IsAdministrator and reduces each role to its ID alone. With
		// ignoreImmutableProperties false the copy also gets ID and AccountInternalID; with true
		// they stay Guid.Empty and 0. FavoritesID, PrivateVaultID and the audit fields are not
		// copied, and a null or empty Roles becomes null.
		public AssetUser CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetRoleID[] clonedRoles = null;

			if(!Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.Roles))
			{
				clonedRoles = new AssetRoleID[this.Roles.Length];

				for(var i = 0; i < this.Roles.Length; i++)
				{
					var item = this.Roles[i];

					if(item != null)
					{
						item = new AssetRoleID()
						{
							ID = item.ID
						};
					}
					
					clonedRoles[i] = item;
				}
			}

			var returnValue = new AssetUser()
			{
				DisplayName = this.DisplayName,
				IsAdministrator = this.IsAdministrator,
				Roles = clonedRoles
			};

			if(!ignoreImmutableProperties)
			{
				returnValue.ID = this.ID;
				returnValue.AccountInternalID = this.AccountInternalID;
			}
			
			return returnValue;
		}
		public bool ShouldSerializeRoles()
		{
			return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.Roles);
		}

		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return this.CloneForSerialization(ignoreImmutableProperties);
		}
	}
}
