/*
 * Adds a nullable IgnoreSensitiveProperties flag; the inherited ToQueryString leaves it out while
 * null and writes True or False otherwise.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class GetFolderQueryArguments : QueryArguments
	{
		public GetFolderQueryArguments()
		{
		}
		public bool? IgnoreSensitiveProperties { get; set; }
	}
}
