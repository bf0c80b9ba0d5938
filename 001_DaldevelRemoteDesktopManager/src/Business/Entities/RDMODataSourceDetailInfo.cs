/*
 * Two flags, IsAdministrator and IsOwner, which XmlSerializer can read and write. Both start false
 * because the constructor sets nothing.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMODataSourceDetailInfo
	{
		public RDMODataSourceDetailInfo()
		{

		}

		public bool IsAdministrator { get; set;}

		public bool IsOwner { get; set;}		
	}
}
