/*
 * Carries a connection cache ID, a Version byte array and a repository ID, all null until
 * assigned.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class DataOptionsEntity
    {
        public DataOptionsEntity()
        {
        }
        
        public string ConnectionCacheID { get; set; }
        
        public byte[] Version { get; set; }

        public String RepositoryID { get; set; }
    }
}
