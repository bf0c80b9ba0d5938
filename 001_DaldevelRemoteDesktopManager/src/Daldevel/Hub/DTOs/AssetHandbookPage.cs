/*
 * Data object for a handbook page, holding text content with its format, a title, an ID and audit
 * fields. Its serialization clone carries the content, format and title, and includes the ID on
 * request.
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
	public class AssetHandbookPage : ICloneableForSerialization
	{
		// Empty strings match the DefaultValue attributes.
		public AssetHandbookPage()
		{
			Content = string.Empty;
			Title = string.Empty;
		}
		
		[DefaultValue("")]
		public string Content { get; set; }
		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public AssetHandbookPageFormat Format { get; set; }
		public Guid ID { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		[DefaultValue("")]
		public string Title { get; set; }
		
		// Audit fields are not copied. With ignoreImmutableProperties false the clone keeps the
		// same ID; with true its ID stays Guid.Empty.
		public AssetHandbookPage CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetHandbookPage clone = new AssetHandbookPage
			{
				Content = Content,
				Format = Format,
				Title = Title,
			};
			
			if (!ignoreImmutableProperties)
			{
				clone.ID = ID;
			}
			
			return clone;
		}
		
		#region ICloneableForSerialization
		
		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return CloneForSerialization(ignoreImmutableProperties);
		}
		
		#endregion
	}
}
