/*
 * Describes a remote command by name, parameter type and return type, all stored as strings that
 * start empty and are left out of the XML while empty.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class RemoteCommandDefinition
    {
        public RemoteCommandDefinition()
        {
            this.CommandName = String.Empty;
            this.ParameterType = String.Empty;
            this.ReturnType = String.Empty;
        }

        [DefaultValue("")]
        public String CommandName { get; set; }

        [DefaultValue("")]
        public String ParameterType { get; set; }

        [DefaultValue("")]
        public String ReturnType { get; set; }
    }
}
