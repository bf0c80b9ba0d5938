/*
 * An XML-serializable DataOptionsEntity subclass with an empty constructor and no members of its
 * own.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMODataOptions : DataOptionsEntity
	{
		public RDMODataOptions ()
		{
        }
	}
}
