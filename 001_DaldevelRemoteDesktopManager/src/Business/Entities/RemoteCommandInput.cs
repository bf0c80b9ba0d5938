/*
 * Carries one command's parameters and connection context as strings that start empty and are left
 * out of the XML while still empty.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class RemoteCommandInput
    {
        public RemoteCommandInput()
        {
            this.Parameters = String.Empty;
            this.ConnectionContext = String.Empty;
        }

        [DefaultValue("")]
        public String ConnectionContext { get; set; }

        [DefaultValue("")]
        public String Parameters { get; set; }
    }
}
