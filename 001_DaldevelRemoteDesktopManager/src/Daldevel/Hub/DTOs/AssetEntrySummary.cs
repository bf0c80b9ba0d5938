/*
 * Carries a compact view of an entry, as used by search hits and referenced entries: identity,
 * definition key, display name and image, parent folder, sort order and security right keys.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[] { MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetEntrySummary
	{
		// Only Name and SecurityRightKeys are initialized. EntryDefinitionKey, ImageKey and
		// ParentFolderID start null.
		public AssetEntrySummary()
		{
			this.Name = string.Empty;
			this.SecurityRightKeys = new string[0];
		}

		[DefaultValue("")] public String EntryDefinitionKey { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")] public String ImageKey { get; set; }
		[DefaultValue("")] public String Name { get; set; }
		public Guid? ParentFolderID { get; set; }
		public String[] SecurityRightKeys { get; set; }
		public int SortPriority { get; set; }

		// Null or empty right keys are omitted from the output.
		public bool ShouldSerializeSecurityRightKeys()
		{
			return !this.SecurityRightKeys.IsNullOrEmpty();
		}
	}
}
