/*
 * Describes a stored document's metadata: audit stamps, extension, media type, size and an
 * optional thumbnail exposed through IThumbnailContainer.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[]{ MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetDocument : IThumbnailContainer
	{
		// Both strings start empty to match their DefaultValue, so serializers that honor that
		// attribute leave them out of an untouched instance.
		public AssetDocument()
		{
			this.Extension = String.Empty;
			this.MediaType = String.Empty;
		}

		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		[DefaultValue("")] public string Extension { get; set; }
		[DefaultValue("")] public string MediaType { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		public Int32 Size { get; set; }
		public byte[] Thumbnail { get; set; }

		// A null or zero-length thumbnail is left out of the output.
		public bool ShouldSerializeThumbnail()
		{
			return !this.Thumbnail.IsNullOrEmpty();
		}
	}
}
