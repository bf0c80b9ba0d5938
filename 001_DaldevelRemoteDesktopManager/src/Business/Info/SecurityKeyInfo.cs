/*
 * Serializable pairing of a user info identifier with two-factor data; ToXml renders it as a
 * string through SerializationManager.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Info
{
	[Serializable]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class SecurityKeyInfo
	{
		public SecurityKeyInfo()
		{
		}

		public string UserInfoID { get; set; }

		public TwoFactorInfo TwoFactorInfo { get; set; }

		public string ToXml()
		{
			return Managers.SerializationManager.SaveObjectToString(this);
		}
	}
}
