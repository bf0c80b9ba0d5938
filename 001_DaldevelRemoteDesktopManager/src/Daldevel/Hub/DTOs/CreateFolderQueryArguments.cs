/*
 * Adds a nullable IgnoreWarnings flag; the inherited ToQueryString skips it while null and writes
 * True or False once set.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class CreateFolderQueryArguments : QueryArguments
	{
		public CreateFolderQueryArguments()
		{
		}
		public bool? IgnoreWarnings { get; set; }
	}
}
