/*
 * Carries a compact view of a folder, used in search results, ancestor lists and history paths:
 * its embedded entry if any, identity, parent link, display name and image, sort order and right
 * keys.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new []{ MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetFolderSummary
	{
		// Only Name and SecurityRightKeys are initialized. EmbeddedEntry, ImageKey and
		// ParentFolderID start null.
		public AssetFolderSummary()
		{
			this.Name = String.Empty;
			this.SecurityRightKeys = new String[0];
		}

		public AssetEmbeddedEntry EmbeddedEntry { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")] public String ImageKey { get; set; }
		[DefaultValue("")] public String Name { get; set; }
		public Guid? ParentFolderID { get; set; }
		public String[] SecurityRightKeys { get; set; }
		public int SortPriority { get; set; }

		// Right keys are written only when at least one exists.
		public bool ShouldSerializeSecurityRightKeys()
		{
			return !this.SecurityRightKeys.IsNullOrEmpty();
		}
	}
}
