/*
 * Holds two strings, a manual code and a QR code, for Google authentication. Both start null.
 */
using System;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[] { MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetGoogleAuthentication
	{
		public AssetGoogleAuthentication()
		{
		}

		public String ManualCode { get; set; }
		public String QrCode { get; set; }

	}
}
