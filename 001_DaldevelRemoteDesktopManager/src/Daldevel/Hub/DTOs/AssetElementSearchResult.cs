/*
 * Returns the elements a search found together with their ancestor folders. Both arrays start
 * null, and AtLeastOnePageLeft can also stay unset besides true or false.
 */
using System;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new [] { MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetElementSearchResult
	{
		public AssetElementSearchResult()
		{
		}

		public AssetFolderSummary[] AncestorFolders { get; set; }
		public Boolean? AtLeastOnePageLeft { get; set; }
		public AssetElementSummary[] FoundElements { get; set; }
	}
}
