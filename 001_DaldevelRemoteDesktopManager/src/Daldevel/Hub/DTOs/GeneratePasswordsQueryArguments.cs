/*
 * Adds a nullable Count to QueryArguments; ToQueryString omits it while null, so Count 5 becomes
 * ?Count=5.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class GeneratePasswordsQueryArguments : QueryArguments
	{
		public GeneratePasswordsQueryArguments()
		{
		}
		public int? Count { get; set; }
	}
}
