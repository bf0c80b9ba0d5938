/*
 * Adds one nullable flag, IgnoreWarnings, to QueryArguments; ToQueryString omits it while null and
 * otherwise writes IgnoreWarnings=True or IgnoreWarnings=False.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class CreateEntryQueryArguments : QueryArguments
	{
		public CreateEntryQueryArguments()
		{
		}
		public bool? IgnoreWarnings { get; set; }
	}
}
