/*
 * An XML-serializable DataSourceInfoEntity subclass marked with AngularModelGenerator. It adds no
 * members beyond its base.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMODataSourceInfo : DataSourceInfoEntity
	{
		public RDMODataSourceInfo()
		{
		}
	}
}
