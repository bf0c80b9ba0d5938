/*
 * Lightweight listing entry for a handbook page, holding identity, title, format and audit fields
 * but no content. Title starts empty to match its DefaultValue, so XmlSerializer can leave it out.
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
	public class AssetHandbookPageSummary
	{
		public AssetHandbookPageSummary()
		{
			Title = string.Empty;
		}
		
		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public AssetHandbookPageFormat Format { get; set; }
		public Guid ID { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		[DefaultValue("")]
		public string Title { get; set; }
	}
}
