/*
 * Wraps a single Data string for XML serialization. It is null until set, because the constructor
 * assigns nothing.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMOLogEntries
	{
		public RDMOLogEntries()
		{

		}

		public string Data { get; set;}
    }
}
