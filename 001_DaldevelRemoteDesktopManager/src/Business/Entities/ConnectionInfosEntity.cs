using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class ConnectionInfosEntity
    {
        /// <summary>
        /// RepositoryID is a string, and it defaults to the text form of Guid.Empty rather than
        /// null.
        /// </summary>
        public ConnectionInfosEntity()
        {
            Guid guid = Guid.Empty;
            this.RepositoryID = guid.ToString();
        }

        /// <summary>
        /// Gets or sets the cache data.
        /// </summary>
        public ConnectionInfoEntity[] Connections { get; set; }

        /// <summary>
        /// Gets or sets the repository ID.
        /// </summary>
        public String RepositoryID { get; set; }

        public byte[] Version { get; set; }
    }
}
