/*
 * Reports the server's public key and version text, both null until set.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(ServerSecurityManagement.SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetServerInformation
	{
		public AssetServerInformation()
		{
		}
		// The partial name RemoteDesktopManager.Business resolves through the enclosing Daldevel
		// namespace to Daldevel.RemoteDesktopManager.Business.
		public RemoteDesktopManager.Business.PublicKey PublicKey { get; set; }

		public string Version { get; set; }
	}
}
