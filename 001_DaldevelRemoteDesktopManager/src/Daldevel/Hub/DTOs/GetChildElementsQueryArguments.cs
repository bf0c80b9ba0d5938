/*
 * Adds entry definition keys and a nullable search target; ToQueryString repeats
 * EntryDefinitionKeys once per non-empty key and writes Target through its ToString text.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class GetChildElementsQueryArguments : QueryArguments
	{
		public GetChildElementsQueryArguments()
		{
		}
		public string[] EntryDefinitionKeys { get; set; }

		public AssetElementSearchTarget? Target { get; set; }
	}
}
