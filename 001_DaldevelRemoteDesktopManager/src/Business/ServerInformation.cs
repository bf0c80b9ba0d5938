/*
 * Holds the settings a server reports: default page size, date and time display formats, its
 * public key and a version string, serialized by XmlSerializer with no defaults set.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class ServerInformation
    {
        public ServerInformation()
        {
        }

        public int DefaultPageSize { get; set; }
        public string DisplayDateFormat { get; set; }
        public string DisplayTimeFormat { get; set; }
        public PublicKey PublicKey { get; set; }
        public string Version { get; set; }
    }
}
