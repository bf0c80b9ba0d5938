/*
 * Carries a Guid ID with a Data string; both start empty, and the DefaultValue attribute keeps
 * empty Data out of the XML.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class ConnectionOverrideInfoEntity
    {
        public ConnectionOverrideInfoEntity()
        {
            this.Data = String.Empty;
            this.ID = Guid.Empty;
        }
        
        [DefaultValue("")]
        public String Data { get; set; }
        
        public Guid ID { get; set; }
    }
}
