/*
 * Wraps one search hit as an entry summary or a folder summary. Both start null.
 */
using System;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[] { MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetElementSummary
	{
		public AssetElementSummary()
		{
		}

		public AssetEntrySummary Entry { get; set; }
		public AssetFolderSummary Folder { get; set; }
	}
}
