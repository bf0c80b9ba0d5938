/*
 * Records one history event for an element: the action, the changeset it belongs to, who made the
 * change and when, and the element's ID, name, definition key and folder path.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities.Assets;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[] { MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetElementHistoryItem
	{
		public AssetElementHistoryItem()
		{
			// Both strings start empty to match their DefaultValue. ParentFolderPath is left null.
			this.EntryDefinitionKey = String.Empty;
			this.Name = String.Empty;
		}

		public AssetHistoryAction Action { get; set; }
		public Guid ChangesetID { get; set; }
		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		[DefaultValue("")] public String EntryDefinitionKey { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")] public String Name { get; set; }
		public AssetFolderSummary[] ParentFolderPath { get; set; }

		// The folder path is written only when it holds at least one folder.
		public bool ShouldSerializeParentFolderPath()
		{
			return !this.ParentFolderPath.IsNullOrEmpty();
		}
	}
}
