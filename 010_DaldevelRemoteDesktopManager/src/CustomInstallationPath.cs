/*
 * A named installation path stored as XML. The constructor sets both strings to empty, matching
 * their DefaultValue, so an untouched instance writes neither element.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;


namespace Daldevel.RemoteDesktopManager
{
    [XmlSerializerAssemblyAttribute(AssemblyName = "Core.XmlSerializers")]
    [Serializable]
    public class CustomInstallationPath
    {
        public CustomInstallationPath()
        {
            Name = string.Empty;
            Path = string.Empty;
        }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string Path { get; set; }
    }
}
