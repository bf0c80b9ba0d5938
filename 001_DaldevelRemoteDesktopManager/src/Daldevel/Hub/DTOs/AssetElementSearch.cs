/*
 * Describes a search request over elements: the expression text, case sensitivity, an optional
 * filter on definition keys, and the include, output, target and pagination settings.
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
	public class AssetElementSearch
	{
		public AssetElementSearch()
		{
			// Only Expression is initialized. EntryDefinitionKeys and Pagination start null.
			this.Expression = String.Empty;
		}

		public String[] EntryDefinitionKeys { get; set; }
		[DefaultValue("")] public String Expression { get; set; }
		public AssetElementSearchInclude Include { get; set; }
		public Boolean IsCaseSensitive { get; set; }
		public AssetElementSearchOutput Output { get; set; }
		public AssetElementSearchPagination Pagination { get; set; }
		public AssetElementSearchTarget Target { get; set; }

		// A null or empty key filter is left out of the output.
		public bool ShouldSerializeEntryDefinitionKeys()
		{
			return !this.EntryDefinitionKeys.IsNullOrEmpty();
		}
	}
}
