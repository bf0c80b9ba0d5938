/*
 * An XML-serializable LogFilterEntity subclass with an empty constructor and no members of its
 * own.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using System;
using System.Xml.Serialization;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMOLogFilter : LogFilterEntity
	{
		public RDMOLogFilter ()
		{
		}
	}
}
