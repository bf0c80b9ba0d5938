/*
 * Data object for a handbook file attachment, holding audit fields, identity, file metadata and an
 * optional thumbnail byte array, serializable to XML and exposed to generated client models. Its
 * serialization clone keeps only the name and, on request, the ID.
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
	public class AssetHandbookFile : ICloneableForSerialization, IThumbnailContainer
	{
		// Strings start empty so they match their DefaultValue of "" and XmlSerializer can leave
		// them out when unset.
		public AssetHandbookFile()
		{
			FileExtension = string.Empty;
			MediaType = string.Empty;
			Name = string.Empty;
		}
		
		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		[DefaultValue("")]
		public string FileExtension { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")]
		public string MediaType { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
		public int Size { get; set; }
		public byte[] Thumbnail { get; set; }
		
		// Copies Name only, plus ID when ignoreImmutableProperties is false. Size, media type,
		// extension, thumbnail and audit fields stay at their constructor defaults in the clone.
		public AssetHandbookFile CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetHandbookFile clone = new AssetHandbookFile
			{
				Name = Name,
			};
			
			if (!ignoreImmutableProperties)
			{
				clone.ID = ID;
			}
			
			return clone;
		}
		
		// Thumbnail is written only when it is non-null and non-empty.
		public bool ShouldSerializeThumbnail()
		{
			return !ArrayUtils.IsNullOrEmpty(Thumbnail);
		}
		
		#region ICloneableForSerialization
		
		// The non-generic interface entry point forwards to the typed clone.
		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return CloneForSerialization(ignoreImmutableProperties);
		}
		
		#endregion
	}
}
