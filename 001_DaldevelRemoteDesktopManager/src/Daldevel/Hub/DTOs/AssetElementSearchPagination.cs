/*
 * Carries paging state for an element search: the current page's element by ID and name, the page
 * size and the requested page.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new []{ MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetElementSearchPagination
	{
		public AssetElementSearchPagination()
		{
			this.CurrentPageElementName = String.Empty;
			// PageSize is 50 unless the caller sets it.
			this.PageSize = 50;
		}

		public Guid CurrentPageElementID { get; set; }
		[DefaultValue("")] public String CurrentPageElementName { get; set; }
		[DefaultValue(null)] public Int32 PageSize { get; set; }
		public AssetSearchRequestedPage RequestedPage { get; set; }
	}
}
