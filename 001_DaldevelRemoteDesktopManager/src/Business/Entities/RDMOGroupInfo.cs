/*
 * An XML-serializable GroupInfoEntity subclass that adds nothing to its base.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMOGroupInfo : GroupInfoEntity
	{
		public RDMOGroupInfo ()
		{
		}
	}
}
