/*
 * Grants a security right, named by its key, to roles and users under an override mode. The role
 * and user lists travel in a clone only when the mode is Custom, and each role and user is cut
 * down to its ID. Empty lists are left out of serialized output.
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
	public class AssetPermission : ICloneableForSerialization
	{
		// The role and user lists start as empty arrays and the key as empty, so a new permission
		// serializes with neither list and with the Default override.
		public AssetPermission()
		{
			SecurityRightKey = string.Empty;
			SecurityOverride = SecurityRoleOverride.Default;
			Roles = new AssetRoleID[] {};
			Users = new AssetUserID[] {};
		}
		
		public AssetRoleID[] Roles { get; set; }
		[DefaultValue(SecurityRoleOverride.Default)]
		public SecurityRoleOverride SecurityOverride { get; set; }
		[DefaultValue("")]
		public string SecurityRightKey { get; set; }
		public AssetUserID[] Users { get; set; }
		
		public AssetPermission CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetRoleID[] clonedRoles = null;
			AssetUserID[] clonedUsers = null;
			
			// Roles and Users are copied only for Custom. For any other override both are null in
			// the clone, whatever the original held.
			if (SecurityOverride == SecurityRoleOverride.Custom)
			{
				if (!ArrayUtils.IsNullOrEmpty(Roles))
				{
					clonedRoles = new AssetRoleID[Roles.Length];
					
					for (int i = 0; i < Roles.Length; i++)
					{
						AssetRoleID entry = Roles[i];
						
						// Each non-null role is rebuilt holding only its ID, and a null slot stays
						// null at the same index; for example, [r1, null] becomes [new role with
						// r1.ID, null].
						if (entry != null)
						{
							entry = new AssetRoleID
							{
								ID = entry.ID,
							};
						}
						
						clonedRoles[i] = entry;
					}
				}
				
				if (!ArrayUtils.IsNullOrEmpty(Users))
				{
					clonedUsers = new AssetUserID[Users.Length];
					
					for (int i = 0; i < Users.Length; i++)
					{
						// Users get the same treatment as roles: a new object carrying only the
						// ID, with null slots kept in place.
						AssetUserID entry = Users[i];
						
						if (entry != null)
						{
							entry = new AssetUserID
							{
								ID = entry.ID,
							};
						}
						
						clonedUsers[i] = entry;
					}
				}
			}
			
			// SecurityOverride and SecurityRightKey are copied for every mode.
			AssetPermission clone = new AssetPermission
			{
				Roles = clonedRoles,
				SecurityOverride = SecurityOverride,
				SecurityRightKey = SecurityRightKey,
				Users = clonedUsers,
			};
			
			return clone;
		}
		
		// The list is written only when it is non-null and non-empty, so the null arrays of a
		// non-Custom clone are omitted.
		public bool ShouldSerializeRoles()
		{
			return !ArrayUtils.IsNullOrEmpty(Roles);
		}
		
		public bool ShouldSerializeUsers()
		{
			return !ArrayUtils.IsNullOrEmpty(Users);
		}
		
		#region ICloneableForSerialization
		
		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return CloneForSerialization(ignoreImmutableProperties);
		}
		
		#endregion
	}
}
