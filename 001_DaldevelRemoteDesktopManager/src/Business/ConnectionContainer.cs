/*
 * Serializable root holding a Connection array, with XmlSerializer code taken from the
 * pre-generated Core.XmlSerializers assembly; Connections stays null until assigned.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlSerializerAssemblyAttribute(AssemblyName = "Core.XmlSerializers")]
    public class ConnectionContainer
    {
        public ConnectionContainer()
        {
        }

        public Connection[] Connections { get; set; }
    }
}
