/*
 * Adds a nullable UserID; ToQueryString writes a set Guid as hyphenated text and leaves it out
 * while null.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class ResolveSecurityQueryArguments : QueryArguments
	{
		public ResolveSecurityQueryArguments()
		{
		}
		public Guid? UserID { get; set; }
	}
}
