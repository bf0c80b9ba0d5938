/*
 * Exposes AccountInfoEntity unchanged under this serializable type, which names a prebuilt
 * XmlSerializer assembly.
 */
using System;

namespace Daldevel.RemoteDesktopManager
{
	[Serializable]
	[System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RDMOAccountInfo : Business.Entities.AccountInfoEntity
	{
	}
}
