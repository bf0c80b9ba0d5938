/*
 * Adds a nullable IgnoreSensitiveProperties flag; ToQueryString writes it as True or False and
 * skips it while null.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class GetEntryQueryArguments : QueryArguments
	{
		public GetEntryQueryArguments()
		{
		}
		public bool? IgnoreSensitiveProperties { get; set; }
	}
}
