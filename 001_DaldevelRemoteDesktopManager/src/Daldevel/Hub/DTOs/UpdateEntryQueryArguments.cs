/*
 * Adds a nullable IgnoreWarnings flag; ToQueryString writes it as True or False and omits it while
 * null.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class UpdateEntryQueryArguments : QueryArguments
	{
		public UpdateEntryQueryArguments()
		{
		}
		public bool? IgnoreWarnings { get; set; }
	}
}
