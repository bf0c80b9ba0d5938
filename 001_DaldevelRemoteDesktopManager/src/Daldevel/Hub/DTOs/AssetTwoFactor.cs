/*
 * Pairs a TwoFactorAuthenticationType with the GoogleAuthenticator settings; the empty constructor
 * leaves both at their type defaults.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;
using ServerSecurityManagement;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetTwoFactor
	{
		public AssetTwoFactor()
		{
		}
		public AssetGoogleAuthentication GoogleAuthenticator { get; set; }

		public TwoFactorAuthenticationType Type { get; set; }
	}
}
