/*
 * Data object for a repository, holding name, description, type, owner, root folder, security
 * right keys, ID and audit fields. Its clone carries only the name and description, plus the ID on
 * request. The right keys are left out of serialized output when empty.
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
	public class AssetRepository : ICloneableForSerialization
	{
		// SecurityRightKeys starts as an empty array, so a new repository serializes without it.
		public AssetRepository()
		{
			Description = string.Empty;
			Name = string.Empty;
			SecurityRightKeys = new string[] {};
		}
		
		public AssetUserID BelongsTo { get; set; }
		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		[DefaultValue("")]
		public string Description { get; set; }
		public Guid ID { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
		[DefaultValue((string) null)]
		public AssetRepositoryType RepositoryTypeID { get; set; }
		public Guid RootFolderID { get; set; }
		public string[] SecurityRightKeys { get; set; }
		
		// BelongsTo, RepositoryTypeID, RootFolderID, SecurityRightKeys and the audit fields are
		// not copied. ID follows only when ignoreImmutableProperties is false.
		public AssetRepository CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetRepository clone = new AssetRepository
			{
				Description = Description,
				Name = Name,
			};
			
			if (!ignoreImmutableProperties)
			{
				clone.ID = ID;
			}
			
			return clone;
		}
		
		// Right keys are written only when the array is non-null and holds at least one key.
		public bool ShouldSerializeSecurityRightKeys()
		{
			return !ArrayUtils.IsNullOrEmpty(SecurityRightKeys);
		}
		
		#region ICloneableForSerialization
		
		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return CloneForSerialization(ignoreImmutableProperties);
		}
		
		#endregion
	}
}
