/*
 * An XML-serializable ConnectionInfosEntity subclass that adds no members of its own.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMOConnectionInfos : ConnectionInfosEntity
	{
		public RDMOConnectionInfos ()
		{
		}
	}
}
