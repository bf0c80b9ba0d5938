/*
 * Describes a repository in list form: ID, owner, creation and modification stamps, name,
 * repository type and a set of security right keys.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using ServerSecurityManagement;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetRepositorySummary
	{
		public AssetRepositorySummary()
		{
			this.Name = string.Empty;
			this.SecurityRightKeys = new string[] { };
		}
		public AssetUserID BelongsTo { get; set; }

		public AssetUserID CreatedBy { get; set; }

		public DateTime CreatedDate { get; set; }

		public Guid ID { get; set; }

		public AssetUserID ModifiedBy { get; set; }

		public DateTime ModifiedDate { get; set; }

		// XmlSerializer omits Name while it equals the empty string the constructor assigns.
		[DefaultValue("")]
		public string Name { get; set; }

		[DefaultValue(null)]
		public AssetRepositoryType RepositoryTypeID { get; set; }

		public string[] SecurityRightKeys { get; set; }
		// Keeps SecurityRightKeys out of the output while it is null or empty, as judged by
		// ArrayUtils.IsNullOrEmpty.
		public bool ShouldSerializeSecurityRightKeys()
		{
			return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.SecurityRightKeys);
		}
	}
}
